/*
 * Shows the current period's declaration summary for the current withholding agent in a grid, with
 * a headcount and two totals, and then either uploads that declaration over the network or exports
 * it to a file, depending on the DeclareType given to the constructor. LoadData fills the grid and
 * labels from Declare_BO and sets the approval flag that the upload button checks. A click runs
 * the certificate checks, then validation and a permit request to FullBizStatusService, then
 * ActionDeclareTaxAll. ActionDeclareTaxAll leaves its result in the shared fields mh and encBytes,
 * which ActionDeclareEndTaxAll reads to record the status, advance the business state and reload
 * the grid. ObjToDecimal and IsDecimal support the related-party report check in VerifyQYGL.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.ComManagement.Message;
using PeldaLin.GARVODOR.BizStatusSrv;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.PTFrameWork;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.KJYWRXX;
using PeldaLin.GARVODOR.Generic.Security;
using PeldaLin.GARVODOR.LogServices;
using PeldaLin.GARVODOR.Net;

namespace PeldaLin.GARVODOR.TAXDeclaration
{
    /// <summary>
    /// Dialog that submits the current period's declaration over the network or exports it to a
    /// file, depending on the DeclareType passed in. The declaration path is LoadData on open, then
    /// lbtnQuery_ItemClick, TaxAllDeclare, ActionDeclareTaxAll and ActionDeclareEndTaxAll.
    /// </summary>
    public class frmDeclareTaxAll : Form
    {
        BizStatusService service = null;
        /// <summary>
        /// Shared business-state singleton, assigned in the constructor. It supplies the serial
        /// number, both permits and the batch state read by LoadData, and it receives the applied
        /// and feedback notifications after a declaration.
        /// </summary>
        FullBizStatusService bizservice = null;
        /// <summary>
        /// Set once at construction. NetDeclare takes the network branch in LoadData,
        /// TaxAllDeclare, ActionDeclareTaxAll and ActionDeclareEndTaxAll; any other value takes the
        /// media-export branch in each of them.
        /// </summary>
        private DeclareType _declare;

        private System.ComponentModel.IContainer components = null;

        private NumberFormatLabel lbTitle;
        private NumberFormatLabel label7;
        private Panel panel2;
        private NumberFormatLabel lbTotalDeclare;
        private NumberFormatLabel lbTotalIncome;
        private NumberFormatLabel lbPersions;
        private NumberFormatLabel label1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBBMC;
        private DevExpress.XtraGrid.Columns.GridColumn colSRE;
        private DevExpress.XtraGrid.Columns.GridColumn colYNSE;
        private DevExpress.XtraGrid.Columns.GridColumn colNSRC;
        private DevExpress.XtraGrid.Columns.GridColumn colZT;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem lbtnQuery;
        private DevExpress.XtraBars.BarLargeButtonItem lbtnExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem lbtnShow;
        private DevExpress.XtraGrid.Columns.GridColumn colSZMC;
        private DevExpress.XtraGrid.Columns.GridColumn colBZ;

        /// <summary>
        /// Result holder shared by ActionDeclareTaxAll and ActionDeclareEndTaxAll. The network
        /// upload replaces this object entirely. The media path and both catch blocks overwrite
        /// only returnCode and returnMessage on the existing instance, so its other fields can
        /// carry over from an earlier attempt on the same form.
        /// </summary>
        private MsgHelper mh = new MsgHelper();
        /// <summary>
        /// Result of EncFileSave from the most recent export. It is -1 until an export has run, and
        /// only 0 is treated as a successful export.
        /// </summary>
        private int declareMedia = -1;
        /// <summary>
        /// Media payload. ActionDeclareTaxAll fills it and EncFileSave in the end step writes it
        /// out; the end step's finally block then sets it to null after every attempt.
        /// </summary>
        private byte[] encBytes = new byte[0];
        /// <summary>
        /// Credit string fetched in TaxAllDeclare just before each attempt. It is passed to
        /// whichever Declare_BO upload or export call runs.
        /// </summary>
        private string keystr = "";
        /// <summary>
        /// Passed to GetDeclarationSummary both in LoadData and when the end step reloads the grid.
        /// A value of 1 is the only case in which LoadData can refuse declaration.
        /// </summary>
        private int sblsh = 0;
        /// <summary>
        /// Set only by LoadData and read only by lbtnQuery_ItemClick, where false stops the click
        /// before TaxAllDeclare runs.
        /// </summary>
        private bool m_approveDeclaration;

        /// <summary>
        /// Read from the application configuration when the form is created. Its SIM value must
        /// equal "0" before the network path uploads or reports anything.
        /// </summary>
        private Net.NetParamSection netparam = Singleton<ApplicationCfg>.Instance.GetCustomSection<Net.NetParamSection>("NetParamSection");

        /// <summary>
        /// The serial number is read from ApplySerNo once, here. Later changes to ApplySerNo are
        /// not seen by this form, and LoadData and the approval rule both use this copy.
        /// </summary>
        public frmDeclareTaxAll(DeclareType Declaretype)
        {
            // The designer controls must exist before the Load event lets LoadData rewrite their
            // captions and label text.
            InitializeComponent();
            _declare = Declaretype;
            bizservice = Singleton<FullBizStatusService>.Instance;
            sblsh = bizservice.ApplySerNo;
        }

        /// <summary>
        /// Load runs after the constructor, so sblsh and bizservice are already set when LoadData
        /// reads them.
        /// </summary>
        private void frmDeclare_Load(object sender, EventArgs e)
        {
            // This runs at load time, so it overrides the FixedSingle border set in
            // InitializeComponent.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            LoadData();
        }


        /// <summary>
        /// Runs once, from the Load event. The title and the button caption depend only on _declare
        /// and the correction flag, so they are set outside the try block and stay in place even if
        /// the summary query fails.
        /// </summary>
        private void LoadData()
        {
            if (_declare == DeclareType.NetDeclare)
            {
                // IsRepairPt switches only the window title to the correction wording; the caption
                // of lbtnQuery depends on _declare alone.
                this.Text = Singleton<FullBizStatusService>.Instance.IsRepairPt ? "网络更正" : "网络申报";
                lbtnQuery.Caption = "上传申报数据";
                lbtnQuery.Glyph = Properties.Resources.MediaDeclare;
            }
            else
            {
                this.Text = Singleton<FullBizStatusService>.Instance.IsRepairPt ? "介质更正" : "介质申报";
                lbtnQuery.Caption = "导出申报数据";
                lbtnQuery.Glyph = Properties.Resources.NetDeclare;
            }

            string sKJYWRMC = SysInfo.CurrentKJYWRMC;
            // Replace consumes the {0} placeholder. The labels in this method can therefore be
            // filled only once per form instance; a second pass would find nothing to replace.
            lbTitle.Text = lbTitle.Text.Replace("{0}", sKJYWRMC);


            try
            {
                // The same dataset is kept in dsSBFMM for the validation in TaxAllDeclare, so that
                // check sees the data as it was loaded when the form opened.
                DataSet ds = Declare_BO.GetDeclarationSummary(sblsh,
                    SysInfo.DeclarationYear, SysInfo.DeclarationMonth);
                dsSBFMM = ds;
                // AddFReports reports through m_approveDeclaration whether the summary may be
                // declared. The branches below can only widen that result to true, never narrow
                // it.
                gridControl1.DataSource = Declare_BO.AddFReports(ds, "0", out m_approveDeclaration).Tables[0];
                // Declaration is refused only when the serial number is 1 and AddFReports did not
                // approve. lbtnQuery_ItemClick then asks the user to fill in the financial
                // statements for the first declaration of the month.
                if (EnterpriseInfo.IsGTSCJYZ || ((EnterpriseInfo.ZFZJGLX == 1)))
                {
                    m_approveDeclaration = true;
                }
                else if (sblsh != 1 || m_approveDeclaration)
                    m_approveDeclaration = true;
                else
                {
                    m_approveDeclaration = false;
                }
                // Set by the scan below when any row qualifies. It decides whether the headcount
                // is queried and shown, or whether that part is removed from the label.
                bool bFlag = false;
                #region 计算纳税人人数
                if (ds.Tables.Count > 0)
                {
                   
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Both codes are read as text from each summary row, and the loop stops at
                        // the first row that sets the flag.
                        string szdm = ds.Tables[0].Rows[i]["sz_dm"].ToString();
                        string smdm = ds.Tables[0].Rows[i]["sm_dm"].ToString();
                        // Both codes are normalised through Convert.ToInt32 before comparing. For
                        // example, sz_dm "6" becomes "06" and sm_dm "100" becomes "0100", which
                        // sets the flag. A non-numeric code throws here and lands in the catch
                        // below, which zeroes all three totals.
                        if (Convert.ToInt32(szdm).ToString("00") == "06" && Convert.ToInt32(smdm).ToString("0000") != "0200")
                        {
                            bFlag = true;
                            break;
                        }
                    }
                   
                }
                #endregion
                // Batch number from the same singleton. It is used only to count the taxpayers for
                // the headcount label.
                int masterPCLSH = Singleton<FullBizStatusService>.Instance.PCLSH;
                if (bFlag)
                {
                    // The headcount is shown only when some row is tax 06 with an item other than
                    // 0200. It is forced to 0 while the batch state is Unknown or Applied.
                    lbPersions.Text = lbPersions.Text.Replace("{0}",
                        (bizservice.CurrentState == MixState.Unknown || bizservice.CurrentState == MixState.Applied) ?
                      "0" : PTFrameWork.Declaration.SumNSRS(masterPCLSH).ToString());
                }
                else
                {
                    // Without such a row, the "{0}人" part is removed and the label shows only its
                    // caption.
                    lbPersions.Text = lbPersions.Text.Replace("{0}人", "");
                }
                // In the Unknown or Applied states the totals are not queried and read 0.
                // 合计为本次申报汇总各行之和（综合申报表各税目行；个人所得税明细表的合计只含其中的个人所得税）
                lbTotalIncome.Text = lbTotalIncome.Text.Replace("{0}",
                    (bizservice.CurrentState == MixState.Unknown || bizservice.CurrentState == MixState.Applied) ?
                    "0" : SumOf(ds, "SRE"));
                // Follows the same rule as the income total, but sums the sjynse column, which the
                // grid's tax column also binds to.
                lbTotalDeclare.Text = lbTotalDeclare.Text.Replace("{0}",
                     (bizservice.CurrentState == MixState.Unknown || bizservice.CurrentState == MixState.Applied) ?
                    "0" : SumOf(ds, "sjynse"));
            }
            catch (Exception)
            {
                // Labels already filled before the exception have no {0} left, so these calls
                // leave them unchanged. Only the unfilled ones become 0.
                lbPersions.Text = lbPersions.Text.Replace("{0}", "0");
                lbTotalIncome.Text = lbTotalIncome.Text.Replace("{0}", "0");
                lbTotalDeclare.Text = lbTotalDeclare.Text.Replace("{0}", "0");
                MessageDialog.Show(1090101);
            }
        }


        /// <summary>
        /// Summary dataset kept from LoadData for IsValidSBF. It is not replaced when the end step
        /// reloads the grid, so a second declaration from the same form validates the data loaded
        /// at open.
        /// </summary>
        private DataSet dsSBFMM;

        /// <summary>
        /// Sums one column over every row of the first table, using DataTable.Compute with an empty
        /// filter. Compute returns DBNull when there are no rows or every value is null, and that
        /// case gives "0". For example, values 1200 and 300 give "1500". The text follows the
        /// current culture's number format.
        /// </summary>
        private static string SumOf(DataSet ds, string column)
        {
            object o = ds.Tables[0].Compute("Sum(" + column + ")", "");
            return o == DBNull.Value ? "0" : Convert.ToDecimal(o).ToString();
        }

        private bool IsValidSBF(DataSet dsSBF, out string msg)
        {
            msg = "";

            string szdm, smdm;
            bool blnPM = false;
            int nSkYear = Convert.ToInt16(SysInfo.DeclarationYear);
            int nSkMonth = Convert.ToInt16(SysInfo.DeclarationMonth);

            if (dsSBF != null && dsSBF.Tables.Count > 0 && dsSBF.Tables[0].Rows.Count > 0)
            {
                blnPM = TaxInfo.IsZSPMApproved("82", "0200", nSkYear, nSkMonth);//判断品目是否已经审批

                for (int i = 0; i < dsSBF.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dsSBF.Tables[0].Rows[i];
                    szdm = dr["SZ_DM"].ToString();
                    smdm = dr["SM_DM"].ToString();

                    if ((szdm == "84" && smdm == "0200")
                        || (szdm == "82" && smdm == "0200")
                        || (szdm == "85" && smdm == "0200")
                        || (szdm == "85" && smdm == "0400")
                        )
                    {
                        try
                        {
                            if (SysInfo.NeedDeclareSBFMX() && blnPM)
                            {
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            return true;
        }
        private void getCurrentBx(DataSet dsZHSBB, out decimal ylbx, out decimal sybx)
        {
            ylbx = 0;
            sybx = 0;
            string szdm, smdm;
            for (int i = 0; i < dsZHSBB.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dsZHSBB.Tables[0].Rows[i];
                szdm = dr["SZ_DM"].ToString();
                smdm = dr["SM_DM"].ToString();

                if (szdm == "82" && smdm == "0200")
                {
                    if (!string.IsNullOrEmpty(dr["SBYNSE"].ToString()))
                    {
                        ylbx += decimal.Parse(dr["SBYNSE"].ToString());
                    }
                }
                if (szdm == "84" && smdm == "0200")
                {
                    if (!string.IsNullOrEmpty(dr["SBYNSE"].ToString()))
                    {
                        ylbx += decimal.Parse(dr["SBYNSE"].ToString());
                    }
                }
                if ((szdm == "85" && smdm == "0200")
                    || (szdm == "85" && smdm == "0400"))
                {
                    if (!string.IsNullOrEmpty(dr["SBYNSE"].ToString()))
                    {
                        sybx += decimal.Parse(dr["SBYNSE"].ToString());
                    }
                }
            }
        }
        private void lbtnQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With SSL on, a first declaration only gets a notice and is allowed to proceed
            // without a certificate check. Every later declaration needs a valid key connected, or
            // the click ends here.
            if (TransferSetting.SSL)
            {
                if (SysInfo.IsFirstDeclare(SysInfo.CurrentNSRDZDAH))
                {
                    MessageBox.Show("下次申报时必须使用CA证书，否则不能进行申报!",
                        "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (!CredManager.IsValidKeyConnected())//时间验证通过则需要判断是否已插入证书并有效
                {
                    MessageBox.Show("必须使用CA证书，否则不能进行申报!",
                      "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // The flag is not recomputed here. If the financial statements are filled in after the
            // form opened, the form must be opened again before this check can pass.
            if (m_approveDeclaration)
            {
                TaxAllDeclare();
            }
            else
            {
                // Nothing is sent and no permit is requested on this branch; the user is only told
                // to fill in the month's financial statements first.
                MessageBox.Show("当月的第一次申报，必须填写财务报表数据。"
                   + "\r\n请完成财务报表数据的填写，再次申报!",
                    "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void lbtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void lbtnShow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Declare_BO.ShowUnDeclareDate(false);
        }

        #region 取得企业关联往来报告表数据
        private DataSet GetQygl_Fb2()
        {
            return null;
        }

        private DataSet GetQygl_Fb3()
        {
            return null;
        }

        private DataSet GetQygl_Fb4()
        {
            return null;
        }

        private DataSet GetQygl_Fb5()
        {
            return null;
        }

        private DataSet GetQygl_Fb6()
        {
            return null;
        }

        private DataSet GetQygl_Fb7()
        {
            return null;
        }

        private DataSet GetQygl_Fb8()
        {
            return null;
        }

        private DataSet GetQygl_Fb9()
        {
            return null;
        }

        #endregion

        #region 验证关联往来报告表数据的统一性（sbb(表二) ==> fb3、fb4、fb5、fb6、fb7)
        /// <summary>
        /// Checks the related-party report tables against table two, one table at a time. It stops
        /// at the first missing or mismatched table, and every failure shows its own message and
        /// returns false.
        /// </summary>
        private bool VerifyQYGL()
        {
            // Every comparison in this method goes through ObjToDecimal. So a blank cell in one
            // table matches 0 in the other, and text that IsDecimal rejects, such as "1,000", also
            // counts as 0.
            DataTable dtfb2 = GetQygl_Fb2().Tables[0];
            if (dtfb2.Rows.Count == 0)
            {
                MessageBox.Show("您还未填写“企业年度关联业务往来报告表”中“关联交易汇总表（表二）”，"
                    + "请填写申报表后再进行正式申报！ ", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataTable dtfb3 = GetQygl_Fb3().Tables[0];
            if (dtfb3.Rows.Count == 0)
            {
                MessageBox.Show("您还未填写“企业年度关联业务往来报告表”中“购销表（表三）”，请填写申报表后再进行正式申报！ ",
                    "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Table two is read by row position. Rows 0 and 1 are matched to columns col4 and col8
            // of table three, and within each, jyzje, jwgljyje and jngljyje are matched to
            // table-three rows 0, 1 and 2. Tables four to seven follow the same pattern with
            // table-two rows 2 to 9.
            if (ObjToDecimal(dtfb2.Rows[0]["jyzje"]) != ObjToDecimal(dtfb3.Rows[0]["col4"]) ||
                ObjToDecimal(dtfb2.Rows[0]["jwgljyje"]) != ObjToDecimal(dtfb3.Rows[1]["col4"]) ||
                ObjToDecimal(dtfb2.Rows[0]["jngljyje"]) != ObjToDecimal(dtfb3.Rows[2]["col4"]) ||
                ObjToDecimal(dtfb2.Rows[1]["jyzje"]) != ObjToDecimal(dtfb3.Rows[0]["col8"]) ||
                ObjToDecimal(dtfb2.Rows[1]["jwgljyje"]) != ObjToDecimal(dtfb3.Rows[1]["col8"]) ||
                ObjToDecimal(dtfb2.Rows[1]["jngljyje"]) != ObjToDecimal(dtfb3.Rows[2]["col8"]))
            {
                MessageBox.Show("“企业年度关联业务往来报告表”中“购销表（表三）”与“关联交易汇总表（表二）”统计数据不一致，"
                    + "\r\n请重新打开并保存“关联交易汇总表（表二）”，再进行正式申报！ ", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Each table is cleared once its comparison passes. Table two is kept, because every
            // later table is compared against it.
            dtfb3.Clear();
            DataTable dtfb4 = GetQygl_Fb4().Tables[0];
            if (dtfb4.Rows.Count == 0)
            {
                MessageBox.Show("您还未填写“企业年度关联业务往来报告表”中“劳务表（表四）”，请填写申报表后再进行正式申报！ ",
                    "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (ObjToDecimal(dtfb2.Rows[2]["jyzje"]) != ObjToDecimal(dtfb4.Rows[0]["col4"]) ||
                ObjToDecimal(dtfb2.Rows[2]["jwgljyje"]) != ObjToDecimal(dtfb4.Rows[1]["col4"]) ||
                ObjToDecimal(dtfb2.Rows[2]["jngljyje"]) != ObjToDecimal(dtfb4.Rows[2]["col4"]) ||
                ObjToDecimal(dtfb2.Rows[3]["jyzje"]) != ObjToDecimal(dtfb4.Rows[0]["col8"]) ||
                ObjToDecimal(dtfb2.Rows[3]["jwgljyje"]) != ObjToDecimal(dtfb4.Rows[1]["col8"]) ||
                ObjToDecimal(dtfb2.Rows[3]["jngljyje"]) != ObjToDecimal(dtfb4.Rows[2]["col8"]))
            {
                MessageBox.Show("“企业年度关联业务往来报告表”中“劳务表（表四）”与“关联交易汇总表（表二）”统计数据不一致，"
                    + "\r\n请重新打开并保存“关联交易汇总表（表二）”，再进行正式申报！ ", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            dtfb4.Clear();
            DataTable dtfb5 = GetQygl_Fb5().Tables[0];
            if (dtfb5.Rows.Count == 0)
            {
                MessageBox.Show("您还未填写“企业年度关联业务往来报告表”中“无形资产表（表五）”，请填写申报表后再进行正式申报！ ",
                    "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Tables five and six differ from three and four: all six values come from their row
            // 0. The sr_ columns match the first table-two row of the pair and the cr_ columns
            // match the second, which means rows 4 and 5 here and rows 6 and 7 for table six.
            if (ObjToDecimal(dtfb2.Rows[4]["jyzje"]) != ObjToDecimal(dtfb5.Rows[0]["sr_jyzje"]) ||
                ObjToDecimal(dtfb2.Rows[4]["jwgljyje"]) != ObjToDecimal(dtfb5.Rows[0]["sr_jwgljyje"]) ||
                ObjToDecimal(dtfb2.Rows[4]["jngljyje"]) != ObjToDecimal(dtfb5.Rows[0]["sr_jngljyje"]) ||
                ObjToDecimal(dtfb2.Rows[5]["jyzje"]) != ObjToDecimal(dtfb5.Rows[0]["cr_jyzje"]) ||
                ObjToDecimal(dtfb2.Rows[5]["jwgljyje"]) != ObjToDecimal(dtfb5.Rows[0]["cr_jwgljyje"]) ||
                ObjToDecimal(dtfb2.Rows[5]["jngljyje"]) != ObjToDecimal(dtfb5.Rows[0]["cr_jngljyje"]))
            {
                MessageBox.Show("“企业年度关联业务往来报告表”中“无形资产表（表五）”与“关联交易汇总表（表二）”统计数据不一致，"
                    + "\r\n请重新打开并保存“关联交易汇总表（表二）”，再进行正式申报！ ", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            dtfb5.Clear();
            DataTable dtfb6 = GetQygl_Fb6().Tables[0];
            if (dtfb6.Rows.Count == 0)
            {
                MessageBox.Show("您还未填写“企业年度关联业务往来报告表”中“固定资产表（表六）”，请填写申报表后再进行正式申报！ ",
                    "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (ObjToDecimal(dtfb2.Rows[6]["jyzje"]) != ObjToDecimal(dtfb6.Rows[0]["sr_jyzje"]) ||
                ObjToDecimal(dtfb2.Rows[6]["jwgljyje"]) != ObjToDecimal(dtfb6.Rows[0]["sr_jwgljyje"]) ||
                ObjToDecimal(dtfb2.Rows[6]["jngljyje"]) != ObjToDecimal(dtfb6.Rows[0]["sr_jngljyje"]) ||
                ObjToDecimal(dtfb2.Rows[7]["jyzje"]) != ObjToDecimal(dtfb6.Rows[0]["cr_jyzje"]) ||
                ObjToDecimal(dtfb2.Rows[7]["jwgljyje"]) != ObjToDecimal(dtfb6.Rows[0]["cr_jwgljyje"]) ||
                ObjToDecimal(dtfb2.Rows[7]["jngljyje"]) != ObjToDecimal(dtfb6.Rows[0]["cr_jngljyje"]))
            {
                MessageBox.Show("“企业年度关联业务往来报告表”中“固定资产表（表六）”与“关联交易汇总表（表二）”统计数据不一致，"
                    + "\r\n请重新打开并保存“关联交易汇总表（表二）”，再进行正式申报！ ", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            dtfb6.Clear();
            DataTable dtfb7 = GetQygl_Fb7().Tables[0];
            // At least two rows are needed because rows 0 and 1 of table seven are both compared.
            if (dtfb7.Rows.Count < 2)
            {
                MessageBox.Show("您还未填写“企业年度关联业务往来报告表”中“融通资金表（表七）”，请填写申报表后再进行正式申报！ ",
                    "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Table seven has no jyzje comparison. Table-two rows 8 and 9 supply only jwgljyje and
            // jngljyje, which are matched against rows 0 and 1 of yjlxsr and yjlxzc.
            if (ObjToDecimal(dtfb2.Rows[8]["jwgljyje"]) != ObjToDecimal(dtfb7.Rows[0]["yjlxsr"]) ||
                ObjToDecimal(dtfb2.Rows[8]["jngljyje"]) != ObjToDecimal(dtfb7.Rows[1]["yjlxsr"]) ||
                ObjToDecimal(dtfb2.Rows[9]["jwgljyje"]) != ObjToDecimal(dtfb7.Rows[0]["yjlxzc"]) ||
                ObjToDecimal(dtfb2.Rows[9]["jngljyje"]) != ObjToDecimal(dtfb7.Rows[1]["yjlxzc"]))
            {
                MessageBox.Show("“企业年度关联业务往来报告表”中“融通资金表（表七）”与“关联交易汇总表（表二）”统计数据不一致，"
                    + "\r\n请重新打开并保存“关联交易汇总表（表二）”，再进行正式申报！ ", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // 8.0新模型
            DataProviderService dataService = Singleton<DataProviderService>.Instance;
            // Configuration lookup for the current agent's record number. Only the first returned
            // row is read.
            DataSet ds = dataService.QueryData("select * from  GARVODOR_GLYW_CONFIG  where  NSRDZDAH=" + SysInfo.CurrentNSRDZDAH);
            // When no config row exists for this withholding agent, tables eight and nine are
            // never required.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                string isCzglgxhgljy = ds.Tables[0].Rows[0]["czglgxhgljy"].ToString();
                string isTzqk = ds.Tables[0].Rows[0]["czdwtzqk"].ToString();
                string isZfkxqk = ds.Tables[0].Rows[0]["czdwzfkxqk"].ToString();
                // The flags are compared case-sensitively, so only an exact "Y" turns on the
                // checks for tables eight and nine.
                if (isCzglgxhgljy.Equals("Y"))
                {
                    // Table seven is cleared only inside this branch, after the flag check has
                    // passed.
                    dtfb7.Clear();
                    if (isTzqk.Equals("Y"))
                    {
                        DataTable dtfb8 = GetQygl_Fb8().Tables[0];
                        if (dtfb8.Rows.Count == 0)
                        {
                            MessageBox.Show("您还未填写“企业年度关联业务往来报告表”中“对外投资情况表（表八）”，请填写申报表后再进行正式申报！ ",
                                "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    if (isZfkxqk.Equals("Y"))
                    {
                        DataTable dtfb9 = GetQygl_Fb9().Tables[0];
                        if (dtfb9.Rows.Count == 0)
                        {
                            MessageBox.Show("您还未填写“企业年度关联业务往来报告表”中“对外支付款项情况表（表九）”，请填写申报表后再进行正式申报！ ",
                                "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Returns 0 for null, for an empty string, for text IsDecimal rejects, and for text that
        /// passes IsDecimal but still fails to parse. So a missing amount and a zero amount compare
        /// as equal.
        /// </summary>
        private decimal ObjToDecimal(object s)
        {
            decimal retVal = 0.00M;
            if (s == null) return retVal;
            if (s.ToString().Length == 0) return retVal;
            // Checking IsDecimal first keeps most bad text away from the parse; "abc", for
            // example, returns 0 here without entering the try.
            if (!IsDecimal(s.ToString())) return retVal;
            try
            {
                retVal = decimal.Parse(s.ToString());
            }
            catch
            {
            }
            return retVal;
        }
        /// <summary>
        /// Accepts "7" through the second pattern and "-12.5" or ".5" through the first. It rejects
        /// "1e5" and "12.". It also accepts "-" and "1..2", which decimal.Parse then rejects; that
        /// is why ObjToDecimal catches the parse. Blank input counts as valid here.
        /// </summary>
        public static bool IsDecimal(string s)
        {
            // Trimming first means " 7 " is judged as "7", and text made only of whitespace
            // becomes "" and counts as valid.
            s = s.Trim();
            if (s == "") return true;
            string decimalPattern = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string integerPattern = @"^([-]|[0-9])[0-9]*$";
            // The two patterns are joined with an alternation, so a match on either one is enough.
            // Tracing "1..2": "1" fills the first group, [0-9]* takes nothing, [.]* takes "..",
            // and [0-9]+ takes "2". A new Regex is built on every call.
            Regex rgx = new Regex(@"(" + decimalPattern + ")|(" + integerPattern + ")");
            return rgx.IsMatch(s);

        }

        #endregion



        /// <summary>
        /// Validation runs before the permit is requested, so a failed check never asks for a
        /// permit. Only after the permit and the certificate check does the UI lock and the upload
        /// or export start.
        /// </summary>
        private void TaxAllDeclare()
        {
            string sMsg = "";
            int code = 0;
            FullPTPermitAction permitAction;
            // IsValidSBF reads dsSBFMM as LoadData stored it. A false result shows sMsg and ends
            // the attempt before any permit or certificate step.
            if (!IsValidSBF(dsSBFMM, out sMsg))
            {
                MessageBox.Show(sMsg, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //2016.1 税务2.0省里根据需求修改，增加申报表后插入关联往来报告表控制校验关联往来报告表是否有数据
            if (Singleton<FullBizStatusService>.Instance.CheckCanDeclareQYGL() && !VerifyQYGL())
            {
                return;
            }
            //2016.1修改结束

            if (_declare == DeclareType.NetDeclare)
            {
                // Each path asks for its own permit, and code carries the reason whenever the
                // permit is not Available.
                permitAction = bizservice.GetApplyWithNetPermit(out code);
            }
            else
            {
                permitAction = bizservice.GetApplyWithMediaPermit(out code);
            }

            // When the permit is not Available, only code 1060049 can continue, and only after the
            // user confirms. Every other code shows its message and stops.
            if (permitAction != FullPTPermitAction.Available)
            {
                if (code == 1060100)
                {
                    MessageBox.Show("本次申报包含2008年1月前的企业所得税预缴数据，从2008年1月起，企业所得税预缴采用新的报表，本系统暂不支持2008年1月前企业所得税预缴表的申报！"
                        , "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (code == 1060049)
                {
                    // Answering Yes falls through, and the attempt continues as if the permit had
                    // been Available.
                    if (MessageBox.Show("您已经进行了介质申报，若再次使用网络申报可能会导致税款重复申报，确认继续吗？", "提示信息"
                                       , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
                else
                {
                    MessageDialog.Show(code);
                    return;
                }
            }

            // TransferSetting is static, so this transfer type stays in force after the form
            // closes.
            TransferSetting.transType = TransType.GZIP;

            //3、检查证书是否已解锁
            if (TransferSetting.SSL)
            {
                // This second certificate check returns without a message. lbtnQuery_ItemClick has
                // already warned about a missing key. A first declaration proceeds without a key.
                if (!SysInfo.IsFirstDeclare(SysInfo.CurrentNSRDZDAH) && !CredManager.IsValidKeyConnected())
                    return;
            }

            //4、获取加密密钥

            keystr = KJYWRJCXX_BO.GetCredit(SysInfo.CurrentNSRDZDAH.ToString());

            // The buttons are disabled so the declaration cannot be started twice or the form
            // closed mid-run. The finally block below re-enables them even if a step throws.
            lbtnQuery.Enabled = false;
            lbtnExit.Enabled = false;
            lbtnShow.Enabled = false;

            // ActionDeclareEndTaxAll also calls UpdateProgress.End ahead of its dialogs, so End
            // can run more than once per attempt. The call in the finally block below closes the
            // display on every exit path.
            UpdateProgress.Begin();
            try
            {
                UpdateProgress.SetMessage("申报处理中......");
                // The start, end and elapsed times go to the console only and do not affect the
                // result. For a run of 75 seconds, the last line reads 0天0小时1分钟15秒.
                DateTime start = DateTime.Now;
                Console.WriteLine("Dstart:" + start.ToString("s"));

                // This step fills mh (network) or encBytes (media). ActionDeclareEndTaxAll reads
                // those fields, so the two calls must stay in this order.
                ActionDeclareTaxAll();
                DateTime end = DateTime.Now;
                Console.WriteLine("Dend:" + end.ToString("s"));
                TimeSpan last = end.Subtract(start);
                Console.WriteLine("DLast:" + last.Days + "天" + last.Hours + "小时" + last.Minutes + "分钟" + last.Seconds + "秒");
                ActionDeclareEndTaxAll();
            }
            finally
            {
                UpdateProgress.End();
                // Returns focus to this form after the progress display and any dialogs, then
                // re-enables the three buttons.
                Activate();
                lbtnQuery.Enabled = true;
                lbtnExit.Enabled = true;
                lbtnShow.Enabled = true;
            }
        }

        /// <summary>
        /// Never throws. Any failure is turned into returnCode "-1" with the exception text, so
        /// that ActionDeclareEndTaxAll reports it.
        /// </summary>
        private void ActionDeclareTaxAll()
        {
            try
            {
                if (_declare == DeclareType.NetDeclare)
                {
                    // When SIM is not "0", nothing is uploaded and mh keeps whatever value it held
                    // before. The end step skips its network reporting under the same condition.
                    if (netparam.SIM.Equals("0"))
                    {
                        // The upload result replaces mh as a whole, including returnCode, BizVal
                        // and contentsHT, which the end step reads.
                        mh = Declare_BO.DataDeclareNetTaxAll(keystr);
                    }
                }
                else
                {
                    // The export payload is built in memory here; it is written to a file only in
                    // the end step, through EncFileSave.
                    encBytes = Declare_BO.DataDeclareMediaAsyncTaxAll(keystr);
                    // A null payload is treated as a missing declaration password rather than as
                    // an exception.
                    if (encBytes != null) mh.returnCode = "0";
                    else
                    {
                        // This code and message reach the end step, which rethrows them on the
                        // media path.
                        mh.returnCode = "-1";
                        mh.returnMessage = "不能提取申报密码，请设置申报密码后再试！";

                    }
                }


            }
            catch (Exception ex)
            {
                // The exception text becomes returnMessage. On the network path, the end step then
                // shows it with message 1090103, because -1 is below 0.
                mh.returnCode = "-1";
                mh.returnMessage = ex.Message;
            }
            finally
            {
                // Debug.WriteLine is compiled only into DEBUG builds, but GC.Collect runs in every
                // build. GetTotalMemory(true) also waits for a collection before it reports.
                Debug.WriteLine("Memory used before collection(ActionDeclareTaxAll):" + GC.GetTotalMemory(false));
                GC.Collect();
                Debug.WriteLine("Memory used after collection(ActionDeclareTaxAll):" + GC.GetTotalMemory(true));
            }
        }

        /// <summary>
        /// Reports the outcome and records the status. For the network path, returnCode below 0 or
        /// equal to 2 is a failure, 0 means transmitted and accepted, and 1 means tax office
        /// feedback in contentsHT["sbb"]. Any other value shows nothing and only refreshes the
        /// grid.
        /// </summary>
        private void ActionDeclareEndTaxAll()
        {
            try
            {
                string msg = string.Empty;
                bool ret = false;
                if (_declare == DeclareType.NetDeclare)
                {
                    // With SIM not "0", this whole block is skipped and control goes straight to
                    // the grid reload, with no message.
                    if (netparam.SIM.Equals("0"))
                    {
                        UpdateProgress.End();
                        Activate();
                        Hashtable contents = mh.BizVal;
                        // A non-numeric returnCode makes Int32.Parse throw, which surfaces through
                        // the outer catch as message 1090210.
                        if (Int32.Parse(mh.returnCode) < 0 || Int32.Parse(mh.returnCode) == 2)
                        {
                            //申报失败
                            UpdateProgress.End();
                            Activate();
                            MessageDialog.Show(1090103, mh.returnMessage);

                            LogService.WriteLog(LogType.AppLog, "[网络]" + mh.returnMessage);
                            // Every return in this network block skips the grid reload at the end
                            // of the try; only the finally block still runs. On this path the grid
                            // is reloaded only when SIM is not "0" or when returnCode is none of
                            // the handled values, for example 3.
                            return;
                        }
                        if (Int32.Parse(mh.returnCode) == 0)
                        {
                            //传输成功并收到税局的数据
                            Hashtable ht = new Hashtable();
                            // Status record passed to SetApplyStatusTaxAll. The media path below
                            // builds the same keys, but with a fixed ServiceID and no businessID.
                            ht.Add("ZGReturnCode", mh.returnCode);
                            ht.Add("ZGReturnMessage", mh.returnMessage);
                            ht.Add("GSReturnCode", "null");
                            ht.Add("GSReturnMessage", "");
                            ht.Add("gsglid", "null");
                            ht.Add("ywwcsj", mh.Sbsj);
                            ht.Add("pzxh", "");
                            ht.Add("sbid", "null");
                            ht.Add("ServiceID", mh.serviceId);//2016.1 增加流水号（税局返回）
                            ht.Add("businessID", mh.globalBusinessId);//2016.1 增加BusinessID（税局返回）用于查询
                            // msg is filled by SetApplyStatusTaxAll and is shown, with message
                            // 1090109, only when that call returns false.
                            ret = Declare_BO.SetApplyStatusTaxAll(ht, out msg);

                            if (ret)
                            {
                                UpdateProgress.End();
                                Activate();
                                // The applied state is advanced only after the status has been
                                // recorded successfully.
                                bizservice.NotifyApplied();
                                MessageDialog.Show(1090102, mh.returnMessage);
                                LogService.WriteLog(LogType.AppLog, "[网络]" + mh.returnMessage);
                            }
                            else
                            {
                                MessageDialog.Show(1090109, msg);

                                LogService.WriteLog(LogType.AppLog, "[网络]" + msg);
                            }
                            return;

                        }

                        // Code 1 carries the tax office reply. An empty contentsHT, a missing
                        // "sbb" key, or a parsed reply without ZGReturnCode each end with the same
                        // message 1090201 and the same log entry.
                        if (Int32.Parse(mh.returnCode) == 1)
                        {
                            if (mh.contentsHT.Count > 0)
                            {
                                if (mh.contentsHT.ContainsKey("sbb"))
                                {
                                    Hashtable responseMsg = new Hashtable();
                                    // GetResponseMsgList turns the sbb text into a key and value
                                    // table, and the switch below reads its ZGReturnCode and
                                    // ZGReturnMessage.
                                    responseMsg = BizMsgUtils.GetResponseMsgList(mh.contentsHT["sbb"].ToString());
                                    if (!responseMsg.ContainsKey("ZGReturnCode"))
                                    {
                                        UpdateProgress.End();
                                        Activate();
                                        MessageDialog.Show(1090201, "可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");

                                        LogService.WriteLog(LogType.AppLog, "[网络申报]可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                                        return;
                                    }

                                    // ZGReturnCode is shifted by 3 to line up with MixState
                                    // values. A sum that is neither FeedBack nor
                                    // FeedBackAndContinued is reported as a feedback error.
                                    switch (int.Parse(responseMsg["ZGReturnCode"].ToString()) + 3)
                                    {
                                        case (int)MixState.FeedBack:

                                            // For FeedBack, the state is advanced and the prompt
                                            // is shown only when the feedback status was recorded.
                                            // Otherwise message 1090109 is shown with a fixed
                                            // prefix followed by msg.
                                            ret = Declare_BO.SetFeedBackStatusTaxAll(responseMsg, out msg);
                                            if (ret)
                                            {
                                                bizservice.NotifyfeedBacked(MixState.FeedBack);
                                                LogService.WriteLog(LogType.AppLog, "[网络]" + responseMsg["ZGReturnMessage"].ToString());

                                                UpdateProgress.End();
                                                Activate();
                                                // The prompt receives the whole parsed reply and is
                                                // shown modally, so this method does not continue
                                                // until it closes.
                                                frmFeedBackPrompt frm = new frmFeedBackPrompt(responseMsg);
                                                frm.ShowDialog();
                                            }
                                            else
                                            {
                                                UpdateProgress.End();
                                                Activate();
                                                MessageDialog.Show(1090109, "反馈成功，但是" + msg);
                                                LogService.WriteLog(LogType.AppLog, "[网络]反馈成功，但是" + msg);
                                            }
                                            break;
                                        case (int)MixState.FeedBackAndContinued:

                                            // For FeedBackAndContinued, ret is not checked: the
                                            // state is advanced, the reply is logged and the
                                            // prompt is shown whatever SetApplyStatusTaxAll...
                                            // whatever SetFeedBackStatusTaxAll returned.
                                            ret = Declare_BO.SetFeedBackStatusTaxAll(responseMsg, out msg);
                                            bizservice.NotifyfeedBacked(MixState.FeedBackAndContinued);
                                            UpdateProgress.End();
                                            Activate();
                                            LogService.WriteLog(LogType.AppLog, "[网络]" + responseMsg["ZGReturnMessage"]);

                                            frmFeedBackPrompt prompt = new frmFeedBackPrompt(responseMsg);
                                            prompt.ShowDialog();
                                            break;
                                        default:
                                            UpdateProgress.End();
                                            Activate();
                                            MessageDialog.Show(1090201, "可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");

                                            LogService.WriteLog(LogType.AppLog, "[网络申报]可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                                            break;
                                    }

                                }
                                else
                                {
                                    UpdateProgress.End();
                                    Activate();
                                    MessageDialog.Show(1090201, "可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");

                                    LogService.WriteLog(LogType.AppLog, "[网络申报]可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                                }
                            }
                            else
                            {
                                UpdateProgress.End();
                                Activate();
                                MessageDialog.Show(1090201, "可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");

                                LogService.WriteLog(LogType.AppLog, "[网络申报]可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                            }

                            return;
                        }
                    }


                }
                else
                {
                    // A media failure is rethrown so that the outer catch shows it as 1090210.
                    if (mh.returnCode.Equals("-1"))
                    {
                        throw new Exception(mh.returnMessage);
                    }

                    UpdateProgress.End();
                    string sLogfileName = "";
                    Activate();
                    // Only a result of 0 counts as exported. Any other result shows no message
                    // here and just refreshes the grid.
                    declareMedia = Declare_BO.EncFileSave(encBytes, out sLogfileName);
                    if (declareMedia == 0)//成功导出到介质
                    {
                        // On this path, the applied state is advanced before the status is
                        // recorded, and it does not depend on ret.
                        bizservice.NotifyApplied();
                        // The escapes keep '-' and ':' literal, so the culture's date and time
                        // separators never replace them.
                        mh.Sbsj = DateTime.Now.ToString(@"yyyy\-MM\-dd HH\:mm\:ss");
                        mh.returnCode = "0";
                        mh.returnMessage = "成功导出到介质";

                        Hashtable ht = new Hashtable();
                        ht.Add("ZGReturnCode", mh.returnCode);
                        ht.Add("ZGReturnMessage", mh.returnMessage);
                        ht.Add("GSReturnCode", "null");
                        ht.Add("GSReturnMessage", "");
                        ht.Add("gsglid", "null");
                        ht.Add("ywwcsj", mh.Sbsj);
                        ht.Add("pzxh", "");
                        ht.Add("sbid", "null");
                        // ServiceIDMedia takes the place of the server-issued ServiceID that the
                        // network record uses.
                        ht.Add("ServiceID", BizMsgUtils.ServiceIDMedia);

                        // ret is not checked here. The success log entry and SBFMXDeclareMedia run
                        // whatever SetApplyStatusTaxAll returns.
                        ret = Declare_BO.SetApplyStatusTaxAll(ht, out msg);
                        LogService.WriteLog(LogType.AppLog, "[介质]" + mh.returnMessage);

                        // sLogfileName is the name that EncFileSave returned, passed on unchanged.
                        Declare_BO.SBFMXDeclareMedia(sLogfileName);
                    }

                }

                bool approved;
                // The grid is refreshed with "1" instead of the "0" used in LoadData. The approval
                // result is discarded, so m_approveDeclaration keeps its value from load.
                gridControl1.DataSource = Declare_BO.AddFReports(Declare_BO.GetDeclarationSummary(
                    sblsh, SysInfo.DeclarationYear, SysInfo.DeclarationMonth), "1", out approved).Tables[0];
            }
            catch (Exception ex)
            {
                // Exceptions from any step above, including the rethrown media failure and a
                // non-numeric returnCode, end here with message 1090210 and ex.Message. The grid
                // is not reloaded on this path.
                UpdateProgress.End();
                Activate();
                MessageDialog.Show(1090210, ex.Message);
            }
            finally
            {
                // The payload is dropped after every attempt, so each media export needs a fresh
                // payload from ActionDeclareTaxAll.
                encBytes = null;
                Debug.WriteLine("Memory used before collection(ActionDeclareEndTaxAll):" + GC.GetTotalMemory(false));
                GC.Collect();
                Debug.WriteLine("Memory used after collection(ActionDeclareEndTaxAll):" + GC.GetTotalMemory(true));
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // barManager1 was created with components as its container, so disposing components
            // also disposes the bar manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbTitle = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.label7 = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbTotalDeclare = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.lbTotalIncome = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.lbPersions = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.label1 = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSZMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBBMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYNSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNSRC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.lbtnQuery = new DevExpress.XtraBars.BarLargeButtonItem();
            this.lbtnShow = new DevExpress.XtraBars.BarButtonItem();
            this.lbtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTitle.Font = new System.Drawing.Font("宋体", 9F);
            this.lbTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbTitle.IsCurrency = true;
            this.lbTitle.Location = new System.Drawing.Point(11, 11);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(95, 12);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "扣缴义务人：{0}";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.SteelBlue;
            this.label7.IsCurrency = true;
            this.label7.Location = new System.Drawing.Point(314, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 14);
            this.label7.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lbTitle);
            this.panel2.Controls.Add(this.lbTotalDeclare);
            this.panel2.Controls.Add(this.lbTotalIncome);
            this.panel2.Controls.Add(this.lbPersions);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(770, 79);
            this.panel2.TabIndex = 0;
            // 
            // lbTotalDeclare
            // 
            this.lbTotalDeclare.AutoSize = true;
            this.lbTotalDeclare.IsCurrency = true;
            this.lbTotalDeclare.Location = new System.Drawing.Point(441, 55);
            this.lbTotalDeclare.Name = "lbTotalDeclare";
            this.lbTotalDeclare.Size = new System.Drawing.Size(143, 12);
            this.lbTotalDeclare.TabIndex = 4;
            this.lbTotalDeclare.Text = "实际应纳税额合计：{0}元";
            // 
            // lbTotalIncome
            // 
            this.lbTotalIncome.AutoSize = true;
            this.lbTotalIncome.IsCurrency = true;
            this.lbTotalIncome.Location = new System.Drawing.Point(234, 56);
            this.lbTotalIncome.Name = "lbTotalIncome";
            this.lbTotalIncome.Size = new System.Drawing.Size(107, 12);
            this.lbTotalIncome.TabIndex = 3;
            this.lbTotalIncome.Text = "收入额合计：{0}元";
            // 
            // lbPersions
            // 
            this.lbPersions.AutoSize = true;
            this.lbPersions.IsCurrency = true;
            this.lbPersions.Location = new System.Drawing.Point(34, 55);
            this.lbPersions.Name = "lbPersions";
            this.lbPersions.Size = new System.Drawing.Size(95, 12);
            this.lbPersions.TabIndex = 1;
            this.lbPersions.Text = "纳税人数：{0}人";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(11, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "本次申报汇总信息：";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 121);
            this.gridControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(770, 391);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSZMC,
            this.colBBMC,
            this.colSRE,
            this.colYNSE,
            this.colNSRC,
            this.colBZ,
            this.colZT});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsDetail.AutoZoomDetail = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSZMC
            // 
            this.colSZMC.Caption = "税(费)种";
            this.colSZMC.FieldName = "SZMC";
            this.colSZMC.Name = "colSZMC";
            this.colSZMC.Visible = true;
            this.colSZMC.VisibleIndex = 0;
            // 
            // colBBMC
            // 
            this.colBBMC.Caption = "应税(费)项目";
            this.colBBMC.FieldName = "SRMXLX";
            this.colBBMC.Name = "colBBMC";
            this.colBBMC.Visible = true;
            this.colBBMC.VisibleIndex = 1;
            this.colBBMC.Width = 237;
            // 
            // colSRE
            // 
            this.colSRE.Caption = "收入额";
            this.colSRE.FieldName = "SRE";
            this.colSRE.Name = "colSRE";
            this.colSRE.Visible = true;
            this.colSRE.VisibleIndex = 2;
            this.colSRE.Width = 119;
            // 
            // colYNSE
            // 
            this.colYNSE.Caption = "实际应纳税额";
            this.colYNSE.FieldName = "sjynse";
            this.colYNSE.Name = "colYNSE";
            this.colYNSE.Visible = true;
            this.colYNSE.VisibleIndex = 3;
            this.colYNSE.Width = 120;
            // 
            // colNSRC
            // 
            this.colNSRC.Caption = "本次纳税人人数";
            this.colNSRC.FieldName = "nsrc";
            this.colNSRC.Name = "colNSRC";
            this.colNSRC.Visible = true;
            this.colNSRC.VisibleIndex = 4;
            this.colNSRC.Width = 98;
            // 
            // colBZ
            // 
            this.colBZ.Caption = "备注";
            this.colBZ.FieldName = "BZ";
            this.colBZ.Name = "colBZ";
            this.colBZ.Visible = true;
            this.colBZ.VisibleIndex = 5;
            // 
            // colZT
            // 
            this.colZT.Caption = "状态";
            this.colZT.FieldName = "Status";
            this.colZT.Name = "colZT";
            this.colZT.Visible = true;
            this.colZT.VisibleIndex = 6;
            this.colZT.Width = 109;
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
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.lbtnExit,
            this.barButtonItem1,
            this.lbtnQuery,
            this.lbtnShow});
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "工具栏";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(185, 174);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lbtnQuery, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lbtnShow, "", true, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lbtnExit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "工具栏";
            // 
            // lbtnQuery
            // 
            this.lbtnQuery.Caption = "数据申报";
            this.lbtnQuery.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.lbtnQuery.Glyph = global::PeldaLin.GARVODOR.TAXDeclaration.Properties.Resources.MediaDeclare;
            this.lbtnQuery.Id = 1;
            this.lbtnQuery.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.lbtnQuery.Name = "lbtnQuery";
            this.lbtnQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lbtnQuery_ItemClick);
            // 
            // lbtnShow
            // 
            this.lbtnShow.Caption = "查询未申报月份 ";
            this.lbtnShow.Glyph = global::PeldaLin.GARVODOR.TAXDeclaration.Properties.Resources.查询;
            this.lbtnShow.Id = 4;
            this.lbtnShow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.lbtnShow.Name = "lbtnShow";
            this.lbtnShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lbtnShow_ItemClick);
            // 
            // lbtnExit
            // 
            this.lbtnExit.Caption = "退出";
            this.lbtnExit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.lbtnExit.Glyph = global::PeldaLin.GARVODOR.TAXDeclaration.Properties.Resources.退出;
            this.lbtnExit.Hint = "退出";
            this.lbtnExit.Id = 0;
            this.lbtnExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
            this.lbtnExit.Name = "lbtnExit";
            this.lbtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lbtnExit_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "-";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // frmDeclareTaxAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(770, 512);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeclareTaxAll";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "申报";
            this.Load += new System.EventHandler(this.frmDeclare_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
