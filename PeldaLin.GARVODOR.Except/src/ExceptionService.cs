/*
 * Turns unhandled UI-thread exceptions into a modal ExceptionBox plus a text log entry. The
 * ExceptionEvent property wraps ExceptionHandler in a ThreadExceptionEventHandler. That handler
 * shows the message first and only then writes the message and stack trace to ErrorLog.txt beside
 * the executable.
 */
using System;
using System.Windows.Forms;
using PeldaLin.GARVODOR.IOService;
using System.Threading;
using System.IO;

namespace PeldaLin.GARVODOR.Except
{
    public class ExceptionService
    {
        private ExceptionService()
        {
        }

        public ThreadExceptionEventHandler ExceptionEvent
        {
            get
            {
                // Each get builds a new delegate, but all of them bind the same instance and
                // method, so they compare equal and can be detached with -=.
                return new ThreadExceptionEventHandler(this.ExceptionHandler);
            }
        }
        private void ExceptionHandler(object sender, ThreadExceptionEventArgs e)
        {
            this.ShowDialog(e.Exception.Message);
            // Runs only after the modal dialog has returned.
            this.WriteLog(e.Exception);
        }
        private void ShowDialog(string err)
        {
            ExceptionBox eb = new ExceptionBox(err);
            eb.ShowDialog();
        }
        private void WriteLog(Exception e)
        {
            //记录异常信息
            string strError = "---------------------发现一个非预期的错误： -------------------" + Environment.NewLine +
                e.Message + Environment.NewLine + "调用跟踪：" + e.StackTrace + Environment.NewLine +
                "--------------------------------------------------------------------------------";

            // For example, an executable at C:\App\a.exe logs to C:\App\ErrorLog.txt.
            string strLogPath = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "ErrorLog.txt";
            // Write failures are ignored so the exception handler itself cannot throw.
            try
            {
                IOSrvice.WriteTextFile(strLogPath, strError);
            }
            catch (Exception)
            {
            }
        }
    }
}
