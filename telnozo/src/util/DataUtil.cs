/*
 * Reads one scalar from a SQL query and converts it to a double, int or string, and converts
 * single field values the same way. Each Get*FromSQL reads only the first column of the first row,
 * returns 0 or an empty string when there is no row or the value is DBNull, and closes the reader
 * in a finally block. The overloads without a connection go through Data.Connection.ExecuteReader;
 * the others build a text command on the connection passed in.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace telnozo.util
{
	/// <summary>
	/// Summary description for DataUtil.
	/// </summary>
	public class DataUtil
	{
		public DataUtil()
		{

		}

		#region 从表中读数据
		/// <summary>
		/// A query with no rows gives 0. So does SUM over no rows, since SQL returns NULL there and
		/// the value arrives as DBNull.
		/// </summary>
		public static Double GetDFromSQL(string commandText)
		{
			// ExecuteReader runs before the try, so if it throws there is no reader to close.
			IDataReader reader = Data.Connection.ExecuteReader(commandText);

			Double ret = 0;
			try
			{
				if (reader.Read())
				{
					object o = reader.GetValue(0);
					if ( o != System.Convert.DBNull)
					{
						ret = util.StrToDouble(o);
					}
				}
			}
			finally
			{
				reader.Close();
			}

			return ret;
		}

		public static int GetIFromSQL(string commandText)
		{
			IDataReader reader = Data.Connection.ExecuteReader(commandText);

			int ret = 0;
			try
			{
				if (reader.Read())
				{
					object o = reader.GetValue(0);
					if ( o != System.Convert.DBNull)
					{
						ret = util.StrToInt(o);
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
			IDataReader reader = Data.Connection.ExecuteReader(commandText);

			string ret = "";
			try
			{
				if (reader.Read())
				{
					object o = reader.GetValue(0);
					if ( o != System.Convert.DBNull)
					{
						ret = o.ToString();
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
		/// The connection must already be open for ExecuteReader to succeed. This method neither
		/// opens nor closes it, so the caller keeps ownership.
		/// </summary>
		public static double GetDFromSQL(IDbConnection con, string commandText)
		{
			IDbCommand com = con.CreateCommand();

			com.CommandType = CommandType.Text;
			com.CommandText = commandText;
			IDataReader reader = com.ExecuteReader();

			Double ret = 0;
			try
			{
				if (reader.Read())
				{
					object o = reader.GetValue(0);
					if ( o != System.Convert.DBNull)
					{
						ret = util.StrToDouble(o);
					}
				}
			}
			finally
			{
				reader.Close();
			}

			return ret;
		}

		public static int GetIFromSQL(IDbConnection con, string commandText)
		{
			IDbCommand com = con.CreateCommand();

			com.CommandType = CommandType.Text;
			com.CommandText = commandText;
			IDataReader reader = com.ExecuteReader();

			int ret = 0;
			try
			{
				if (reader.Read())
				{
					object o = reader.GetValue(0);
					if ( o != System.Convert.DBNull)
					{
						ret = util.StrToInt(o);
					}
				}
			}
			finally
			{
				reader.Close();
			}

			return ret;

		}

		public static string GetSFromSQL(IDbConnection con, string commandText)
		{
			IDbCommand com = con.CreateCommand();

			com.CommandType = CommandType.Text;
			com.CommandText = commandText;
			IDataReader reader = com.ExecuteReader();
			string ret = "";
			try
			{
				if (reader.Read())
				{
					object o = reader.GetValue(0);
					if ( o != System.Convert.DBNull)
					{
						ret = o.ToString();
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


		#region 字段读取方法
		///<summary>
		/// 格式化字段值为字符型
		/// 
		///</summary>
		public static string FieldString(object ovalue)
		{
			// Only DBNull maps to the default here. A C# null reaches ToString and throws
			// NullReferenceException, so pass the raw value read from a DataRow or reader.
			if ( ovalue == System.Convert.DBNull)
				return "";

			return ovalue.ToString();
		}

		///<summary>
		/// 格式化字段值为Double型
		/// 
		///</summary>
		public static double FieldDouble(object ovalue)
		{
			if ( ovalue == System.Convert.DBNull)
				return 0;

			return util.StrToDouble(ovalue.ToString());
		}

		///<summary>
		/// 格式化字段值为小数
		/// 
		///</summary>
		public static decimal FieldFloat(object ovalue)
		{
			// Returns a decimal despite the name. DBNull gives 0.00m, and any other value goes
			// through its string form to util.StrToFloat.
			if ( ovalue == System.Convert.DBNull)
				return 0.00m;

			return util.StrToFloat(ovalue.ToString());
		}

		///<summary>
		/// 格式化字段值为整数
		/// 
		///</summary>
		public static int FieldInt(object ovalue)
		{
			if ( ovalue == System.Convert.DBNull)
				return 0;

			return util.StrToInt(ovalue.ToString());
		}

		#endregion

	}
}
