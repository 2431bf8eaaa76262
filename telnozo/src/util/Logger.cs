/*
 * Appends lines to FTError.log in a log folder under the application's startup directory. Each
 * call opens and closes the file, and prefixes the line with the current local time formatted by
 * the current culture.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;
namespace telnozo.util
{
	public class Logger
	{
		public Logger()
		{
		}

		public static void WriteLog(string slog)
		{
			FileUtil.PathExist(Application.StartupPath+@"\log",true) ;
			string path =Application.StartupPath+@"\log\FTError.log";
			using(StreamWriter w = File.AppendText(path)) 
			{
				w.WriteLine( System.DateTime.Now.ToString()+":"+slog);
			}
		}
	}
}
