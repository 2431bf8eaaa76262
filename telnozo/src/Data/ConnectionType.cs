/*
 * Database backends; SqlServer, OleDb and ACCESS are aliases sharing values with MSSQL and OleDB.
 */
using System.Data.Common;

namespace telnozo.Data
{
	/// <summary>
	/// ConnectionType 的摘要说明。
	/// </summary>
	public enum ConnectionType
	{
		MSSQL,Oracle,OleDB,GARVODOR,
		SqlServer = MSSQL, OleDb = OleDB, ACCESS = OleDB
	}
}
