/*
 * Shows log text in a read-only monospaced text box inside a small tool window, which the user can
 * clear, copy or pin on top from its context menu. logString formats each message with a caller
 * line and timestamp and parks it in the first free slot of a fixed message buffer. A half-second
 * timer later appends the parked messages to the text box and frees their slots; when the menu
 * option is ticked, it also brings the window forward. That buffer is the state shared between
 * callers and the timer.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;

namespace fIRe
{
    public class WindowLogger : Form
    {
        TextBox logTextBox;
        Timer textRefreshTimer;
        ContextMenu textBoxContextmenu = new ContextMenu();
        MenuItem copyAllText_contextMenuItem;
        MenuItem bringToFrontNewMessage_contextMenuItem;
        MenuItem clearLog_contextMenuItem;
        MenuItem stayOnTop_contextMenuItem;
        /// <summary>
        /// Fixed pool of 128 pending messages; a slot is free when used is false. When every slot
        /// holds a message not yet shown, new messages are dropped.
        /// </summary>
        LogMessage[] newLogMessages = new LogMessage[128];
        bool busy = false;

        public WindowLogger() //create loggerwindow
        {
            this.Text = "Message Log";
            this.Width = 400;
            this.Height = 200;

            this.StartPosition = FormStartPosition.Manual;  //lets you set the position
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow; //use this to remove the shadow of the border
            // set the Top and Left of the window
            this.Left = 100;
            this.Top = 100;
            this.TopMost = false;

            logTextBox = new TextBox
            {
                Multiline = true,
                Dock = DockStyle.Fill,
                ReadOnly = true,
                Font = new Font(FontFamily.GenericMonospace, 10.0f, FontStyle.Regular),
                ScrollBars = ScrollBars.Both,
                BackColor = Color.FromArgb(120, 130, 140),
                ForeColor = Color.White,
                Cursor = Cursors.Arrow
            };
            Controls.Add(logTextBox);

            stayOnTop_contextMenuItem = new MenuItem("Stay on top") { Checked = TopMost };
            stayOnTop_contextMenuItem.Click += (s, e) =>
            {
                ((MenuItem)s).Checked = !((MenuItem)s).Checked;
                TopMost = ((MenuItem)s).Checked;
            };

            clearLog_contextMenuItem = new MenuItem("Clear log");
            clearLog_contextMenuItem.Click += (s, e) =>
            {
                logTextBox.Clear();
            };

            copyAllText_contextMenuItem = new MenuItem("Copy all text");
            copyAllText_contextMenuItem.Click += (s, e) =>
            {
                // Clipboard.SetText rejects an empty string, so an empty log copies nothing.
                if (logTextBox.Text.Length > 0)
                {
                    Clipboard.SetText(logTextBox.Text);
                }
            };

            bringToFrontNewMessage_contextMenuItem = new MenuItem("Bring to front with new messages") { Checked = true };
            bringToFrontNewMessage_contextMenuItem.Click += (s, e) =>
            {
                ((MenuItem)s).Checked = !((MenuItem)s).Checked;
            };

            textBoxContextmenu.MenuItems.Add(clearLog_contextMenuItem);
            textBoxContextmenu.MenuItems.Add(copyAllText_contextMenuItem);
            textBoxContextmenu.MenuItems.Add("-");
            textBoxContextmenu.MenuItems.Add(stayOnTop_contextMenuItem);
            textBoxContextmenu.MenuItems.Add(bringToFrontNewMessage_contextMenuItem);

            logTextBox.ContextMenu = textBoxContextmenu;

            // A Windows Forms timer ticks on the window's own thread, which is where the text box
            // is updated. With a 500 ms interval, messages appear in batches at most twice a
            // second.
            textRefreshTimer = new Timer()
            {
                Enabled = true,
                Interval = 500
            };
            textRefreshTimer.Tick += textRefreshTick;

            // Stops the timer once the window closes, so no later tick touches the closed text
            // box.
            FormClosed += (s, e) =>
            {
                textRefreshTimer.Enabled = false;
            };
        }

        /// <summary>
        /// Appends every parked message and frees its slot. The window is raised only when at least
        /// one message was written and the option is ticked, so idle ticks leave it where it is.
        /// </summary>
        void textRefreshTick(Object sender, Object evt)
        {
            bool didWrite = false;
            for (int i = 0; i < newLogMessages.Length; i++)
            {
                if (newLogMessages[i].used && newLogMessages[i].message != null)
                {
                    logTextBox.AppendText(newLogMessages[i].message);
                    newLogMessages[i].used = false;
                    didWrite = true;
                }
            }
            if (didWrite == true && bringToFrontNewMessage_contextMenuItem.Checked == true)
            {
                this.BringToFront();
            }

        }

        /// <summary>
        /// Builds a blank line, the optional caller line, then the timestamp and the message,
        /// ending with a newline. The text appears at the next timer tick, not at once.
        /// </summary>
        public void logString(string newLogEntry, string callerID = "")
        {
            if (busy == true)
            {
                return;
            }
            DateTime now = DateTime.Now;
            string newLogString = "";
            newLogString += "\r\n";
            if (callerID != "")
                newLogString += callerID + "\r\n";
            newLogString += now.ToString("[MM/dd/yyyy HH:mm:ss] ");
            newLogString += newLogEntry;
            newLogString += "\r\n";
            int i;
            // Callers on several threads would otherwise find the same free slot.
            lock (newLogMessages)
            {
                // First-fit search; the break stops after one slot, so each message is stored only
                // once.
                for (i = 0; i < newLogMessages.Length; i++)
                {
                    if (newLogMessages[i].used == false)
                    {
                        newLogMessages[i].message = newLogString;
                        newLogMessages[i].used = true;
                        break;
                    }
                }
            }
        }
    }
}
