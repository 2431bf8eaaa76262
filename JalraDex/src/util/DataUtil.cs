/*
 * Reads one scalar from the first column of the first row of a SQL query as a double, int or
 * string, and converts raw field values to those types. Each Get method runs the query either
 * through the shared Connection helper or through a command created on a connection the caller
 * passes in. It reads at most one row and closes the reader in a finally block. A missing row or a
 * DBNull gives 0 or an empty string rather than an error. Numeric parsing is passed to the util
 * class.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace JalraDex.util
{
	/// <summary>
	/// DataUtil ÕªÒªËµÃ÷¡£
	/// </summary>
	public class DataUtil
	{
		public DataUtil()
		{
		}

		#region GetData Value

		/// <summary>
		/// Only column 0 of the first row is used, and extra rows and columns are ignored. For a
		/// query that returns no rows, ret keeps its starting value of 0.
		/// </summary>
		public static Double GetDFromSQL(string commandText)
		{
			IDataReader reader =  JalraDex.Data.Connection.ExecuteReader(commandText);
			Double ret=0;
			try
			{
				if(reader.Read())
				{
					object retobj = reader.GetValue(0);					
					// A database null is checked for here rather than handed to the converter, so
					// it gives the default instead of a parse of DBNull.
					if(retobj!=DBNull.Value)
					{
						ret = util.StrToDouble(retobj);
					}
				}
			}
			finally
			{
				// Closing in finally releases the reader even when conversion throws.
				reader.Close();
			}
			return ret;
		}

		public static Int32 GetIFromSQL(string commandText)
		{
			IDataReader reader =  JalraDex.Data.Connection.ExecuteReader(commandText);
			Int32 ret=0;
			try
			{
				if(reader.Read())
				{
					object retobj = reader.GetValue(0);					
					if(retobj!=DBNull.Value)
					{
						ret = util.StrToInt(retobj);
					}
				}
			}
			finally
			{
				reader.Close();
			}
			return ret;
		}

		public static string GetSFromSQL(string commandText)
		{
			IDataReader reader =  JalraDex.Data.Connection.ExecuteReader(commandText);
			String ret="";
			try
			{
				if(reader.Read())
				{
					Object retobj = reader.GetValue(0);					
					if(retobj!=DBNull.Value)
					{
						ret = retobj.ToString();
					}
				}
			}
			finally
			{
				reader.Close();
			}
			return ret;
		}

		/// <summary>
		/// Nothing here opens or closes con, so the caller must open it first and keeps ownership
		/// of it. Only the reader is closed.
		/// </summary>
		public static Double GetDFromSQL(IDbConnection con,string commandText)
		{
			IDbCommand cmd = con.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = commandText;
			IDataReader reader =  cmd.ExecuteReader();
			Double ret=0;
			try
			{
				if(reader.Read())
				{
					Object retobj = reader.GetValue(0);					
					if(retobj!=DBNull.Value)
					{
						ret = util.StrToDouble(retobj);
					}
				}
			}
			finally
			{
				reader.Close();
			}
			return ret;
		}

		public static Int32 GetIFromSQL(IDbConnection con,string commandText)
		{
			IDbCommand cmd = con.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = commandText;
			IDataReader reader =  cmd.ExecuteReader();			
			Int32 ret=0;
			try
			{
				if(reader.Read())
				{
					Object retobj = reader.GetValue(0);					
					if(retobj!=DBNull.Value)
					{
						ret = util.StrToInt(retobj);
					}
				}
			}
			finally
			{
				reader.Close();
			}                 
			return ret;
		}

		public static string GetSFromSQL(IDbConnection con,string commandText)
		{
			IDbCommand cmd = con.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = commandText;
			IDataReader reader =  cmd.ExecuteReader();
			String ret="";
			try
			{
				if(reader.Read())
				{
					Object retobj = reader.GetValue(0);					
					if(retobj!=DBNull.Value)
					{
						ret = retobj.ToString();
					}
				}
			}
			finally
			{
				reader.Close();
			}
			return ret;
		}
		#endregion

		#region ¶ÔDBÓò½øÐÐÇ¿ÖÆ×ª»»

		/// <summary>
		/// The Field helpers map DBNull to a neutral default: an empty string here and 0 for the
		/// numeric kinds.
		/// </summary>
		public static string FieldString(object ovalue)
		{
			if (ovalue == DBNull.Value) 
				return "";
			else
				return ovalue.ToString();
		}	  
		/// <summary>
		/// Non-null values are parsed from their ToString form, so the result depends on how
		/// util.StrToDouble reads that text.
		/// </summary>
		public static Double FieldDouble(object ovalue)
		{
			if (ovalue == DBNull.Value) 
				return 0;
			else
				return util.StrToDouble(ovalue.ToString());
		}
		/// <summary>
		/// Returns a decimal built by util.StrToFloat from the value's string form. DBNull gives
		/// 0.00M.
		/// </summary>
		public static decimal FieldFloat(object ovalue)
		{
			if (ovalue == DBNull.Value) 
				return 0.00M;
			else
				return util.StrToFloat(ovalue.ToString());
		}
		public static int FieldInt(object ovalue)
		{
			if (ovalue == DBNull.Value) 
				return 0;
			else
				return util.StrToInt(ovalue.ToString());
		}
		#endregion
	}
}
