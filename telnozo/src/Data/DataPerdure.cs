/*
 * Turns the changed rows of a DataTable into literal INSERT, UPDATE and DELETE statements and runs
 * them one at a time. UpdateSingleTable walks the first table of a telnozoDataSet and, by each
 * row's state, calls InsertDataRow, UpdateDataRow or DeleteDataRow. Each of these asks the
 * matching get...Sql builder for text, then runs it through Connection.ExecuteNonQuery while
 * Connection reports a pending transaction, or otherwise through the DataProviderService
 * singleton. The builders read the primary key via getKeyColumns, take their columns from
 * telnozoDataSet.UpdateColumn or the whole table, and format each value by column type with the
 * Field... helpers. Values are embedded in the SQL text, not passed as command parameters.
 */
using System;
using System.Data;
using System.Data.OleDb;

using System.Collections;
using System.Text;


using PeldaLin.GARVODOR.BaseClasses;
//using PeldaLin.GARVODOR.BaseClasses.Util; (declared nowhere)

using PeldaLin.GARVODOR.DataProveder.Service;

using telnozo.ClientData;
using telnozo.util;
using telnozo.Encrypt;

namespace telnozo.Data
{
	public class DataPerdure
    {
		#region "数据访问部分"
        #region "辅助函数"

		/// <summary>
		/// Returns the names of the table's primary key columns in key order, or null when the
		/// table has no primary key. The update and delete builders treat null as "the row cannot
		/// be addressed".
		/// </summary>
		public static ArrayList getKeyColumns(DataTable dt)
		{
            ArrayList alKeyCol=new ArrayList();
			System.Data.DataColumn[] keyCols=dt.PrimaryKey;
			for (int icol=0;icol<keyCols.Length;icol++)
			{
                alKeyCol.Add(keyCols[icol].ColumnName);//仅限名称
			}

            if (alKeyCol.Count > 0)
            {
                return alKeyCol;
            }

			return null;
		}

		/// <summary>
		/// DBNull gives an empty string and DateTime values the fixed yyyy-MM-dd HH:mm:ss pattern.
		/// getInsertSql relies on the empty result to leave out a null text or date column.
		/// </summary>
		public static string FieldString(DataRow dr,string FieldName)
		{
			if(dr[FieldName]==System.Convert.DBNull)
			{
				return "";
			}
			else if(dr[FieldName] is DateTime)
			{
				return ((DateTime)dr[FieldName]).ToString("yyyy-MM-dd HH:mm:ss");
			}
			else
			{
				return dr[FieldName].ToString();
			}
		}

		/// <summary>
		/// DBNull maps to 0.0; any other value goes through util.util.StrToDouble.
		/// </summary>
		public static double FieldDouble(DataRow dr,string FieldName)
		{
			if(dr[FieldName]==System.Convert.DBNull)
			{
				return 0.00;
			}
			else
			{
				return util.util.StrToDouble(dr[FieldName]);
			}
		}

		/// <summary>
		/// Used for Decimal and Double columns in generated SQL. The value is written unquoted as
		/// its own ToString text, and DBNull becomes 0.00 rather than NULL, so a cleared numeric
		/// field is stored as zero.
		/// </summary>
		public static string FieldDoubleString(DataRow dr,string FieldName)
		{
			if(dr[FieldName]==System.Convert.DBNull)
			{
				return "0.00";
			}
			else
			{
				return dr[FieldName].ToString();
			}
		}

		/// <summary>
		/// Int32 and Int16 columns follow the same rule: DBNull becomes 0, otherwise
		/// util.util.StrToInt converts the value, and the result is written unquoted.
		/// </summary>
		public static int FieldInt(DataRow dr,string FieldName)
		{
			if(dr[FieldName]==System.Convert.DBNull)
			{
				return 0;
			}
			else
			{
				return util.util.StrToInt(dr[FieldName]);
			}
		}

