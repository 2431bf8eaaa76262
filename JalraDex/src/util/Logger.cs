/*
 * Appends a timestamped line to FTError.log in a log folder beside the executable, creating the
 * folder first through FileUtil.PathExist.
 */
using System;
using System.IO;

namespace JalraDex.util
{
	/// <summary>
	/// Logger ÕªÒªËµÃ÷¡£
	/// </summary>
	public class Logger
	{
		public Logger()
		{
		}
		public static void WriteLog(string slog)
		{
            string appDir = System.Windows.Forms.Application.StartupPath;
            string logDir = appDir + @"\log";
			// The result is ignored, so if creation fails, AppendText below throws.
			FileUtil.PathExist(logDir, true);
            string logFileName = logDir + @"\FTError.log";
				
				// AppendText creates the file if it is missing, and the using block flushes and
				// closes it after each line.
				using (StreamWriter w = File.AppendText(logFileName)) 
				{
					w.WriteLine(DateTime.Now.ToString() + ":" + slog);
				}

		}

	}
}
