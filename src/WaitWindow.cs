/*
 * Shows a small borderless window centred on the screen and kept above other windows, with a bold
 * white message filling it and a wait cursor. setDisplayText changes the message and the form's
 * title together.
 */
using System.Drawing;
using System.Windows.Forms;

namespace fIRe {
    internal class WaitWindow : Form {
        private string _displayText;
        private Label label = new Label();

        public WaitWindow(string displayText = "Please wait ...") {
            // The translucent back colour set below, with alpha 128, needs this style; without it,
            // setting a colour with alpha below 255 throws.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(250, 80);
            TopMost = true;
            BackColor = Color.FromArgb(128, 30, 40, 50);
            label.Left = 0;
            label.Top = 0;
            // The label is sized once to the 250 × 80 window and is neither anchored nor docked,
            // so it does not follow later size changes.
            label.Width = Width;
            label.Height = Height;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new Font(FontFamily.GenericMonospace, 11, FontStyle.Bold);
            // The label does not dispose a font it was given, so the window does.
            Disposed += (s, e) => label.Font.Dispose();
            label.ForeColor = Color.White;
            Controls.Add(label);
            Cursor = Cursors.WaitCursor;
            setDisplayText(displayText);
        }
        public void setDisplayText(string displayText) {
            _displayText = displayText;
            // Text is the form's title; with no border it is not drawn on the window itself.
            Text = _displayText;
            label.Text = _displayText;
        }
    }
}
