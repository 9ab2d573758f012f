/*
 * Starts the window logger, checks that a written line reaches its text box, then clears and
 * copies the empty log, and always stops the logger.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace fIRe.Tests
{
    public class WindowLoggerTests
    {
        [Fact]
        public void MessagesReachTheLogWindowAndAnEmptyLogCanBeCopied()
        {
            ConsoleLog.StartWindowLogger();
            // Takes the newest logger form and treats its first control as the log text box.
            var window = Application.OpenForms.OfType<WindowLogger>().Last();
            var textBox = (TextBox)window.Controls[0];
            try
            {
                ConsoleLog.WriteLine("a message");
                var end = System.DateTime.Now.AddSeconds(5);
                // Pumps UI messages for up to five seconds, polling every 20 ms, because the text
                // may appear after WriteLine returns.
                while (!textBox.Text.Contains("a message") && System.DateTime.Now < end)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.Contains("a message", textBox.Text);

                // Clear log, then Copy all text.
                textBox.ContextMenu.MenuItems[0].PerformClick();
                textBox.ContextMenu.MenuItems[1].PerformClick();
                // Copying an empty log must not throw, and the text must stay empty.
                Assert.Equal("", textBox.Text);
            }
            finally
            {
                // Runs even if an assertion fails, so the logger form is never left open.
                ConsoleLog.StopWindowLogger();
            }
        }
    }
}
