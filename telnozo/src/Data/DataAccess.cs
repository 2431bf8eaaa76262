/*
 * Static helpers that load one database table into a telnozoDataSet and save it back. Each
 * getDataSet overload builds a select string from the table name plus an optional where filter and
 * order by clause, and runs it through the shared DataProviderService singleton. It then renames
 * the first result table to the table name and sets its primary key from the named key column or
 * columns. Finally it wraps the DataSet with the AutoInc flag and, in one overload, the list of
 * columns to update. UpdateDataSet hands a loaded single-table set to DataPerdure for saving.
 */
namespace telnozo.Data
{
	using System;
	using System.Data;
	using PeldaLin.GARVODOR.BaseClasses;
	using PeldaLin.GARVODOR.DataProveder.Service;
	using PeldaLin.GARVODOR.AppConfigService;
	using telnozo.ClientData;
	using System.Collections;
	using PeldaLin.GARVODOR.GlobalInfo;

    /// <summary><b>数据访问类 + 20040708</b></summary>
    /// <design>
    /// <list type="bullet">
    ///     <item>
    ///         <term>工程: 基础框架 +20040708</term>
    ///     </item>
    /// </list>
    /// </design>
	public class DataAccess
	{
		public DataAccess()
		{
		}

        #region getDataSet的多个重载

        /// <summary> telnozo project +20040708
        /// 获取数据集。不指定是否自增字段
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="keyColumns">主键列索引</param>
        /// <returns>DataSet数据集</returns>

		public static telnozoDataSet getDataSet(string tableName,System.Collections.ArrayList keyColumns)
		{
			telnozoDataSet ds = new telnozoDataSet();
            ds.AutoInc = false;
			string strKey = "";
			// Key names are joined with commas in list order, so ID and NO give " order by ID,NO";
			// an empty list adds no ordering and leaves the primary key as an empty array.
			if (keyColumns.Count>0)
			{
				strKey = (string)keyColumns[0];
			}
			for (int i = 1 ; i < keyColumns.Count ; i ++)
			{
				strKey = strKey + "," + (string)keyColumns[i];
			}
			if (strKey.Length>0)
			{
				strKey = " order by " + strKey;
			}
			// Table and key names are put into the SQL text as given.
			System.Data.DataSet sds = Singleton<DataProviderService>.Instance.QueryData("select * from " + tableName + strKey);
			// Renamed so later code can find the table by its own name rather than whatever name
			// the query result carried.
			sds.Tables[0].TableName = tableName;
			System.Data.DataColumn[] col = new System.Data.DataColumn[keyColumns.Count];
			for (int i = 0 ; i < col.Length ; i ++)
			{
				// The key names must match result columns, since Columns looks them up by name.
				DataColumn dc = sds.Tables[0].Columns[(string)keyColumns[i]];
				col[i] = dc;
			}
			sds.Tables[0].PrimaryKey = col;
			ds.Data = sds;
			return ds;
		}


        /// <summary> telnozo project +20040708
        /// 获取数据集。
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="keyColumns">主键列索引</param>
        /// <returns>DataSet数据集</returns>
		public static telnozoDataSet getDataSet(string tableName,System.Collections.ArrayList keyColumns,bool bAutoInc)
		{
			telnozoDataSet ds = new telnozoDataSet();
			// Same as the overload above, except the caller's auto-increment flag is stored; the
			// key column itself is not set up as auto-increment here.
			ds.AutoInc = bAutoInc;
			string strKey = "";
			if (keyColumns.Count>0)
			{
				strKey = (string)keyColumns[0];
			}
			for (int i = 1 ; i < keyColumns.Count ; i ++)
			{
				strKey = strKey + "," + (string)keyColumns[i];
			}
			if (strKey.Length>0)
			{
				strKey = " order by " + strKey;
			}
			System.Data.DataSet sds = Singleton<DataProviderService>.Instance.QueryData("select * from " + tableName + strKey);
			sds.Tables[0].TableName = tableName;
			System.Data.DataColumn[] col = new System.Data.DataColumn[keyColumns.Count];
			for (int i = 0 ; i < col.Length ; i ++)
			{
				DataColumn dc = sds.Tables[0].Columns[(string)keyColumns[i]];
				col[i] = dc;
			}
			sds.Tables[0].PrimaryKey = col;
			ds.Data = sds;
			return ds;
		}

