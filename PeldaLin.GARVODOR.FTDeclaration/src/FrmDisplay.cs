/*
 * Shows the detail rows of one declaration table for the current taxpayer and period in an
 * editable DevExpress grid, with a header strip above it and an HTML help pane below. A
 * constructor builds the SQL filter and sets the data configuration. Load then creates the grid,
 * or for ENT_T02001 relies on a tab control whose pages each hold a grid, and it sets the toolbar,
 * fills the header and hooks the help events. Toolbar handlers act on m_grid, and for ENT_T02001
 * LocalBaseGrid must first point it at the selected tab's grid. Saving posts the focused edit,
 * checks validation and pending changes, then writes through UpdateData; deleting and the
 * multi-page save also notify the status service. Closing prompts to save, and the form stays open
 * if that save did not succeed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.PTFrameWork;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.ComManagement;
using PeldaLin.GARVODOR.NSRJCXX;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System.Diagnostics;
using System.IO;
using PeldaLin.GARVODOR.CodeRelationService;
using System.Runtime.InteropServices;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// State is shared among the handlers. m_grid is the grid every action uses, tab is filled
    /// lazily, and the isSuccessSave and IsChangeText flags carry the result of the last save and
    /// of address edits through to FormClosing.
    /// </summary>
    public class FrmDisplay : System.Windows.Forms.Form
    {
        /// <summary>
        /// This field is public and is reassigned. For ENT_T02001 it stays null until LocalBaseGrid
        /// points it at the selected tab's grid, and each later call may point it at a different
        /// page.
        /// </summary>
        public FTBaseGrid m_grid;
        /// <summary>
        /// Holds the WHERE fragment the constructor builds. Load passes it to FTBaseGrid as a
        /// string made by ToString, so the grid's filter is fixed from then on.
        /// </summary>
        private StringBuilder m_sbLoadCondition;
        private FTableInfo m_FTableInfo;
        /// <summary>
        /// This is the same table as m_FTableInfo.TableName. Some methods test one and some the
        /// other, so both must stay in step.
        /// </summary>
        private TableName m_TableName;
        /// <summary>
        /// Null until LocalBaseGrid or SetGridHelpData casts it from pnlBody. SaveYYS and
        /// ISChanceYYS test it for null, while the export path reads it directly.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tab;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem btnItemAdd;
        private DevExpress.XtraBars.BarLargeButtonItem btnItemDelete;
        private DevExpress.XtraBars.BarLargeButtonItem btnItemSave;
        private DevExpress.XtraBars.BarLargeButtonItem btnExist;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarLargeButtonItem btnItemSearch;
        private DevExpress.XtraBars.BarLargeButtonItem btnItemUpdate;
        private DevExpress.XtraBars.BarLargeButtonItem btnItemPrint;
        private DevExpress.XtraBars.BarLargeButtonItem btnItemImport;
        private DevExpress.XtraBars.BarLargeButtonItem btnItemExport;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dpSearch;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private System.Windows.Forms.Button btnSearch;
        private DevExpress.XtraEditors.ComboBoxEdit cboIDStyle;
        private DevExpress.XtraEditors.TextEdit txtIDCode;
        private DevExpress.XtraEditors.TextEdit txtWorkCode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraBars.Docking.DockPanel dpHelp;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private System.Windows.Forms.Panel pnlHelp;
        private System.Windows.Forms.WebBrowser wbdock;
        private string m_KJYWRBH = "";
        /// <summary>
        /// The year and month are kept as strings. Every period calculation parses them with
        /// Convert.ToInt32, so they must hold digits.
        /// </summary>
        private string m_Year = "";
        private string m_Month = "";
        public string OldYear = "";
        public string OldMonth = "";
        private System.Windows.Forms.SplitContainer splitPanle;
        private System.Windows.Forms.Panel pnlHelpBg;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Name of the column whose help bookmark was loaded last; ShowHelpFile writes it.
        /// </summary>
        private String tempColName = string.Empty;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.WebBrowser webBrower;
        /// <summary>
        /// True while the help pane is expanded. picBoxButton_Click flips it and uses it to choose
        /// the splitter position and the button image.
        /// </summary>
        private bool isOpen = false;
        private System.Windows.Forms.PictureBox picBoxButton;
        private DevExpress.XtraBars.BarLargeButtonItem btnWSPZ;
        private Panel pnlBody;
        private bool isSuccessSave = false;//防止批量录入时，保存无效但可以退出
        /// <summary>
        /// Raised by txtAddress_TextChanged and cleared only after a successful single-grid save.
        /// While it is true, Save copies the address onto every ENT_T12001 row.
        /// </summary>
        private bool IsChangeText = false;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private Panel panel1;
        private Label lblDateEnd;
        private Label lblDateStart;
        private Label lblTNSRMC;
        private Label lblTTO;
        private Label lblTZLD;
        private Label lblTSSQ;
        private Label lblTNSRSBH;
        private Label lblNSRMC;
        private Label lblNSRSBH;
        private Label label10;
        private Label lblAddress;              
        private TextBox txtAddress;

        public TableName MTableName
        {
            get { return m_TableName; }
        }

        private DateTime SKSSQStart = DateTime.MinValue;
        private DateTime SKSSQEnd = DateTime.MaxValue;

        /// <summary>
        /// candel is false while FullBizStatusService reports IsRepairPt, and true otherwise.
        /// </summary>
        bool candel = Singleton<FullBizStatusService>.Instance.IsRepairPt ? false : true;
        /// <summary>
        /// Read once, as a field initializer, when the form is created. The first constructor
        /// filters on it, and Add stamps new rows with it.
        /// </summary>
        int currentSerNo = Singleton<FullBizStatusService>.Instance.ApplySerNo;
        private bool IsShowLocal = false;
        private bool IsShowLocalProxy = false;
        private IContainer components = null;

        /// <summary>
        /// Uses the declaration year and month currently held in SysInfo, and adds the
        /// serial-number condition so that only rows of the current application load.
        /// </summary>
        public FrmDisplay(TableName tn)
        {
            InitializeComponent();
            m_TableName = tn;
            m_FTableInfo = new FTableInfo(tn);
            m_Year = SysInfo.DeclarationYear;
            m_Month = SysInfo.DeclarationMonth;
            m_KJYWRBH = SysInfo.CurrentNSRDZDAH.ToString();

            m_sbLoadCondition = new StringBuilder();
            // These values are set on ApplicationConfig itself, not on this form, so the most
            // recently constructed form decides them for any code that reads them.
            telnozo.Data.ApplicationConfig.AccYear = m_Year;
            telnozo.Data.ApplicationConfig.AccPeriod = m_Month;

            DataProviderService dpService = Singleton<DataProviderService>.Instance;            
            telnozo.Data.ApplicationConfig.ConnectionString = dpService.GetConnectionString();

            int year = Convert.ToInt32(m_Year);
            int month = Convert.ToInt32(m_Month);

            TaxationPeriod tp = GetPeriod(tn, year, month);
            // The period's start and end dates become two SQL conditions, one on the table's start
            // column and one on its end column, joined by " and ".
            m_sbLoadCondition.Append(FDeclaration.GetDateSql(m_FTableInfo.SKSSQStart, tp.StartDate));
            m_sbLoadCondition.Append(" and " + FDeclaration.GetDateSql(m_FTableInfo.SKSSQEnd, tp.EndDate));
            // The filter limits rows to the period's start and end dates, the current taxpayer
            // and, in this constructor only, the current application serial number. The values are
            // concatenated straight into the SQL text.
            m_sbLoadCondition.Append( " and cTaxRegCode=" + SysInfo.CurrentNSRDZDAH.ToString());

            // Field initializers run before the constructor body, so currentSerNo already holds
            // the service's serial number here.
            m_sbLoadCondition.Append(" and SBLSH = " + currentSerNo);

            // The caption from GetTableFullName is also used as the first part of the export file
            // name.
            Text = m_FTableInfo.GetTableFullName();
        }
        /// <summary>
        /// Takes the year and month from the caller instead of from SysInfo, so the form can be
        /// opened on a period other than the current declaration.
        /// </summary>
        public FrmDisplay(TableName tn, string _Year, string _Month)
        {
            this.ImeMode = ImeMode.NoControl;
            InitializeComponent();
            m_TableName = tn;
            m_FTableInfo = new FTableInfo(tn);
            m_Year = _Year;
            m_Month = _Month;
            m_KJYWRBH = SysInfo.CurrentNSRDZDAH.ToString();
            m_sbLoadCondition = new StringBuilder();
            telnozo.Data.ApplicationConfig.AccYear = m_Year;
            telnozo.Data.ApplicationConfig.AccPeriod = m_Month;

            DataProviderService dpService = Singleton<DataProviderService>.Instance;
            telnozo.Data.ApplicationConfig.ConnectionString = dpService.GetConnectionString();

            // Convert.ToInt32 throws if the year or month string is not numeric, so the caller
            // must pass digits.
            int year = Convert.ToInt32(m_Year);
            int month = Convert.ToInt32(m_Month);

            TaxationPeriod tp = GetPeriod(tn, year, month);
            m_sbLoadCondition.Append(FDeclaration.GetDateSql(m_FTableInfo.SKSSQStart, tp.StartDate));
            m_sbLoadCondition.Append(" and " + FDeclaration.GetDateSql(m_FTableInfo.SKSSQEnd, tp.EndDate));
            // Unlike the other constructor, this filter does not include SBLSH, so rows from every
            // serial number in the period are loaded.
            m_sbLoadCondition.Append(" and cTaxRegCode=" + SysInfo.CurrentNSRDZDAH.ToString());
            Text = m_FTableInfo.GetTableFullName();
        }


        /// <summary>
        /// Steps run in a fixed order: size the form, set the toolbar, build the grid, fill the
        /// header, then hook the help. ShowBaseInfo and SetGridHelpData both need pnlBody's content
        /// to exist already.
        /// </summary>
        private void FrmDisplay_Load(object sender, System.EventArgs e)
        {            
            FrmDisplay_Resize(sender, e);
            InitToolBar();

            // Only tables other than ENT_T02001 get a single FTBaseGrid here. For ENT_T02001,
            // m_grid stays unset until LocalBaseGrid finds the tab page grid.
            if (m_FTableInfo.TableName != TableName.ENT_T02001)
            {
                // This overrides whatever InitToolBar chose, so the receipt button never shows for
                // these tables.
                btnWSPZ.Visibility = BarItemVisibility.Never;
                // FTBaseGrid gets the table info and the filter text. Its GridDataSet.Tables[0] is
                // the table that all later row code indexes.
                m_grid = new FTBaseGrid(m_FTableInfo, m_sbLoadCondition.ToString());
                // AcceptChanges marks the freshly loaded rows as Unchanged. Without it the form
                // would report unsaved changes as soon as it opened.
                m_grid.GridDataSet.AcceptChanges();
                // Clear also removes the designer's progress bar from pnlBody. That leaves the
                // grid as Controls[0], which SetGridHelpData casts.
                pnlBody.Controls.Clear();
                pnlBody.Controls.Add(m_grid);
                m_grid.Dock = DockStyle.Fill;
            }
            else
            {
                // InitToolBar leaves btnWSPZ alone in history mode, so this is where it gets
                // hidden for history.
                if(SysInfo.IsShowHistory)
                    btnWSPZ.Visibility = BarItemVisibility.Never;
            }
            
            // ShowBaseInfo reads m_grid for ENT_T12001, so it has to run after the grid is created
            // above.
            ShowBaseInfo();
            //初始化数据到帮助-----注意是加载数据到帮助中
            SetGridHelpData();
            this.Cursor = Cursors.Default;
        }
        //自适应大小
        private void FrmDisplay_Resize(object sender, System.EventArgs e)
        {
            // The form is pinned to the main work area on every resize. The splitter then leaves
            // exactly one button height for the help panel, so help starts collapsed.
            Rectangle rect = SysInfo.GetMainWorkArea();
            Top = rect.Top;
            Left = rect.Left;
            Width = rect.Width;
            Height = rect.Height;

            // For example, a split container 398 pixels high with a 23-pixel button gives a
            // distance of 375.
            splitPanle.SplitterDistance = splitPanle.Height - picBoxButton.Height;
        }
        /// <summary>
        /// picBoxButton stays hidden from here until SetGridHelpData shows it at the end of Load.
        /// </summary>
        private void InitToolBar()
        {
            picBoxButton.Visible=false;
            //申报状态
            if (SysInfo.IsShowHistory == false)
            {
                string strCheckMsg;
                // Editing buttons stay visible only when the status service allows changes to this
                // tax. On refusal the form becomes read-only, and strCheckMsg is not shown.
                bool b = Singleton<FullBizStatusService>.Instance.CheckCanModifyTax(FDeclaration.GetSZDM(m_FTableInfo.TableName),0, out strCheckMsg);
                if (b)
                {
                    // The receipt button appears only for ENT_T02001 when a notice was received
                    // for the period.
                    if (m_FTableInfo.TableName == TableName.ENT_T02001 && IsHasReceive())
                    {
                        btnWSPZ.Visibility = BarItemVisibility.Always;
                    }
                    else
                    {
                        btnWSPZ.Visibility = BarItemVisibility.Never;
                    }
                }
                else
                {
                    btnItemAdd.Visibility = BarItemVisibility.Never;
                    btnItemDelete.Visibility = BarItemVisibility.Never;
                    btnItemSave.Visibility = BarItemVisibility.Never;
                    btnItemUpdate.Visibility = BarItemVisibility.Never;
                    this.txtAddress.ReadOnly = true;
                }
            }
            else
            {
               
                // History mode is always read-only, and the help area is collapsed and hidden.
                btnItemAdd.Visibility = BarItemVisibility.Never;
                btnItemDelete.Visibility = BarItemVisibility.Never;
                btnItemSave.Visibility = BarItemVisibility.Never;
                btnItemUpdate.Visibility = BarItemVisibility.Never;
                this.txtAddress.ReadOnly = true;
                splitPanle.Panel2Collapsed = true;
                pnlTitle.Visible = false;
                webBrower.Visible = false;
                pnlHelp.Visible = false;
                pnlHelpBg.Visible = false;
            }

            // The designer hides Export, and only ENT_T02001 turns it on; that is the one table
            // SaveXGDataToExcel writes.
            if (m_FTableInfo.TableName == TableName.ENT_T02001)
            {
                btnItemExport.Visibility = BarItemVisibility.Always;
            }

        }
     
        /// <summary>
        /// Only the first row's F12001013 is read, and with no rows the box is emptied;
        /// Convert.ToString also turns DBNull into an empty string. Assigning Text raises
        /// txtAddress_TextChanged, which stores the text in FormParams.FWZLD and sets IsChangeText
        /// whenever it differs from what FormParams held.
        /// </summary>
        private void SetInitFWZLDBox(DataTable dt)
        {
            string Address = string.Empty;
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                Address = Convert.ToString(dr["F12001013"]);
            }
            this.txtAddress.Text = Address;
        }
        // 税款所属期：土地增值税（15）为当月，其余按税种纳税期限；表头显示、载入与新增明细共用
        private static TaxationPeriod GetPeriod(TableName tn, int year, int month)
        {
            string szdm = FDeclaration.GetSZDM(tn);
            return szdm == "15" ? TaxInfo.GetCurrentMonth(year, month) : TaxInfo.GetTaxationPeriod(szdm, year, month);
        }

        /// <summary>
        /// The period is recomputed from m_Year and m_Month with the same GetPeriod call, so the
        /// header dates match the load filter. The taxpayer id and name come from EnterpriseInfo,
        /// not from the rows.
        /// </summary>
        private void ShowBaseInfo()
        {
            int year = Convert.ToInt32(m_Year);
            int month = Convert.ToInt32(m_Month);
            TaxationPeriod tp = GetPeriod(m_TableName, year, month);

            lblDateStart.Text = tp.StartDate.ToString("yyyy-MM-dd");
            lblDateEnd.Text = tp.EndDate.ToString("yyyy-MM-dd");                   
            lblNSRSBH.Text = EnterpriseInfo.NSRSBH;            
            lblNSRMC.Text = EnterpriseInfo.MC;

            // The designer hides the address box and its labels, and only ENT_T12001 shows them.
            if (m_TableName == TableName.ENT_T12001)
            {
                this.txtAddress.Visible = true;
                this.lblTZLD.Visible = true;
                this.lblAddress.Visible = true;
            }          
           
            if (m_TableName == TableName.ENT_T12001)
            {
                // The address box starts from the first loaded row, which is why the grid must
                // already exist.
                SetInitFWZLDBox(m_grid.GridDataSet.Tables[0]);
            }
        }

        // 异地建筑业申报数据判断收到的申报表数据类型
        private bool IsHasReceive()
        {
            // Both notice types are checked against the period of tax code "02", whatever the
            // form's table is. The two flags are kept for later use.
            int year = Convert.ToInt32(SysInfo.DeclarationYear);
            int month = Convert.ToInt32(SysInfo.DeclarationMonth);
            TaxationPeriod tp = TaxInfo.GetTaxationPeriod("02", year, month);

            IsShowLocal = FDeclaration.IsHasReceiveData(OccurType.NF_DiDIANotice, tp);
            IsShowLocalProxy = FDeclaration.IsHasReceiveData(OccurType.NF_DiDIANoticeProxy, tp);

            if (IsShowLocal || IsShowLocalProxy)
            {
                return true;
            }
            else
                return false;
        }

        #region 查找
        /// <summary>
        /// 按条件查找菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // The four search inputs are checked in order, and the first one that fails stops the
            // search.
            if (!Common.validateText(txtWorkCode))
                return;
            if (!Common.validateText(txtName))
                return;
            if (!Common.validateText(txtIDCode))
                return;
            if (!Common.validateText(cboIDStyle))
                return;

            // The same UpdateData call that the save paths use runs before the row count check
            // below.
            this.m_grid.UpdateData();

            StringBuilder strCondition = new StringBuilder();

            //显示数据到表格
            m_grid.Dock = DockStyle.Fill;

            // An empty result only shows a message; the grid is left as it is.
            if (m_grid.GridDataSet.Tables[0].Rows.Count == 0)
            {
                MessageDialog.Show((int)(Messages.显示记录为空));
            }
        }
        #endregion

        #region 菜单操作 添加 查询 修改 删除 保存

        /// <summary>
        /// 增加按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {            
            // Only ENT_T02001 does anything before the common Add; the ENT_T12001 and ENT_T14001
            // helpers are empty, and other tables fall straight through.
            switch (m_FTableInfo.TableName)
            {
                case TableName.ENT_T02001:
                    AddT02001();
                    break;
                case TableName.ENT_T12001:
                    AddT12001();
                    break;
                case TableName.ENT_T14001:
                    AddT14001();
                    break;
            }
            // The new row gets the GetPeriod dates and the serial number read at creation, the
            // same values the first constructor filters on.
            int year = Convert.ToInt32(m_Year), month = Convert.ToInt32(m_Month);
            m_grid.Add(GetPeriod(m_TableName, year, month), currentSerNo);
        }
        /// <summary>
        /// ENT_T02001 shows a tab control whose pages each hold their own FTBaseGrid. This points
        /// m_grid at the grid on the selected tab, so every action on that table has to call it
        /// first. It relies on pnlBody.Controls[0].Controls[0] being the tab control.
        /// </summary>
        void LocalBaseGrid()
        {
            // The first control in pnlBody must hold the tab control as its first child, and each
            // page's first control must be an FTBaseGrid; any other layout makes these casts
            // throw.
            tab = (DevExpress.XtraTab.XtraTabControl)pnlBody.Controls[0].Controls[0];
            m_grid = (FTBaseGrid)tab.SelectedTabPage.Controls[0];
        }
        private void AddT02001()
        {
            // Adding only retargets m_grid to the current tab's grid.
            LocalBaseGrid();                        
        }

        private void AddT12001()
        {
            
        }

        private void AddT14001()
        {
            
        }

        //删除
        private void btnItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.m_FTableInfo.TableName == TableName.ENT_T02001)
            {
                LocalBaseGrid();               
            }  
            // For ENT_T02001, the row count and focus checked below are those of the selected
            // tab's grid.
            if (m_grid.GridDataSet.Tables[0].Rows.Count == 0)
            {
                MessageDialog.Show((int)(Messages.没有记录可删除));
                return;
            }
            // DevExpress uses negative handles for rows that are not data rows, including when no
            // row is focused, so nothing is deleted in that case.
            if (m_grid.grdvPTBase.FocusedRowHandle < 0)
                return;
            if (MessageDialog.Show((int)(Messages.是否确定删除该记录)) == DialogResult.No)
            {
                return;
            }
            try
            {
                // The focused handle is used as an index into Rows. This relies on the grid
                // showing the rows in table order with no sorting or filtering.
                int selectIndex = m_grid.grdvPTBase.FocusedRowHandle;
                DataRow drDel = m_grid.GridDataSet.Tables[0].Rows[selectIndex];
                // A row added since the last load has nothing in the database yet. It is dropped
                // from the table without calling any delete service.
                if (drDel.RowState == DataRowState.Added)
                {
                    m_grid.GridDataSet.Tables[0].Rows.Remove(drDel);
                    return;
                }

                // The linked records found by the SMDM value are deleted before the detail row
                // itself, keyed by the row's CID. long.Parse throws on an empty CID, and the catch
                // below reports it.
                if (m_FTableInfo.TableName == TableName.ENT_T02001)
                {
                    if (FDeclaration.IsFWY(drDel[this.m_FTableInfo.SMDM].ToString()))
                    {
                        FDeclaration.DeleteFWY(long.Parse(drDel["CID"].ToString()));
                    }

                    if (FDeclaration.IsYDJZY(drDel[this.m_FTableInfo.SMDM].ToString()))
                    {
                        FDeclaration.DeleteYDJZY(long.Parse(drDel["CID"].ToString()));
                    }
                }
                
                m_grid.Delete(drDel);
                // Delete has removed the row from the database and from the table, so it is no
                // pending change; the other rows' unsaved changes stay pending for 保存.
                drDel.Delete();

                // When the last row is gone, the expression engine is reset with a row count of 0.
                if (m_grid.GridDataSet.Tables[0].Rows.Count == 0)
                {
                    m_grid.InitTZExpressEngine(0);
                }
                // Every deletion that reaches the database is reported to the status service under
                // this table's tax code.
                UpdateState();
            }
            catch (Exception ex)
            {
                // Any exception from the linked lookups, the CID parse or the grid delete ends
                // here, and its message is shown with the failure text.
                MessageDialog.Show((int)(Messages.删除失败下载数据显示), ex.Message);
            }
        }
        #region 保存
        private void btnItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //点击保存时候，焦点移到其他位置，使对当前行编辑进行退出，	
            //使数据与界面一致，且退出编辑状态.

            this.picBoxButton.Focus();

            try
            {
                if (m_FTableInfo.TableName == TableName.ENT_T02001)
                {
                    // For ENT_T02001, every tab page is saved in turn. The branch ends here
                    // whatever SaveYYS returns.
                    if (SaveYYS())
                    {
                        return;                        
                    }
                }
                else
                {
                    if (m_TableName == TableName.ENT_T12001)
                    {
                        if (IsChangeText)
                        {
                            // The single address typed in the header is copied onto every row
                            // before saving, but only after the box has been edited.
                            MulTax.UnifyFWZLDValue(m_grid.GridDataSet.Tables[0], FormParams.FWZLD);                           
                        }
                    }

                    // Posting the focused edit first lets IsHaveError and HasChanges see the value
                    // that was just typed.
                    DealwithData(m_grid);                   
                  
                    // As on the tab pages, a grid with validation errors is not written.
                    if (m_grid.IsHaveError)
                    {
                        MessageDialog.Show((int)Messages.申报明细数据效验异常);
                        isSuccessSave = false;
                        return;
                    }

                    // Nothing is written when the DataSet holds no pending changes.
                    if (!IsDataChanged())
                    {
                        MessageDialog.Show((int)Messages.记录未改变无需保存);
                        isSuccessSave = false;
                        return;
                    }

                    // isSuccessSave and IsChangeText are set here only on success. After a failed
                    // write the address flag stays raised, so the next save copies the address
                    // again.
                    if (m_grid.UpdateData())
                    {
                        MessageDialog.Show((int)Messages.申报明细数据保存成功);
                        isSuccessSave = true;
                        IsChangeText = false;
                    }
                    else
                    {
                        MessageDialog.Show((int)Messages.申报明细数据保存失败);
                        isSuccessSave = false;
                    }
                }
            }
            catch
            {
                // Any exception, including one thrown inside the ENT_T02001 branch, shows the
                // failure message and clears isSuccessSave.
                MessageDialog.Show((int)Messages.申报明细数据保存失败);
                isSuccessSave = false;
            }
        }
        //处理数据：防止更新时只有最后一行的数据被更新
        private void DealwithData(FTBaseGrid fGrid)
        {
            // With one row there is no neighbour to move focus to, so the values are written back
            // instead.
            if (fGrid.GridDataSet.Tables[0].Rows.Count == 1)
            {
                if (fGrid.GridDataSet.HasChanges())
                {
                    if (fGrid.GridDataSet.Tables[0].Rows[0].RowState != DataRowState.Unchanged)
                    {
                        DataRow dr = fGrid.GridDataSet.Tables[0].Rows[0];
                        // Writing each column back onto itself goes through the DataRow indexer
                        // while the row is not Unchanged. This makes the row's current values the
                        // ones UpdateData will send.
                        for (int i = 0; i < fGrid.GridDataSet.Tables[0].Columns.Count; i++)
                        {
                            fGrid.GridDataSet.Tables[0].Rows[0][i] = dr[i];
                        }
                    }
                }
            }
            else
            {
                // With several rows, focus moves to a neighbouring row and straight back. This
                // makes the grid post the focused row's pending edit. For example, with 5 rows and
                // focus on 4 it goes 4→3→4; on row 0 it goes 0→1→0.
                int rowhandle = fGrid.grdvPTBase.FocusedRowHandle;
                int temp = rowhandle;
                //上一行
                if (rowhandle == 0)
                {
                    rowhandle++;
                }
                else if (rowhandle == fGrid.GridDataSet.Tables[0].Rows.Count - 1)
                {
                    rowhandle--;
                }                
                else
                {
                    rowhandle++;
                }
                // Moving the handle away and back is what posts the edit; the focused row is the
                // same afterwards.
                fGrid.grdvPTBase.FocusedRowHandle = rowhandle;
                fGrid.grdvPTBase.FocusedRowHandle = temp;
            }
        }
        /// <summary>
        /// Returns true only when a save failed or a page failed validation. With no changes on any
        /// page it shows the "not changed" message and returns false.
        /// </summary>
        private bool SaveYYS()//异地建筑业保存时，处理各页面             
        {
            bool IsQuit = false;
            // LocalBaseGrid also fills tab, which the loop below reads.
            LocalBaseGrid();
            bool result = true;
            bool isHasChange = false;
            bool isHasError = false;
            if (tab != null)
            {
                for (int i = 0; i < tab.TabPages.Count; i++)
                {
                    // Saving stops at the first page that fails and selects that page so the user
                    // sees it. Pages after it are not saved.
                    if (!SaveTabPageData(tab.TabPages[i], ref isHasChange, ref isHasError))
                    {
                        result = false;
                        tab.SelectedTabPage = tab.TabPages[i];
                        break;
                    }
                }
            }

            // The message is chosen in this order: no page had changes, then a validation error,
            // then the result of the writes.
            if (isHasChange)
            {
                if (!isHasError)
                {
                    if (result)
                    {
                        MessageDialog.Show((int)Messages.申报明细数据保存成功);
                        // The status service is told only after every page has been written.
                        // isSuccessSave becomes true here for FormClosing.
                        UpdateState();
                        isHasChange = false;
                        isSuccessSave = true;
                    }
                    else
                    {
                        MessageDialog.Show((int)Messages.申报明细数据保存失败);
                        IsQuit = true;
                        isSuccessSave = false;
                    }
                }               
                else
                {
                    MessageDialog.Show((int)Messages.申报明细数据效验异常);
                    IsQuit = true;
                }
            }
            else
            {
                MessageDialog.Show((int)Messages.记录未改变无需保存);
            }
            return IsQuit;
        }
        /// <summary>
        /// The two ref flags accumulate across pages, so a later page never clears what an earlier
        /// one set. The method returns false only when UpdateData on this page fails.
        /// </summary>
        private bool SaveTabPageData(DevExpress.XtraTab.XtraTabPage tabPage, ref bool IsChange, ref bool IsError)
        {
            bool b = true;
            FTBaseGrid tabPageGrid = (FTBaseGrid)tabPage.Controls[0];
            // A page with no rows is skipped.
            if (tabPageGrid.GridDataSet.Tables[0].Rows.Count > 0)
            {
                DealwithData(tabPageGrid);                
                if (tabPageGrid.GridDataSet.HasChanges())
                {
                    // A page with validation errors is not written and marks IsError. The overall
                    // result stays true, so later pages are still saved.
                    if (tabPageGrid.IsHaveError)
                    {
                        IsError = true;
                    }
                    else
                    {
                        IsChange = true; //代表是否有记录新增或修改，或者删除，主要是用于提示用户请保存记录
                        b = tabPageGrid.UpdateData();//ENT_T02001
                    }
                }
            }

            return b;
        }
        /// <summary>
        /// 判断异地明细表数据是否有改变
        /// </summary>
        private bool ISChanceYYS
        {
            get
            {
                bool reValue = false;
                // As a side effect this also points m_grid at the selected tab's grid.
                LocalBaseGrid();
                if (tab != null)
                {
                    for (int i = 0; i < tab.TabPages.Count; i++)
                    {
                        // Any tab page with pending changes is enough to prompt for saving on
                        // close.
                        FTBaseGrid tabPageGrid = (FTBaseGrid)tab.TabPages[i].Controls[0];
                        if (tabPageGrid.GridDataSet.HasChanges())
                        {
                            reValue = true;
                            break;//明细表有其中一个改变就保存
                        }
                    }
                }
                return reValue;
            }
        }
        #endregion
        /// <summary>
        /// 完成保存后修改记录状态
        /// </summary>
        private void UpdateState()
        {
            // The call passes the table's tax code and 0; it runs after a delete and after a
            // complete ENT_T02001 save.
            FullBizStatusService fbSS = Singleton<FullBizStatusService>.Instance;
            // Reports to the status service that detail rows were written for this tax code.
            fbSS.NotifyWriteDetail(FDeclaration.GetSZDM(m_FTableInfo.TableName), 0);
        }
        #endregion
        //查询菜单条
        private void btnItemSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles the docked search panel, which the designer starts hidden; the Search
            // toolbar button is hidden in the designer too.
            if (dpSearch.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                this.dpSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            else
                dpSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }
        //引入操作
        private void btnItemImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }
        //导出操作
        private void btnItemExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string filter = "导出到 ...Microsoft Excel Document ";
            //默认主文件名 = 对应明细表名 + 年 + 月 .xls
            string FileName = this.Text + SysInfo.DeclarationYear + string.Format("{0:D2}", SysInfo.DeclarationMonth) + ".xls";            
            // The default name is the form caption, then the declaration year and month, then
            // ".xls".
            string strFileName = ShowSaveFileDialog(filter, "Microsoft Excel|*.xls", FileName);// 生成文件名称
            // An empty string means the dialog was cancelled, so nothing is exported.
            if (strFileName != "")
            {
                this.Cursor = Cursors.WaitCursor;
                string strResult = SaveXGDataToExcel(strFileName, m_grid.grdvPTBase, null);
                this.Cursor = Cursors.Default;
                // An empty result string means success. Any other text is the error shown to the
                // user.
                if (strResult.Length == 0)
                    OpenFile(strFileName);
                else
                    MessageDialog.Show((int)Messages.导出失败, strResult);
            }
              
        }
        //打印操作
        private void btnItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints m_grid as it stands. For ENT_T02001 that is the page LocalBaseGrid last
            // pointed at, because this handler does not call it.
            m_grid.CallPrint();
        }
        private void Export_Progress(object sender,
            DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            // Only the Link phase moves the progress bar. Update repaints it while the export runs
            // on the UI thread.
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Link)
            {
                progressBarControl1.Position = e.Position;
                this.Update();
            }
        }
        //退出
        private void btnExist_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close raises FormClosing, which can still cancel the close when changes are unsaved.
            this.Close();
        }
        //修改
        private void btnItemUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (m_FTableInfo.TableName == TableName.ENT_T02001)
            {
                LocalBaseGrid();
                // Editing reuses the grid's double-click handler on the focused row. For
                // ENT_T02001 the grid is first taken from the selected tab.
                m_grid.grdvPTBase_DoubleClick(sender, e);
            }
            else
            {
                // For every other table, m_grid is the grid built in Load.
                m_grid.grdvPTBase_DoubleClick(sender, e);
            }
        }

        /// <summary>
        /// 保存到Excel文件
        /// </summary>
        /// <param name="fileName">文件名称</param>
        /// <param name="gridView">gridView表</param>
        /// <param name="columnsName">需要输出的列名</param>
        private string SaveXGDataToExcel(string fileName, GridView gridView, string[] columnsName)
        {
            string strResult = "";

            // The multi-page export applies only to ENT_T02001. It collects one GridView per tab
            // page and passes them to ExportData in page order.
            if (m_FTableInfo.TableName == TableName.ENT_T02001)
            {
                // Four slots are filled in tab order; when there are fewer pages, the remaining
                // slots stay null.
                GridView[] viewList = new GridView[4];
                for (int i = 0; i < tab.TabPages.Count; i++)
                {
                    viewList[i] = ((FTBaseGrid)tab.TabPages[i].Controls[0]).grdvPTBase;
                }

                strResult = ExportData.SaveYYSDataToExcel(fileName, viewList);
            }

            // For any table other than ENT_T02001 no file is written, and the empty string is
            // returned.
            return strResult;
        }

        //获取输出文件名
        private String ShowSaveFileDialog(String title, String filter, String filename)
        {
            SaveFileDialog sqldlg = new SaveFileDialog();
            sqldlg.RestoreDirectory = true;
            sqldlg.Title = title;
            sqldlg.FileName = filename;
            // The filter uses the "label|pattern" form that SaveFileDialog expects, so only .xls
            // files are listed.
            sqldlg.Filter = filter;
            // Cancelling the dialog returns an empty string, which callers treat as "no file".
            if (sqldlg.ShowDialog() == DialogResult.OK)
                return sqldlg.FileName;
            else
                return "";
        }

        //打开文件
        private void OpenFile(string fileName)
        {
            DialogResult dialogResult;
            // The user is asked first, and only a Yes answer opens the file.
            dialogResult = MessageDialog.Show((int)Messages.打开文件);
            if (dialogResult == DialogResult.Yes)
            {
                try
                {
                    Process process = new Process();
                    process.StartInfo.FileName = fileName;
                    // Opening uses the shell's "Open" verb on the file, so the program registered
                    // for .xls handles it. Any failure shows a message instead of throwing.
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    process.Start();
                }
                catch
                {
                    MessageDialog.Show((int)Messages.打开失败);
                }
            }
        }

        private void BeforeSearchUpdateTable(bool IsZCGZ)
        {
            if (m_grid.GridDataSet.HasChanges())
            {
                DataRow dr;
                // The sygs_dm code is recomputed from F05002050 for every row before writing. The
                // database is touched only when something changed.
                for (int i = 0; i < m_grid.GridDataSet.Tables[0].Rows.Count; ++i)
                {
                    dr = m_grid.GridDataSet.Tables[0].Rows[i];
                    dr["sygs_dm"] = Declaration.GetSYGSCode(dr["F05002050"].ToString());
                }
                // isSuccessSave follows the result of the write, as it does in the save paths, and
                // the status service is told only on success.
                if (m_grid.UpdateData())
                {
                    UpdateState();
                    isSuccessSave = true;
                }
                else
                {
                    isSuccessSave = false;
                }
            }
        }
        private void hideContainerTop_Click(object sender, EventArgs e)
        {
            // Always shows the search panel, unlike the toolbar button, which toggles it.
            this.dpSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        #region 工具方法
        /// <summary>
        /// 判断是否有确实改变
        /// </summary>
        /// <returns>有返回true，没有返回false</returns>
        private bool IsDataChanged()
        {
            // Looks only at m_grid. For ENT_T02001 the tab pages are checked by ISChanceYYS
            // instead.
            bool isChanged = false;
            if(m_grid.GridDataSet.HasChanges())
            {
                isChanged = true;
            }
            return isChanged;
        }
        #endregion
        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        #region 保存时日期有效判断
        /// <summary>
        /// 判断各记录的所属期日期是否有效
        /// </summary>
        /// <param name="pGrid"></param>
        /// <returns></returns>
        private bool DateValid(FTBaseGrid pGrid)
        {
            //解决SetFocusRowHandle方法不起作用的问题
            int[] selectedRows = pGrid.grdvPTBase.GetSelectedRows();
            // Clearing every selection first leaves the invalid row found below as the only
            // selected row.
            for (int i = 0; i < selectedRows.Length; i++)
            {
                pGrid.grdvPTBase.UnselectRow(selectedRows[i]);
            }


            // DateTime.Parse throws on an empty or non-date period value. The first invalid row is
            // focused and selected, and checking stops there.
            for (int i = 0; i < pGrid.GridDataSet.Tables[0].Rows.Count; i++)
            {
                string sDateStart = "";
                string sDateEnd = "";
                DataRow row = pGrid.GridDataSet.Tables[0].Rows[i];
                sDateStart = row[m_FTableInfo.SKSSQStart].ToString();
                sDateEnd = row[m_FTableInfo.SKSSQEnd].ToString();
                        
                // ValidateDate returns an empty string for a valid pair of dates, and any other
                // text marks the row as invalid.
                string sValue = Declaration.ValidateDate(DateTime.Parse(sDateStart), DateTime.Parse(sDateEnd));
                if (sValue != "")
                {
                    pGrid.grdvPTBase.FocusedRowHandle = i;
                    pGrid.grdvPTBase.SelectRow(i);
                    MessageDialog.Show((int)Messages.保存记录不符申报所属期);
                    return false;
                }
            }

            return true;
        }
        #endregion
        #region 帮助文档更新
        /// <summary>
        /// 设置列帮助数据-----注意：是加载数据到帮助中
        /// </summary>
        public void SetGridHelpData()
        {
            // Help is hooked up only when pnlBody has a control. Either way the help button is
            // shown and the cursor is reset.
            FTBaseGrid fbg = null;
            //判断是否有控件
            if (pnlBody.Controls.Count > 0)
            {
                try
                {
                    // Lookup failures are only written to the console, and the form still finishes
                    // loading.
                    if (m_FTableInfo.TableName != TableName.ENT_T02001)
                    {
                        // For a single table, the first control is the grid that Load added.
                        fbg = (FTBaseGrid)pnlBody.Controls[0];
                        IniEvent(fbg);
                    }
                    else
                    {
                        tab = (DevExpress.XtraTab.XtraTabControl)pnlBody.Controls[0].Controls[0];
                        for (int i = 0; i < tab.TabPages.Count; i++)
                        {
                            fbg = (FTBaseGrid)tab.TabPages[i].Controls[0];
                            IniEvent(fbg);
                        }
                        //获取当前页签
                        LocalBaseGrid();
                    }
                }
                catch (Exception ex)
                {
                    Console.Write(ex.Message);
                }
            }
            // Shows the help button that InitToolBar hid. In history mode its panel is already
            // collapsed and hidden.
            picBoxButton.Visible = true;
            this.Cursor = Cursors.Default;
            this.Activate();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void IniEvent(FTBaseGrid baseGrid)
        {
            // Each call adds Click and KeyUp handlers to the given grid. For ENT_T02001 this runs
            // once per tab page, so each page's grid drives the same help browser.
            this.splitPanle.FixedPanel = FixedPanel.Panel2;//SplitterDistance=比原来小的值，会出现获取焦点后自动下拉。
            // The gridView field ends up holding the last grid hooked and serves only to attach
            // the handlers. The LoadHelpFile("") call opens the top of the file, once per hooked
            // grid.
            this.gridView = baseGrid.grdvPTBase;

            //点击时刷新帮助信息
            this.gridView.Click += new System.EventHandler(gridView_Click);
            //每次按键都刷新帮助信息
            this.gridView.KeyUp += new System.Windows.Forms.KeyEventHandler(gridView_KeyUp);

            //加载文档
            LoadHelpFile("");
        }
        /// <summary>
        /// 数据表KeyUp事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            {
                // Only Enter, Tab and the arrow keys can move the focused cell, so only they
                // refresh the help.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                {
                    ShowHelpFile();
                }
            }
        }

        /// <summary>
        /// 数据表Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_Click(object sender, System.EventArgs e)
        {
            ShowHelpFile();
        }

        /// <summary>
        /// 写入指定的文档-----注意：是加载数据到帮助中
        /// </summary>
        /// <param name="markName">帮助文档中的书签名</param>
        public void LoadHelpFile(string markName)
        {
            // FTHelp supplies the file name for this table, and the file is looked for in the Help
            // folder under SysInfo.GetCurrentDir.
            string sHelpFileName = Singleton<FTHelp>.Instance.GetSBHelpFile(m_FTableInfo.TableName);
            string sOrigHelpFileMarkName = markName;
            string sCheckedHelpFileName = string.Empty;

            if (!string.IsNullOrEmpty(markName))
            {
                // The column name becomes a URL fragment, so the browser jumps to the bookmark of
                // that name. An empty name opens the top of the file.
                markName = "#" + markName;
            }

            sCheckedHelpFileName = SysInfo.GetCurrentDir + "\\Help\\" + sHelpFileName;
            // A missing help file for the table is replaced by a default one, and
            // CreateDefaultFile can change the path.
            if (!File.Exists(sCheckedHelpFileName))//如果对应的当前表的帮助文件不存在则调用默认的文件
            {
                Singleton<FTHelp>.Instance.CreateDefaultFile(ref sCheckedHelpFileName);
            }
            String url = "file:///" + sCheckedHelpFileName + markName;
            
            // A malformed path makes new Uri throw. The error is swallowed, so the help pane
            // simply keeps its previous page.
            try
            {
                
                Uri uri = new Uri(url);                
                webBrower.Url = uri;
                // Script errors on the help page are not suppressed, so they are left to show.
                webBrower.ScriptErrorsSuppressed = false;
            }
            catch (System.Exception)
            {
                
            }
        }
        /// <summary>
        /// 逻辑说明：从数据表获取当前列，加载该列对应的帮助文档，并且修改tempColName为对应的值
        /// </summary>
        private void ShowHelpFile()
        {
            if (m_FTableInfo.TableName == TableName.ENT_T02001)
            {
                LocalBaseGrid();//获得当前要显示的弹出页签
            }

            // FocusedColumn is null when no column has focus, and the check below handles that
            // case.
            DevExpress.XtraGrid.Columns.GridColumn current = m_grid.grdvPTBase.FocusedColumn;            
            // A column with no Name leaves the current help page as it is.
            if (current != null && !string.IsNullOrEmpty(current.Name) )
            {
                // Each call sets webBrower.Url again, so every click or navigation key reloads the
                // help page.
                LoadHelpFile(current.Name);
                tempColName = current.Name;
            }
        }
        #endregion
        private void picBoxButton_Click(object sender, EventArgs e)
        {
            if (!isOpen)
            {
                // When opened, help takes the space below 400 pixels of grid, and the grid panel
                // is no longer fixed. Closing restores the collapsed height and fixes the help
                // panel again.
                splitPanle.SplitterDistance = 400;
                isOpen = true;
                picBoxButton.Image = global::PeldaLin.GARVODOR.FTDeclaration.Properties.Resources.helpUp1;
                splitPanle.FixedPanel = FixedPanel.None;
            }
            else
            {
                // Collapsing uses the same distance as Resize, the container height minus the
                // button height.
                splitPanle.SplitterDistance = splitPanle.Height - picBoxButton.Height;
                picBoxButton.Image = global::PeldaLin.GARVODOR.FTDeclaration.Properties.Resources.helpDown1;
                splitPanle.FixedPanel = FixedPanel.Panel2;
                isOpen = false;
            }
        }
        #region 变更字段内容
        //跳转到字段描述界面
        private void btnEditField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion
        private void FrmDisplay_Activated(object sender, System.EventArgs e)
        {
            // Resets the cursor whenever the form is activated, so a wait cursor set during
            // loading or export does not stay.
            this.Cursor = Cursors.Default;
        }

        private void btnWSPZ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            // The value is stored in the shared FormParams.FWZLD. The flag is raised only when the
            // text actually differs, so setting the same text again does not count as a change.
            if (!FormParams.FWZLD.Equals(this.txtAddress.Text))
            {
                FormParams.FWZLD = this.txtAddress.Text;
                this.IsChangeText = true;
            }
        }

        private void FrmDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {          
            // Same focus move as in Save. It commits the open cell edit before HasChanges is
            // checked, so an edit typed just before closing still triggers the save prompt.
            picBoxButton.Focus();//使表格输入框的值，赋值到grd中     
            // In history mode the handler returns without touching e.Cancel, so the form closes
            // with no prompt.
            if (SysInfo.IsShowHistory)//显示历史申报记录
            {
                return;
            }          
            else if (m_FTableInfo.TableName != TableName.ENT_T02001)
            {
                // The address box counts as a change only when it is shown, which is for
                // ENT_T12001 only. isSuccessSave also forces the prompt.
                if (m_grid.GridDataSet.HasChanges() || (IsChangeText && txtAddress.Visible)||isSuccessSave)//变更方面代征情况补录表记录未保存
                {
                    if (MessageDialog.Show((int)Messages.提示保存) == DialogResult.Yes)
                    {
                        // The save handler is called with null arguments, and it reads neither of
                        // them.
                        btnItemSave_ItemClick(null, null);
                        // Closing goes ahead only if the save just run left isSuccessSave true.
                        // Otherwise the form stays open with the unsaved data.
                        e.Cancel = !isSuccessSave;
                    }
                    else
                        e.Cancel = false;
                }
                else
                    e.Cancel = false;
            }
            else
            {
                if (ISChanceYYS)//异地明细表数据改变
                {
                    if (MessageDialog.Show((int)Messages.提示保存) == DialogResult.Yes)
                    {
                        btnItemSave_ItemClick(null, null);
                        // Same rule as the single-table branch: the form closes only when the save
                        // set isSuccessSave.
                        e.Cancel = !isSuccessSave;
                    }
                    else
                        e.Cancel = false;
                }
                else
                    e.Cancel = false;
            }
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Disposing the designer's component container also disposes the image list, bar manager
        /// and bar controller that were created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. It holds a toolbar of ten buttons, a hidden search dock
        /// panel, and a horizontal split whose top holds the header panel and pnlBody and whose
        /// bottom holds the help title strip and browser. Search, Import and Export start hidden,
        /// as do the address controls, and Load, Activated, FormClosing and Resize are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDisplay));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnItemAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemUpdate = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnWSPZ = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemSearch = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemImport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnExist = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dpSearch = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cboIDStyle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtIDCode = new DevExpress.XtraEditors.TextEdit();
            this.txtWorkCode = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dpHelp = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pnlHelp = new System.Windows.Forms.Panel();
            this.wbdock = new System.Windows.Forms.WebBrowser();
            this.splitPanle = new System.Windows.Forms.SplitContainer();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblTTO = new System.Windows.Forms.Label();
            this.lblDateStart = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.lblTZLD = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblNSRMC = new System.Windows.Forms.Label();
            this.lblNSRSBH = new System.Windows.Forms.Label();
            this.lblTNSRMC = new System.Windows.Forms.Label();
            this.lblTSSQ = new System.Windows.Forms.Label();
            this.lblTNSRSBH = new System.Windows.Forms.Label();
            this.pnlHelpBg = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.webBrower = new System.Windows.Forms.WebBrowser();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.picBoxButton = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dpSearch.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIDStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.dpHelp.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.pnlHelp.SuspendLayout();
            this.splitPanle.Panel1.SuspendLayout();
            this.splitPanle.Panel2.SuspendLayout();
            this.splitPanle.SuspendLayout();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlHelpBg.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxButton)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "系统参数设置.ico");
            this.imageList1.Images.SetKeyName(1, "企业组织结构.ico");
            this.imageList1.Images.SetKeyName(2, "日志管理.ico");
            this.imageList1.Images.SetKeyName(3, "数据恢复.ico");
            this.imageList1.Images.SetKeyName(4, "系统用户管理.ico");
            this.imageList1.Images.SetKeyName(5, "网络反馈.png");
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnItemAdd,
            this.btnItemDelete,
            this.btnItemSave,
            this.btnExist,
            this.btnItemSearch,
            this.btnItemUpdate,
            this.btnItemPrint,
            this.btnItemExport,
            this.btnItemImport,
            this.btnWSPZ});
            this.barManager1.LargeImages = this.imageList1;
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 25;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemAdd, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemPrint, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnWSPZ, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemSearch, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemImport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExist, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menu";
            // 
            // btnItemAdd
            // 
            this.btnItemAdd.Caption = "添加";
            this.btnItemAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemAdd.Id = 0;
            this.btnItemAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemAdd.LargeGlyph")));
            this.btnItemAdd.Name = "btnItemAdd";
            this.btnItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemAdd_ItemClick);
            // 
            // btnItemUpdate
            // 
            this.btnItemUpdate.Caption = "修改";
            this.btnItemUpdate.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemUpdate.Id = 5;
            this.btnItemUpdate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemUpdate.LargeGlyph")));
            this.btnItemUpdate.Name = "btnItemUpdate";
            this.btnItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemUpdate_ItemClick);
            // 
            // btnItemDelete
            // 
            this.btnItemDelete.Caption = "删除";
            this.btnItemDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemDelete.Id = 1;
            this.btnItemDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemDelete.LargeGlyph")));
            this.btnItemDelete.Name = "btnItemDelete";
            this.btnItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemDelete_ItemClick);
            // 
            // btnItemSave
            // 
            this.btnItemSave.Caption = "保存";
            this.btnItemSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemSave.Id = 2;
            this.btnItemSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemSave.LargeGlyph")));
            this.btnItemSave.Name = "btnItemSave";
            this.btnItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemSave_ItemClick);
            // 
            // btnItemPrint
            // 
            this.btnItemPrint.Caption = "打印";
            this.btnItemPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemPrint.Id = 6;
            this.btnItemPrint.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemPrint.LargeGlyph")));
            this.btnItemPrint.Name = "btnItemPrint";
            this.btnItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemPrint_ItemClick);
            // 
            // btnWSPZ
            // 
            this.btnWSPZ.Caption = "异地建筑业收到完税凭证";
            this.btnWSPZ.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnWSPZ.Id = 24;
            this.btnWSPZ.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnWSPZ.LargeGlyph")));
            this.btnWSPZ.Name = "btnWSPZ";
            this.btnWSPZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWSPZ_ItemClick);
            // 
            // btnItemSearch
            // 
            this.btnItemSearch.Caption = "查找";
            this.btnItemSearch.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemSearch.Id = 4;
            this.btnItemSearch.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemSearch.LargeGlyph")));
            this.btnItemSearch.Name = "btnItemSearch";
            this.btnItemSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnItemSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemSearch_ItemClick);
            // 
            // btnItemImport
            // 
            this.btnItemImport.Caption = "财务系统导入";
            this.btnItemImport.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemImport.Id = 10;
            this.btnItemImport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemImport.LargeGlyph")));
            this.btnItemImport.Name = "btnItemImport";
            this.btnItemImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnItemImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemImport_ItemClick);
            // 
            // btnItemExport
            // 
            this.btnItemExport.Caption = "导出";
            this.btnItemExport.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemExport.Id = 8;
            this.btnItemExport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemExport.LargeGlyph")));
            this.btnItemExport.Name = "btnItemExport";
            this.btnItemExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemExport_ItemClick);
            // 
            // btnExist
            // 
            this.btnExist.Caption = "退出";
            this.btnExist.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnExist.Id = 3;
            this.btnExist.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExist.LargeGlyph")));
            this.btnExist.Name = "btnExist";
            this.btnExist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExist_ItemClick);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "The Asphalt World";
            this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.DockingOptions.CloseActiveTabOnly = false;
            this.dockManager1.DockingOptions.FloatOnDblClick = false;
            this.dockManager1.DockingOptions.HideImmediatelyOnAutoHide = true;
            this.dockManager1.DockingOptions.ShowMaximizeButton = false;
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dpSearch});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar"});
            // 
            // dpSearch
            // 
            this.dpSearch.Controls.Add(this.dockPanel2_Container);
            this.dpSearch.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dpSearch.Hint = "帮助信息";
            this.dpSearch.ID = new System.Guid("ee0520e3-e7af-4256-a911-e0935331fad2");
            this.dpSearch.Location = new System.Drawing.Point(0, 0);
            this.dpSearch.Name = "dpSearch";
            this.dpSearch.Options.AllowDockBottom = false;
            this.dpSearch.Options.AllowDockFill = false;
            this.dpSearch.Options.AllowDockLeft = false;
            this.dpSearch.Options.AllowDockRight = false;
            this.dpSearch.Options.AllowFloating = false;
            this.dpSearch.Options.FloatOnDblClick = false;
            this.dpSearch.Options.ShowAutoHideButton = false;
            this.dpSearch.Options.ShowCloseButton = false;
            this.dpSearch.Options.ShowMaximizeButton = false;
            this.dpSearch.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dpSearch.SavedIndex = 0;
            this.dpSearch.Size = new System.Drawing.Size(896, 81);
            this.dpSearch.Text = "查找";
            this.dpSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.cboIDStyle);
            this.dockPanel2_Container.Controls.Add(this.txtIDCode);
            this.dockPanel2_Container.Controls.Add(this.txtWorkCode);
            this.dockPanel2_Container.Controls.Add(this.txtName);
            this.dockPanel2_Container.Controls.Add(this.btnSearch);
            this.dockPanel2_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(890, 53);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // cboIDStyle
            // 
            this.cboIDStyle.EditValue = "";
            this.cboIDStyle.Location = new System.Drawing.Point(422, 13);
            this.cboIDStyle.Name = "cboIDStyle";
            this.cboIDStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIDStyle.Size = new System.Drawing.Size(113, 21);
            this.cboIDStyle.TabIndex = 42;
            // 
            // txtIDCode
            // 
            this.txtIDCode.EditValue = "";
            this.txtIDCode.Location = new System.Drawing.Point(627, 13);
            this.txtIDCode.Name = "txtIDCode";
            this.txtIDCode.Size = new System.Drawing.Size(101, 21);
            this.txtIDCode.TabIndex = 41;
            // 
            // txtWorkCode
            // 
            this.txtWorkCode.EditValue = "";
            this.txtWorkCode.Location = new System.Drawing.Point(43, 18);
            this.txtWorkCode.Name = "txtWorkCode";
            this.txtWorkCode.Size = new System.Drawing.Size(101, 21);
            this.txtWorkCode.TabIndex = 40;
            // 
            // txtName
            // 
            this.txtName.EditValue = "";
            this.txtName.Location = new System.Drawing.Point(218, 16);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(101, 21);
            this.txtName.TabIndex = 39;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(0, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 43;
            // 
            // dpHelp
            // 
            this.dpHelp.AllowDrop = true;
            this.dpHelp.Controls.Add(this.dockPanel1_Container);
            this.dpHelp.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dpHelp.Hint = "帮助信息";
            this.dpHelp.ID = new System.Guid("fa4a3ba9-1984-4a82-b7d7-57f9d6291cc6");
            this.dpHelp.Location = new System.Drawing.Point(0, 0);
            this.dpHelp.Name = "dpHelp";
            this.dpHelp.Options.AllowDockFill = false;
            this.dpHelp.Options.AllowDockLeft = false;
            this.dpHelp.Options.AllowDockRight = false;
            this.dpHelp.Options.AllowDockTop = false;
            this.dpHelp.Options.AllowFloating = false;
            this.dpHelp.Options.FloatOnDblClick = false;
            this.dpHelp.Options.ShowAutoHideButton = false;
            this.dpHelp.Options.ShowMaximizeButton = false;
            this.dpHelp.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dpHelp.SavedIndex = 0;
            this.dpHelp.Size = new System.Drawing.Size(896, 200);
            this.dpHelp.TabText = "帮助";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.pnlHelp);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(890, 172);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // pnlHelp
            // 
            this.pnlHelp.Controls.Add(this.wbdock);
            this.pnlHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHelp.Location = new System.Drawing.Point(0, 0);
            this.pnlHelp.Name = "pnlHelp";
            this.pnlHelp.Size = new System.Drawing.Size(890, 172);
            this.pnlHelp.TabIndex = 0;
            // 
            // wbdock
            // 
            this.wbdock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbdock.Location = new System.Drawing.Point(0, 0);
            this.wbdock.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbdock.Name = "wbdock";
            this.wbdock.Size = new System.Drawing.Size(890, 172);
            this.wbdock.TabIndex = 0;
            // 
            // splitPanle
            // 
            this.splitPanle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPanle.Location = new System.Drawing.Point(0, 92);
            this.splitPanle.Name = "splitPanle";
            this.splitPanle.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitPanle.Panel1.Controls.Add(this.pnlBody);
            this.splitPanle.Panel1.Controls.Add(this.panel1);
            this.splitPanle.Panel2.Controls.Add(this.pnlHelpBg);
            this.splitPanle.Size = new System.Drawing.Size(896, 398);
            this.splitPanle.SplitterDistance = 308;
            this.splitPanle.TabIndex = 9;
            // 
            // pnlBody
            // 
            this.pnlBody.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBody.Controls.Add(this.progressBarControl1);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 52);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(896, 256);
            this.pnlBody.TabIndex = 9;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(251, 119);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(264, 20);
            this.progressBarControl1.TabIndex = 0;
            this.progressBarControl1.TabStop = false;
            this.progressBarControl1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.txtAddress);
            this.panel1.Controls.Add(this.lblTTO);
            this.panel1.Controls.Add(this.lblDateStart);
            this.panel1.Controls.Add(this.lblAddress);
            this.panel1.Controls.Add(this.lblDateEnd);
            this.panel1.Controls.Add(this.lblTZLD);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.lblNSRMC);
            this.panel1.Controls.Add(this.lblNSRSBH);
            this.panel1.Controls.Add(this.lblTNSRMC);
            this.panel1.Controls.Add(this.lblTSSQ);
            this.panel1.Controls.Add(this.lblTNSRSBH);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(896, 52);
            this.panel1.TabIndex = 0;
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress.Location = new System.Drawing.Point(339, 30);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(680, 14);
            this.txtAddress.TabIndex = 2;
            this.txtAddress.Visible = false;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            // 
            // lblTTO
            // 
            this.lblTTO.Location = new System.Drawing.Point(169, 27);
            this.lblTTO.Name = "lblTTO";
            this.lblTTO.Size = new System.Drawing.Size(22, 20);
            this.lblTTO.TabIndex = 0;
            this.lblTTO.Text = "至";
            this.lblTTO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTTO.Click += new System.EventHandler(this.label8_Click);
            // 
            // lblDateStart
            // 
            this.lblDateStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDateStart.Location = new System.Drawing.Point(101, 26);
            this.lblDateStart.Name = "lblDateStart";
            this.lblDateStart.Size = new System.Drawing.Size(70, 22);
            this.lblDateStart.TabIndex = 1;
            this.lblDateStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAddress
            // 
            this.lblAddress.BackColor = System.Drawing.Color.White;
            this.lblAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAddress.Location = new System.Drawing.Point(337, 26);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(684, 22);
            this.lblAddress.TabIndex = 2;
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAddress.Visible = false;
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDateEnd.Location = new System.Drawing.Point(189, 26);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(70, 22);
            this.lblDateEnd.TabIndex = 1;
            this.lblDateEnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTZLD
            // 
            this.lblTZLD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTZLD.Location = new System.Drawing.Point(258, 26);
            this.lblTZLD.Name = "lblTZLD";
            this.lblTZLD.Size = new System.Drawing.Size(80, 22);
            this.lblTZLD.TabIndex = 0;
            this.lblTZLD.Text = "房屋坐落地：";
            this.lblTZLD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTZLD.Visible = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(101, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(920, 22);
            this.label10.TabIndex = 3;
            // 
            // lblNSRMC
            // 
            this.lblNSRMC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNSRMC.Location = new System.Drawing.Point(337, 5);
            this.lblNSRMC.Name = "lblNSRMC";
            this.lblNSRMC.Size = new System.Drawing.Size(684, 22);
            this.lblNSRMC.TabIndex = 2;
            this.lblNSRMC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNSRSBH
            // 
            this.lblNSRSBH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNSRSBH.Location = new System.Drawing.Point(101, 5);
            this.lblNSRSBH.Name = "lblNSRSBH";
            this.lblNSRSBH.Size = new System.Drawing.Size(158, 22);
            this.lblNSRSBH.TabIndex = 2;
            this.lblNSRSBH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTNSRMC
            // 
            this.lblTNSRMC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTNSRMC.Location = new System.Drawing.Point(258, 5);
            this.lblTNSRMC.Name = "lblTNSRMC";
            this.lblTNSRMC.Size = new System.Drawing.Size(80, 22);
            this.lblTNSRMC.TabIndex = 0;
            this.lblTNSRMC.Text = "纳税人名称：";
            this.lblTNSRMC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTSSQ
            // 
            this.lblTSSQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTSSQ.Location = new System.Drawing.Point(2, 26);
            this.lblTSSQ.Name = "lblTSSQ";
            this.lblTSSQ.Size = new System.Drawing.Size(100, 22);
            this.lblTSSQ.TabIndex = 0;
            this.lblTSSQ.Text = "税 款 所属期：";
            this.lblTSSQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTNSRSBH
            // 
            this.lblTNSRSBH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTNSRSBH.Location = new System.Drawing.Point(2, 5);
            this.lblTNSRSBH.Name = "lblTNSRSBH";
            this.lblTNSRSBH.Size = new System.Drawing.Size(100, 22);
            this.lblTNSRSBH.TabIndex = 0;
            this.lblTNSRSBH.Text = "纳税人识别号：";
            this.lblTNSRSBH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlHelpBg
            // 
            this.pnlHelpBg.Controls.Add(this.pnlMain);
            this.pnlHelpBg.Controls.Add(this.pnlTitle);
            this.pnlHelpBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHelpBg.Location = new System.Drawing.Point(0, 0);
            this.pnlHelpBg.Name = "pnlHelpBg";
            this.pnlHelpBg.Size = new System.Drawing.Size(896, 86);
            this.pnlHelpBg.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.webBrower);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 23);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(896, 63);
            this.pnlMain.TabIndex = 1;
            // 
            // webBrower
            // 
            this.webBrower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrower.Location = new System.Drawing.Point(0, 0);
            this.webBrower.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrower.Name = "webBrower";
            this.webBrower.Size = new System.Drawing.Size(896, 63);
            this.webBrower.TabIndex = 0;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackgroundImage = global::PeldaLin.GARVODOR.FTDeclaration.Properties.Resources.HelpBg;
            this.pnlTitle.Controls.Add(this.picBoxButton);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(896, 23);
            this.pnlTitle.TabIndex = 0;
            // 
            // picBoxButton
            // 
            this.picBoxButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxButton.Image = global::PeldaLin.GARVODOR.FTDeclaration.Properties.Resources.helpDown1;
            this.picBoxButton.Location = new System.Drawing.Point(0, 0);
            this.picBoxButton.Name = "picBoxButton";
            this.picBoxButton.Size = new System.Drawing.Size(67, 23);
            this.picBoxButton.TabIndex = 1;
            this.picBoxButton.TabStop = false;
            this.picBoxButton.Click += new System.EventHandler(this.picBoxButton_Click);
            // 
            // FrmDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 490);
            this.Controls.Add(this.splitPanle);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmDisplay";
            this.ShowInTaskbar = false;
            this.Text = "FrmDisplay";
            this.Load += new System.EventHandler(this.FrmDisplay_Load);
            this.Activated += new System.EventHandler(this.FrmDisplay_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDisplay_FormClosing);
            this.Resize += new System.EventHandler(this.FrmDisplay_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dpSearch.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboIDStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.dpHelp.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.pnlHelp.ResumeLayout(false);
            this.splitPanle.Panel1.ResumeLayout(false);
            this.splitPanle.Panel2.ResumeLayout(false);
            this.splitPanle.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlHelpBg.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxButton)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }

}
