/*
 * Gives the program one static entry point for logging into an optional message window. WriteLine
 * tags each line with its caller and passes it on, dropping it while no window is open;
 * StartWindowLogger and StopWindowLogger open and close that window.
 */
using System;
using System.Linq;

namespace fIRe
{
    static class ConsoleLog
    {
        internal static Action _loggerWindowClosedCallback;
        static WindowLogger logger;

        public static void WriteLine(string line, [System.Runtime.CompilerServices.CallerMemberName] string memberName = "", [System.Runtime.CompilerServices.CallerFilePath] string sourceFilePath = "", [System.Runtime.CompilerServices.CallerLineNumber] int sourceLineNumber = 0)
        {
            // Keeps only the part of the caller's path after the last backslash, giving text of
            // the form file:line<member>.
            var source = sourceFilePath.Split('\\').Last() + ":" + sourceLineNumber.ToString() + "<" + memberName + ">";
            if (logger != null)
            {
                logger.logString(line, source);
            }
        }

        public static void StartWindowLogger(Action loggerWindowClosedCallback = null)
        {
            _loggerWindowClosedCallback = loggerWindowClosedCallback;
            logger = new WindowLogger();
            logger.Show();
            // The stored callback is read when the window closes, so a later start can change what
            // it calls. A window the user closes is let go, so later calls no longer reach it.
            logger.FormClosed += (s, e) =>
            {
                logger = null;
                if (_loggerWindowClosedCallback != null)
                {
                    _loggerWindowClosedCallback();
                }
            };
        }

        public static void StopWindowLogger()
        {
            if (logger != null)
            {
                // Close raises FormClosed, so the handler set in StartWindowLogger also runs here
                // and invokes the callback.
                logger.Close();
                logger = null;
            }
        }

        public static void SendToBack()
        {
            if (logger != null)
            {
                logger.SendToBack();
            }
        }

        public static string formLogString(string message, string callerID)
        {
            DateTime now = DateTime.Now;
            // Builds the same caller line and timestamp as WindowLogger.logString, but without its
            // trailing newline.
            string prefix = callerID == "" ? "" : "\r\n" + callerID + "\r\n";
            return prefix + now.ToString("[MM/dd/yyyy HH:mm:ss] ") + message;
        }
    }
}