		/// <summary>
		/// Produces the 1/0 literal used for Boolean columns. Only a value whose text is "true" in
		/// any letter case gives "1"; DBNull, false and any other text give "0".
		/// </summary>
		public static string FieldBool(System.Data.DataRow dr,string FieldName)
		{
			if(dr[FieldName]==System.Convert.DBNull)
			{
				return "0";
			}
			else
			{
				if (dr[FieldName].ToString().ToUpper() =="TRUE")
				{
					return "1";
				}
				else
				{
					return "0";
				}
			}
		}

		/// <summary>
		/// 字段值的SQL文本：无值时为NULL，其余加引号（空串为''）
		/// </summary>
		public static string FieldSqlString(System.Data.DataRow dr,string FieldName)
		{
			if(dr[FieldName]==System.Convert.DBNull)
			{
				return "NULL";
			}
			// Doubling each single quote keeps the value inside one SQL literal, so it's becomes
			// 'it''s'.
			return "'"+FieldString(dr,FieldName).Replace("'","''")+"'";
		}

		/// <summary>
		/// The match ignores case, so a key named ID still keeps a column named Id out of the
		/// generated update list.
		/// </summary>
		private static bool IsKeyColumn(string ColumnName,IList keyColumns)
		{
			for (int i=0;i<keyColumns.Count;i++)
			{
				if(keyColumns[i].ToString().ToLower()==ColumnName.ToLower())
				{
					return true;
				}
			}
			return false;
		}
		#endregion
		#region "数据集处理"
		/// <summary>
		/// 功能：生成数据行的更新语句
		/// </summary>
		/// <param name="row">需要更新的数据集行</param>
		/// <param name="ds">数据集</param>
		/// <returns>更新语句;无法生成时返回null</returns>
		private static string getUpdateSql(System.Data.DataRow row,telnozoDataSet ds)
		{
			System.Data.DataTable dt;

			dt=row.Table;

            System.Collections.IList alKeyColumns;

			// For a table without a primary key this is null, and UpdateDataRow then reports
			// success without writing anything.
			alKeyColumns=getKeyColumns(dt);
			if(alKeyColumns==null)
			{
				return null;
			}

            System.Collections.IList alUpdateColumns;
			// With no explicit column list, every non-key column is written, so the SET clause
			// never changes a key. A supplied UpdateColumn list is used exactly as given.
			if (ds.UpdateColumn==null)
			{
				alUpdateColumns=new System.Collections.ArrayList();
				for (int i=0;i<dt.Columns.Count;i++)
				{
					if(!IsKeyColumn(dt.Columns[i].ColumnName,alKeyColumns))
					{
						alUpdateColumns.Add(dt.Columns[i].ColumnName);
					}
				}
			}
			else
			{
				alUpdateColumns=ds.UpdateColumn;
			}
			
			string ltmpstr="";
			string wherestr="";
			
			bool isexe=false;
			if(alUpdateColumns.Count>0)
			{
				string ltype=dt.Columns[alUpdateColumns[0].ToString()].DataType.FullName;

				switch(ltype)
				{
					case "System.Decimal":
                        ltmpstr=ltmpstr+" set "+alUpdateColumns[0]+"="+FieldDoubleString(row,alUpdateColumns[0].ToString());
						isexe=true;
						break;
					case "System.Double":
                        ltmpstr=ltmpstr+" set "+alUpdateColumns[0]+"="+FieldDoubleString(row,alUpdateColumns[0].ToString());
						isexe=true;
						break;
					case "System.Int32":
                        ltmpstr=ltmpstr+" set "+alUpdateColumns[0]+"="+FieldInt(row,alUpdateColumns[0].ToString());
						isexe=true;
						break;
					case "System.Int16":
                        ltmpstr=ltmpstr+" set "+alUpdateColumns[0]+"="+FieldInt(row,alUpdateColumns[0].ToString());
						isexe=true;
						break;
					case "System.Boolean":
                        ltmpstr=ltmpstr+" set "+alUpdateColumns[0]+"="+FieldBool(row,alUpdateColumns[0].ToString());
						isexe=true;
						break;
					case "System.DateTime":
						ltmpstr=ltmpstr+" set "+ alUpdateColumns[0] +"="+FieldSqlString(row,alUpdateColumns[0].ToString());
						isexe=true;
						break;
					default:
						ltmpstr=ltmpstr+" set "+ alUpdateColumns[0] +"="+FieldSqlString(row,alUpdateColumns[0].ToString());
						isexe=true;
						break;
				}
			}
			// The remaining columns are joined with " , ". Example: Name (string) holding it's and
			// Qty (Int32) holding 3 give " set Name='it''s' , Qty=3".
			for(int i=1;i<alUpdateColumns.Count;i++)
			{
                string ltype = dt.Columns[alUpdateColumns[i].ToString()].DataType.FullName;
				switch(ltype)
				{
					case "System.Decimal":
						if(isexe)
						{
							ltmpstr=ltmpstr+" , "+alUpdateColumns[i]+"="+FieldDoubleString(row,alUpdateColumns[i].ToString());
						}
						else
						{
							ltmpstr=ltmpstr+" set "+alUpdateColumns[i]+"="+FieldDoubleString(row,alUpdateColumns[i].ToString());
							isexe=true;
						}
						break;
					case "System.Double":
						if(isexe)
						{
							ltmpstr=ltmpstr+" , "+alUpdateColumns[i]+"="+FieldDoubleString(row,alUpdateColumns[i].ToString());
						}
						else
						{
							ltmpstr=ltmpstr+" set "+alUpdateColumns[i]+"="+FieldDoubleString(row,alUpdateColumns[i].ToString());
							isexe=true;
						}
						break;
					case "System.Int32":
						if(isexe)
						{
							ltmpstr=ltmpstr+" , "+alUpdateColumns[i]+"="+FieldInt(row,alUpdateColumns[i].ToString());
						}
						else
						{
							ltmpstr=ltmpstr+" set "+alUpdateColumns[i]+"="+FieldInt(row,alUpdateColumns[i].ToString());
							isexe=true;
						}
						break;
					case "System.Int16":
						if(isexe)
						{
							ltmpstr=ltmpstr+" , "+alUpdateColumns[i]+"="+FieldInt(row,alUpdateColumns[i].ToString());
						}
						else
						{
							ltmpstr=ltmpstr+" set "+alUpdateColumns[i]+"="+FieldInt(row,alUpdateColumns[i].ToString());
							isexe=true;
						}
						break;
					case "System.Boolean":
						if(isexe)
						{
							ltmpstr=ltmpstr+" , "+alUpdateColumns[i]+"="+FieldBool(row,alUpdateColumns[i].ToString());
						}
						else
						{
							ltmpstr=ltmpstr+" set "+alUpdateColumns[i]+"="+FieldBool(row,alUpdateColumns[i].ToString());
							isexe=true;
						}
						break;
					case "System.DateTime":
						if(isexe)
						{
							ltmpstr=ltmpstr+" , "+alUpdateColumns[i]+"="+FieldSqlString(row,alUpdateColumns[i].ToString());
						}
						else
						{
							ltmpstr=ltmpstr+" set "+alUpdateColumns[i]+"="+FieldSqlString(row,alUpdateColumns[i].ToString());
							isexe=true;
						}
						break;
					default:
						if(isexe)
						{
							ltmpstr=ltmpstr+" , "+alUpdateColumns[i]+"="+FieldSqlString(row,alUpdateColumns[i].ToString());
						}
						else
						{
							ltmpstr=ltmpstr+" set "+alUpdateColumns[i]+"="+FieldSqlString(row,alUpdateColumns[i].ToString());
							isexe=true;
						}
						break;
				}
			}
			// With no column to set there is no statement; null tells UpdateDataRow to skip the
			// row.
			if(!isexe)
			{
				return null;
			}


			// The WHERE clause finds the row by the Original version of each key, so a row whose
			// key was edited is still matched under its stored value. Int32 and Int16 keys are
			// unquoted; every other key type is quoted, with its quotes doubled.
			if(alKeyColumns.Count> 0)
			{
				string ltype=dt.Columns[alKeyColumns[0].ToString()].DataType.FullName;
				switch(ltype)
				{
					case "System.Int32":
						wherestr=wherestr+" where ("+ alKeyColumns[0] + "=" +row[alKeyColumns[0].ToString(),DataRowVersion.Original].ToString()+")";
						break;
					case "System.Int16":
						wherestr=wherestr+" where ("+ alKeyColumns[0] + "=" +row[alKeyColumns[0].ToString(),DataRowVersion.Original].ToString()+")";
						break;
					default:
						wherestr=wherestr+" where ("+ alKeyColumns[0] + "='" +row[alKeyColumns[0].ToString(),DataRowVersion.Original].ToString().Replace("'","''")+"')";
						break;
				}
			}
			// Further key columns are joined with " and ". Example: keys A (Int32) = 5 and B
			// (string) = x give " where (A=5) and (B='x')".
			for (int i=1;i<alKeyColumns.Count;i++)
			{
                string ltype = dt.Columns[alKeyColumns[i].ToString()].DataType.FullName;
				switch(ltype)
				{
					case "System.Int32":
						wherestr=wherestr+" and ("+ alKeyColumns[i] + "=" +row[alKeyColumns[i].ToString(),DataRowVersion.Original].ToString()+")";
						break;
					case "System.Int16":
						wherestr=wherestr+" and ("+ alKeyColumns[i] + "=" +row[alKeyColumns[i].ToString(),DataRowVersion.Original].ToString()+")";
						break;
					default:
						wherestr=wherestr+" and ("+ alKeyColumns[i] + "='" +row[alKeyColumns[i].ToString(),DataRowVersion.Original].ToString().Replace("'","''")+"')";
						break;
				}
			}


			System.Text.StringBuilder sbTmp=new System.Text.StringBuilder();
			sbTmp.Append("UPDATE ");
			// The table name is inserted unquoted, so DataTable.TableName must match the database
			// table name.
			sbTmp.Append(dt.TableName);
			sbTmp.Append(ltmpstr);
			sbTmp.Append(wherestr);

			return sbTmp.ToString();

		}