        /// <summary> telnozo project +20040708
        /// 获取数据集。
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="keyColumns">主键列索引</param>
        /// <returns>DataSet数据集</returns>
		public static telnozoDataSet getDataSet(string tableName,string Filter, System.Collections.ArrayList keyColumns)
		{
			telnozoDataSet ds = new telnozoDataSet();
			ds.AutoInc = false;
			string strKey = "";
			if (keyColumns.Count>0)
			{
				strKey = (string)keyColumns[0];
			}
			for (int i = 1 ; i < keyColumns.Count ; i ++)
			{
				strKey = strKey + "," + (string)keyColumns[i];
			}
			// Any "order" in the filter, in any case and anywhere in the text, means the filter
			// brings its own ordering, so the key ordering is dropped; a filter of "ID > 5 order
			// by NO" is used as it stands.
			if (Filter.ToLower().IndexOf("order")<0)
			{
				if (strKey.Length>0)
				{
					strKey = " order by " + strKey;
				}
			}
			else
			{
				strKey="";
			}
			string SQLStr="select * from " + tableName+" where "+Filter+strKey;
			System.Data.DataSet sds = Singleton<DataProviderService>.Instance.QueryData(SQLStr);

			if (sds!=null)
			{
				for (int i = 0; i < sds.Tables[0].Columns.Count ; i++)
				{
					// Decimal columns get 0 as default so new rows start with a number instead of
					// DBNull.
					if (sds.Tables[0].Columns[i].DataType==typeof(System.Decimal))
						sds.Tables[0].Columns[i].DefaultValue=0;
				}
			}
			//表格名与keyColumen设置
			sds.Tables[0].TableName = tableName;
			System.Data.DataColumn[] col = new System.Data.DataColumn[keyColumns.Count];
			for (int i = 0 ; i < col.Length ; i ++)
			{
				DataColumn dc = sds.Tables[0].Columns[(string)keyColumns[i]];
				col[i] = dc;
			}
			sds.Tables[0].PrimaryKey = col;
			ds.Data = sds;
			return ds;
		}

        /// <summary> telnozo project +20040708
        /// 获取数据集。
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="keyColumns">主键列索引</param>
        /// <returns>DataSet数据集</returns>
		public static telnozoDataSet getDataSet(string tableName, string keyColumn)
		{
			telnozoDataSet ds = new telnozoDataSet();
			ds.AutoInc = false;

			string dd = "";
			if(keyColumn.Length>0)
			{
				dd=" order by "+keyColumn;
			}

			string strSQL="";
			// Default SQL: every column of the table plus three flag columns from GARVODOR_NSRXX,
			// matched on the table's NSRID; the right outer join keeps table rows with no match,
			// whose flag columns come back null.
			strSQL+="select " + tableName + ".*,GARVODOR_NSRXX.GDBZ, GARVODOR_NSRXX.GYBZ, GARVODOR_NSRXX.WJRYBZ FROM GARVODOR_NSRXX ";
			strSQL=strSQL + " right outer  JOIN " + tableName + " ON " + tableName+ ".NSRID = GARVODOR_NSRXX.ID " + dd;//保留右连接

			switch(SysInfo.DBType)	
			{
				// SQL Server gets the same query written with "right JOIN"; every other database
				// type keeps the "right outer JOIN" text built above.
				case DataBaseType.SQLServer:
					strSQL="";
					strSQL+="select " + tableName + ".*,GARVODOR_NSRXX.GDBZ, GARVODOR_NSRXX.GYBZ, GARVODOR_NSRXX.WJRYBZ FROM GARVODOR_NSRXX ";
					strSQL=strSQL + " right JOIN " + tableName + " ON " + tableName+ ".NSRID = GARVODOR_NSRXX.ID " + dd;//保留右连接
					break;

				case DataBaseType.Oracle:
				case DataBaseType.DB2:
				case DataBaseType.MSAccess:
				default:
					break;
			}

			System.Data.DataSet sds = Singleton<DataProviderService>.Instance.QueryData(strSQL);
			sds.Tables[0].TableName = tableName;
			// Only the single named column becomes the primary key, so its values must be unique
			// in the result.
			System.Data.DataColumn[] col = new System.Data.DataColumn[1];
			DataColumn dc = sds.Tables[0].Columns[keyColumn];
			col[0] = dc;
			sds.Tables[0].PrimaryKey = col;
			ds.Data = sds;
			return ds;
		}

