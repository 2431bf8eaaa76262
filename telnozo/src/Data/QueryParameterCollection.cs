/*
 * Describes query parameters without tying them to one database. A caller sets name, value and
 * direction on a QueryParameter, then calls InitRealParameter with the connection type to build
 * the provider's own parameter object. After the command has run with RealParameter, SyncParameter
 * copies any output value back into Value. QueryParameterCollection is a typed, ordered list of
 * these parameters built on CollectionBase.
 */
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace telnozo.Data
{
	/// <summary>
	/// 与数据库无关的查询参数，执行前按数据库类型生成实际参数(RealParameter)，执行后取回输出值。
	/// </summary>
	public class QueryParameter
	{
		public string ParameterName;
		public object Value;
		public ParameterDirection Direction = ParameterDirection.Input;
		public IDataParameter RealParameter;

		public QueryParameter(string parameterName, object value)
		{
			ParameterName = parameterName;
			Value = value;
		}

		/// <summary>
		/// Direction is copied only here, so set it before this call. Calling again replaces
		/// RealParameter with a new object.
		/// </summary>
		public void InitRealParameter(ConnectionType type)
		{
			switch (type)
			{
				case ConnectionType.MSSQL: RealParameter = new SqlParameter(); break;
				case ConnectionType.Oracle: RealParameter = new OracleParameter(); break;
				case ConnectionType.OleDB: RealParameter = new OleDbParameter(); break;
				// Every other connection type, SQLite included, falls through to an SQLite
				// parameter.
				default: RealParameter = new SQLiteParameter(); break;
			}
			RealParameter.ParameterName = ParameterName;
			// A null Value is bound as DBNull.Value, the provider marker for NULL.
			RealParameter.Value = Value ?? System.DBNull.Value;
			RealParameter.Direction = Direction;
		}

		public void SyncParameter()
		{
			// Input parameters keep their own Value. Nothing is copied before InitRealParameter
			// has created RealParameter.
			if (RealParameter != null && Direction != ParameterDirection.Input)
				Value = RealParameter.Value;
		}
	}

	public class QueryParameterCollection : CollectionBase
	{
		public QueryParameter this[int index]
		{
			get { return (QueryParameter)List[index]; }
		}

		public int Add(QueryParameter parameter)
		{
			return List.Add(parameter);
		}
	}
}
