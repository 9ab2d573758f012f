using System;
using System.Windows.Forms;

namespace fIRe
{
    static class Program
    {
        /// <summary>
        /// The arguments are input files for the Processor tab.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
#if DEBUG
            ConsoleLog.StartWindowLogger();
#endif
            Application.Run(new Form1(args));
        }
    }
}