        /// <summary> telnozo project +20040708
        /// 获取数据集。
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="keyColumns">主键列索引</param>
        /// <returns>DataSet数据集</returns>
		public static telnozoDataSet getDataSet(string tableName, string Filter, string keyColumn, bool bAutoInc)
		{
			telnozoDataSet ds = new telnozoDataSet();
			ds.AutoInc = bAutoInc;
			string dd = "";
			// Key ordering is added only when the filter holds no "order" text and a key column is
			// named.
			if(Filter.ToLower().IndexOf("order")< 0 && keyColumn.Length>0)
			{
				dd=" order by "+keyColumn;
			}

			DataProviderService dsm =  Singleton<DataProviderService>.Instance;
			System.Data.DataSet sds =dsm.QueryData("select * from "+ tableName + " where " + Filter + dd);
			sds.Tables[0].TableName = tableName;
			System.Data.DataColumn[] col = new System.Data.DataColumn[1];
			DataColumn dc = sds.Tables[0].Columns[keyColumn];

			// With AutoInc, rows added later get key values counting up from this seed by the
			// default step of 1, e.g. 2147480000, 2147480001.
			if(ds.AutoInc==true)
			{
				dc.AutoIncrement = true;
				dc.AutoIncrementSeed = 2147480000;
			}

			col[0] = dc;
			sds.Tables[0].PrimaryKey = col;

			for(int i=0;i<sds.Tables[0].Columns.Count;i++)
			{
				// Decimal columns get a "0" default here, as in the filter overload above.
				if(sds.Tables[0].Columns[i].DataType==typeof(System.Decimal))
					sds.Tables[0].Columns[i].DefaultValue="0";
			}
			ds.Data = sds;
			return ds;
		}

		public static telnozoDataSet getDataSet(string tableName, string Filter, 
			string order, string keyColumn, bool bAutoInc)
		{
			telnozoDataSet ds = new telnozoDataSet();
			ds.AutoInc = bAutoInc;
			string dd;
			// The order text is always appended, so it must not be empty; the filter likewise must
			// not be empty, since " where " is always written.
			dd=" order by "+order;

			System.Data.DataSet sds= Singleton<DataProviderService>.Instance.QueryData("select * from "+ tableName + " where " + Filter + dd);
			sds.Tables[0].TableName = tableName;
			System.Data.DataColumn[] col = new System.Data.DataColumn[1];
			DataColumn dc = sds.Tables[0].Columns[keyColumn];

			if(ds.AutoInc==true)
			{
				dc.AutoIncrement = true;
				dc.AutoIncrementSeed = 2147480000;
			}


			col[0] = dc;
			sds.Tables[0].PrimaryKey = col;
			ds.Data = sds;
			return ds;
		}

		public static telnozoDataSet getDataSet(string tableName, string Filter, 
			string order, string keyColumn, bool bAutoInc,System.Collections.IList UpdateColumn)
		{
			telnozoDataSet ds = new telnozoDataSet();
			ds.AutoInc = bAutoInc;
			// The column list is stored on the dataset; the query here still selects every column.
			ds.UpdateColumn=UpdateColumn;
			string dd;
			dd=" order by "+order;
			System.Data.DataSet sds= Singleton<DataProviderService>.Instance.QueryData(
				"select * from "+ tableName + " where " + Filter + dd);
			sds.Tables[0].TableName = tableName;
			System.Data.DataColumn[] col = new System.Data.DataColumn[1];
			DataColumn dc = sds.Tables[0].Columns[keyColumn];

			if(ds.AutoInc==true)
			{
				dc.AutoIncrement = true;
				dc.AutoIncrementSeed = 2147480000;
			}


			col[0] = dc;
			sds.Tables[0].PrimaryKey = col;
			ds.Data = sds;
			return ds;
		}


        /// <summary> telnozo project +20040708
        /// 获取数据集（设置主键，自增字段）
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="keyColumns">主键列索引</param>
        /// <returns>DataSet数据集</returns>
		public static telnozoDataSet getDataSet(string tableName,string keyColumn,bool bAutoInc)
		{
			telnozoDataSet ds = new telnozoDataSet();
			ds.AutoInc = bAutoInc;
			string dd = "";

			// With an empty key column the query has no ordering.
			if(keyColumn.Length>0)
			{
				dd=" order by "+keyColumn;
			}

			System.Data.DataSet sds = Singleton<DataProviderService>.Instance.QueryData("select * from " 
				+ tableName + dd);
			sds.Tables[0].TableName = tableName;
			System.Data.DataColumn[] col = new System.Data.DataColumn[1];
			DataColumn dc = sds.Tables[0].Columns[keyColumn];

			if(ds.AutoInc==true)
			{
				dc.AutoIncrement = true;
				dc.AutoIncrementSeed = 2147480000;
			}

			col[0] = dc;
			sds.Tables[0].PrimaryKey = col;
			ds.Data = sds;
			return ds;
		}

        #endregion

        /// <summary> telnozo project +20040708
        /// 保存数据集。
        /// 调用DataPerdure类的静态方法实现数据集的保存
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <returns>DataSet数据集</returns>		
		public static bool UpdateDataSet(telnozoDataSet ds)
		{
			// Only a single-table set is saved; with zero or several tables nothing is written and
			// true is still returned.
			if (ds.Data.Tables.Count == 1)
			{
				try
				{
					return DataPerdure.UpdateSingleTable(ds);
				}
				catch(Exception e)
				{
					// Callers catch a plain Exception carrying the message of whatever
					// UpdateSingleTable threw.
					throw new Exception(e.Message);
				}
			}
			else
			{
				return true;
			}
		}
	}
}
