/*
 * Loads database tables into telnozoDataSet wrappers and writes single-table wrappers back. Each
 * getDataSet overload builds a "select * from" query, with an optional where clause and order by,
 * and runs it through Connection.ExecuteDataSet. It then renames the first result table to the
 * queried table name and sets that table's primary key from the given key column or columns. Some
 * overloads also mark the key column as auto-increment. The wrapper holds the DataSet in Data,
 * together with the AutoInc flag and, in one overload, an UpdateColumn list; UpdateDataSet later
 * reads those same three values.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;


//using GlobalInfo.SKill; (declared nowhere)
using telnozo.Data;
using JalraDex.Data;
using JalraDex.ClientData;

namespace JalraDex.Data
{
	/// <summary>
	/// Holds only static helpers, so the empty constructor is never needed to call them.
	/// </summary>
	public class DataAccess
	{
		public DataAccess()
		{
		}

        #region getDataSet
        /// <summary>
        /// The key columns serve twice: as the order by list and as the primary key. For ["A","B"]
        /// the query ends in " order by A,B" and the key is {A,B}. An empty list gives no order by
        /// and an empty primary key.
        /// </summary>
        public static telnozoDataSet getDataSet(string tableName, ArrayList keyColumns)
        {
            telnozoDataSet _ds = new telnozoDataSet();
            _ds.AutoInc = false;
            string _order = "";
            // The first name starts the list and each later name is prefixed with a comma, so
            // there is no leading or trailing comma.
            if (keyColumns.Count > 0)
                _order = (string)keyColumns[0];
            for (int i = 1; i < keyColumns.Count; i++)
                _order = _order + "," + (string)keyColumns[i];
            if (_order.Length > 0)
                _order = " order by " + _order;
            DataSet ds = Connection.ExecuteDataSet("select * from " + tableName +  _order);
            // Renaming here makes the table inside Data carry the name that was passed in.
            ds.Tables[0].TableName = tableName;
            DataColumn[] cols = new DataColumn[keyColumns.Count];
            for (int i = 0; i < cols.Length; i++)
            {
                DataColumn colaux = ds.Tables[0].Columns[(string)keyColumns[i]];
                cols[i] = colaux;
            }
            ds.Tables[0].PrimaryKey = cols;
            _ds.Data = ds;
            return _ds;
        }

        /// <summary>
        /// Unlike the single-key overloads, bAutoInc here is only stored on the wrapper. None of
        /// the key columns gets AutoIncrement set.
        /// </summary>
        public static telnozoDataSet getDataSet(string tableName,  ArrayList keyColumns,bool bAutoInc)
        {
            telnozoDataSet _ds = new telnozoDataSet();
            _ds.AutoInc = bAutoInc;
            string _order = "";
            if (keyColumns.Count > 0)
                _order = (string)keyColumns[0];
            for (int i = 1; i < keyColumns.Count; i++)
                _order = _order + "," + (string)keyColumns[i];
            if (_order.Length > 0)
                _order = " order by " + _order;
            DataSet ds = Connection.ExecuteDataSet("select * from " + tableName + _order);
            ds.Tables[0].TableName = tableName;
            DataColumn[] cols = new DataColumn[keyColumns.Count];
            for (int i = 0; i < cols.Length; i++)
            {
                DataColumn colaux = ds.Tables[0].Columns[(string)keyColumns[i]];
                cols[i] = colaux;
            }
            ds.Tables[0].PrimaryKey = cols;
            _ds.Data = ds;
            return _ds;
        }

        /// <summary>
        /// " where " is always added before Filter, so Filter must be a non-empty condition. It is
        /// placed into the query text as given.
        /// </summary>
        public static telnozoDataSet getDataSet(string tableName, string Filter, ArrayList keyColumns)
        {
            telnozoDataSet _ds = new telnozoDataSet();
            _ds.AutoInc = false;
            string _order = "";
            if (keyColumns.Count > 0)
                _order = (string)keyColumns[0];
            for (int i = 1; i < keyColumns.Count; i++)
                _order = _order + "," + (string)keyColumns[i];
            if (_order.Length > 0)
                _order = " order by " + _order;
            DataSet ds = Connection.ExecuteDataSet("select * from " + tableName + " where " + Filter+_order);
            ds.Tables[0].TableName = tableName;
            DataColumn[] cols = new DataColumn[keyColumns.Count];
            for (int i = 0; i < cols.Length; i++)
            {
                DataColumn colaux = ds.Tables[0].Columns[(string)keyColumns[i]];
                cols[i] = colaux;
            }
            ds.Tables[0].PrimaryKey = cols;
            _ds.Data = ds;
            return _ds;
        }

        /// <summary>
        /// If keyColumn is empty there is no order by. The primary key lookup still uses that empty
        /// name.
        /// </summary>
        public static telnozoDataSet getDataSet(string tableName, string keyColumn)
        {
            telnozoDataSet _ds = new telnozoDataSet();
            _ds.AutoInc = false;
            string _order = "";
            if (keyColumn.Length > 0)
                _order = " order by " + keyColumn;
            DataSet ds = Connection.ExecuteDataSet("select * from " + tableName + _order);
            ds.Tables[0].TableName = tableName;
            DataColumn[] cols = new DataColumn[1];
            DataColumn colaux = ds.Tables[0].Columns[keyColumn];
            cols[0] = colaux;
            ds.Tables[0].PrimaryKey = cols;
            _ds.Data = ds;
            return _ds;
        }

        /// <summary>
        /// When bAutoInc is true, the key column gets AutoIncrement with seed 2147480000. Rows
        /// added to the table then get generated keys starting at that seed and rising by the
        /// default step of 1.
        /// </summary>
        public static telnozoDataSet getDataSet(string tableName, string Filter, string keyColumn,bool bAutoInc)
        {
            telnozoDataSet _ds = new telnozoDataSet();
            _ds.AutoInc = bAutoInc;
            string _order = "";
            if (keyColumn.Length > 0)
                _order = " order by " + keyColumn;
            DataSet ds = Connection.ExecuteDataSet("select * from " + tableName + " where " + Filter +_order);
            ds.Tables[0].TableName = tableName;
            DataColumn[] cols = new DataColumn[1];
            DataColumn colaux = ds.Tables[0].Columns[keyColumn];
            // Auto-increment is set before the column becomes the primary key. It applies only to
            // rows added after loading, not to rows already fetched.
            if (_ds.AutoInc == true)
            {
                colaux.AutoIncrement = true;
                colaux.AutoIncrementSeed = 2147480000;
            }
            cols[0] = colaux;
            ds.Tables[0].PrimaryKey = cols;
            _ds.Data = ds;
            return _ds;
        }

        /// <summary>
        /// The ordering is passed separately from the key, so results can be sorted by other
        /// columns. " order by " is always added, so order must not be empty.
        /// </summary>
        public static telnozoDataSet getDataSet(string tableName, string Filter, string order, string keyColumn, bool bAutoInc)
        {
            telnozoDataSet _ds = new telnozoDataSet();
            _ds.AutoInc = bAutoInc;
            string _order = " order by " + order;
            DataSet ds = Connection.ExecuteDataSet("select * from " + tableName + " where " + Filter + _order);
            ds.Tables[0].TableName = tableName;
            DataColumn[] cols = new DataColumn[1];
            DataColumn colaux = ds.Tables[0].Columns[keyColumn];
            if (_ds.AutoInc == true)
            {
                colaux.AutoIncrement = true;
                colaux.AutoIncrementSeed = 2147480000;
            }
            cols[0] = colaux;
            ds.Tables[0].PrimaryKey = cols;
            _ds.Data = ds;
            return _ds;
        }

        /// <summary>
        /// UpdateColumn is only stored on the wrapper here. UpdateDataSet forwards it with the data
        /// when saving.
        /// </summary>
        public static telnozoDataSet getDataSet(string tableName, string Filter, string order, string keyColumn, bool bAutoInc, System.Collections.IList UpdateColumn)
        {
            telnozoDataSet _ds = new telnozoDataSet();
            _ds.AutoInc = bAutoInc;
            _ds.UpdateColumn = UpdateColumn;
            string _order = " order by " + order;
            DataSet ds = Connection.ExecuteDataSet("select * from " + tableName + " where " + Filter + _order);
            ds.Tables[0].TableName = tableName;
            DataColumn[] cols = new DataColumn[1];
            DataColumn colaux = ds.Tables[0].Columns[keyColumn];
            if (_ds.AutoInc == true)
            {
                colaux.AutoIncrement = true;
                colaux.AutoIncrementSeed = 2147480000;
            }
            cols[0] = colaux;
            ds.Tables[0].PrimaryKey = cols;
            _ds.Data = ds;
            return _ds;
        }

        /// <summary>
        /// This is the unfiltered form of the single-key auto-increment load. An empty keyColumn
        /// drops the order by clause.
        /// </summary>
        public static telnozoDataSet getDataSet(string tableName, string keyColumn,bool bAutoInc)
        {
            telnozoDataSet _ds = new telnozoDataSet();
            _ds.AutoInc = bAutoInc;
            string _order = "";
            if (keyColumn.Length > 0)
                _order = " order by " + keyColumn;
            DataSet ds = Connection.ExecuteDataSet("select * from " + tableName + _order);
            ds.Tables[0].TableName = tableName;
            DataColumn[] cols = new DataColumn[1];
            DataColumn colaux = ds.Tables[0].Columns[keyColumn];
            if (_ds.AutoInc == true)
            {
                colaux.AutoIncrement = true;
                colaux.AutoIncrementSeed = 2147480000;
            }
            cols[0] = colaux;
            ds.Tables[0].PrimaryKey = cols;
            _ds.Data = ds;
            return _ds;
        }
        #endregion

        /// <summary>
        /// Saves only when Data holds exactly one table. It copies Data, UpdateColumn and AutoInc
        /// into a telnozo.ClientData.telnozoDataSet and returns the result of
        /// DataPerdure.UpdateSingleTable.
        /// </summary>
        public static bool UpdateDataSet(telnozoDataSet ds)
        {
            if (ds.Data.Tables.Count == 1)
            {
                return DataPerdure.UpdateSingleTable(new telnozo.ClientData.telnozoDataSet { Data = ds.Data, UpdateColumn = ds.UpdateColumn, AutoInc = ds.AutoInc });
            }
            // With zero tables or more than one table, nothing is written and true is still
            // returned.
            return true;
        }
	}
}
