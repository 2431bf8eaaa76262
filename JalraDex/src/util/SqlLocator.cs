/*
 * Lists the SQL Server databases reachable through a connection and reports server names.
 * GetDataBases opens the given connection, reads the name column from sysdatabases in name order,
 * and closes the connection in a finally block. The connection should therefore be closed when
 * passed in, and it is closed again on exit. GetServers returns the local host name in a
 * one-element array.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.InteropServices;
using System.Data;
using System.Net;

namespace JalraDex.util
{
	/// <summary>
	/// SqlLocator ÕªÒªËµÃ÷¡£
	/// </summary>
	public class SqlLocator
	{
		#region ODBC sql error codes

		const Int16 DEFAULT_RESULT_SIZE = 1024;
		const short SQL_HANDLE_ENV = 1;
		const short SQL_HANDLE_DBC = 2;
		const string SQL_DRIVER_STR = "DRIVER=SQL SERVER";
		// Values that may appear in SQLAllocHandle
		const Int32 SQL_ATTR_ODBC_VERSION = 200;
		const int SQL_OV_ODBC3 = 3;
		const Int16 SQL_SUCCESS = 0;
		const Int16 SQL_NEED_DATA = 99;

		#endregion

		#region DLL Imports
		// ODBC.dll APIs --- see ODBC Programmers Reference for further info

		[DllImport("odbc32.dll")]
		private static extern short SQLAllocHandle(short hType,
			IntPtr inputHandle, out IntPtr outputHandle);

		[DllImport("odbc32.dll")]
		private static extern short SQLSetEnvAttr(IntPtr henv,
			Int32 attribute, IntPtr valuePtr, Int32 strLength);

		[DllImport("odbc32.dll")]
		private static extern short SQLFreeHandle(short hType, IntPtr handle);

		/// <summary>
		/// CharSet.Ansi marshals the StringBuilder buffers as single-byte text for the ANSI ODBC
		/// entry point.
		/// </summary>
		[DllImport("odbc32.dll", CharSet=CharSet.Ansi)]
		private static extern short SQLBrowseConnect (IntPtr hconn,
			StringBuilder inString, Int16 inStringLength,
			StringBuilder outString,
			Int16 outStringLength,
			out Int16 outLengthNeeded);
		#endregion
		#region constructor
		/// <summary>
		/// The private constructor means the class is used only through its static members.
		/// </summary>
		private SqlLocator(){}
		#endregion
		public static IList GetDataBases(IDbConnection con)
		{
			IList list = new ArrayList();
			con.Open();
			
			try
			{
				IDbCommand cmd = con.CreateCommand();
				cmd.CommandType = CommandType.Text;
				cmd.CommandText = "select name from sysdatabases order by name";
				IDataReader dr = cmd.ExecuteReader();
				while(dr.Read())
					list.Add(dr["name"].ToString());
				// If Read throws, this line is skipped, and only closing the connection in finally
				// releases the reader.
				dr.Close();
			}
			finally
			{
				con.Close();
			}
			return list;
		}

		/// <summary>
		/// »ñÈ¡ËùÓÐ¿ÉÁªÏµµÄSQL SERVER·þÎñÆ÷
		/// </summary>
		/// <returns>·þÎñÆ÷µÄÅÅÐòÊý×é</returns>
		public static string[] GetServers()
		{
			// No network discovery takes place. The array always has exactly one entry, the local
			// machine name from Dns.GetHostName.
			string[] ss = new string[1];
			ss[0] = Dns.GetHostName();
			return ss;
		}
	}
}
