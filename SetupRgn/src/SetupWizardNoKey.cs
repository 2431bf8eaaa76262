/*
 * Drives a five-page setup wizard that imports a taxpayer's enterprise information file, then a
 * matching business initialisation file, then lets the user review and save tax parameters. Each
 * import picks a file through KJYWRJCXX_BO and stores the result in the shared _mh. It then runs a
 * BackgroundWorker while the click handler pumps messages until the worker's completion handler
 * has updated the page. The enterprise import records currNsrdzdah, and the later business file
 * must carry the same value. The business file's name then becomes _nsrdzdah, which the parameter
 * page loads and saves through EntParam. Page-switch handlers reset each page on entry, and they
 * validate and save parameters when the user leaves the parameter page going forward.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using Wizards;
using DevExpress.LookAndFeel;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.KJYWRXX;
using PeldaLin.GARVODOR.ComManagement.Message;

namespace SetupRgn
{
    public partial class SetupWizardNoKey : Form
    {
        /// <summary>
        /// Taxpayer identifier of the imported business data; backgroundWorker_DoWork sets it from
        /// _mh.id, and the parameter page loads and saves EntParam under it.
        /// </summary>
        private string _nsrdzdah;
        /// <summary>
        /// Result of the latest file pick, shared by the import methods, both workers and their
        /// completion handlers; an id of "-1" makes the completion handlers fail without a message.
        /// </summary>
        private MsgHelper _mh;
        /// <summary>
        /// Written on the worker threads and read by the completion handlers to choose between the
        /// success and failure display.
        /// </summary>
        private bool isInitOK = false;  
        /// <summary>
        /// Collects failure text in the workers; the completion handlers put it into the error
        /// shown to the user.
        /// </summary>
        private string errMsg = string.Empty;
        /// <summary>
        /// Cleared by the "NOINST" argument; when false, network parameters are not saved and the
        /// finish page shows the re-login hint.
        /// </summary>
        private bool isNetInit = true;
        /// <summary>
        /// Set when the parameter page opens; it enables the income-tax group, the lookup that
        /// fixes the levy fields, and the item-3 checks on leaving the page.
        /// </summary>
        private bool isEnt = false;
        /// <summary>
        /// Identifier taken from the enterprise file; ImportDataEnt rejects a business file whose
        /// identifier differs.
        /// </summary>
        private string currNsrdzdah = "";
        public SetupWizardNoKey()
        {
            InitializeComponent();
        }
        public SetupWizardNoKey(string[] args)
        {
            InitializeComponent();
            // Any first argument other than exactly "NOINST" keeps the designer settings, so the
            // form has no control box and network initialisation stays on.
            if (args.Length > 0 && args[0].Equals("NOINST"))
            {
                isNetInit = false;
                ControlBox = true;
                ShowIcon = false;
                MaximizeBox = false;
                MinimizeBox = false;
                TopMost = true;
            }
        }


        private void initWizard_AfterSwitchPages(object sender, Wizard.AfterSwitchPagesEventArgs e)
        {
            WizardPage currPage = initWizard.Pages[e.NewIndex];
            // The Cancel button serves as the finish button; it stays disabled on every page until
            // the finish page enables it below.
            initWizard.CancelEnabled = false;
            initWizard.CancelText = "完成";
            if (currPage == pageEntBasic)
            {
                panWorkingEnt.Visible = false;
                btnOpen.Enabled = true;
                lbResultEnt.Visible = false;
                // Next stays disabled until the enterprise worker reports success.
                initWizard.NextEnabled = false;
            }
            else if (currPage == pageReadData)
            {
                panWorking.Visible = false;
                btnReOpen.Enabled = true;
                lbResult.Visible = false;
                // Back is disabled, and Next waits for a successful business import.
                initWizard.BackEnabled = false;
                initWizard.NextEnabled = false;
            }
            else if (currPage == pageEntData)
            {


                // Only the T2 local and T2 net client editions use this page; others move straight
                // to the next page, and initWizard_BeforeSwitchPages likewise skips validation and
                // saving for them.
                if (!(PeldaLin.GARVODOR.GlobalInfo.SysInfo.EditionType == PeldaLin.GARVODOR.AppConfigService.EditionType.T2_LOCAL_CLIENT ||
                    PeldaLin.GARVODOR.GlobalInfo.SysInfo.EditionType == PeldaLin.GARVODOR.AppConfigService.EditionType.T2_NET_CLIENT)) 
                    initWizard.Next();

                isEnt = SetupRoute.IsEntSZExist(_nsrdzdah);
                if (isEnt)
                {
                    groupBox2.Enabled = true;
                }
                else 
                {
                    groupBox2.Enabled = false;
                }
                
                // IndexIDList positions feed the controls as 0 cmbZSFS, 1 cmbCZ_YJ, 2 cmbZFJG, 3
                // txtYJBL, 4 txtHDYSSDL, 5 txtHDSE, 6 cmbHSFS, 7 cmbKJZD; the save path builds its
                // list in the same order.
                EntParam ep = new EntParam(_nsrdzdah);
                int zssdfs = Convert.ToInt32(ep.IndexIDList[0]);
                int cz = Convert.ToInt32(ep.IndexIDList[1]);
                int hszj = Convert.ToInt32(ep.IndexIDList[6]);
                int kjzd = Convert.ToInt32(ep.IndexIDList[7]);
                int zt = Convert.ToInt32(ep.IndexIDList[2]);
                // Every negative stored value becomes -1, which clears the combo selection;
                // SelectedIndex rejects any other negative value.
                if (zssdfs < 0)
                {
                    zssdfs = -1;
                }
                if (cz < 0)
                {
                    cz = -1;
                }
                if (hszj < 0)
                {
                    hszj = -1;
                }
                if (kjzd < 0)
                {
                    kjzd = -1;
                }
                else if (kjzd == 6)
                {
                    // Stored value 6 has no combo item of its own: it shows as item 5 with
                    // radioFin checked, and the save path turns item 5 plus radioFin back into 6.
                    kjzd = 5;
                    radioFin.Checked = true;
                }
                if (zt < 0)
                {
                    zt = -1;
                }
                cmbZSFS.SelectedIndex = zssdfs;
                cmbCZ_YJ.SelectedIndex = cz;
                cmbHSFS.SelectedIndex = hszj;
                cmbKJZD.SelectedIndex = kjzd;
                cmbZFJG.SelectedIndex = zt;
                // Unless item 3 is chosen, the hidden cmbZFJG is forced to item 2 whatever value
                // was stored.
                if (cmbZSFS.SelectedIndex != 3)
                {
                    cmbZFJG.SelectedIndex = 2;
                }

                
                // An empty stored value shows as "0"; otherwise the decimal is reformatted with
                // optional digits, so a stored "15.000" displays as "15" and "12.50" as "12.5".
                txtYJBL.Text = ep.IndexIDList[3].ToString() == "" ? "0" : decimal.Parse(ep.IndexIDList[3].ToString()).ToString("###.###");
                txtHDYSSDL.Text = ep.IndexIDList[4].ToString() == "" ? "0" : decimal.Parse(ep.IndexIDList[4].ToString()).ToString("#.###");
                txtHDSE.Text = ep.IndexIDList[5].ToString() == "" ? "0" : decimal.Parse(ep.IndexIDList[5].ToString()).ToString("###.###");

                #region 基础信息采集数据没有添加企业类型字段，参照业务参数获取方式
                // When an assessment record exists, its HDZS_LX_DM code overrides the levy item
                // and amounts loaded above; for example, code "21" selects item 0 and copies SL
                // into txtHDYSSDL. Only the first row of the first table is read.
                if (isEnt)
                {
                    DataSet ds = SetupRoute.GetHDWS(_nsrdzdah);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["HDZS_LX_DM"].ToString() == "11") 
                        {
                            cmbZSFS.SelectedIndex = 2;
                            txtHDSE.Text = ds.Tables[0].Rows[0]["HDSE"].ToString();
                        }

                        if (ds.Tables[0].Rows[0]["HDZS_LX_DM"].ToString() == "21")
                        {
                            cmbZSFS.SelectedIndex = 0;
                            txtHDYSSDL.Text = ds.Tables[0].Rows[0]["SL"].ToString();
                        }

                        if (ds.Tables[0].Rows[0]["HDZS_LX_DM"].ToString() == "22")
                        {
                            cmbZSFS.SelectedIndex = 1;
                            txtHDYSSDL.Text = ds.Tables[0].Rows[0]["SL"].ToString();
                        }
                        if (ds.Tables[0].Rows[0]["HDZS_LX_DM"].ToString() == "30")
                        {
                            cmbZSFS.SelectedIndex = 3;
                        }
                        // Once a record is found, the levy fields are locked whatever its code; a
                        // code other than the four listed keeps the EntParam values but still
                        // locks them.
                        cmbZSFS.Enabled = false;
                        txtHDSE.Enabled = false;
                        txtHDYSSDL.Enabled = false;

                    }
                }
                #endregion

            }
            else if (currPage == pageFinish)
            {
                // Only the finish page enables the Cancel/finish button.
                initWizard.CancelEnabled = true;
                // Shows a warning when SetupRoute._GSKYRQ is empty and both KJYWRJCXX_BO checks
                // for this taxpayer return true; the wizard still finishes.
                if (string.IsNullOrEmpty(SetupRoute._GSKYRQ) && KJYWRJCXX_BO.IsHD(_nsrdzdah) && KJYWRJCXX_BO.IsQYS(_nsrdzdah))
                {
                    MessageBox.Show("工商登记日期为空，影响企业所得税计算的正确性，请去税务机关核定！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                if (!isNetInit)
                    label5.Text = "    要填报新导入纳税人的数据表，请首先退出系统，选择新纳税人，然后重新登陆！";
            }
        }

        private void initWizard_BeforeSwitchPages(object sender, Wizard.BeforeSwitchPagesEventArgs e)
        {
            // The check is keyed on the page being left, so validation and saving happen only when
            // the user moves forward from the parameter page; moving back skips both.
            WizardPage currPage = initWizard.Pages[e.OldIndex];
            
            if (currPage == pageEntData)
            {

                //如果是“企业申报所得税”，参数中征收方式和核定方式都不允许为空
                if (e.NewIndex > e.OldIndex)
                {

                    // Editions other than the two T2 clients leave the page without validation or
                    // saving, which matches the automatic skip in the after-switch handler.
                    if (!(PeldaLin.GARVODOR.GlobalInfo.SysInfo.EditionType == PeldaLin.GARVODOR.AppConfigService.EditionType.T2_LOCAL_CLIENT ||
                    PeldaLin.GARVODOR.GlobalInfo.SysInfo.EditionType == PeldaLin.GARVODOR.AppConfigService.EditionType.T2_NET_CLIENT))
                        return;

                    string msg = "";
                    if (isEnt)
                    {
                        // The settlement and prepayment combos are required only for levy item 3,
                        // and only when isEnt is true.
                        if (cmbZSFS.SelectedIndex == 3 && cmbHSFS.Text == "")
                            msg += "征收方式为“查账征收”方式时，请选择查账征收的汇算方式！\n";
                        if (cmbZSFS.SelectedIndex == 3 && cmbCZ_YJ.Text == "")
                            msg += "征收方式为“查账征收”方式时，请选择查账征收的预缴方式！\n";
                    }

                    if (cmbKJZD.Text.Trim() == "")
                    {
                        msg += "请选择执行的会计制度！\n";
                        cmbKJZD.Focus();
                    }

                    // The enterprise-type check applies only while accounting item 5 is selected,
                    // since only then are both radios enabled.
                    if (radioNor.Enabled && radioFin.Enabled && !(radioNor.Checked) && !(radioFin.Checked))
                    {
                        msg += "新企业会计准则应该选择企业类型！";
                    }

                    if (msg != "")
                    {
                        // Cancelling keeps the wizard on this page so the user can fill in the
                        // listed fields.
                        e.Cancel = true;
                        MessageBox.Show("请首先填写以下相关业务参数：\n" + msg, "系统初始化", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {


                        // Maps the combo back to the stored accounting value: item 5 with radioFin
                        // saves 6, item 5 with radioNor saves 5, and every other item saves its
                        // own index.
                        int gjzszd = cmbKJZD.SelectedIndex; 
                        
                        if (cmbKJZD.SelectedIndex == 5 && radioNor.Checked)
                        {
                            gjzszd = 5;
                        }
                        else if (cmbKJZD.SelectedIndex == 5 && radioFin.Checked)
                        {
                            gjzszd = 6;
                        }

                        // The list order must match EntParam.IndexIDList positions 0 to 7, which
                        // are read when the page is loaded.
                        ArrayList uiObjList = new ArrayList();
                        ArrayList valueList = new ArrayList();
                        uiObjList.Add(cmbZSFS.SelectedIndex);
                        uiObjList.Add(cmbCZ_YJ.SelectedIndex);
                        uiObjList.Add(cmbZFJG.SelectedIndex);
                        // The prepayment ratio is always saved as 0, whatever the hidden text box
                        // held.
                        txtYJBL.Text = "0";
                        uiObjList.Add(txtYJBL.Text);

                        // An empty rate is saved as "0", while the assessed tax text is passed
                        // exactly as typed, empty included.
                        if (string.IsNullOrEmpty(txtHDYSSDL.Text))
                        {
                            uiObjList.Add("0");
                        }
                        else
                        {
                            uiObjList.Add(txtHDYSSDL.Text);
                        }
                         
                        uiObjList.Add(txtHDSE.Text);
                        uiObjList.Add(cmbHSFS.SelectedIndex);

                        uiObjList.Add(gjzszd);

                        EntParam ep = new EntParam();
                        ep.GetSelectedValueLists(uiObjList);
                        // A failed save cancels the switch and leaves the user on this page.
                        if (!ep.SaveDate(_nsrdzdah))
                        {
                            e.Cancel = true;
                            MessageBox.Show("未能保存参数信息", "系统初始化", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        private void initWizard_Cancel(object sender, CancelEventArgs e)
        {
            // Only an explicit Yes lets the wizard close.
            if (MessageBox.Show("您要退出系统初始化向导吗？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        private void cmbZSFS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items 0 to 2, and -1 when nothing is selected, disable the item-3 controls and reset
            // the radios to radioN. Item 2 then enables only txtHDSE, and the other indices enable
            // only txtHDYSSDL.
            if (cmbZSFS.SelectedIndex < 3)
            {
                cmbCZ_YJ.Enabled = false;
                cmbHSFS.Enabled = false;
                radioN.Checked = true;
                radioN.Enabled = false;
                radioY.Checked = false;
                radioY.Enabled = false;
                txtHDYSSDL.Enabled = true;
                txtHDSE.Enabled = true;
                if (cmbZSFS.SelectedIndex == 2)
                {
                    txtHDYSSDL.Enabled = false;
                    txtHDSE.Enabled = true;
                }
                else
                {
                    txtHDSE.Enabled = false;
                    txtHDYSSDL.Enabled = true;
                }
            }
            else
            {
                // Items 3 and 4 enable the item-3 combos and radios and disable both amount boxes.
                radioN.Enabled =true;
                radioY.Enabled = true;
                cmbCZ_YJ.Enabled = true;
                cmbHSFS.Enabled = true;
                txtHDYSSDL.Enabled = false;
                txtHDSE.Enabled = false;
            }
        }
        /// <summary>
        /// 委托处理
        /// </summary>
        public delegate void SetTextCallback(string message);
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. Nothing is imported unless the chosen file yielded an id,
            // and that id becomes the taxpayer identifier used by the later pages.
            if (_mh != null && !string.IsNullOrEmpty(_mh.id))
            {
                _nsrdzdah = _mh.id;
                isInitOK = KJYWRJCXX_BO.EntBizDataImp(_mh, _nsrdzdah, ref errMsg);
            }
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Success enables Next and locks the open button; an id of "-1" fails silently, and
            // any other failure shows errMsg.
            if (isInitOK && _mh != null)
            {
                panWorking.Visible = false;
                lbResult.Visible = true;
                btnReOpen.Enabled = false;
                initWizard.NextEnabled = true;
                lbResult.Text = "成功导入业务初始化数据！";
            }
            else
            {
                panWorking.Visible = false;
                btnReOpen.Enabled = true;
                initWizard.NextEnabled = false;
                if (_mh != null)
                {
                    if (_mh.id == "-1")
                    {
                        lbResult.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show(errMsg + "导入业务初始化数据不成功！", "系统初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        lbResult.Visible = true;
                        lbResult.Text = errMsg + "导入业务初始化数据不成功！";
                    }
                }
            }
        }

        private void radioY_CheckedChanged(object sender, EventArgs e)
        {
            // Only radioY makes txtYJBL editable; radioN_CheckedChanged disables it again.
            txtYJBL.Enabled = true;
        }

        private void radioN_CheckedChanged(object sender, EventArgs e)
        {
            txtYJBL.Enabled = false;
        }

        private void ImportData()
        {
            string filename = "";
            try
            {
                _mh = KJYWRJCXX_BO.GetInitDataMedia(ref filename, _nsrdzdah);
                panWorking.Visible = true;
                btnReOpen.Enabled = false;
                lbResult.Visible = false;
                backgroundWorker.RunWorkerAsync();
                while (backgroundWorker.IsBusy)
                {
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "导入业务初始化数据不成功！", "系统初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lbResult.Text = ex.Message + "导入业务初始化数据不成功！";
            }
        }

        private void ImportDataEnt()
        {
            string filename = "";
            try
            {
                // The business file is picked without a taxpayer argument, and its identifier must
                // equal the one recorded in the enterprise step.
                _mh = KJYWRJCXX_BO.GetInitDataMedia(ref filename);
                if (!_mh.nsrdzdah.Equals(currNsrdzdah))
                    throw new Exception("选择的业务初始化文件和上一步中导入的企业基础信息不匹配，请选择正确的文件。\n");
                if (!string.IsNullOrEmpty(filename))
                {
                    // The file name without its extension becomes the id; for example,
                    // "D:\init\12345.xml" gives "12345", which the worker stores as _nsrdzdah.
                    _mh.id = Path.GetFileNameWithoutExtension(filename);
                }

                panWorking.Visible = true;
                btnReOpen.Enabled = false;
                lbResult.Visible = false;
                // The loop pumps UI messages so the worker's completion handler, raised on this
                // thread, runs before the method returns.
                backgroundWorker.RunWorkerAsync();
                while (backgroundWorker.IsBusy)
                {
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // A mismatch is thrown before the working panel is shown, so only the message box
                // and the result text change.
                MessageBox.Show(ex.Message + "导入业务初始化数据不成功！", "系统初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lbResult.Text = ex.Message + "导入业务初始化数据不成功！";
            }
        }

        private void ImportEntData()
        {
            string filename = "";
            try
            {
                _mh = KJYWRJCXX_BO.GetEntDataMedia(ref filename);
                // Recorded before any check so the later business import can compare against it.
                currNsrdzdah = _mh.nsrdzdah;
                panWorkingEnt.Visible = true;
                btnOpen.Enabled = false;
                lbResultEnt.Visible = false;
                string msg = "";
                // An id of "-1" skips the edition check; the worker then reports failure, and the
                // completion handler shows nothing.
                if (_mh.id != "-1")
                {
                    if (!EditionFilter(currNsrdzdah, out msg))
                    {
                        // Setting the id to "-1" before throwing makes later handlers treat this
                        // selection as not imported.
                        _mh.id = "-1";
                        throw new Exception(msg);
                    }
                }
                backgroundWorkerEnt.RunWorkerAsync();
                while (backgroundWorkerEnt.IsBusy)
                {
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // The working panel may already be visible, so the catch puts the page back to its
                // pre-import state.
                panWorkingEnt.Visible = false;
                btnOpen.Enabled = true;
                initWizard.NextEnabled = false;
                MessageBox.Show(ex.Message + "导入业务初始化数据不成功！", "系统初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lbResultEnt.Text = ex.Message + "导入业务初始化数据不成功！";
            }
        }

        private void btnReOpen_Click(object sender, EventArgs e)
        {
            // The button on the business data page runs the variant that checks the file against
            // the enterprise step.
            ImportDataEnt();
        }
        /// <summary>
        /// 版本过滤
        /// </summary>
        /// <param name="nsrdzdah"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private bool EditionFilter(string nsrdzdah, out string msg)
        {
            msg = "";
            // Only the T2_LOCAL and T2_NET_SERVER editions are limited to one taxpayer, and every
            // other edition passes. When the check fails, the message is chosen from the edition
            // type.
            if (((SysInfo.EditionType == EditionType.T2_LOCAL) || (SysInfo.EditionType == EditionType.T2_NET_SERVER)) && IsExistNsrdzdah(nsrdzdah))
            {
                switch (SysInfo.EditionType)
                {
                    case EditionType.T2_LOCAL_WH:
                        msg = "发票网络服务器版本暂不支持多用户。";
                        break;
                    case EditionType.T2_LOCAL_CLIENT:
                        msg = "发票网络客户端版本暂不支持多用户。";
                        break;
                    case EditionType.T2_NET_WH:
                        msg = "发票介质服务器版本暂不支持多用户。";
                        break;
                    case EditionType.T2_NET_CLIENT:
                        msg = "发票介质客户端版本暂不支持多用户。";
                        break;
                    default:
                        msg = "本版本暂不支持多用户";
                        break;
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// 本地版或网络服务器版涉税平台仅允许导入一个纳税人的数据库
        /// </summary>
        /// <param name="nsrdzdah"></param>
        /// <returns></returns>
        private bool IsExistNsrdzdah(string nsrdzdah)
        {
            // Returns false when the table is empty or holds exactly one row equal to nsrdzdah, so
            // importing the same taxpayer again is allowed. One stored row "A" and a new "B"
            // returns true, and a null table also returns true.
            string strSQL = @"select NSRDZDAH from GARVODOR_KJYWRJCXX";
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            DataTable table = dps.GetTable(strSQL);
            if (table != null)
            {
                if (table.Rows.Count == 0) return false;
                if ((table.Rows.Count == 1) && table.Rows[0]["NSRDZDAH"].ToString().Equals(nsrdzdah))
                {
                    return false;
                }
            }

            return true;
        }

        private void txtHDYSSDL_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, control keys such as Backspace, and '.'; every other typed character
            // is discarded.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void txtHDSE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as txtHDYSSDL_KeyPress.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void txtYJBL_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as txtHDYSSDL_KeyPress.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void SetupWizard_Load(object sender, EventArgs e)
        {
            // Matches the after-switch handler, so the start page also shows a disabled finish
            // button.
            initWizard.CancelText = "完成";
            initWizard.CancelEnabled = false;
        }

        private void backgroundWorkerEnt_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset first because these fields are shared with the other worker and both
            // completion handlers.
            errMsg = "";
            isInitOK = false;
            // The file's contents are imported only when its id is null or empty; otherwise
            // nothing is saved, and the outcome depends only on the id test at the end.
            if ((_mh != null) && string.IsNullOrEmpty(_mh.id))
            {
                #region 企业信息
                SetupRoute sr = new SetupRoute();                
                if (_mh.contentsHT.ContainsKey("kjywrxxcx"))
                {
                    if (!string.IsNullOrEmpty(_mh.contentsHT["kjywrxxcx"].ToString()))
                    {
                        DataSet dsEntInfo = new DataSet() ;
                        try{
                            dsEntInfo = BizMsgUtils.ConvertXMLToDataSet(_mh.contentsHT["kjywrxxcx"].ToString());
                        }catch(Exception) {
                            errMsg += "缺少系统文件。请重新运行安装程序！";
                        }
                        if (dsEntInfo == null)
                            errMsg += "未能读取到企业信息，请联系技术支持！";
                        if (!sr.SaveKJYWRCJXX(dsEntInfo))
                            errMsg += "未能保存企业信息！";
                    }
                }
                else
                {
                    // Assigned rather than appended; when the enterprise section is missing, this
                    // is the only text so far.
                    errMsg = "读取的文件中不包含企业初始化信息！";
                }
                #endregion

                #region 系统参数
                if (_mh.contentsHT.ContainsKey("zhscb"))
                {
                    if (!string.IsNullOrEmpty(_mh.contentsHT["zhscb"].ToString()))
                    {
                        DataSet dsParam = BizMsgUtils.ConvertXMLToDataSet(_mh.contentsHT["zhscb"].ToString());
                        if (dsParam == null)
                            errMsg += "未能读取系统参数，请联系技术支持！";
                        // Saving and loading still run when dsParam is null, and each adds its own
                        // message on failure.
                        bool isbizparam = sr.SaveBizParam(dsParam);
                        if (!isbizparam)
                            errMsg += "未能成功保存系统参数信息！";
                        isbizparam = sr.LoadInitParam();
                        if (!isbizparam)
                            errMsg += "未能成功装载业务参数！";
                        // Network parameters are saved only during network initialisation, which
                        // is the default unless the form was started with "NOINST".
                        if (isNetInit)
                        {
                            if (!sr.SaveNetParam(dsParam))
                                errMsg += "未能保存网络参数！";
                        }
                    }
                }
                else
                {
                    // This assignment replaces any message left by the enterprise section.
                    errMsg = "读取的文件中不包含系统参数！";
                }
                #endregion
            }
            // Success needs an empty errMsg and an id other than "-1"; a null id also counts as
            // success.
            if (!string.IsNullOrEmpty(errMsg))
            {
                isInitOK = false;
            }
            else if (_mh.id != null)
            {
                if (_mh.id.Equals("-1"))
                    isInitOK = false;
                else
                    isInitOK = true;
            }
            else
                isInitOK = true;
        }

        private void backgroundWorkerEnt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (isInitOK && _mh != null)
            {
                panWorkingEnt.Visible = false;
                lbResultEnt.Visible = true;
                btnOpen.Enabled = false;
                initWizard.NextEnabled = true;
                // After success, Back is disabled as well, so the start page cannot be reached
                // again.
                initWizard.BackEnabled = false;
                lbResultEnt.Text = "成功导入企业基本信息！";
            }
            else
            {
                panWorkingEnt.Visible = false;
                btnOpen.Enabled = true;
                initWizard.NextEnabled = false;
                if (_mh != null)
                {
                    if (_mh.id == "-1")
                    {
                        lbResultEnt.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show("导入企业基本信息不成功，原因：" + errMsg , "系统初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        lbResultEnt.Visible = true;
                        lbResultEnt.Text = "导入企业基本信息不成功，原因：" + errMsg;
                    }
                }
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            ImportEntData();
        }

        private void cmbKJZD_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only item 5, the last accounting-system entry, enables the enterprise-type radios
            // that the save mapping reads.
            if (int.Parse(cmbKJZD.SelectedIndex.ToString()) == 5)
            {
                radioFin.Enabled = true;
                radioNor.Enabled = true;
            }
            else
            {
                radioFin.Enabled = false;
                radioNor.Enabled = false;
            }
        }
    }
}
