/*
 * Shows a wizard that lists the financial reports required by the enterprise's accounting
 * standard, marks each as filled or not for a computed accounting year and period, opens the entry
 * form for a clicked report and runs the audit. The constructor computes AccYear and AccPeriod,
 * then InitUI builds one clickable label and one status label per report. Status labels are named
 * "lblst" plus the report code so the status-change handler can find them. The audit label tracks
 * FullBizStatusService events, and a passing audit may write an income total into
 * GARVODOR_TIntegration.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PeldaLin.GARVODOR.DataProveder;
using JalraDex.CICTaxService;
using JalraDex.Data;
using DataPerdure = telnozo.Data.DataPerdure;
using System.Data.SqlClient;
using System.Data;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using CICTaxModule.Properties;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.CICTaxModule
{
    public partial class FinancialReportView : Form
    {
        /// <summary>
        /// cictaxServ supplies report statuses and status-change events; dataProv runs the SQL
        /// queries and the update in ProcessTIntegration.
        /// </summary>
        private CICTaxEventsService cictaxServ = CICTaxEventsService.GetEventsService();
        private DataProviderService dataProv = Singleton<DataProviderService>.Instance;
        /// <summary>
        /// Report labels start at beginPoint and status labels at beginPointState, and each row
        /// sits offset pixels lower. addindex counts the rows already placed, so with offset 28 the
        /// third row (addindex 2) lands at y = 160 + 56 = 216.
        /// </summary>
        private Point beginPoint;
        private Point beginPointState;
        private int offset;
        private int addindex;

        private string AccYear;                   // 能进入向导一定存在会计月 否则在之前的导航中被过滤。
        private string AccPeriod;
        /// <summary>
        /// Selects the mode. 0 uses the month before the declaration month and offers the
        /// month/quarter choice. Any other value uses the previous year with period "-1" and hides
        /// the radio buttons.
        /// </summary>
        private int hsbz;

        public FinancialReportView(int hsbz)
        {
            InitializeComponent();
            this.hsbz = hsbz;
            this.beginPoint = new Point(106, 160);
            this.beginPointState = new System.Drawing.Point(46, 160);
            this.offset = 28;
            this.addindex = 0;
            // The period must be computed before InitUI, because SetLable uses AccYear and
            // AccPeriod to look up each report's status and cell data.
            CalculateAccountPeroid(out AccYear, out AccPeriod);
            this.InitUI();
            Initialize.InitializeConfig();
            // The subscription is removed in FinancialReportView_FormClosed. Setting
            // lblstAudit.Text on the next line also raises lblstAudit_TextChanged, which colours
            // the initial status.
            Singleton<FullBizStatusService>.Instance.OnFinancialAuditChange += new FinancialAuditChange(Instance_OnFinancialAuditChange);
            lblstAudit.Text = Singleton<FullBizStatusService>.Instance.IsFinancialAudit(hsbz) ? "[已审核]" : "[未审核]";
            
        }

        /// <summary>
        /// Changing the text here also recolours the label through lblstAudit_TextChanged.
        /// </summary>
        private void Instance_OnFinancialAuditChange(int audit, int hsbz)
        {
            
            // 状态为1或2 都为审核通过的状态
            lblstAudit.Text = (audit == 1 || audit == 2) ? "[已审核]" : "[未审核]";
        }

        /// <summary>
        /// Adds one row for a report. The clickable label carries the FinancialReportItem in its
        /// Tag, which ReportLabel_Click and btnReportCheck_Click read back. The status label is
        /// named "lblst" plus the report code, which cictaxServ_ReportStatusChanged looks up by
        /// name. Disabled items are still added but hidden.
        /// </summary>
        private void SetLable(FinancialReportItem financialReportItem)
        {
            Label lbl = new System.Windows.Forms.Label();
            lbl.Text = financialReportItem.ReportName;
            lbl.Tag = financialReportItem;
            lbl.Location = beginPoint + new System.Drawing.Size(0, addindex * offset);
            lbl.AutoSize = true;
            lbl.Cursor = System.Windows.Forms.Cursors.Hand;
            lbl.Click += new System.EventHandler(this.ReportLabel_Click);
            lbl.BackColor = System.Drawing.Color.Transparent;
            lbl.Name = "lbl" + financialReportItem.ReportCode;
            lbl.Enabled = financialReportItem.IsEnabled;
            lbl.Visible = financialReportItem.IsEnabled;

            Label lblstate = new Label();
            lblstate.Location = beginPointState + new System.Drawing.Size(0, addindex * offset);
            lblstate.AutoSize = true;
            lblstate.Name = "lblst" + financialReportItem.ReportCode;

            // Statuses other than Confirmed, Calculated and Unconfirmed leave the status label
            // with no text.
            JalraDex.CICTaxService.ReportStatus reportStatus = cictaxServ.GetReportStatus(financialReportItem.ReportCode, AccYear, AccPeriod);
            if (reportStatus == ReportStatus.Confirmed || reportStatus == ReportStatus.Calculated)
            {
                lblstate.Text = "[已填写]";
                lblstate.ForeColor = Color.Black;

                #region 计算报告类型
                // When hsbz is 0 and a report is already filled, its stored cFlag decides the
                // radio choice. "02" matches the quarter code ReportLabel_Click passes, so any
                // filled report flagged "02" switches the form from the default month to quarter.
                // Other values leave the current choice.
                if (hsbz == 0)
                {
                    string sql = "select distinct cFlag from FT_CL_CellData where cYear = '" + AccYear + "'"
                      + " and cPeriod = '" + AccPeriod + "' and cRepCode = '" + financialReportItem.ReportCode + "'"
                      + " and iEnpInfoID=" + GlobalInfo.EnterpriseInfo.NSRDZDAH;

                    string reportType = dataProv.GetScalar(sql).ToString();
                    if (reportType.Equals("02"))
                    {
                        this.radQuarter.Checked = true;
                    }
                }
                #endregion
            }
            else if (reportStatus == ReportStatus.Unconfirmed)
            {
                lblstate.Text = "[未填写]";
                lblstate.ForeColor = Color.Red;
            }

            lblstate.BackColor = System.Drawing.Color.Transparent;
            lblstate.Visible = financialReportItem.IsEnabled;

            this.Controls.Add(lblstate);
            this.Controls.Add(lbl);
            // Advances the row so the next call places its labels offset pixels lower.
            this.addindex++;
        }

        /// <summary>
        /// Creates the rows for the enterprise's accounting standard. The switch decides which
        /// report codes appear and in what order, and a value that matches no case produces no
        /// rows. Layout is suspended while the controls are added.
        /// </summary>
        private void InitUI()
        {
            this.SuspendLayout();

            if (this.hsbz != 0)
            {
                // 汇算清缴的情况 不出现月度季度的选项
                this.radMonth.Visible = false;
                this.radQuarter.Visible = false;
            }

            FinancialReportItem finRepItem;
            //绘制企业会计准则下的表格
            switch (GlobalInfo.EnterpriseInfo.QYSDS_KJZD)
            {
                // The two standards fall through to the same three reports.
                case (int)SDSQylx.QiyeKuaijiZhunze_1:           // 企业会计准则
                case (int)SDSQylx.QiyeKuaijiZhunze_2:           // 小企业会计准则
                    finRepItem = new FinancialReportItem("资产负债表", "21001370", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    finRepItem = new FinancialReportItem("利润表", "21001371", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    finRepItem = new FinancialReportItem("现金流量表", "21001372", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    break;
                case (int)SDSQylx.GyqyGyxssydwZhunze:           // 非企业会计准则 [事业单位]
                    finRepItem = new FinancialReportItem("事业单位、社会团体、民办非企业单位资产负债表", "21001376", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    finRepItem = new FinancialReportItem("事业单位、社会团体、民办非企业单位收入支出表", "21001377", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    break;
                case (int)SDSQylx.QiyeKuaijiZhunze_3:           // 金融会计准则（银行）
                    finRepItem = new FinancialReportItem("银行业资产负债表", "21001380", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    finRepItem = new FinancialReportItem("银行业利润表", "21001381", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    break;
                case (int)SDSQylx.QiyeKuaijiZhunze_4:           // 金融会计准则（保险）
                    finRepItem = new FinancialReportItem("保险业资产负债表", "21001385", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    finRepItem = new FinancialReportItem("保险业利润表", "21001386", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    finRepItem = new FinancialReportItem("保险业分币种现金流量表", "21001387", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    break;
                // These four codes differ from the ones above. When hsbz is 0,
                // btnReportCheck_Click skips 21001362 and 21001363.
                case (int)SDSQylx.Q1123_1:           // 准则企业（执行企业会计准则）12383 1 - 企业会计准则
                case (int)SDSQylx.Q1123_2:           // 准则企业（执行小企业会计准则）12383 2 - 小企业会计准则
                    finRepItem = new FinancialReportItem("资产负债表", "21001360", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    finRepItem = new FinancialReportItem("利润表", "21001361", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    finRepItem = new FinancialReportItem("现金流量表", "21001362", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    finRepItem = new FinancialReportItem("所有者权益（股东权益）变动表", "21001363", AccYear, AccPeriod, null);
                    SetLable(finRepItem);
                    break;
            }

            // Status changes for reports that are not on this form are ignored by the handler's
            // name lookup.
            cictaxServ.ReportStatusChanged += new EventHandler<ReportModifyEventArgs>(cictaxServ_ReportStatusChanged);
            this.ResumeLayout();
        }


        /// <summary>
        /// Finds the status label by the name SetLable gave it and applies SetLable's text and
        /// colour rules for the new status. Any other status leaves the label unchanged.
        /// </summary>
        void cictaxServ_ReportStatusChanged(object sender, ReportModifyEventArgs e)
        {
            string name = "lblst" + e.ReportCode;

            ReportStatus reportStatus = e.AfterReportStatus;
            System.Windows.Forms.Control ctrl = this.Controls[name] as Control;
            if (ctrl == null)
                return;

            if (reportStatus == ReportStatus.Confirmed || reportStatus == ReportStatus.Calculated)
            {
                ctrl.Text = "[已填写]";
                ctrl.ForeColor = Color.Black;
            }
            else if (reportStatus == ReportStatus.Unconfirmed)
            {
                ctrl.Text = "[未填写]";
                ctrl.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Publishes this form's period to ApplicationConfig before opening the entry form modally.
        /// The type code passed is "01" for month and "02" for quarter, and "03" whenever hsbz is
        /// not 0.
        /// </summary>
        private void ReportLabel_Click(object sender, EventArgs e)
        {
            FinancialReportItem finRepItem = (FinancialReportItem)((Label)sender).Tag;

            ApplicationConfig.AccYear = this.AccYear;
            ApplicationConfig.AccPeriod = this.AccPeriod;

            Report.ReportFinInputForm finForm;
            if (hsbz == 0)
                finForm = new Report.ReportFinInputForm(finRepItem.ReportCode, radMonth.Checked ? "01" : "02");
            else
                finForm = new Report.ReportFinInputForm(finRepItem.ReportCode, "03");

            finForm.ShowDialog(this);
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Derives the accounting period from the declaration year and month. For standards 1 and 2
        /// and the public-institution standard, hsbz 0 takes the cycle from GetDeclarationCycle and
        /// any other hsbz uses CDYCDJD. All other standards use CDXXG. Only CDXXG and CDDQ take the
        /// declaration month; any other cycle leaves iPeriod at 1.
        /// </summary>
        private void CalculateAccountPeroid(out string AccYear, out string AccPeriod)
        {
            // 没考虑年未情况，目前尚未去年的税款所属期
            GlobalInfo.DeclarationCycleType cycle;

            int iDeclarationYear;
            int iPeriod = 1;

            iDeclarationYear = Int32.Parse(GlobalInfo.SysInfo.DeclarationYear);

            if (GlobalInfo.EnterpriseInfo.QYSDS_KJZD == (int)SDSQylx.QiyeKuaijiZhunze_1 ||
                GlobalInfo.EnterpriseInfo.QYSDS_KJZD == (int)SDSQylx.QiyeKuaijiZhunze_2 ||
                GlobalInfo.EnterpriseInfo.QYSDS_KJZD == (int)SDSQylx.GyqyGyxssydwZhunze)
            {
                if (this.hsbz == 0)
                    // 没保存时都应该用申报表选择的季度，保存后应该用IEDP_TaxDeclare表中的值，
                    cycle = GlobalInfo.TaxInfo.GetDeclarationCycle("04", Convert.ToInt32(GlobalInfo.SysInfo.DeclarationYear), Convert.ToInt32(GlobalInfo.SysInfo.DeclarationMonth, 10));
                else
                    cycle = GlobalInfo.DeclarationCycleType.CDYCDJD;            // 汇算清缴选季度
            }
            else
            {
                cycle = GlobalInfo.DeclarationCycleType.CDXXG;
            }

            if (cycle == GlobalInfo.DeclarationCycleType.CDXXG)
            {
                // 月度上期
                iPeriod = Int32.Parse(GlobalInfo.SysInfo.DeclarationMonth);
            }
            else if (cycle == GlobalInfo.DeclarationCycleType.CDDQ)
            {
                // 月度当期
                iPeriod = Int32.Parse(GlobalInfo.SysInfo.DeclarationMonth);
            }


            // With hsbz 0 the period is one month before iPeriod. Month 1 rolls back to "12" of
            // the previous year, and month 7 gives "06" of the same year. Otherwise the previous
            // year is used with period "-1".
            if (this.hsbz == 0)
            {
                DateTime tmpDateTime = new DateTime(iDeclarationYear, iPeriod, 1);
                tmpDateTime = tmpDateTime.AddMonths(-1);
                AccYear = tmpDateTime.Year.ToString();
                AccPeriod = tmpDateTime.Month.ToString("D2");
            }
            else
            {
                AccYear = (iDeclarationYear - 1).ToString();
                AccPeriod = "-1";
            }
        }

        /// <summary>
        /// Checks that every enabled report has data, then runs the audit. When hsbz is 0, the
        /// reports coded 21001362 and 21001363 are skipped. The first enabled report whose
        /// GetHaveDataState returns false ends the loop, and disabled reports never change bCheck.
        /// </summary>
        private void btnReportCheck_Click(object sender, EventArgs e)
        {
            bool bCheck = true;

            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is Label && ctrl.Tag != null && ctrl.Tag is FinancialReportItem)
                {
                    FinancialReportItem finItem = (FinancialReportItem)ctrl.Tag;

                    // 非汇算清缴时跳过现金流量表和所有者权益变动表
                    if (hsbz == 0 && (finItem.ReportCode.Equals("21001362") || finItem.ReportCode.Equals("21001363")))
                        continue;

                    if (finItem.IsEnabled)
                        bCheck = finItem.GetHaveDataState();

                    if (bCheck == false)
                        break;
                }
            }


            // Missing data records the NotAll audit state and shows message 1060041 without
            // running the check.
            if (bCheck == false)
            {
                Singleton<FullBizStatusService>.Instance.SetFinancialAudit((int)Templets.TemplateModel.EnumAudit.NotAll, this.hsbz);
                MessageDialog.Show(1060041);
                return;
            }
            else
            {
                // !!! 审核需要使用全局的凭证会计月，而非页面下的年度和月份
                int finCheckResult = Report.FinCheckForm.CheckFinReport(AccYear, AccPeriod);

                // The result is stored whatever it is. The income total is updated only when the
                // audit does not return NoPass and IsXMGL is false.
                Singleton<FullBizStatusService>.Instance.SetFinancialAudit(finCheckResult, this.hsbz);

                if (finCheckResult != (int)JalraDex.TaxConst.AuditResult.NoPass && !Singleton<FullBizStatusService>.Instance.IsXMGL)
                {
                    ProcessTIntegration();
                }
            }


        }

        private void FinancialReportView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Detaches the audit-change handler that the constructor added.
        /// </summary>
        private void FinancialReportView_FormClosed(object sender, FormClosedEventArgs e)
        {
            Singleton<FullBizStatusService>.Instance.OnFinancialAuditChange -= Instance_OnFinancialAuditChange;
        }

        /// <summary>
        /// Colours the audit label black for "[已审核]" and red for any other text.
        /// </summary>
        private void lblstAudit_TextChanged(object sender, EventArgs e)
        {
            if (lblstAudit.Text == "[已审核]")
            {
                lblstAudit.ForeColor = Color.Black;
            }
            else
            {
                lblstAudit.ForeColor = Color.Red;
            }
        }


        /// <summary>
        /// 处理数据整合表的收入总额数据。
        /// </summary>
        private void ProcessTIntegration()
        {
            string sql;
            int iRes;

            double dSRE = 0;

            // The integration row is keyed by the declaration year and month. The cell data is
            // read for the month before, the same shift CalculateAccountPeroid makes for hsbz 0.
            string cYear = GlobalInfo.SysInfo.DeclarationYear;
            string cPeriod = GlobalInfo.SysInfo.DeclarationMonth;

            DateTime tmpDateTime = new DateTime(Int32.Parse(cYear), Int32.Parse(cPeriod), 1);
            tmpDateTime = tmpDateTime.AddMonths(-1);
            string tmpYear = tmpDateTime.Year.ToString();
            string tmpMonth = tmpDateTime.Month.ToString("d2");

            // 查账征收
            string sZSFS_Z = "";
            int iZSFS = GlobalInfo.EnterpriseInfo.QYSDS_ZSFS;
            if (iZSFS == 4)
            {
                sZSFS_Z = "查帐征收";
            }

            //按照实际利润预缴
            string cZSFS_Y = "";
            int iZSFS_Y = GlobalInfo.EnterpriseInfo.QYSDS_CZZS_YJ;
            if (iZSFS_Y == 1)
            {
                cZSFS_Y = "据实预缴";
            }

            // The update runs only when exactly one integration row exists for the period, the
            // collection mode is 4, the prepayment mode is 1, and the accounting standard's value
            // is at most GyqyGyxssydwZhunze.
            sql = "select count(*) from GARVODOR_TIntegration where sz_dm = '04'and sm_dm = '0000' and cYear = '" + cYear + "' and cPeriod = '" +
                    cPeriod + "'";

            iRes = Convert.ToInt32(dataProv.GetScalar(sql));

            // 单位存在
            if (iRes == 1 && sZSFS_Z.Equals("查帐征收") && cZSFS_Y.Equals("据实预缴") &&
                GlobalInfo.EnterpriseInfo.QYSDS_KJZD <= (int)SDSQylx.GyqyGyxssydwZhunze)
            {
                string cRepCode = "";

                if (GlobalInfo.EnterpriseInfo.QYSDS_KJZD == (int)SDSQylx.QiyeKuaijiZhunze_1 ||
                    GlobalInfo.EnterpriseInfo.QYSDS_KJZD == (int)SDSQylx.QiyeKuaijiZhunze_2)
                {
                    // 一般企业和小企业判断执行项目5和项目9.1+12
                    cRepCode = "21001371";
                    sql = "select * from FT_CL_CellData where cYear = '" + tmpYear + "'"
                        + " and cPeriod = '" + tmpMonth + "' and cRepCode = '" +
                        cRepCode + "' and iEnpInfoID=" + GlobalInfo.EnterpriseInfo.NSRDZDAH;
                    DataSet ds = dataProv.QueryData(sql);

                    // With no cells stored for the report the total stays 0, and "0.00" is still
                    // written.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        dSRE = 0;
                    }
                    else
                    {
                        // Sums the value column of three cells of report 21001371. Each Select
                        // reads only the first matching row.
                        DataRow[] drs = ds.Tables[0].Select("iRow = 5 and iCol = 4"); // 营业收入
                        dSRE += DataPerdure.FieldDouble(drs[0], "cValue");

                        drs = ds.Tables[0].Select("iRow = 15 and iCol = 4");   // 投资收益合计
                        dSRE += DataPerdure.FieldDouble(drs[0], "cValue");

                        drs = ds.Tables[0].Select("iRow = 16 and iCol = 4");   // 营业外收入合计
                        dSRE += DataPerdure.FieldDouble(drs[0], "cValue");
                    }
                }
                else if (GlobalInfo.EnterpriseInfo.QYSDS_KJZD == (int)SDSQylx.GyqyGyxssydwZhunze)
                {
                    cRepCode = "21001377";
                    sql = "select * from FT_CL_CellData where cYear = '" + tmpYear + "'"
                        + " and cPeriod = '" + tmpMonth + "' and cRepCode = '" +
                        cRepCode + "' and iEnpInfoID=" + GlobalInfo.EnterpriseInfo.NSRDZDAH;
                    DataSet ds = dataProv.QueryData(sql);

                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        dSRE = 0;
                    }
                    else
                    {
                        // 事业单位和社会团体填写项目捐赠后计算收入总额
                        DataRow[] drs = ds.Tables[0].Select("iRow = 26 and iCol = 2");
                        // For report 21001377 the total is the value of a single cell.
                        dSRE += DataPerdure.FieldDouble(drs[0], "cValue");
                    }
                }

                // The total is written with two decimals, so 1234.5 becomes "1234.50".
                sql = "update GARVODOR_TIntegration set SRE = '" + dSRE.ToString("0.00") +
                "' where sz_dm = '04'and sm_dm = '0000' and cYear = '" + cYear +
                "' and cPeriod = '" + cPeriod + "'";

                dataProv.ExcuteCommandWithNonData(sql);
            }
        }

    }
}
