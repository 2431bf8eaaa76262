/*
 * Copies the visible columns of a DevExpress GridView bound to a DataView into a string matrix:
 * row 0 holds captions, then one row per grid row, then an optional summary row. The constructor
 * first collects each kept column into a hashtable keyed by VisibleIndex, then lays the columns
 * out in sorted key order. If any column carried a non-null Sum summary, a final row gets the
 * summary values and a label. The shared fields (the hashtable, the summary flag and the sorted
 * keys) carry state between these steps, so the steps must run in this order.
 */
using System;
using System.Collections;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;

namespace PeldaLin.GARVODOR.FPMonthReport
{
	public class GridViewData
	{
		Hashtable DataHT=new Hashtable();
		/// <summary>
		/// Set in AddColumn as soon as one column has a Sum summary with a value; it adds one extra
		/// row for every column.
		/// </summary>
		bool  summaryFlag=false;
		string[,] data;
		/// <summary>
		/// VisibleIndex values in ascending order, so matrix columns follow the grid's
		/// left-to-right display order.
		/// </summary>
		int[] keys;
		string rowFilter=null;
		string[] colFilter;
        GridView gridView;
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="gridView">数据来源的GridView</param>
		/// <param name="rowFilter">保留的行</param>
		/// <param name="colFilter">排除的列</param>
		public GridViewData(GridView gridView,string rowFilter,string[] colFilter)
		{
			this.rowFilter=rowFilter;
			this.colFilter=colFilter;
			this.gridView = gridView;
			GetXGDataToHT();
			// Relies on keys having been filled at the end of GetXGDataToHT.
			GetDataHTToData();
			if(summaryFlag)	{AddSum();}
			
		}
		void GetKeys()
		{
			IEnumerator ie=DataHT.Keys.GetEnumerator();
			keys= new int[DataHT.Count];
			int i=0;
			while(ie.MoveNext())
				keys[i++]=Convert.ToInt32(ie.Current);
			// Hashtable enumeration order is unspecified, so sorting is what fixes the column
			// order.
			Array.Sort(keys);
		}
		/// <summary>
		/// 增加合计行
		/// </summary>
		void AddSum()
		{data[data.GetLength(0)-1,0]="合计";}
		/// <summary>
		/// 获取数据,按列名过滤
		/// </summary>
		void GetXGDataToHT()
		{
			// The row filter is applied only while columns are read, so RowCount and GetRow see
			// the filtered rows, and it is restored afterwards.
			string oldPoDataSourcerowFilter=((DataView)gridView.DataSource).RowFilter;
			if(rowFilter!=null)
				((DataView)gridView.DataSource).RowFilter=rowFilter;
			foreach(DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)//逐列获取可见列的数据																
			{
				if(column.Visible)
				{
					if(colFilter!=null)				//排除列过滤
					{
						bool break_flag=false;
						for(int x=0;x<colFilter.Length;x++)
						{
							if(column.FieldName==colFilter[x])
							{
								break_flag=true;
								break;
							}
						}
						if(break_flag)
							continue;
					}
					AddColumn(column);	//增加列
				}
			}
			if(rowFilter!=null)
				((DataView)gridView.DataSource).RowFilter=oldPoDataSourcerowFilter;
			GetKeys();
		}
		/// <summary>
		/// 增加列
		/// </summary>
		/// <param name="column">列</param>
		void AddColumn(DevExpress.XtraGrid.Columns.GridColumn column)
		{
				GridColumn gc=new GridColumn();
				gc.captionName=column.Caption;				//获取被抓取列的标题
				gc.columnName=column.Name;					//获取被抓取列的名称
				gc.summaryType=column.SummaryItem.SummaryType;				//获取被抓取列的SummaryItem类型
				gc.fieldName=column.FieldName;							//获取被抓取列的相关数据 绑定字段名

				//获取SummaryItem.SummaryValue
				if(gc.summaryType==SummaryItemType.Sum)
				{
					if(column.SummaryItem.SummaryValue!=null)
					{
						gc.summaryValue=column.SummaryItem.SummaryValue.ToString();
						summaryFlag=true;
					}
				}
				else
					gc.summaryValue="";
			
				//获取行数据
				for(int j=0;j<gridView.RowCount;j++)
				{
					DataRowView dr=(DataRowView)gridView.GetRow(j);
					string tempColumnData=dr[gc.fieldName].ToString();
					string aa=null;
					//解决Combox数据问题
					RepositoryItemImageComboBox tempComboBox=gridView.Columns[gc.fieldName].ColumnEdit as RepositoryItemImageComboBox;
					if(tempComboBox!=null)
					{
						bool tempIsNum=true;
						// An empty value passes this check, then Convert.ToInt32 throws and the
						// catch keeps the raw text; "2" maps to Items[2].Description.
						for(int k=0;k<tempColumnData.Length;k++)
						{
							if(!Char.IsNumber(tempColumnData, k))
								tempIsNum=false;
						}
						if(tempIsNum)
						{
							try
							{
								aa=tempComboBox.Items[Convert.ToInt32(tempColumnData)].Description;			//获取Combox选择的数据
							}
							catch(Exception)
							{
								aa=tempColumnData;
							}
						}
						else
							aa=tempColumnData;
					}
					else
					{
						aa=tempColumnData;
						if(aa.IndexOf("-")!=-1&&aa.IndexOf(" 0:00:00")!=-1)
							aa=aa.Substring(0,aa.Length-8);
					}
					gc.columnData.Add(aa);	//行数据
				}
				DataHT.Add(column.VisibleIndex,gc);												//将列信息保存至字典 Key为列的可见VisibleIndex
		}
		/// <summary>
		/// 将字典转存为二维数组
		/// </summary>
		void GetDataHTToData()
		{
			int column_Num=DataHT.Count;							//得到列数
			int row_Num=0;											//得到行数
			if(summaryFlag)
				row_Num+=1;//为合计行						
			// Takes the row count from the first column and adds the caption row; for example, 5
			// grid rows plus a summary give 7 rows. At least one kept column is needed, or keys[0]
			// throws.
			row_Num+=((GridColumn)DataHT[keys[0]]).columnData.Count+1;										//得到行数
			data= new string[row_Num,column_Num];
			for(int i=0;i<column_Num;i++)
			{//列循环
				GridColumn gc=(GridColumn)DataHT[keys[i]];
				data[0,i]=gc.captionName;							//增加列标题
				for(int j=0;j<gc.columnData.Count;j++)
				{//行循环
					data[j+1,i]=((gc.columnData[j])).ToString();					//增加列数据
				}
				if(summaryFlag)	data[row_Num-1,i]=gc.summaryValue;	//增加合计行
			}
		}
		/// <summary>
		/// output
		/// </summary>
		public string[,] Data
		{
			get
			{
				return data;
			}
		}

		#region class GridColumn
		/// <summary>
		/// Holds the captured caption, field, summary and cell texts of one grid column.
		/// </summary>
		class GridColumn{
			public string captionName;
			public string fieldName;
			public string columnName;
			public ArrayList columnData;
			public SummaryItemType summaryType;
			public string summaryValue;
			public GridColumn()
			{
				captionName=null;
				fieldName=null;
				columnName=null;
				columnData=new ArrayList();
				summaryType=SummaryItemType.None;
				summaryValue=null;
			}
		}
		#endregion
	}
}