        private static bool UpdateDataRow(System.Data.DataRow row, telnozoDataSet ds)
		{
			string sqlUpd=getUpdateSql(row,ds);

			// A null statement means there is nothing to write, and the row counts as saved.
			if(sqlUpd==null)
			{
				return true;
			}

            DataProviderService dps = Singleton<DataProviderService>.Instance;

            // In the transaction path the affected-row count is only compared with 0, so an UPDATE
            // that matched no row still returns true. Otherwise the service's own bool result
            // decides.
            return Connection.InTransaction ? Connection.ExecuteNonQuery(sqlUpd) >= 0 : dps.ExcuteCommandWithNonData(sqlUpd);
		}

        private static string getInsertSql(System.Data.DataRow row, telnozoDataSet ds)
		{
			System.Data.DataTable dt;

			dt=row.Table;

            System.Collections.IList alKeyColumns;
			alKeyColumns=getKeyColumns(dt);

            System.Collections.IList alUpdateColumns;
			// When AutoInc is set, key columns are left out of the INSERT and the database
			// supplies their values; otherwise every column is inserted. A supplied UpdateColumn
			// list replaces both rules.
			if (ds.UpdateColumn==null)
			{
				alUpdateColumns=new System.Collections.ArrayList();
				for (int i=0;i<dt.Columns.Count;i++)
				{
					if (ds.AutoInc)
					{
						if(!IsKeyColumn(dt.Columns[i].ColumnName,alKeyColumns))
						{
							alUpdateColumns.Add(dt.Columns[i].ColumnName);
						}
					}
					else
					{
						alUpdateColumns.Add(dt.Columns[i].ColumnName);
					}
				}
			}
			else
			{
				alUpdateColumns=ds.UpdateColumn;
			}

			string lcolstr="";
			string lvalstr="";

			bool isexe=false;
			// The type dispatch matches the update builder, with one difference: DateTime and
			// text-like columns holding DBNull or empty text are left out of both lists instead of
			// being written as NULL. The database default or NULL then applies to them.
			if(alUpdateColumns.Count>0)
			{
				string ltype=dt.Columns[alUpdateColumns[0].ToString()].DataType.FullName;
				switch(ltype)
				{
					case "System.Decimal":
						lvalstr=lvalstr+FieldDoubleString(row,alUpdateColumns[0].ToString());
						lcolstr=lcolstr+alUpdateColumns[0];
						isexe=true;
						break;
					case "System.Double":
						lvalstr=lvalstr+FieldDoubleString(row,alUpdateColumns[0].ToString());
						lcolstr=lcolstr+alUpdateColumns[0];
						isexe=true;
						break;
					case "System.Int32":
						lvalstr=lvalstr+FieldInt(row,alUpdateColumns[0].ToString());
						lcolstr=lcolstr+alUpdateColumns[0];
						isexe=true;
						break;
					case "System.Int16":
						lvalstr=lvalstr+FieldInt(row,alUpdateColumns[0].ToString());
						lcolstr=lcolstr+alUpdateColumns[0];
						isexe=true;
						break;
					case "System.Boolean":
						lvalstr=lvalstr+FieldBool(row,alUpdateColumns[0].ToString());
						lcolstr=lcolstr+alUpdateColumns[0];
						isexe=true;
						break;
					case "System.DateTime":
						// Dates are written in FieldString's yyyy-MM-dd HH:mm:ss form, inside
						// quotes.
						if(!util.util.StringIsEmpty(FieldString(row,alUpdateColumns[0].ToString())))
						{
							lvalstr=lvalstr+"'"+FieldString(row,alUpdateColumns[0].ToString())+"'";
							lcolstr=lcolstr+alUpdateColumns[0];
							isexe=true;
						}
						break;
					default:
						if(!util.util.StringIsEmpty(FieldString(row,alUpdateColumns[0].ToString())))
						{
							string ltmpstr=FieldString(row,alUpdateColumns[0].ToString());
							ltmpstr=ltmpstr.Replace("'","''");
							lvalstr=lvalstr+"'"+ltmpstr+"'";
							lcolstr=lcolstr+alUpdateColumns[0];
							isexe=true;
						}
						break;
				}
			}
			// isexe decides whether a comma goes before the next pair. If the first column was
			// skipped as empty, the first column actually written starts both lists without a
			// comma. Example: an empty Note, then Qty=3 and Name it's, give "(Qty,Name) VALUES
			// (3,'it''s')".
			for(int i=1;i<alUpdateColumns.Count;i++)
			{
                string ltype = dt.Columns[alUpdateColumns[i].ToString()].DataType.FullName;

				switch(ltype)
				{
					case "System.Decimal":
						if(isexe)
						{
							lvalstr=lvalstr+","+FieldDoubleString(row,alUpdateColumns[i].ToString());
							lcolstr=lcolstr+","+alUpdateColumns[i];
						}
						else
						{
							lvalstr=lvalstr+FieldDoubleString(row,alUpdateColumns[i].ToString());
							lcolstr=lcolstr+alUpdateColumns[i];
							isexe=true;
						}
						break;
					case "System.Double":
						if(isexe)
						{
							lvalstr=lvalstr+","+FieldDoubleString(row,alUpdateColumns[i].ToString());
							lcolstr=lcolstr+","+alUpdateColumns[i];
						}
						else
						{
							lvalstr=lvalstr+FieldDoubleString(row,alUpdateColumns[i].ToString());
							lcolstr=lcolstr+alUpdateColumns[i];
							isexe=true;
						}
						break;
					case "System.Int32":
						if(isexe)
						{
							lvalstr=lvalstr+","+FieldInt(row,alUpdateColumns[i].ToString());
							lcolstr=lcolstr+","+alUpdateColumns[i];
						}
						else
						{
							lvalstr=lvalstr+FieldInt(row,alUpdateColumns[i].ToString());
							lcolstr=lcolstr+alUpdateColumns[i];
							isexe=true;
						}
						break;
					case "System.Int16":
						if(isexe)
						{
							lvalstr=lvalstr+","+FieldInt(row,alUpdateColumns[i].ToString());
							lcolstr=lcolstr+","+alUpdateColumns[i];
						}
						else
						{
							lvalstr=lvalstr+FieldInt(row,alUpdateColumns[i].ToString());
							lcolstr=lcolstr+alUpdateColumns[i];
							isexe=true;
						}
						break;
					case "System.Boolean":
						if(isexe)
						{
							lvalstr=lvalstr+","+FieldBool(row,alUpdateColumns[i].ToString());
							lcolstr=lcolstr+","+alUpdateColumns[i];
						}
						else
						{
							lvalstr=lvalstr+FieldBool(row,alUpdateColumns[i].ToString());
							lcolstr=lcolstr+alUpdateColumns[i];
							isexe=true;
						}
						break;
					case "System.DateTime":
						if(!util.util.StringIsEmpty(FieldString(row,alUpdateColumns[i].ToString())))
						{
							if(isexe)
							{
								lvalstr=lvalstr+",'"+FieldString(row,alUpdateColumns[i].ToString())+"'";
								lcolstr=lcolstr+","+alUpdateColumns[i];
							}
							else
							{
								lvalstr=lvalstr+"'"+FieldString(row,alUpdateColumns[i].ToString())+"'";
								lcolstr=lcolstr+alUpdateColumns[i];
								isexe=true;
							}
						}
						break;
					default:
						if(!util.util.StringIsEmpty(FieldString(row,alUpdateColumns[i].ToString())))
						{
							string ltmpstr=FieldString(row,alUpdateColumns[i].ToString());
							ltmpstr=ltmpstr.Replace("'","''");
							if(isexe)
							{
								lvalstr=lvalstr+",'"+ltmpstr+"'";
								lcolstr=lcolstr+","+alUpdateColumns[i];
							}
							else
							{
								lvalstr=lvalstr+"'"+ltmpstr+"'";
								lcolstr=lcolstr+alUpdateColumns[i];
								isexe=true;
							}
						}
						break;
				}
			}

			// If every column was skipped, no INSERT is built and InsertDataRow reports success
			// without a database call.
			if(!isexe)
			{
				return null;
			}

			System.Text.StringBuilder sbTmp=new System.Text.StringBuilder();

			sbTmp.Append("INSERT INTO ");
			sbTmp.Append(dt.TableName);
			sbTmp.Append("(");
			sbTmp.Append(lcolstr);
			sbTmp.Append(") VALUES (");
			sbTmp.Append(lvalstr);
			sbTmp.Append(")");

            return sbTmp.ToString();
		}

