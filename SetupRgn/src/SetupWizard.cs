/*
 * Runs a four-page setup wizard for the taxpayer record whose key is passed to the constructor: a
 * start page, a data-import page, a tax-parameter page and a finish page. On the import page,
 * ImportData gets a media handle and runs the import on the BackgroundWorker while pumping
 * messages; the completion handler enables Next only after a successful import. Entering the
 * parameter page loads saved values from EntParam into the controls. Moving forward from it
 * validates and saves them, and cancels the page switch if either step fails.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.ComManagement.Message;
using PeldaLin.GARVODOR.KJYWRXX;

namespace SetupRgn
{
    public partial class SetupWizard : Form
    {
        /// <summary>
        /// Key passed to every EntParam, SetupRoute and import call.
        /// </summary>
        private string _nsrdzdah;
        /// <summary>
        /// Written by the worker thread in backgroundWorker_DoWork and read on the UI thread in the
        /// completion handler.
        /// </summary>
        bool isInitOK=false;
        /// <summary>
        /// Filled by the import through its ref parameter and put in front of the failure text
        /// shown to the user.
        /// </summary>
        string errMsg = string.Empty;
        /// <summary>
        /// Media handle from GetInitDataMedia; the worker imports only when it is non-null with a
        /// non-empty id.
        /// </summary>
        private MsgHelper _mh;
        /// <summary>
        /// Refreshed from SetupRoute.IsEntSZExist each time pageEntData is entered; it decides
        /// whether the enterprise income tax fields are editable and validated.
        /// </summary>
        private bool isEnt = false;//是否是成员企业
        public SetupWizard(string nsrdzdah)
        {
            _nsrdzdah = nsrdzdah;
            InitializeComponent();
        }

        /// <summary>
        /// Runs after every page change, so the Cancel button is disabled and relabelled each time
        /// and is only re-enabled on the finish page.
        /// </summary>
        private void initWizard_AfterSwitchPages(object sender, Wizards.Wizard.AfterSwitchPagesEventArgs e)
        {
            Wizards.WizardPage currWP = initWizard.Pages[e.NewIndex];
            initWizard.CancelEnabled = false;
            initWizard.CancelText = "完成";
            if (currWP == this.pageReadData)
            {
                this.panWorking.Visible = false;
                this.btnReOpen.Enabled = true;
                this.lbResult.Visible = false;
                // Next stays disabled until a successful import enables it in
                // backgroundWorker_RunWorkerCompleted.
                this.initWizard.NextEnabled = false;
            }
            else if (currWP == this.pageEntData)
            {
                // IndexIDList positions are read in the same order BeforeSwitchPages saves them: 0
                // collection method, 1 prepayment method, 2 Y/N flag, 3 ratio, 4 rate, 5 tax
                // amount, 6 settlement method, 7 accounting system.
                EntParam ep = new EntParam(this._nsrdzdah);
                int zsfs = Convert.ToInt32(ep.IndexIDList[0]);
                int czyj = Convert.ToInt32(ep.IndexIDList[1]);
                int hsfs = Convert.ToInt32(ep.IndexIDList[6]);
                int idkjzd = Convert.ToInt32(ep.IndexIDList[7]);


                // A negative stored index such as -2 becomes -1, which clears the ComboBox
                // selection.
                if (zsfs < 0)
                    zsfs = -1;
                if (czyj < 0)
                    czyj = -1;
                if (hsfs < 0)
                    hsfs = -1;
                if (idkjzd < 0)
                    idkjzd = -1;

                // Changing cmbZSFS.SelectedIndex raises cmbZSFS_SelectedIndexChanged, which sets
                // the dependent controls before the radio buttons are set below.
                this.cmbZSFS.SelectedIndex = zsfs;
                this.cmbCZ_YJ.SelectedIndex = czyj;
                this.cmbHSFS.SelectedIndex = hsfs;
                this.cmbKJZD.SelectedIndex = idkjzd;

                // Indexes 0–2 and -1 lock the member-enterprise choice to "否"; only index 3 takes
                // the stored Y/N flag.
                if (cmbZSFS.SelectedIndex < 3)
                {
                    this.radioN.Checked = true;
                    this.radioN.Enabled = false;
                    this.radioY.Checked = false;
                    this.radioY.Enabled = false;
                    txtYJBL.Enabled = false;
                }
                else
                {
                    if (ep.IndexIDList[2].ToString().Trim() == "Y")
                    {
                        this.radioY.Checked = true;
                        this.radioN.Checked = false;
                        this.txtYJBL.Enabled = true;
                    }
                    else
                    {
                        this.radioY.Checked = false;
                        this.radioN.Checked = true;
                        this.txtYJBL.Enabled = false;
                    }
                    
                }
                // An empty value shows "0". Otherwise the "#" format drops the leading and
                // trailing zeros, so "0.500" is shown as ".5" and zero is shown as an empty
                // string.
                this.txtYJBL.Text = ep.IndexIDList[3].ToString() == "" ? "0" : decimal.Parse(ep.IndexIDList[3].ToString()).ToString("###.###");

                this.txtHDYSSDL.Text = ep.IndexIDList[4].ToString() == "" ? "0" : decimal.Parse(ep.IndexIDList[4].ToString()).ToString("#.###");
                this.txtHDSE.Text = ep.IndexIDList[5].ToString() == "" ? "0" : decimal.Parse(ep.IndexIDList[5].ToString()).ToString("###.###");
                isEnt = SetupRoute.IsEntSZExist(_nsrdzdah);

                // Child controls of a disabled GroupBox stay disabled whatever their own Enabled
                // value is.
                if (isEnt)
                {
                    groupBox2.Enabled = true;
                    cmbZSFS.Enabled = false;
                    txtHDYSSDL.Enabled = false;
                    txtHDSE.Enabled = false;
                }
                else
                {
                    groupBox2.Enabled = false;
                    cmbZSFS.Enabled = true;
                    txtHDYSSDL.Enabled = true;
                    txtHDSE.Enabled = true;
                }
            }
            else if (currWP == this.pageFinish)
            {
                initWizard.CancelEnabled = true;
            }

        }

        /// <summary>
        /// Checks and saves only when moving forward from pageEntData; going Back skips both.
        /// </summary>
        private void initWizard_BeforeSwitchPages(object sender, Wizards.Wizard.BeforeSwitchPagesEventArgs e)
        {
            Wizards.WizardPage currWP = initWizard.Pages[e.OldIndex];
            if (currWP == this.pageEntData && e.NewIndex > e.OldIndex)
            {
                string msg = "";
                if (isEnt)
                {
                    // A collection-method index above 2 is 查帐征收, which needs both its settlement
                    // method and its prepayment method.
                    if (cmbZSFS.SelectedIndex > 2 && (cmbHSFS.Text == ""))
                        msg += "征收方式为“查账征收”方式时，请选择查账征收的汇算方式！\n";
                    if (cmbZSFS.SelectedIndex > 2 && (cmbCZ_YJ.Text == ""))
                        msg += "征收方式为“查账征收”方式时，请选择查账征收的预缴方式！\n";

                    // txtYJBL is enabled only while radioY is checked, through the two
                    // CheckedChanged handlers.
                    if (this.txtYJBL.Enabled == true)
                    {
                        try
                        {
                            // The ratio must lie between 0 and 1 inclusive: ".3" passes, "1.5"
                            // fails, and "" or "." throws and is caught below with the same
                            // message.
                            double d = double.Parse(txtYJBL.Text);
                            if (!(d >= 0 && d <= 1))
                            {
                                msg += "选择是汇总纳税成员企业时，请填写正确的“企业所得税汇总纳税、就地预缴比例”！(0-1之间的数值)";
                                txtYJBL.Focus();
                            }
                        }
                        catch (System.Exception)
                        {
                            msg += "选择是汇总纳税成员企业时，请填写正确的“企业所得税汇总纳税、就地预缴比例”！(0-1之间的数值)\n";
                            txtYJBL.Focus();
                        }
                    }
                }
                // An accounting system is required whether or not the record is a member
                // enterprise.
                if (this.cmbKJZD.Text.Trim() == "")
                {
                    msg += "请选择执行的会计制度！\n";
                    cmbKJZD.Focus();
                }
                if (msg != "")
                {
                    // Cancelling the switch keeps the user on the page to correct the listed
                    // fields.
                    e.Cancel = true;
                    MessageBox.Show("请首先填写以下相关业务参数：" + "\n" + msg, "系统初始化", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The values are added in the index order that initWizard_AfterSwitchPages
                    // reads back from IndexIDList.
                    System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
                    System.Collections.ArrayList al = new System.Collections.ArrayList();
                    arrayList.Add(this.cmbZSFS.SelectedIndex);
                    arrayList.Add(this.cmbCZ_YJ.SelectedIndex);
                    if (this.radioY.Checked)
                        arrayList.Add("Y");
                    else
                        arrayList.Add("N");
                    // When "否" is checked the ratio is forced to "0", in the visible box too,
                    // before it is saved.
                    if (this.radioN.Checked) this.txtYJBL.Text = "0";
                    arrayList.Add(this.txtYJBL.Text);

                    // An empty rate is saved as "0", but the tax amount is saved exactly as typed.
                    if (String.IsNullOrEmpty(txtHDYSSDL.Text)) arrayList.Add("0");
                    else arrayList.Add(this.txtHDYSSDL.Text);
                    arrayList.Add(this.txtHDSE.Text);
                    arrayList.Add(cmbHSFS.SelectedIndex);
                    arrayList.Add(cmbKJZD.SelectedIndex);
                    EntParam ep = new EntParam();
                    ep.GetSelectedValueLists(arrayList);
                    // A failed save also blocks moving to the finish page.
                    if (!ep.SaveDate(this._nsrdzdah))
                    {
                        e.Cancel = true;
                        MessageBox.Show("未能保存参数信息", "系统初始化",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    }
                }
            }
        }
        /// <summary>
        /// Answering anything other than Yes cancels the event and keeps the wizard open.
        /// </summary>
        private void initWizard_Cancel(object sender, CancelEventArgs e)
        {
            DialogResult dr = MessageBox.Show("您要退出系统初始化向导吗？", this.Text, MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            if (dr != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        public delegate void SetTextCallback(string message);

        /// <summary>
        /// Sets which fields can be edited for the chosen collection method; an index of -1 is
        /// handled like indexes 0 and 1.
        /// </summary>
        private void cmbZSFS_SelectedIndexChanged(object sender, System.EventArgs e)
        {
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

                // Index 2 (核定税额) uses the tax-amount box; indexes 0, 1 and -1 use the rate box.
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
                // 查帐征收 has no stored rate or amount, so both boxes are locked and the prepayment
                // options are opened.
                radioN.Enabled = true;
                radioY.Enabled = true;
                cmbCZ_YJ.Enabled = true;
                cmbHSFS.Enabled = true;
                txtHDYSSDL.Enabled = false;
                txtHDSE.Enabled = false;
            }
        }

        /// <summary>
        /// Runs on the worker thread; when there is no usable handle it leaves isInitOK unchanged.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (_mh != null && !string.IsNullOrEmpty(_mh.id))
                isInitOK = PeldaLin.GARVODOR.KJYWRXX.KJYWRJCXX_BO.EntBizDataImp(_mh, _nsrdzdah, ref errMsg);
        }

        /// <summary>
        /// Either branch hides the working panel; Next is enabled and re-import blocked only when
        /// isInitOK is true and a handle exists.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (isInitOK && _mh != null)
            {
                this.panWorking.Visible = false;
                lbResult.Visible = true;
                this.btnReOpen.Enabled = false;
                this.initWizard.NextEnabled = true;
                this.lbResult.Text = "成功导入业务初始化数据！";
            }
            else
            {
                this.panWorking.Visible = false;
                this.btnReOpen.Enabled = true;
                this.initWizard.NextEnabled = false;
                // With no handle, only the button is re-enabled and no message is shown.
                if (_mh != null)
                {
                    // A handle id of "-1" hides the result label without showing a message box.
                    if (_mh.id == "-1")
                    {
                        lbResult.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show(errMsg + "导入业务初始化数据不成功！", "系统初始化", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        lbResult.Visible = true;
                        this.lbResult.Text = errMsg + "导入业务初始化数据不成功！";
                    }
                }
            }
        }

        private void radioY_CheckedChanged(object sender, EventArgs e)
        {
            txtYJBL.Enabled = true;
        }

        private void radioN_CheckedChanged(object sender, EventArgs e)
        {
            txtYJBL.Enabled = false;
        }


        private void ImportData()
        {
            string myMessage = "";
            try
            {
                // If GetInitDataMedia throws, the catch below reports the error and the worker is
                // not started.
                this._mh = KJYWRJCXX_BO.GetInitDataMedia(ref myMessage, _nsrdzdah);
                this.panWorking.Visible = true;
                // Disabling the button prevents a second RunWorkerAsync call while the worker is
                // busy.
                this.btnReOpen.Enabled = false;
                this.lbResult.Visible = false;
                this.backgroundWorker.RunWorkerAsync();
                // Waits here while pumping messages until the worker is no longer busy, so the
                // marquee keeps animating and the form stays responsive.
                while (this.backgroundWorker.IsBusy == true)
                {
                    Application.DoEvents();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message + "导入业务初始化数据不成功！", "系统初始化", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.lbResult.Text = ex.Message + "导入业务初始化数据不成功！";
            }
        }
 
        private void btnReOpen_Click(object sender, EventArgs e)
        {
            ImportData();
        }

        /// <summary>
        /// Only typed characters are filtered: digits, control keys such as Backspace, and '.' are
        /// let through, so text like "1..2" can still be entered.
        /// </summary>
        private void txtHDYSSDL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar=='.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as txtHDYSSDL_KeyPress, applied to the tax amount.
        /// </summary>
        private void txtHDSE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter; repeated dots are still rejected later by double.Parse in
        /// BeforeSwitchPages.
        /// </summary>
        private void txtYJBL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets the same Cancel state that initWizard_AfterSwitchPages applies after each page
        /// change, for the first page shown.
        /// </summary>
        private void SetupWizard_Load(object sender, EventArgs e)
        {
            this.initWizard.CancelText = "完成";
            this.initWizard.CancelEnabled = false;
        }

     

    }
}
