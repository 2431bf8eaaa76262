/*
 * Wraps a DataSet, assigned through Data, with helpers to pick a current table, move row
 * positions, read typed field values, add and delete rows, and collect pending changes. Two
 * independent position schemes exist: currentTable with currentRowIndex drives the parameterless
 * navigation, field readers, NewRecord and Delete, while tableCursor keeps one row position per
 * table name for the overloads taking a table name. Neither scheme updates the other. Most members
 * dereference the wrapped DataSet, so Data must be set first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Collections.Specialized;
using JalraDex.util;
using telnozo.Data;
using JalraDex.Data;

/*
 *类功能描述
 * 对DataSet的封装
 */


namespace JalraDex.ClientData {
    [Serializable]
    [DesignerCategory("code")]
	public class telnozoDataSet
	{
        /// <summary>
        /// Index into the wrapped Tables; it becomes -1 when SetCurrentTable gets a name or table
        /// not in the set, and CurrentTableIndex reads any negative value as 0.
        /// </summary>
        protected int currentTable;
        /// <summary>
        /// Row position in the current table used by Next, Previews, First, Last, the field readers
        /// and Delete; it is separate from every tableCursor entry.
        /// </summary>
        protected int currentRowIndex;
        public IList UpdateColumn;
        /// <summary>
        /// When false, GetNewRecord(true) fills key columns with new GUID strings.
        /// </summary>
        private bool m_AutoInc;
        private DataSet m_DataSet;
        /// <summary>
        /// Maps a table name to a boxed int row position; InitTableCursor adds missing names with
        /// 0, and First(name) and Last(name) add them through the indexer.
        /// </summary>
        protected ListDictionary tableCursor = new ListDictionary();

        /// <summary>
        /// Leaves the DataSet null, so Data must be assigned before members that read it.
        /// </summary>
        public telnozoDataSet( )
		{
            
		}

        public bool AutoInc
        {
            get
            {
                return m_AutoInc;
            }
            set
            {
                m_AutoInc = value;
            }
        }

