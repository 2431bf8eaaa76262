/*
 * Builds a printable report from the first two tables of a DataSet, each of which must hold
 * exactly one row. The constructor copies both tables and passes the first, with the QDRQ and JCSJ
 * column names, to MulTax.UpdateDate. It then merges the two into one row and keeps either the
 * land columns or the house columns. SetPrint walks the GroupHeader1 control tree and binds cells
 * and labels to merged columns by name prefix, adding report-wide sums for sum-style names, before
 * the merged table becomes the report's DataSource.
 */
using System;//默认
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Localization;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// QSNSReport 的摘要说明。
    /// </summary>
    public partial class QSNSReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region 默认代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public QSNSReport(System.Data.DataSet ds)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            _dt0=ds.Tables[0].Copy();
            _dt1=ds.Tables[1].Copy();
            // If either table is empty or has several rows, construction stops here, leaving the
            // report with no DataSource and no bindings while the copies stay in the fields.
            if (_dt0.Rows.Count!=1||_dt1.Rows.Count!=1)
            {
                return;
            }
            MulTax.UpdateDate(_dt0,new string[]{"QDRQ","JCSJ"});
            System.Data.DataTable _dt=CombineDataTable(_dt0,_dt1);
            // A non-blank TDLB_MC marks a land record, so the house columns are set to DBNull;
            // otherwise the land columns are. Any exception, such as one from a missing column, is
            // swallowed: the clears after the failing one are skipped, but binding still runs.
            try
            {
                //取出土地信息
                if (_dt.Rows[0]["TDLB_MC"].ToString().Trim()!= string.Empty)
                {
                    //不存在房产信息
                    _dt.Rows[0]["FWLX_MC"]=System.DBNull.Value;
                    _dt.Rows[0]["FWLX_DM"]=System.DBNull.Value;
                    _dt.Rows[0]["FCZH"]=System.DBNull.Value;
                    _dt.Rows[0]["FWJZJG_DM"]=System.DBNull.Value;
                    _dt.Rows[0]["FWJZJG_MC"]=System.DBNull.Value;
                    _dt.Rows[0]["FWZCS"]=System.DBNull.Value;
                    _dt.Rows[0]["SZCS"]=System.DBNull.Value;
                    _dt.Rows[0]["JCSJ"]=System.DBNull.Value;
                    _dt.Rows[0]["FWJZMJ"]=System.DBNull.Value;
                    _dt.Rows[0]["FCYZ"]=System.DBNull.Value;
                    _dt.Rows[0]["XFCPGJZ"]=System.DBNull.Value;
                }
                else //取出房产信息
                {

                    _dt.Rows[0]["TDLB_MC"]=System.DBNull.Value;
                    _dt.Rows[0]["TDLB_DM"]=System.DBNull.Value;
                    _dt.Rows[0]["TDSYQZSH"]=System.DBNull.Value;
                    _dt.Rows[0]["TDSYQLX_MC"]=System.DBNull.Value;
                    _dt.Rows[0]["TDSYQLX_DM"]=System.DBNull.Value;
                    _dt.Rows[0]["TDSYQNS"]=System.DBNull.Value;
                    _dt.Rows[0]["YTDJZ"]=System.DBNull.Value;
                    _dt.Rows[0]["XTDPGJZ"]=System.DBNull.Value;
                
                }
            
            }
            catch
            {
            }
            SetPrint(GroupHeader1.Controls,_dt);
            this.DataSource=_dt;
            this.DataMember=_dt.TableName;
        }
       
     
            
        /// <summary>
        /// Returns a copy of first plus any column found only in second, filled from second's row.
        /// For example, first {A,B} and second {B,C} give {A,B,C}, with B taken from first. When
        /// either table does not hold exactly one row, first itself is returned, not a copy.
        /// </summary>
        private System.Data.DataTable CombineDataTable(System.Data.DataTable first, System.Data.DataTable second)
        {
            if (first.Rows.Count==1&&second.Rows.Count==1)
            {
              
                System.Data.DataTable merged = first.Copy();
                foreach (System.Data.DataColumn dc in second.Columns)
                {
                    if (merged.Columns[dc.ColumnName]==null)
                    {
                         // Add(name) with no type creates a string column, so the copied value is
                         // stored as text.
                         merged.Columns.Add(dc.ColumnName);
                         // Only row 0 is filled, which is enough because merged holds a single row.
                         merged.Rows[0][dc.ColumnName]= second.Rows[0][dc.ColumnName];
                    }
                }
                return merged;
            }
            else
            {

              
             return  first;
            }

        }

        /// <summary>
        /// Adds a string column and writes the same value into every existing row.
        /// </summary>
        private void AddNewColumn(System.Data.DataTable dt,string newColumnName,string newColumnValue)
        {
            System.Data.DataColumn newColumn=new System.Data.DataColumn(newColumnName);
            dt.Columns.Add(newColumn);
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                dr[newColumnName]=newColumnValue;
            }

        }  
        /// <summary>
        /// Recurses through tables and rows; each cell named "txt" plus a column name gets that
        /// column's value from the first table's row 0 as fixed text, not as a binding.
        /// </summary>
        private void BindTextBox(XRControlCollection bc)
        {
            foreach(XRControl xrc in bc)
            {
                if (xrc is XRTable)  
                {
                    XRTable xrt=(XRTable)xrc;
                    BindTextBox(xrt.Controls);
                }
                
                if (xrc is XRTableRow)
                {
                    XRTableRow xtr=(XRTableRow)xrc;
                    BindTextBox(xtr.Controls);
                }
                
                if (xrc is XRTableCell)
                {
                    try
                    {
                        // A name shorter than three characters or an unknown column throws, and
                        // the catch moves on to the next control.
                        if ((xrc.Name.Substring(0,3)=="txt")&&(_dt0.Rows[0][xrc.Name.Remove(0,3)]!=null))
                        {
                            xrc.Text=Convert.ToString(_dt0.Rows[0][xrc.Name.Remove(0,3)]);
                        }
                    
                    }
                    catch(Exception)
                    {
                        continue;
                    }
                }  
                              
                
            }
        }
        /// <summary>
        /// Recurses into tables, rows and cell children, then binds the Text of every cell or label
        /// according to its name prefix, with the column name being the rest of the name.
        /// </summary>
        private void SetPrint(XRControlCollection bc,System.Data.DataTable _dt)
        {
            foreach(XRControl xrc in bc) 
            {
                if( xrc is XRTable)  
                {
                    XRTable xrt=(XRTable)xrc;
                    SetPrint(xrt.Controls,_dt);
                }
                
                if (xrc is XRTableRow)
                {
                    XRTableRow xtr=(XRTableRow)xrc;
                    SetPrint(xtr.Controls,_dt);
                }

                if(xrc is XRTableCell)
                {
                    SetPrint(xrc.Controls,_dt);
                }
                
                // Every prefix test runs in turn, so the first Substring that is longer than the
                // name throws and skips the later tests for that control. For example, "txtA"
                // passes the "txt" test and then fails the "HJsum" test.
                if (xrc is XRTableCell||xrc is XRLabel)
                {
                    try
                    {
                        if ((xrc.Name.Substring(0,3)=="txt"))
                        {
                            xrc.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text",_dt,xrc.Name.Remove(0,3))});
                        }
                        // A "txt2" name also matches the "txt" test above, so both bindings are
                        // attempted.
                        if ((xrc.Name.Substring(0,4)=="txt2"))
                        {
                            xrc.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text",_dt,xrc.Name.Remove(0,4))});
                        }
                        // Tested before the general "sum" prefix, and followed by continue, so SL
                        // uses three decimals and is not bound a second time. For example, 1.2345
                        // is shown as "1.235".
                        if ((xrc.Name=="sumSL"))
                        {
                            xrc.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text",_dt,"SL")});
                            XRSummary xrs=new XRSummary ();
                            xrs.FormatString="{0:f3}";
                            xrs.IgnoreNullValues=true;
                            // Running over the whole report with a single-row source makes each
                            // sum equal that row's value.
                            xrs.Running=SummaryRunning.Report;
                            xrs.Func=SummaryFunc.Sum;
                            ((XRTableCell)xrc).Summary=xrs;
                            continue;
                        }
                        if ((xrc.Name.Substring(0,3)=="sum"))
                        {
                            xrc.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text",_dt,xrc.Name.Remove(0,3))});
                            XRSummary xrs=new XRSummary ();
                            xrs.FormatString="{0:f2}";
                            xrs.IgnoreNullValues=true;
                            xrs.Running=SummaryRunning.Report;
                            xrs.Func=SummaryFunc.Sum;
                            ((XRTableCell)xrc).Summary=xrs;
                        }
                         
                        // "HJsum" names bind to the text after the five-character prefix, for
                        // example "HJsumSE" to column SE, with two decimals.
                        if ((xrc.Name.Substring(0,5)=="HJsum"))
                        {
                            xrc.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text",_dt,xrc.Name.Remove(0,5))});
                            XRSummary xrs=new XRSummary ();
                            xrs.FormatString="{0:f2}";
                            xrs.IgnoreNullValues=true;
                            xrs.Running=SummaryRunning.Report;
                            xrs.Func=SummaryFunc.Sum;
                            ((XRTableCell)xrc).Summary=xrs;
                        }

                        
                    }
                    catch(Exception)
                    {
                        continue;
                    }
                }  
                              
                
            }
        }
        #endregion
    }
}
