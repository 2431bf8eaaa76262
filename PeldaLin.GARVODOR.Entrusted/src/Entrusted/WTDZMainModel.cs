//业务主窗口
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using PeldaLin.GARVODOR.BizCodes;

using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.NSRJCXX;
using PeldaLin.GARVODOR.BaseClasses;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// Base form for the delegated-collection windows. Subclasses override the virtual methods.
    /// Unless overridden, most of them show a "not defined" message and return null, false or "".
    /// </summary>
    public class WTDZMainModel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the query control returned by initQueryControl when the form loads. It stays null
        /// when a subclass keeps the default.
        /// </summary>
        protected dataCollect BusinessControl;
        /// <summary>
        /// Replaced on every displayData call. displayCol and export read its column names by
        /// index, and export also reads its row values.
        /// </summary>
        protected DataTable data;
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The constructor only builds the controls. The grid is first filled by the Load handler,
        /// so overrides are not called during construction.
        /// </summary>
        public WTDZMainModel()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }        

        /// <summary>
        /// 发行委托代征信息时添加
        /// </summary>
        protected virtual void addRecord()
        {
            // The Add button calls this, then reloads the grid through displayData, so an override
            // only has to change the stored records.
            MessageBox.Show("未定义添加方法！");
        }

        /// <summary>
        /// 加载发行委托代征信息查询信息
        /// </summary>
        /// <returns>发行委托代征信息数据集</returns>
        public virtual DataTable loadData()
        {
            // displayData calls this on every reload, including the one in the Load handler. With
            // this default, the message appears each time, and the grid keeps its source because
            // the result is null.
            MessageBox.Show("未定义数据加载的方法！");
            return null;
        }

        /// <summary>
        /// 显示发行委托代征信息列
        /// </summary>
        /// <returns>列名的集合</returns>
        protected virtual Hashtable getDisplayCols()
        {
            // displayData and displayCol both use the result: keys are column names and values are
            // captions. A null result makes displayData leave captions and visibility alone, and
            // lets displayCol treat every column as available.
            MessageBox.Show("未定义显示列的方法！");
            return null;
        }
    
        /// <summary>
        /// 删除发行委托代征信息信息
        /// </summary>
        /// <returns>是否删除成功</returns>
        protected virtual bool delRocord()
        {
            // The delete handler ignores this result and reloads the grid either way. An override
            // that fails should report the failure itself.
            MessageBox.Show("未定义删除数据的方法！");
            return false;
        }
     
        /// <summary>
        /// 更新发行委托代征信息信息
        /// </summary>
        protected virtual void updateRocord()
        {
            // The modify handler calls this only when at least one grid row is selected. An
            // override can read the selection through getHanleIndexArr.
            MessageBox.Show("未定义更新数据的方法！");
        }
     
        /// <summary>
        /// 打印发行委托代征信息信息
        /// </summary>
        protected virtual void printData()
        {
            // The print button calls this directly, with no reload afterwards.
            MessageBox.Show("未定义打印数据的方法！");
        }
    
        /// <summary>
        /// 得到填写模板的路径
        /// </summary>
        /// <returns>路径</returns>
        protected virtual string getExcelPath()
        {
            // The result is a file name inside the Excel folder beside the startup folder. Both
            // template download and export use it, and export also offers it as the default save
            // name.
            MessageBox.Show("未定义填写模板的路径！");
            return "";
        }
   
        /// <summary>
        /// 得到业务窗体控制实例方法
        /// </summary>
        /// <returns>返回业务窗体</returns>
        protected virtual dataCollect getDataCollect()
        {
            MessageBox.Show("未定义获取的业务窗口实例的方法！");
            return null;
        }

        /// <summary>
        /// 得到导入数据检查方法
        /// </summary>
        /// <returns>检查结果</returns>
        public virtual string[] checkData(DataTable t)
        {
            MessageBox.Show("未定义获取的数据检查的方法！");
            return null;
        }

        /// <summary>
        /// 得到导入数据方法
        /// </summary>
        /// <returns>导入结果</returns>
        public virtual object[] importData(DataTable t)
        {
            MessageBox.Show("未定义导入数据的方法！");
            return null;
        }

        /// <summary>
        /// 得到导入数据列
        /// </summary>
        /// <returns>列名的集合</returns>
        public virtual Hashtable getImportCols()
        {
            // export uses only the keys, as column names that decide which table columns reach the
            // sheet. The values are not read there.
            MessageBox.Show("未定义获取导入数据列的方法！");
            return null;
        }


        /// <summary>
        /// 得到导入表结构
        /// </summary>
        /// <returns>表结构</returns>
        public virtual DataTable getImportTableStyle()
        {
            MessageBox.Show("未定义获取导入表结构的方法！");
            return null;
        }
   
        /// <summary>
        /// Unlike the other defaults, these return null without a message. A null query control
        /// leaves panel1 as it is.
        /// </summary>
        public virtual dataCollect initQueryControl() {              
            return null;
        }

        public virtual DataTable loadDisplayData() {
            return null;
        }

        /// <summary>
        /// 上传登记信息录入到服务器
        /// </summary>
        public virtual void uploadData()
        {          
        }

        public virtual void getServerInfo()
        {
            // The "从服务器导入" item in the import menu calls this through barButtonItem2_ItemClick,
            // with no grid reload afterwards.
            MessageBox.Show("未定义服务器数据获取方法！");
        }

        /// <summary>功能说明（子类给出）</summary>
        public virtual string getFunctionDesc()
        {
            // By default the result is the form caption, which InitializeComponent sets to "业务主窗口"
            // unless a subclass changes Text.
            return this.Text;
        }

        /// <summary>
        /// Returns grid row handles of the selected rows, for use by subclasses.
        /// </summary>
        protected int[] getHanleIndexArr()
        {          
            // Because the grid allows multi-select, this can return several handles. With nothing
            // selected, it returns an empty array.
            return gridView1.GetSelectedRows();           
        }

        #region 委托代征发行信息事件处理函数
        private void blbAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            addRecord();
            // The grid reloads whatever addRecord did.
            displayData();
        }
      
        private void blbModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Editing needs at least one selected row. Deleting with nothing selected does nothing
            // and shows no message.
            int[] arr = gridView1.GetSelectedRows();
            if (arr.Length <= 0)
            {
                // The message and early return mean updateRocord never runs with an empty
                // selection.
                MessageBox.Show("未选中任何数据！");
                return;
            }
            updateRocord();
            displayData();
        }

        private void blbDEL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] arr = gridView1.GetSelectedRows();
            int count = arr.Length;
            if (count > 0)
            {
                // The prompt includes the count. With three selected rows it reads
                // "您确认删除选择的3条信息？". Answering No leaves the data and the grid untouched.
                if (MessageBox.Show("您确认删除选择的" + count + "条信息？", "重要提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {                    
                    // The return value is ignored, and the grid reloads either way.
                    delRocord();
                    displayData();
                }
            }
        }
     
        private void ipsDownLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string appPath = Application.StartupPath;
            // The template folder sits beside the startup folder. A startup path of C:\App\Bin
            // gives C:\App\Excel\<name>. If getExcelPath returns "", the path ends in \Excel\ and
            // the existence check reports it.
            string excelPath = appPath.Substring(0, appPath.LastIndexOf(Path.DirectorySeparatorChar)) + "\\Excel\\" + getExcelPath();
            if (!File.Exists(excelPath))
            {
                // A missing template shows message 1050604 with the full path, and nothing is
                // loaded.
                MessageDialog.Show(1050604, new object[] { excelPath});
                return;
            }
            // The AppStarting cursor and the progress display frame the template load. Both are
            // reset in order once ExportData.LoadExcelTemplate returns.
            this.Cursor = Cursors.AppStarting;
            UpdateProgress.Begin();
            UpdateProgress.SetMessage("正在导入填写模板，请稍等...");
            ExportData.LoadExcelTemplate(excelPath);
            UpdateProgress.End();
            this.Cursor = Cursors.Default;
        }
   
        private void ipsIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InfoImport management = new InfoImport(this);
            // The import dialog gets this form so it can call checkData and importData. The grid
            // reloads however the dialog closed.
            management.ShowDialog();
            displayData();
        }
     
        private void ipsNSR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same name is used as the default save file name and as the template to copy.
            string title = getExcelPath();
            // Shows the save dialog titled with the Excel document type and filtered to .xls. It
            // returns "" when the user cancels.
            string savefilename = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls",title);
            // On cancel, nothing further happens: no template check and no message.
            if (savefilename != "")
            {
                string appPath = Application.StartupPath;
                // The template path is built the same way as in ipsDownLoad_ItemClick, from the
                // folder above the startup folder.
                string excelPath = appPath.Substring(0, appPath.LastIndexOf(Path.DirectorySeparatorChar)) + "\\Excel\\" + title;
                if (!File.Exists(excelPath))
                {
                    // Export uses message 1200522 for a missing template, while template download
                    // uses 1050604.
                    MessageDialog.Show(1200522, new object[] { excelPath });
                    return;
                }
                UpdateProgress.Begin();
                UpdateProgress.SetMessage("正在导出委托代征人信息，请稍等...");
                // The result is "" on success, or the message of the exception that stopped the
                // export.
                string result = export(excelPath, savefilename);
                UpdateProgress.End();
                // Brings this form back to the front after the progress display ends.
                Activate();
                if (result.Length != 0)
                {
                    // A failed export shows message 1050603 with the exception text, and the user
                    // is not offered the file.
                    MessageDialog.Show(1050603, new object[] { result });
                    return;
                }
                else
                {
                    // The user is offered the file to open only after a successful export.
                    OpenFile(savefilename);
                }
            }
        }
      
        private void ipsMXB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {          
        }
 
        private void blbPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            printData();
        }
  
        private void blbColumn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            displayCol();
        }

        private void blbClear_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The "数据上传" button is wired to uploadData. Its default does nothing, so the button
            // has no effect unless a subclass overrides it.
            uploadData();
        }

        private void blbExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {        
            // Closing goes through the normal form close, which ends in Dispose.
            this.Close();
        }

        private void WTDZMainModel_Load(object sender, EventArgs e)
        {    
            // The grid is filled before the query control is built. The control receives this form
            // through setWTDZObj before its panel replaces panel1's contents.
            displayData();
            // Called once per load. The result is kept in BusinessControl for the form's lifetime.
            BusinessControl = initQueryControl();
            if (BusinessControl != null)
            {
                BusinessControl.setWTDZObj(this);
                // When the query control supplies no panel, panel1 keeps its designer contents.
                Panel p = BusinessControl.getQueryControl();
                if (p != null)
                {
                    // Clearing first makes the query panel the only control in panel1.
                    this.panel1.Controls.Clear();
                    this.panel1.Controls.Add(p);
                }
            }
        }
   
        private void displayCol()
        {
            // The list holds one Column entry per grid column, in grid column order. The
            // ColumnList dialog edits these same objects, and the loop after the dialog reads them
            // back.
            ArrayList list = new ArrayList();
            Hashtable cols = getDisplayCols();
            for (int i = 0; i < this.gridView1.Columns.Count; i++)
            {
                Column nc = new Column();
                // A column left out of getDisplayCols is listed as "该列已经屏蔽". The apply loop below
                // skips it, so the dialog cannot show it.
                if (cols != null && !cols.ContainsKey(data.Columns[i].ColumnName))
                {
                    nc.Name = "该列已经屏蔽";
                }
                else
                    nc.Name = this.gridView1.Columns[i].Caption;
                // Every entry starts with NewVisible true, whatever the column's current
                // visibility. Only the dialog's edits to NewVisible decide the result below.
                nc.OldVisible = false;
                nc.NewVisible = true;
                nc.Width = this.gridView1.Columns[i].Width;
                list.Add(nc);
            }
            // The dialog receives the same list, so the edits made in it are visible through list
            // once it closes with OK.
            Form ccl = new ColumnList(list);      
            if (DialogResult.OK == ccl.ShowDialog())
            {
                // Changes are applied only on OK. Any other result leaves every column as it was.
                for (int j = 0; j < list.Count; j++)
                {
                    if (cols == null || cols.ContainsKey(data.Columns[j].ColumnName))
                    {
                        // A hidden column that is being shown gets a fixed width of 100 instead of
                        // its earlier width. Already visible columns take the width stored in the
                        // list.
                        if (!gridView1.Columns[j].Visible && ((Column)(list[j])).NewVisible)
                        {
                            this.gridView1.Columns[j].Width = 100;
                            ((Column)(list[j])).Width = 100;
                        }
                        else if (gridView1.Columns[j].Visible && ((Column)(list[j])).NewVisible)
                        {
                            this.gridView1.Columns[j].Width = ((Column)(list[j])).Width;
                        }
                        // Visibility is set after the width, so a newly shown column appears at
                        // width 100.
                        this.gridView1.Columns[j].Visible = ((Column)(list[j])).NewVisible;
                    }
                }
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private string export(string templeteName, string savetofilename)
        {
            //数据在excel中起始行数
            int rowindex = 2;
            // Missing.Value fills every optional COM parameter that keeps Excel's default.
            object missing = System.Reflection.Missing.Value;
            Excel.Application excel = null;
            Excel.Workbooks workbooks = null;
            Excel._Workbook workbook = null;
            Excel.Sheets sheets = null;
            Excel._Worksheet worksheet = null;
            DataSet excelContentSet = new DataSet();
            try
            {
                // Creates an Excel instance through COM interop. Every object taken from it is
                // released in the finally block.
                excel = new Excel.Application();
                workbooks = excel.Workbooks;
                // The template is only opened. The result goes to a new file through _SaveAs, and
                // Close(false) below discards the open copy, so the template file keeps its
                // contents.
                workbook = workbooks._Open(templeteName, missing, missing, missing, missing, missing, missing, missing, missing, false, missing, missing, missing);
                sheets = workbook.Worksheets;
                // Processes pending window messages while Excel opens the workbook, so the form
                // can repaint.
                Application.DoEvents();
                // Excel sheet indexes start at 1, so this is the template's first sheet.
                worksheet = (Excel._Worksheet)sheets.get_Item(1);
              
                // The export writes data from loadData, not the table shown in the grid. Grid
                // columns only supply the order and the field names.
                DataTable dt = data;
                
                // getImportCols must return a table here. Any exception in the loop is caught
                // below, and its message becomes the return value.
                Hashtable colList = getImportCols();
                int j = 1;
                // Rows go into the sheet from row 2 onward, so row 1 stays as the template has it.
                // Table row i lands in sheet row i + 2.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Resetting j for each row gives every row the same column offsets, so the
                    // skipped columns line up from row to row.
                    j = 1;
                    for (int k = 0; k < gridView1.Columns.Count; k++)
                    {
                        // This relies on dt.Columns[k] and gridView1.Columns[k] being at the same
                        // index. The test uses the table's column name, but the value is read
                        // through the grid column's FieldName.
                        if (!colList.ContainsKey(dt.Columns[k].ColumnName))
                        {
                            j--;
                            continue;
                        }
                        // Each skipped column moves later columns one cell left, so exported
                        // columns sit side by side. With four grid columns where only column 1 is
                        // missing from getImportCols: k=0 goes to Excel column 1, k=1 is skipped
                        // (j becomes 0), k=2 goes to column 2 and k=3 to column 3.
                        worksheet.Cells[rowindex, k + j] = dt.Rows[i][this.gridView1.Columns[k].FieldName].ToString();
                    }
                    // Each table row takes exactly one sheet row.
                    rowindex++;
                }
                // xlExcel7 writes the .xls format offered by the save dialog filter.
                workbook._SaveAs(savetofilename, Excel.XlFileFormat.xlExcel7, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing);
            }
            catch (Exception ex)
            {
                // The finally block still closes and releases Excel before this value reaches the
                // caller.
                return ex.Message;
            }
            finally
            {
                // Workbooks are closed before their COM wrappers are released, and children are
                // released before their parents. Quit comes before the application object is
                // released, and GC.Collect frees any remaining wrappers so the Excel process can
                // exit. This block also runs when the catch returns early.
                if (workbook != null)
                {
                    // Passing false closes the workbook without saving, so only the _SaveAs output
                    // keeps the data.
                    workbook.Close(false, missing, missing);
                }
                if (workbooks != null)
                {
                    workbooks.Close();
                }
                if (worksheet != null)
                {
                    Marshal.ReleaseComObject(worksheet);
                }
                if (sheets != null)
                {
                    Marshal.ReleaseComObject(sheets);
                }
                if (workbook != null)
                {
                    Marshal.ReleaseComObject(workbook);
                }
                if (workbooks != null)
                {
                    Marshal.ReleaseComObject(workbooks);
                }
                worksheet = null;
                sheets = null;
                workbook = null;
                workbooks = null;
                if (excel != null)
                {
                    excel.Quit();
                }
                if (excel != null)
                {
                    Marshal.ReleaseComObject(excel);
                }
                excel = null;
                // Collecting after the releases frees any remaining runtime callable wrappers for
                // Excel.
                GC.Collect();
            }
            // An empty string means success. The caller tests only its length.
            return "";
        }

        /// <summary>
        /// 保存对话框
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter,string filename)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "导出到 ... " + title;//设置标题
            // The saved value is the last full export file path, not only its folder. An empty
            // value leaves the dialog at its default directory.
            saveFileDialog.InitialDirectory = GetDataExportPath();//设置默认文件路径
            saveFileDialog.FileName = filename;//设置默认文件名
            saveFileDialog.Filter = filter;    //设置默认文件类型显示顺序
            // RestoreDirectory puts the process current directory back after the dialog closes,
            // whatever folder the user browsed to.
            saveFileDialog.RestoreDirectory = true;//保存对话框是否记忆上次打开的目录
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Stores the full file path, not only the folder. GetDataExportPath later passes
                // that value to InitialDirectory.
                this.SaveDataExportPath(saveFileDialog.FileName);
                // ipsNSR_ItemClick uses this full path both as the export target and as the file
                // to open.
                return saveFileDialog.FileName;
            }

            // An empty string stands for cancel, and callers test for exactly that.
            return "";
        }

        /// <summary>
        /// 保存数据导出路径到配置文件
        /// </summary>
        private void SaveDataExportPath(string exportPath)
        {
            // A new section holding only the path replaces any earlier one, so only the latest
            // export path is kept.
            DataExportSection dataExportSection = new DataExportSection();
            // Uses the shared ApplicationCfg instance, so GetDataExportPath reads what is stored
            // here.
            ApplicationCfg appconfig = Singleton<ApplicationCfg>.Instance;
            dataExportSection.ExportPath = exportPath;//将导出文件的完整路径保存
            // Updates the section if it exists, and adds it otherwise.
            if (appconfig.GetCustomSection<DataExportSection>("DataExportSection") != null)
            {
                appconfig.SetSection<DataExportSection>("DataExportSection", dataExportSection);//修改section
            }
            else
            {
                appconfig.AddSection<DataExportSection>("DataExportSection", dataExportSection);//增加section
            }
        }

        /// <summary>
        /// 从配置文件中读取默认路径设置保存对话框的默认目录
        /// </summary>
        private string GetDataExportPath()
        {
            ApplicationCfg appconfig = Singleton<ApplicationCfg>.Instance;
            // A null section means no export has been saved yet.
            DataExportSection section = appconfig.GetCustomSection<DataExportSection>("DataExportSection");
            if(section!=null)
                return section.ExportPath;
            // With no saved section, the dialog uses its own default directory.
            return "";
        }

        /// <summary>
        /// 打开导出文件，该方法可以起到同样的作用：System.Diagnostics.Process.Start(fileName);
        /// </summary>
        private void OpenFile(string fileName)
        {
            //询问用户是否打开导出的文件
            if (MessageDialog.Show(1050601) == DialogResult.Yes)
            {
                // Any exception from starting the process is caught, so a failed open never ends
                // the export flow with an error.
                try
                {
                    // Opens the file with whatever program the shell associates with it. Any
                    // failure to start it leads to the message below.
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = fileName;
                    // The "Open" verb asks the shell for the file's default action.
                    p.StartInfo.Verb = "Open";
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    p.Start();
                }
                catch
                {
                    MessageDialog.Show(1050602);//导出的表格文件正在使用中，无法打开
                }
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// The container owns the bar manager and both image lists. Dispose releases them through
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// data, from loadData, is used by export and by the column checks. The grid shows
        /// loadDisplayData. When data is null, the grid keeps its previous source.
        /// </summary>
        public void displayData()
        {
            // Both loads run on every call, even when data comes back null and the display table
            // is then discarded.
            data = loadData();
            DataTable returnTable = loadDisplayData();
            if (data != null)
            {
                // The display table is bound first. The column lookups by name below expect
                // gridView1 to hold a column for each field of returnTable.
                this.gridControl1.DataSource = returnTable;
                Hashtable cols = getDisplayCols();
                if (cols != null && returnTable != null)
                {
                    // The keys of cols are column names and the values are captions. Every column
                    // is made read-only and unfocusable. Only columns listed in cols are shown,
                    // each under its caption. When cols is null, the columns keep their defaults.
                    foreach (DataColumn dc in returnTable.Columns)
                    {
                        this.gridView1.Columns[dc.ColumnName].OptionsColumn.AllowEdit = false;
                        this.gridView1.Columns[dc.ColumnName].OptionsColumn.AllowFocus = false;
                        this.gridView1.Columns[dc.ColumnName].Visible = false;
                        if (cols.ContainsKey(dc.ColumnName))
                        {
                            this.gridView1.Columns[dc.ColumnName].Caption = cols[dc.ColumnName].ToString();
                            this.gridView1.Columns[dc.ColumnName].Visible = true;
                        }
                    }
                }
            }
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Like the other toolbar handlers, this only forwards to a virtual method.
            getServerInfo();
        }   

        #region 初始化组件
        /// <summary>
        /// The bar manager hosts bar1 and every toolbar and menu item. InitializeComponent attaches
        /// each ItemClick event to its handler.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem blbAdd;
        private DevExpress.XtraBars.BarLargeButtonItem blbModify;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem blbDEL;
        private DevExpress.XtraBars.BarSubItem BSIExcelIn;
        private DevExpress.XtraBars.BarButtonItem ipsDownLoad;
        /// <summary>
        /// InitializeComponent gives ipsIn Visibility.Never, so it is hidden from the import menu
        /// although ipsIn_ItemClick is attached.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem ipsIn;
        private DevExpress.XtraBars.BarSubItem BSIExcelOut;
        private DevExpress.XtraBars.BarButtonItem ipsNSR;
        private DevExpress.XtraBars.BarButtonItem ipsMXB;
        private DevExpress.XtraBars.BarLargeButtonItem blbPrint;
        private DevExpress.XtraBars.BarLargeButtonItem blbColumn;
        private DevExpress.XtraBars.BarLargeButtonItem blbClear;
        private DevExpress.XtraBars.BarLargeButtonItem blbExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraBars.BarLargeButtonItem blbIN;
        private System.Windows.Forms.ImageList imageList1;
        private Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// The view allows multi-select, so the delete, modify and selection helpers can see
        /// several rows. Sorting, grouping, filtering and column moving are turned off.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// panel1 is docked at the top. The query control's panel replaces its contents when the
        /// form loads.
        /// </summary>
        private Panel panel1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;

        /// <summary>
        /// Only the components container is disposed here. The base Form.Dispose handles child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds every control, sets toolbar captions and image indexes, attaches each button to
        /// its handler, and hooks Load to WTDZMainModel_Load, which performs the first data load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WTDZMainModel));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.blbAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.blbModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.blbDEL = new DevExpress.XtraBars.BarLargeButtonItem();
            this.BSIExcelIn = new DevExpress.XtraBars.BarSubItem();
            this.ipsDownLoad = new DevExpress.XtraBars.BarButtonItem();
            this.ipsIn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.BSIExcelOut = new DevExpress.XtraBars.BarSubItem();
            this.ipsNSR = new DevExpress.XtraBars.BarButtonItem();
            this.blbPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.blbColumn = new DevExpress.XtraBars.BarLargeButtonItem();
            this.blbClear = new DevExpress.XtraBars.BarLargeButtonItem();
            this.blbExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.blbIN = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ipsMXB = new DevExpress.XtraBars.BarButtonItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.blbAdd,
            this.blbModify,
            this.barButtonItem1,
            this.blbDEL,
            this.blbIN,
            this.blbPrint,
            this.blbColumn,
            this.blbExit,
            this.BSIExcelIn,
            this.BSIExcelOut,
            this.ipsNSR,
            this.ipsMXB,
            this.ipsIn,
            this.ipsDownLoad,
            this.blbClear,
            this.barButtonItem2});
            this.barManager1.LargeImages = this.imageList1;
            this.barManager1.MaxItemId = 17;
            this.barManager1.ShowFullMenus = true;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(512, 223);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.blbAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.blbModify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.blbDEL, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BSIExcelIn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BSIExcelOut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.blbPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.blbColumn, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.blbClear, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.blbExit, true)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            // 
            // blbAdd
            // 
            this.blbAdd.Caption = "添加";
            this.blbAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.blbAdd.Id = 0;
            this.blbAdd.LargeImageIndex = 0;
            this.blbAdd.Name = "blbAdd";
            this.blbAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbAdd_ItemClick);
            // 
            // blbModify
            // 
            this.blbModify.Caption = "修改";
            this.blbModify.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.blbModify.Id = 1;
            this.blbModify.LargeImageIndex = 1;
            this.blbModify.Name = "blbModify";
            this.blbModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbModify_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // blbDEL
            // 
            this.blbDEL.Caption = "删除";
            this.blbDEL.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.blbDEL.Id = 3;
            this.blbDEL.LargeImageIndex = 2;
            this.blbDEL.Name = "blbDEL";
            this.blbDEL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbDEL_ItemClick);
            // 
            // BSIExcelIn
            // 
            this.BSIExcelIn.Caption = "导入";
            this.BSIExcelIn.Id = 12;
            this.BSIExcelIn.ImageIndex = 0;
            this.BSIExcelIn.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ipsDownLoad),
            new DevExpress.XtraBars.LinkPersistInfo(this.ipsIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.BSIExcelIn.Name = "BSIExcelIn";
            this.BSIExcelIn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // ipsDownLoad
            // 
            this.ipsDownLoad.Caption = "填写模板";
            this.ipsDownLoad.Description = "Default";
            this.ipsDownLoad.Id = 31;
            this.ipsDownLoad.Name = "ipsDownLoad";
            this.ipsDownLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ipsDownLoad_ItemClick);
            // 
            // ipsIn
            // 
            this.ipsIn.Caption = "导入信息";
            this.ipsIn.Description = "Default";
            this.ipsIn.Id = 31;
            this.ipsIn.Name = "ipsIn";
            this.ipsIn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ipsIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ipsIn_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "从服务器导入";
            this.barButtonItem2.Id = 16;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // BSIExcelOut
            // 
            this.BSIExcelOut.Caption = "导出";
            this.BSIExcelOut.Id = 13;
            this.BSIExcelOut.ImageIndex = 1;
            this.BSIExcelOut.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ipsNSR)});
            this.BSIExcelOut.Name = "BSIExcelOut";
            this.BSIExcelOut.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // ipsNSR
            // 
            this.ipsNSR.Caption = "信息表";
            this.ipsNSR.Description = "Default";
            this.ipsNSR.Id = 30;
            this.ipsNSR.Name = "ipsNSR";
            this.ipsNSR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ipsNSR_ItemClick);
            // 
            // blbPrint
            // 
            this.blbPrint.Caption = "打印";
            this.blbPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.blbPrint.Id = 6;
            this.blbPrint.LargeImageIndex = 3;
            this.blbPrint.Name = "blbPrint";
            this.blbPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbPrint_ItemClick);
            // 
            // blbColumn
            // 
            this.blbColumn.Caption = "自定义显示列";
            this.blbColumn.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.blbColumn.Id = 7;
            this.blbColumn.LargeImageIndex = 8;
            this.blbColumn.Name = "blbColumn";
            this.blbColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbColumn_ItemClick);
            // 
            // blbClear
            // 
            this.blbClear.Caption = "数据上传";
            this.blbClear.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.blbClear.Id = 15;
            this.blbClear.LargeImageIndex = 11;
            this.blbClear.Name = "blbClear";
            this.blbClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbClear_ItemClick_1);
            // 
            // blbExit
            // 
            this.blbExit.Caption = "退出";
            this.blbExit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.blbExit.Id = 10;
            this.blbExit.LargeImageIndex = 4;
            this.blbExit.Name = "blbExit";
            this.blbExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbExit_ItemClick);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            // 
            // blbIN
            // 
            this.blbIN.Caption = "财务系统导入";
            this.blbIN.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.blbIN.Id = 4;
            this.blbIN.LargeImageIndex = 6;
            this.blbIN.Name = "blbIN";
            this.blbIN.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // ipsMXB
            // 
            this.ipsMXB.Caption = "明细表空表";
            this.ipsMXB.Description = "Default";
            this.ipsMXB.Id = 31;
            this.ipsMXB.Name = "ipsMXB";
            this.ipsMXB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ipsMXB_ItemClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "Excel导入.ico");
            this.imageList1.Images.SetKeyName(10, "Excel导出.ico");
            this.imageList1.Images.SetKeyName(11, "button3.jpg");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(894, 69);
            this.panel1.TabIndex = 4;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            gridLevelNode1.RelationName = "Level1";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(894, 305);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 111);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(894, 305);
            this.panel2.TabIndex = 6;
            // 
            // WTDZMainModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 416);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "WTDZMainModel";
            this.Text = "业务主窗口";
            this.Load += new System.EventHandler(this.WTDZMainModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        

        #endregion
    }
}