        private static bool InsertDataRow(System.Data.DataRow row, telnozoDataSet ds)
		{
			string sqlIns=getInsertSql(row,ds);

			if(sqlIns==null)
			{
				return true;
			}

            DataProviderService dps = Singleton<DataProviderService>.Instance;

            return Connection.InTransaction ? Connection.ExecuteNonQuery(sqlIns) >= 0 : dps.ExcuteCommandWithNonData(sqlIns);
		}

		private static string getDeleteSql(System.Data.DataRow row,telnozoDataSet ds)
		{
			System.Data.DataTable dt;
			
			dt=row.Table;

			System.Collections.IList alKeyColumns;
			alKeyColumns=getKeyColumns(dt);

			if(alKeyColumns==null)
			{
				return null;
			}

			string wherestr="";

			// Deleted rows still carry their Original values, which is why the keys are read with
			// DataRowVersion.Original. Example: a key Id (Int16) of 7 gives "DELETE FROM  T where
			// (Id=7)".
			if(alKeyColumns.Count> 0)
			{
				string ltype=dt.Columns[alKeyColumns[0].ToString()].DataType.FullName;
				switch(ltype)
				{
					case "System.Int32":
						wherestr=wherestr+" where ("+ alKeyColumns[0] + "=" +row[alKeyColumns[0].ToString(),DataRowVersion.Original].ToString()+")";
						break;
					case "System.Int16":
						wherestr=wherestr+" where ("+ alKeyColumns[0] + "=" +row[alKeyColumns[0].ToString(),DataRowVersion.Original].ToString()+")";
						break;
					default:
						wherestr=wherestr+" where ("+ alKeyColumns[0] + "='" +row[alKeyColumns[0].ToString(),DataRowVersion.Original].ToString().Replace("'","''")+"')";
						break;
				}
			}
			for (int i=1;i<alKeyColumns.Count;i++)
			{
                string ltype = dt.Columns[alKeyColumns[i].ToString()].DataType.FullName;
				switch(ltype)
				{
					case "System.Int32":
						wherestr=wherestr+" and ("+ alKeyColumns[i] + "=" +row[alKeyColumns[i].ToString(),DataRowVersion.Original].ToString()+")";
						break;
					case "System.Int16":
						wherestr=wherestr+" and ("+ alKeyColumns[i] + "=" +row[alKeyColumns[i].ToString(),DataRowVersion.Original].ToString()+")";
						break;
					default:
						wherestr=wherestr+" and ("+ alKeyColumns[i] + "='" +row[alKeyColumns[i].ToString(),DataRowVersion.Original].ToString().Replace("'","''")+"')";
						break;
				}
			}


			System.Text.StringBuilder sbTmp=new System.Text.StringBuilder();
            sbTmp.Append("DELETE FROM  ");
			sbTmp.Append(dt.TableName);
			sbTmp.Append(wherestr);

            return sbTmp.ToString();
		}

