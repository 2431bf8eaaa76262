/*
 * Wraps an ADO.NET DataSet with cursor-style navigation over its tables. Two cursors exist side by
 * side: currentTable plus currentRowIndex drive the parameterless navigation, the field readers
 * and Delete, while tableCursor keeps a separate row position for each table name, used by the
 * overloads that take a table name. Table 0 is treated as the main table whatever the current
 * table is. Data must be assigned before other members are used, since nearly every member reads
 * m_DataSet directly.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Specialized;

namespace telnozo.ClientData
{
	/// <summary>
	/// Summary description for telnozoDataSet.
	/// </summary>
	[Serializable]
	[System.ComponentModel.DesignerCategory("code")]
	public class telnozoDataSet
	{
		#region 变量定义

		/// <summary>
		/// When true, GetNewRecord(bool,long) leaves key columns for the table to fill instead of
		/// writing the caller's id into them.
		/// </summary>
		private bool m_AutoInc=false;
		private System.Data.DataSet m_DataSet = null;

		/// <summary>
		/// May hold -1 after selecting an unknown table name; CurrentTableIndex maps any negative
		/// value to 0.
		/// </summary>
		protected int currentTable=0;
		/// <summary>
		/// Row position inside the current table for the parameterless navigation methods; it is
		/// reset to 0 whenever the current table changes.
		/// </summary>
		protected int currentRowIndex=0;
		/// <summary>
		/// Maps a table name to its own row position as a boxed int starting at 0; entries are
		/// added lazily by InitTableCursor and never removed.
		/// </summary>
		protected ListDictionary tableCursor=new ListDictionary(); 

		public IList UpdateColumn=null;

		#endregion

		#region 构造和析构函数

		public telnozoDataSet()
		{			
		}
	
		#endregion

		#region 属性

		/// <summary>
		/// 自动增长ID
		/// </summary>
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
		
		/// <summary>
		/// 实体数据集
		/// </summary>
		public DataSet Data
		{
			get
			{
				return m_DataSet;
				
			}
			set
			{
				m_DataSet = value;
			}
		}

		/// <summary>
		/// 主表
		/// </summary>
		public DataTable MainTable
		{
			get
			{
				return m_DataSet.Tables[0];
			}			 
		}

		/// <summary>
		/// Like MainTable and MainTableName, this reads table 0 rather than the current table.
		/// </summary>
		public DataColumn[] PrimaryKeys
		{
			get
			{
				return m_DataSet.Tables[0].PrimaryKey;
			}
		}
		public string MainTableName
		{
			get
			{
				return m_DataSet.Tables[0].TableName;
				
			}
		}


		/// <summary>
		/// 这个DataSetEx是否为空(就是所有的Table里面都没有记录)
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				// True when there are no tables at all or every table has zero rows; the loop
				// stops at the first table that has a row.
				bool isEmtpy = true;
				for(int i=0;i< m_DataSet.Tables.Count;i++)
				{
					if(m_DataSet.Tables[i].Rows.Count>0)
					{
						isEmtpy = false;break;
					}
				}
				return isEmtpy;
			}
		}
		/// <summary>
		/// 当前游标记录集
		/// </summary>
		public int RowCount
		{
			get
			{
				// Counts rows of table 0, not of the current table, so after switching tables it
				// can differ from the current table's count.
				return m_DataSet.Tables[0].Rows.Count;
			}
			 
		}

		/// <summary>
		/// 当前表名
		/// </summary>
		public string CurrentTableName
		{
			get
			{
				// An out-of-range index makes the indexer throw; this getter turns that into an
				// empty string, and CurrentTable below into null.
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
		/// 当前表
		/// </summary>
		public DataTable CurrentTable
		{
			get
			{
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
		/// 当前Table的序号
		/// </summary>
		public int CurrentTableIndex
		{
			get
			{
				// Example: SetCurrentTable("X") with no table X stores -1 from IndexOf, and this
				// getter then reports 0, so navigation works on the first table.
				if(currentTable<0)
				{
					return 0;
				}
				else
				{
					return currentTable;
				}
			}
			set
			{
				SetCurrentTable(value);
			}
		}

		/// <summary>
		/// 按照表名设置当前子表
		/// </summary>
		/// <param name="tableName">子表名称</param>
		public void SetCurrentTable(string tableName)
		{
			// IndexOf returns -1 for an unknown name; the row cursor resets only when the
			// resulting index differs, so reselecting the same table keeps the position.
			int newIndex = this.m_DataSet.Tables.IndexOf(tableName);
			if (currentTable != newIndex)
			{
				this.currentRowIndex = 0;
			}
			currentTable = newIndex;
			// The per-name cursor is registered even when the name matched no table.
			InitTableCursor(tableName);
		}
		/// <summary>
		/// 设置当前子表
		/// </summary>
		/// <param name="dataTable">子表</param>
		public void SetCurrentTable(DataTable dataTable)
		{
			//检查传入的子表名称
			int newIndex = this.m_DataSet.Tables.IndexOf(dataTable);
			if (currentTable != newIndex)
			{
				currentRowIndex = 0;
			}
			currentTable = newIndex;
			// dataTable must not be null, because its TableName is read here.
			InitTableCursor(dataTable.TableName);
		}

		private void InitTableCursor(string TableName)
		{
			// An existing entry is left alone, so a per-table position survives repeated
			// selection.
			if(!tableCursor.Contains(TableName))
			{
				tableCursor.Add(TableName,0);
			}
		}

		public void SetCurrentTable(int tableIndex)
		{
			//检查传入的子表序号
			if (currentTable != tableIndex)
			{
				currentRowIndex = 0;
			}
			// The index is stored without a range check; an invalid one only makes the try block
			// below fail, leaving no cursor entry.
			currentTable = tableIndex;
			try
			{
				InitTableCursor(this.m_DataSet.Tables[tableIndex].TableName);
			}
			catch
			{
			}
		}

		/// <summary>
		/// 额外记录索引
		/// </summary>
		public int CurrentRowIndex
		{
			get
			{
				return currentRowIndex;
			}
		}
		/// <summary>
		/// 当前游标记录
		/// </summary>
		public DataRow CurrentDataRow
		{
			get
			{
				// Returns null for an empty table; otherwise currentRowIndex must be within range
				// for the row lookup to succeed.
				if(m_DataSet.Tables[CurrentTableIndex].Rows.Count>0)
				{
					return m_DataSet.Tables[CurrentTableIndex].Rows[currentRowIndex];
				}
				else
				{
					return null;
				}
			}
		}

		#endregion

		#region 导航功能例程

		public bool Next()
		{
			int LastRecordIndex;
			// Example: with 3 rows the last index is 2; from index 1 Next moves to 2 and returns
			// true, and from 2 it returns false without moving. An empty table gives -1, so it
			// returns false.
			LastRecordIndex= m_DataSet.Tables[CurrentTableIndex].Rows.Count-1;
			if (currentRowIndex < LastRecordIndex) {
				currentRowIndex ++;
				return true;
			}
                    
			return false;
		}

		public bool Next(string TableName)
		{
			if(this.HasNext(TableName))
			{
				// Values in the ListDictionary are boxed, so the int is unboxed, incremented and
				// stored back; HasNext has already registered the entry.
				this.tableCursor[TableName]=(int)this.tableCursor[TableName]+1;
				return true;
			}
			else
			{
				return false;
			}

		}

		/// <summary>
		/// 获取是否可以向后移动当前游标
		/// </summary>
		/// <returns></returns>
		public bool HasNext()
		{
			if (currentRowIndex < (m_DataSet.Tables[CurrentTableIndex].Rows.Count - 1))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool HasNext(string TableName)
		{
			// Registering first means a never-seen name starts at position 0 instead of failing
			// the cast below.
			InitTableCursor(TableName);
			int LastRecordIndex;
			LastRecordIndex= m_DataSet.Tables[TableName].Rows.Count-1;
			int CurrentRecordIndex=(int)this.tableCursor[TableName];
			if (CurrentRecordIndex < LastRecordIndex) 
			{
				return true;
			}
                    
			return false;
		}

		public bool Previews()
		{
			// Stops at 0 and returns false; the row count is not consulted.
			if (currentRowIndex == 0) {
				return false;
			} else {
				currentRowIndex--;
				return true;
			}
		}

		public bool Previews(string TableName)
		{
			InitTableCursor(TableName);
			if ((int)tableCursor[TableName] == 0) {
				return false;
			} else {
				tableCursor[TableName]=(int)tableCursor[TableName]-1;
				return true;
			}
		}


		public void First()
		{
			currentRowIndex = 0;
		}
		public void First(string TableName)
		{
			// Sets the entry directly, creating it if the name is new.
			tableCursor[TableName]=0;
		}
		public void Last()
		{
			// On an empty table this yields -1, which the row readers cannot index.
			currentRowIndex= m_DataSet.Tables[CurrentTableIndex].Rows.Count-1;
		}
		public void Last(string TableName)
		{
			// Same as Last() but for the named table's own cursor; an empty table gives -1.
			tableCursor[TableName]=m_DataSet.Tables[TableName].Rows.Count-1;
		}
		
		#endregion

		#region 取记录的属性
		public string FieldString(string FieldName)
		{
			DataRow currentRow =this.m_DataSet.Tables[CurrentTableIndex].Rows[currentRowIndex];
			// DBNull becomes an empty string; any other value uses its ToString.
			if(currentRow[FieldName]==Convert.DBNull)
			{
				return "";
			}
			else
			{
				return currentRow[FieldName].ToString();
			}
		}

		public double FieldDouble(string FieldName)
		{
			DataRow currentRow =this.m_DataSet.Tables[CurrentTableIndex].Rows[currentRowIndex];
			if(currentRow[FieldName]==Convert.DBNull)
			{
				return 0;
			}
			else
			{
				// DBNull short-circuits to 0; other values go through util.util.StrToDouble.
				return util.util.StrToDouble(currentRow[FieldName]);
			}
		}
		
		public DateTime FieldDate(string FieldName)
		{
			DataRow currentRow =this.m_DataSet.Tables[CurrentTableIndex].Rows[currentRowIndex];
			// No DBNull check here: a null field makes the cast throw.
			return (DateTime)currentRow[FieldName];
		}

		public int FieldInt(string FieldName)
		{
			DataRow currentRow =this.m_DataSet.Tables[CurrentTableIndex].Rows[currentRowIndex];
			if(currentRow[FieldName]==Convert.DBNull)
			{
				return 0;
			}
			else
			{
				return util.util.StrToInt(currentRow[FieldName]);
			}
		}
		#endregion

		#region

		/// <summary>
		/// 只是取得新记录
		/// </summary>
		/// <returns>记录</returns>
		public DataRow GetNewRecord()
		{
			// NewRow only creates a detached row with the table's schema; it is not in Rows until
			// added, for example with AddNewRecord.
			return this.m_DataSet.Tables[CurrentTableIndex].NewRow();
		}

		public DataRow GetNewRecord(string tableName)
		{
			return this.m_DataSet.Tables[tableName].NewRow();
		}


		/// <summary>
		///取得新记录
		/// </summary>
		/// <param name="AddToEntityAtOnce">是否加在表的后端</param>
		/// <param name="cid">新记录ID，如果AutoInc==false,采用它作为新记录的ID</param>
		/// <returns>新记录</returns>
		public DataRow GetNewRecord(bool AddToEntityAtOnce,long cid)
		{ 
			DataRow newrow=this.m_DataSet.Tables[CurrentTableIndex].NewRow();
			if(AddToEntityAtOnce)
			{
				if(!AutoInc)
				{
					// With AutoInc off, cid is written into every column returned by
					// getKeyColumns, so each part of a composite key gets the same value.
					IList keyColumns=telnozo.Data.DataPerdure.getKeyColumns(this.m_DataSet.Tables[CurrentTableIndex]);
					for(int i=0;i<keyColumns.Count;i++)
					{
						newrow[keyColumns[i].ToString()]=cid;
					} 
				}
				this.m_DataSet.Tables[CurrentTableIndex].Rows.Add(newrow);
				// Moves currentRowIndex onto the row just added, which is the last one.
				Last(); 
			}  
			return newrow;
		}

		public DataRow GetNewRecord(string tableName,bool AddToEntityAtOnce)
		{ 
			DataRow newrow=this.m_DataSet.Tables[tableName].NewRow();
			if(AddToEntityAtOnce)
			{ 
				this.m_DataSet.Tables[tableName].Rows.Add(newrow);
				// Switching the current table resets the row cursor if the table changed; Last()
				// then moves it onto the new row, so this order matters.
				CurrentTableName=tableName;
				Last(); 
			}  
			return newrow;
		}

		/// <summary>
		/// 生成并插入新记录
		/// </summary>
		public void NewRecord()
		{
			// Taken before the Add, the old count equals the new row's index: with 5 rows the
			// cursor becomes 5, which the added row then occupies.
			currentRowIndex=this.m_DataSet.Tables[CurrentTableIndex].Rows.Count;
			this.m_DataSet.Tables[CurrentTableIndex].Rows.Add(this.m_DataSet.Tables[CurrentTableIndex].NewRow());
		}

		public void NewRecord(string tableName)
		{
			this.m_DataSet.Tables[tableName].Rows.Add(this.m_DataSet.Tables[tableName].NewRow());
			// Moves only the named table's cursor, not currentRowIndex.
			Last(tableName);
		}


		/// <summary>
		/// 取得当前Table的第一行记录
		/// </summary>
		/// <returns>当前Table的第一行记录</returns>
		public DataRow GetRecord()
		{
			// Ignores the cursor and throws on an empty table.
			return this.m_DataSet.Tables[CurrentTableIndex].Rows[0];
		}
		/// <summary>
		/// 取得当前Table的某行记录
		/// </summary>
		/// <param name="index">行记录</param>
		/// <returns>记录</returns>
		public DataRow GetRecord(int index)
		{
			return this.m_DataSet.Tables[CurrentTableIndex].Rows[index];
		}

		public DataRow GetRecord(string tableName)
		{
			// Uses the per-name cursor; the name must already have an entry, since the unboxing
			// cast fails on a missing one.
			return this.m_DataSet.Tables[tableName].Rows[(int)this.tableCursor[tableName]];
		}
		public DataRow GetRecord(string tableName,int index)
		{
			return this.m_DataSet.Tables[tableName].Rows[index];
		}

		public void AddNewRecord(DataRow row)
		{
			this.m_DataSet.Tables[CurrentTableIndex].Rows.Add(row);
			Last();
		}
		public void AddNewRecord(DataRow row,string tableName)
		{
			this.m_DataSet.Tables[tableName].Rows.Add(row);
			Last(tableName);
		}
		#endregion

		#region 只有静态方法
		/// <summary>
		/// 合并两个实体外壳
		/// </summary>
		/// <param name="entity1">实体外壳1</param>
		/// <param name="entity2">实体外壳2</param>
		public static void Combine(telnozoDataSet entity1,telnozoDataSet entity2)
		{
			for (int i=0; i<entity2.Data.Tables.Count;i++) 
			{
				// Copy duplicates schema and rows, so entity2 is unchanged; a table name already
				// present in entity1 makes Add throw.
				entity1.Data.Tables.Add(entity2.Data.Tables[i].Copy());
			}
		}

		/// <summary>
		/// 删除当前记录
		/// </summary>
		public void Delete()
		{
			// Marks the row Deleted so getChangeDataSet can report it; a row still in the Added
			// state is removed outright by DataRow.Delete.
			this.m_DataSet.Tables[CurrentTableIndex].Rows[currentRowIndex].Delete();
		}

		/// <summary>
		/// 返回更改后的DataSet
		/// </summary>
		/// <returns></returns>
		public telnozoDataSet getChangeDataSet()
		{
			// Collects modified, added and deleted rows into one DataSet, merging each later kind
			// into the first one found; Data stays null when nothing changed.
			telnozoDataSet result=new telnozoDataSet();
			result.Data=null;
			if( this.Data.HasChanges(System.Data.DataRowState.Modified ))
			{
				result.Data=this.Data.GetChanges(System.Data.DataRowState.Modified);
			}
			if( this.Data.HasChanges(System.Data.DataRowState.Added))
			{
				if(result.Data==null)
				{
					result.Data=this.Data.GetChanges(System.Data.DataRowState.Added);
				}else
				{
					result.Data.Merge(this.Data.GetChanges(System.Data.DataRowState.Added));
				}
			}
			if( this.Data.HasChanges(System.Data.DataRowState.Deleted))
			{
				if(result.Data==null)
				{
					result.Data=this.Data.GetChanges(System.Data.DataRowState.Deleted);
				}else
				{
					result.Data.Merge(this.Data.GetChanges(System.Data.DataRowState.Deleted));
				}				 
			}
			return result;
		}
		#endregion
	} 
}