        public DataSet Data
        {
            get
            {
                return m_DataSet;
            }
            set
            {
                this.m_DataSet = value;
            }
        }
        /// <summary>
        /// 主表
        /// </summary>
        public DataTable MainTable
        {
            get
            {
                // Always table 0, whichever table is current; throws when the set has no tables.
                return m_DataSet.Tables[0];
            }
        }
        /// <summary>
        /// 主键数据列的数组
        /// </summary>
        public DataColumn[] PrimaryKeys
        {
            get
            {
                return m_DataSet.Tables[0].PrimaryKey;
            }
        }
        /// <summary>
        /// 主表的表名
        /// </summary>
        public string MainTableName
        {
            get
            {
                return m_DataSet.Tables[0].TableName;
            }
        }
        /// <summary>
        /// 是否为空实体
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // True when all tables have zero rows, and also when there are no tables at all;
                // rows marked deleted but not yet accepted still count.
                bool flag = true;
                for (int i = 0; i < m_DataSet.Tables.Count;i++ )
                {
                    if (m_DataSet.Tables[i].Rows.Count > 0)
                    {
                        flag = false;
                        break;
                    }
                }
                return flag;
            }
        }
        /// <summary>
        /// 主表中数据记录数
        /// </summary>
        public int RowCount
        {
            get
            {
                return m_DataSet.Tables[0].Rows.Count;
            }
        }
        /// <summary>
        /// 当前数据表
        /// </summary>
        public string CurrentTableName
        {
            get
            {
                // Any failure, such as an index past the last table or an unset DataSet, yields an
                // empty name instead of an exception.
                try
                {
                    return m_DataSet.Tables[CurrentTableIndex].TableName;
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                SetCurrentTable(value);
            }
        }
        /// <summary>
        /// 当前数据表
        /// </summary>
        public DataTable CurrentTable
        {
            get
            {
                // Same guard as CurrentTableName, giving null instead of a table.
                try
                {
                    return m_DataSet.Tables[CurrentTableIndex];
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                SetCurrentTable(value);
            }
        }
        /// <summary>
        /// 当前数据表
        /// </summary>
        public int CurrentTableIndex
        {
            get
            {
                // A -1 left by an unknown table name reads as table 0, so later calls act on the
                // first table.
                if (currentTable < 0)
                {
                    return 0;
                }
                return currentTable;
            }
            set
            {
                SetCurrentTable(value);
            }
        }
        #region 设置当前表
        /// <summary>
        /// 设置当前表
        /// </summary>
        /// <param name="tableName"></param>
        public void SetCurrentTable(string tableName)
        {
            // IndexOf gives -1 for an unknown name. The row index resets only when the index
            // really changes: with table 1 current at row 5, selecting table 1 again keeps row 5,
            // while selecting table 2 gives row 0.
            int i = m_DataSet.Tables.IndexOf(tableName);
            if (currentTable != i)
            {
                currentRowIndex = 0;
            }
            currentTable = i;
            // A cursor entry is created even for a name that is not in the set.
            InitTableCursor(tableName);
        }
        /// <summary>
        /// 设置当前表
        /// </summary>
        /// <param name="dataTable"></param>
        public void SetCurrentTable(DataTable dataTable)
        {
            int i = m_DataSet.Tables.IndexOf(dataTable);
            if (currentTable != i)
            {
                currentRowIndex = 0;
            }
            currentTable = i;
            // Same rule as the name overload, with the position found by table reference; a table
            // from another DataSet gives -1.
            InitTableCursor(dataTable.TableName);
        }
        /// <summary>
        /// 初始化当前表的游标指针
        /// </summary>
        /// <param name="TableName"></param>
        private void InitTableCursor(string TableName)
        {
            // Existing entries are kept, so reselecting a table does not reset its named cursor.
            if (!tableCursor.Contains(TableName))
            {
                tableCursor.Add(TableName, 0);
            }
        }
        /// <summary>
        /// 设置当前表
        /// </summary>
        /// <param name="tableIndex"></param>
        public void SetCurrentTable(int tableIndex)
        {
            // The index is not range-checked; for an index past the last table the cursor step
            // fails and is swallowed, and CurrentTable then returns null.
            if (currentTable != tableIndex)
            {
                currentRowIndex = 0;
            }
            currentTable = tableIndex;
            try
            {
                InitTableCursor(m_DataSet.Tables[tableIndex].TableName);
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// 当前数据记录
        /// </summary>
        public int CurrentRowIndex
        {
            get
            {
                return currentRowIndex;
            }
        }
        #region 移动指向记录指针
        /// <summary>
        /// 当前数据记录
        /// </summary>
        public DataRow CurrentDataRow
        {
            get
            {
                // Null for an empty table; a row index left past the end, for example after rows
                // were removed, makes the indexer throw.
                if (this.m_DataSet.Tables[CurrentTableIndex].Rows.Count > 0)
                {
                    return this.m_DataSet.Tables[CurrentTableIndex].Rows[currentRowIndex];
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// 将当前数据记录指向下一个记录
        /// 若当前记录已位于表尾处，则返回false, 否则返回true
        /// </summary>
        public bool Next()
        {
            // With 3 rows endIndex is 2: from row 1 the index moves to 2 and returns true, from
            // row 2 it stays and returns false; an empty table gives -1, so false.
            int endIndex = this.m_DataSet.Tables[CurrentTableIndex].Rows.Count - 1;
            if (currentRowIndex < endIndex)
            {
                currentRowIndex++;
                return true;
            }
            return false;
        }
        /// <summary>
        /// 将当前数据记录指向下一个记录
        /// 若当前记录已位于表尾处，则返回false, 否则返回true
        /// </summary>
        public bool Next(string TableName)
        {
            if (HasNext(TableName))
            {
                // Moves only the named cursor; currentRowIndex and the current table are
                // untouched.
                tableCursor[TableName] = (int)tableCursor[TableName] + 1;
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// 判断是否存在下一条记录
        /// </summary>
        /// <returns></returns>
        public bool HasNext()
        {
            if ((currentRowIndex < (this.m_DataSet.Tables[CurrentTableIndex].Rows.Count - 1)))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断是否存在下一条记录
        /// </summary>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public bool HasNext(string TableName)
        {
            // Creating the entry first keeps the unboxing below from meeting null; a name with no
            // such table makes Tables[TableName] null, so the Rows access throws.
            InitTableCursor(TableName);
            int endIndex = this.m_DataSet.Tables[TableName].Rows.Count - 1;
            int cursor = (int)tableCursor[TableName];
            if (cursor < endIndex)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 将当前数据记录指向前一个记录
        /// 若当前记录已位于表头处，则返回false, 否则返回true
        /// </summary>
        public bool Previews()
        {
            // Stops at 0, so the index never goes negative through this method.
            if (currentRowIndex == 0)
            {
                return false;
            }
            currentRowIndex--;
            return true;
        }
        /// <summary>
        /// 将当前数据记录指向前一个记录
        /// 若当前记录已位于表头处，则返回false, 否则返回true
        /// </summary>
        public bool Previews(string TableName)
        {
            InitTableCursor(TableName);
            if ((int)tableCursor[TableName] == 0)
            {
                return false;
            }
            tableCursor[TableName] = (int)tableCursor[TableName] - 1;
            return true;
        }
        /// <summary>
        /// 将当前数据记录指向表头处的一个记录
        /// </summary>
        public void First()
        {
            currentRowIndex = 0;
        }
        /// <summary>
        /// 将当前数据记录指向表头处的一个记录
        /// </summary>
        public void First(string TableName)
        {
            // The ListDictionary indexer adds the key when missing, so no InitTableCursor call is
            // needed.
            tableCursor[TableName] = 0;
        }
        /// <summary>
        /// 将当前数据记录指向表尾处的一个记录
        /// </summary>
        public void Last()
        {
            // An empty table gives -1; CurrentDataRow copes by checking the count, but the field
            // readers and Delete would throw.
            currentRowIndex = this.m_DataSet.Tables[CurrentTableIndex].Rows.Count - 1;
        }
        /// <summary>
        /// 将当前数据记录指向表尾处的一个记录
        /// </summary>
        public void Last(string TableName)
        {
            tableCursor[TableName] = this.m_DataSet.Tables[TableName].Rows.Count - 1;
        }
        #endregion
        #region 读取当前记录中的数据
        /// <summary>
        /// 读取当前记录中某一字符串型数据列的数据
        /// </summary>
        public string FieldString( string FieldName)
        {
            // The field readers use the current table and currentRowIndex, never tableCursor;
            // DBNull reads as an empty string.
            DataRow row = this.m_DataSet.Tables[CurrentTableIndex].Rows[ currentRowIndex];
            if( row[ FieldName] == System.Convert.DBNull)
            {
                return "";
            }
            return row[ FieldName].ToString();
        }
        /// <summary>
        /// 读取当前记录中某一浮点数列的数据
        /// </summary>
        public double FieldDouble( string FieldName)
        {
            DataRow row = this.m_DataSet.Tables[this.CurrentTableIndex].Rows[ currentRowIndex];
            if( row[ FieldName] == System.Convert.DBNull)
            {
                return 0;
            }
            return util.util.StrToDouble( row[ FieldName]);
        }
        /// <summary>
        /// 读取当前记录中某一日期列的数据
        /// </summary>
        public DateTime FieldDate( string FieldName)
        {
            DataRow row = this.m_DataSet.Tables[CurrentTableIndex].Rows[ currentRowIndex];
            // Unlike the other readers there is no DBNull check, so a null date makes the cast
            // throw InvalidCastException.
            return (DateTime) row[ FieldName];
        }
        /// <summary>
        /// 读取当前记录中某一整数型列的数据
        /// </summary>
        public int FieldInt( string FieldName)
        {
            DataRow row = this.m_DataSet.Tables[CurrentTableIndex].Rows[ currentRowIndex];
            if( row[ FieldName] == System.Convert.DBNull)
            {
                return 0;
            }
            return util.util.StrToInt( row[ FieldName]);
        }
        #endregion
        #region 读取记录对象
        /// <summary>
        /// 返回当前表的一个新记录
        /// </summary>
        public DataRow GetNewRecord()
        {
            // The row has the table's columns but stays detached until it is added.
            return m_DataSet.Tables[CurrentTableIndex].NewRow(); 
        }
        /// <summary>
        /// 返回指定表的一个新记录
        /// </summary>
        public DataRow GetNewRecord( string tableName)
        {
            return m_DataSet.Tables[tableName].NewRow();
        }
        /// <summary>
        /// 返回当前表的一个新记录，可立即加入当前表
        /// </summary>
        public DataRow GetNewRecord( bool AddToEntityAtOnce)
        {
            DataRow newRow = m_DataSet.Tables[CurrentTableIndex].NewRow();
            if (AddToEntityAtOnce)
            {
                // With AutoInc off, each column returned by getKeyColumns, named by its ToString,
                // gets its own new GUID string.
                if (!this.AutoInc)
                {
                    IList keyCols;
                    keyCols = telnozo.Data.DataPerdure.getKeyColumns(m_DataSet.Tables[CurrentTableIndex]);
                    for (int j = 0; j < keyCols.Count; j++)
                    {
                        newRow[keyCols[j].ToString()] = System.Guid.NewGuid().ToString();
                    }
                }
                
                m_DataSet.Tables[CurrentTableIndex].Rows.Add(newRow);
                // The new row is last in the table, so Last makes it the current row.
                this.Last();
            }
            return newRow; 
        }
        /// <summary>
        /// 返回指定表的一个新记录，可立即加入该表
        /// </summary>
        public DataRow GetNewRecord(string tableName, bool AddToEntityAtOnce)
        {
            // This overload assigns no GUID keys, whatever AutoInc is.
            DataRow newRow = m_DataSet.Tables[tableName].NewRow();
            if (AddToEntityAtOnce)
            {
                m_DataSet.Tables[tableName].Rows.Add(newRow);
                // The row is added first, then switching table may reset the row index to 0, and
                // Last then points at the new row.
                CurrentTableName = tableName;
                Last();
            }
            return newRow;
        }
        /// <summary>
        /// 给当前表增加一个新的空白记录
        /// </summary>
        public void NewRecord()
        {
            // Taken before the add, the old count equals the new row's index: with 4 rows it is
            // set to 4, and the added row sits at index 4.
            currentRowIndex = m_DataSet.Tables[CurrentTableIndex].Rows.Count;
            m_DataSet.Tables[CurrentTableIndex].Rows.Add(m_DataSet.Tables[CurrentTableIndex].NewRow());
        }
        /// <summary>
        /// 给当前表增加一个新的空白记录
        /// </summary>
        /// <param name="tableName"></param>
        public void NewRecord(string tableName)
        {
            m_DataSet.Tables[tableName].Rows.Add(m_DataSet.Tables[tableName].NewRow());
            // Moves the named cursor, not currentRowIndex.
            Last(tableName);
        }

        /// <summary>
        /// 返回对当前表中第一条记录的引用
        /// </summary>
        public DataRow GetRecord()
        {
            // Always row 0, ignoring the row index; throws on an empty table.
            return m_DataSet.Tables[CurrentTableIndex].Rows[0];
        }
                /// <summary>
        /// 返回对当前表中指定位置记录的引用
        /// </summary>
        public DataRow GetRecord(int index)
        {
            return m_DataSet.Tables[CurrentTableIndex].Rows[index];
        }
        /// <summary>
        /// 返回对指定表中当前记录的实体记录的引用
        /// </summary>
        public DataRow GetRecord(string tableName)
        {
            // Needs a cursor entry for tableName, made by SetCurrentTable, HasNext, First or
            // NewRecord with that name; without one, unboxing null throws.
            return m_DataSet.Tables[tableName].Rows[(int)tableCursor[tableName]];
        }
        /// <summary>
        /// 返回对指定表中指定位置记录的引用
        /// </summary>
        public DataRow GetRecord(string tableName, int index)
        {
            return m_DataSet.Tables[tableName].Rows[index];
        }
        #endregion
        #region 添加实体记录
        /// <summary>
        /// 给当前表增加一个新的实体记录
        /// </summary>
        public void AddNewRecord(DataRow row)
        {
            // Rows.Add throws if the row already belongs to a table; after the add, Last makes it
            // the current row.
            m_DataSet.Tables[CurrentTableIndex].Rows.Add(row);
            this.Last();
        }
        /// <summary>
        /// 给当前表增加一个新的实体记录
        /// </summary>
        public void AddNewRecord(DataRow row, string tableName)
        {
            m_DataSet.Tables[tableName].Rows.Add(row);
            this.Last(tableName);
        }
        #endregion
        #region 连接与联合
        /// <summary>
        /// 连接两个数据记录集
        /// </summary>
        public static void Combine(telnozoDataSet target, telnozoDataSet source)
        {
            for (int j = 0; j < source.Data.Tables.Count; j++)
            {
                // Each table is copied, so source keeps its own tables. A table name already
                // present in target makes Add throw.
                target.Data.Tables.Add(source.Data.Tables[j].Copy());
            }
        }
        #endregion
        #region 删除记录，修改记录
        /// <summary>
        /// 删除当前记录
        /// </summary>
        public void Delete()
        {
            // ADO.NET marks an existing row as Deleted but removes a row still in Added state
            // outright; currentRowIndex is not moved, so after a removal it may point at the next
            // row or past the end.
            m_DataSet.Tables[CurrentTableIndex].Rows[currentRowIndex].Delete();
        }

        #endregion
        #region DataSet Updata方法
        /// <summary>
        /// 获取更改过的数据集合
        /// </summary>
        /// <returns></returns>
        public telnozoDataSet getChangeDataSet()
        {
            // When nothing has changed, Data of the returned wrapper stays null, so callers must
            // check it before use.
            telnozoDataSet change = new telnozoDataSet();
            change.Data = null;
 
            // Each row state is fetched with its own GetChanges and merged into the first result:
            // 2 modified rows and 1 deleted row give a set built from the modified changes with
            // the deleted row merged in, 3 rows in all.
            if(m_DataSet.HasChanges(DataRowState.Modified))
            {
                change.Data = m_DataSet.GetChanges(DataRowState.Modified);
            }
            if(m_DataSet.HasChanges(DataRowState.Added))
            {
                if (change.Data == null)
                {
                    change.Data = m_DataSet.GetChanges(DataRowState.Added);
                }
                else
                {
                    change.Data.Merge(m_DataSet.GetChanges(DataRowState.Added));
                }
            }
            if(m_DataSet.HasChanges(DataRowState.Deleted))
            {
                if (change.Data == null)
                {
                    change.Data = m_DataSet.GetChanges(DataRowState.Deleted);
                }
                else
                {
                    change.Data.Merge(m_DataSet.GetChanges(DataRowState.Deleted));
                }
            }
            return change;
        }

        #endregion


    }
}