        private static bool DeleteDataRow(System.Data.DataRow row, telnozoDataSet ds)
		{
			string sqlDel=getDeleteSql(row,ds);
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            return Connection.InTransaction ? Connection.ExecuteNonQuery(sqlDel) >= 0 : dps.ExcuteCommandWithNonData(sqlDel);
		}

		/// <summary>
		/// Deletes the database row that matches the given row's original key values, with no
		/// telnozoDataSet needed. The row must have an Original version, as loaded or accepted rows
		/// do; a row still in Added state has none, and reading its keys throws.
		/// </summary>
		public static bool DeleteDataRow(System.Data.DataRow row)
		{
			string sqlDel=getDeleteSql(row);

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            return Connection.InTransaction ? Connection.ExecuteNonQuery(sqlDel) >= 0 : dps.ExcuteCommandWithNonData(sqlDel);
		}

        /// <summary>
        /// Builds the same statement as the overload that takes a telnozoDataSet, which never reads
        /// its dataset argument.
        /// </summary>
        private static string getDeleteSql(System.Data.DataRow row)
        {
            System.Data.DataTable dt;

            dt = row.Table;

            System.Collections.IList alKeyColumns;
            alKeyColumns = getKeyColumns(dt);

            if (alKeyColumns == null)
            {
                return null;
            }

            string wherestr = "";

            if (alKeyColumns.Count > 0)
            {
                string ltype = dt.Columns[alKeyColumns[0].ToString()].DataType.FullName;
                switch (ltype)
                {
                    case "System.Int32":
                        wherestr = wherestr + " where (" + alKeyColumns[0] + "=" + row[alKeyColumns[0].ToString(), DataRowVersion.Original].ToString() + ")";
                        break;
                    case "System.Int16":
                        wherestr = wherestr + " where (" + alKeyColumns[0] + "=" + row[alKeyColumns[0].ToString(), DataRowVersion.Original].ToString() + ")";
                        break;
                    default:
                        wherestr = wherestr + " where (" + alKeyColumns[0] + "='" + row[alKeyColumns[0].ToString(), DataRowVersion.Original].ToString().Replace("'", "''") + "')";
                        break;
                }
            }
            for (int i = 1; i < alKeyColumns.Count; i++)
            {
                string ltype = dt.Columns[alKeyColumns[i].ToString()].DataType.FullName;
                switch (ltype)
                {
                    case "System.Int32":
                        wherestr = wherestr + " and (" + alKeyColumns[i] + "=" + row[alKeyColumns[i].ToString(), DataRowVersion.Original].ToString() + ")";
                        break;
                    case "System.Int16":
                        wherestr = wherestr + " and (" + alKeyColumns[i] + "=" + row[alKeyColumns[i].ToString(), DataRowVersion.Original].ToString() + ")";
                        break;
                    default:
                        wherestr = wherestr + " and (" + alKeyColumns[i] + "='" + row[alKeyColumns[i].ToString(), DataRowVersion.Original].ToString().Replace("'", "''") + "')";
                        break;
                }
            }



            System.Text.StringBuilder sbTmp = new System.Text.StringBuilder();
            sbTmp.Append("DELETE FROM  ");
            sbTmp.Append(dt.TableName);
            sbTmp.Append(wherestr);

            return sbTmp.ToString();
        }
		#endregion
		
