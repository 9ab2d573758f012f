/*
 * Builds a small splash form with no border and no taskbar entry that stays above other windows in
 * the centre of the screen. It shows the program name and the given version text in bold white
 * monospace on a dark background.
 */
using System.Drawing;
using System.Windows.Forms;

namespace fIRe {
    /// <summary>
    /// Borderless, topmost, centred box that shows the version text while the main window builds.
    /// </summary>
    internal class LoadingWindow : Form {
        private Label label = new Label();

        public LoadingWindow(string versionText) {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(300, 120);
            TopMost = true;
            BackColor = Color.FromArgb(30, 40, 50);
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold);
            label.ForeColor = Color.White;
            label.Text = "fIRe\n\n" + versionText;
            Controls.Add(label);
            Text = "fIRe";
            // The wait cursor shows while the pointer is over the form.
            Cursor = Cursors.WaitCursor;
        }
    }
}