		#region "数据集更新"
		// 数据集更新 每个默认的数据集表
        public static bool UpdateSingleTable(telnozoDataSet ds)
		{
            // A dataset with no tables returns false before any statement runs; only Tables[0] is
            // ever written.
            if (ds.Data.Tables.Count < 1)
            {
                return false;
            }
			DataTable ltd=ds.Data.Tables[0];
			try
			{
				// Rows are handled in table order, and the loop stops at the first row that fails,
				// returning false. Statements already run stay applied unless they ran inside a
				// Connection transaction that the caller rolls back. RowState is not reset here,
				// so the caller must accept changes after success, or a second call repeats the
				// same statements. Unchanged rows fall through the switch.
				foreach (DataRow dr in ltd.Rows)
				{
                    // In table T05002, a row whose F05002050 is empty or DBNull is skipped
                    // whatever its state. A deleted row is read through its Original version,
                    // because reading current values of a deleted row throws.
                    if (ltd.TableName == "T05002")
                    {
                        if (dr["F05002050", dr.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default].ToString() == string.Empty)
                            continue;
                    }

					switch (dr.RowState)
					{
						case DataRowState.Added:
							if (!DataPerdure.InsertDataRow(dr,ds))
								return false;
							break;
						case DataRowState.Modified:
							if (!DataPerdure.UpdateDataRow(dr, ds))
								return false;
							break;
						case DataRowState.Deleted:
                            if (!DataPerdure.DeleteDataRow(dr, ds))
                                return false;
							break;
					}
				}
            }
            catch (System.InvalidCastException)
            {
                // An InvalidCastException from formatting or execution is reported as an
                // OverflowException telling the user the number entered is too large. That new
                // exception leaves the method, since the later catches cover only the try block.
                throw new OverflowException("您输入的数值过大，导致数据转化时有误，请重新输入");
            }
            catch (System.ArithmeticException)
            {
                // Any ArithmeticException, including OverflowException, which derives from it, is
                // rethrown as a plain ArithmeticException with a similar message, without the
                // original as inner exception.
                throw new ArithmeticException("您输入的数值过大，请重新输入");
            }
			catch(Exception ex)
			{
                // Other errors are logged in full. If the text contains "溢出", the Chinese word for
                // overflow, a generic Exception with the too-large message is thrown; otherwise
                // the failure becomes a false result.
                util.Logger.WriteLog(ex.ToString());
                if (ex.ToString().IndexOf("溢出") > -1)
                {
                    throw new Exception("您输入的数值过大，请重新输入");
                }
				return false;
			}
			return true;
		}
        #endregion
        #endregion
    }
}
