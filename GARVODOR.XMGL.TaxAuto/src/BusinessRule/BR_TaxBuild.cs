/*
 * Builds the project tax figures for one declaration period into GARVODOR_TIntegration and its
 * deduction companion GARVODOR_TIntegrationDK, then adjusts them. AutoReBuildTax clears the
 * period's project rows and runs AutoBuildTax. That run refreshes invoice validity flags, writes
 * source rows through the tax-specific rule classes, and carries ProjectSS-period deduction
 * amounts into the ProjectSB period. It then builds the main rows, offsets prepaid and deducted
 * amounts, applies preferential rows and apportionment, and nets negative '15' amounts. State is
 * shared through SysInfo globals and TaxAutoFramework statics. Many updates add to existing
 * values, so the order of steps matters.
 */
using System;
using System.Collections;

using Castle.ActiveRecord;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;

using System.Data;
using GARVODOR.XMGL.TaxAuto;
using Report;
using GARVODOR.XMGL.Models;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.AppConfigService;

namespace GARVODOR.XMGL.TaxAuto.BusinessRule
{
    public class BR_TaxBuild
    {
        private BR_Tax m_Tax;

        /// <summary>
        /// Copies the ProjectSB period into the global SysInfo declaration period, so any code that
        /// reads SysInfo after this object is created sees that period.
        /// </summary>
        public BR_TaxBuild()
        {
            PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear = TaxAutoFramework.ProjectSBYear;
            PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationMonth = TaxAutoFramework.ProjectSBMonth;
        }

        #region 自动生成运征税金
        public void AutoBuildTax()
        {
            // The factory result serves only as a gate: when it is null the method returns before
            // the progress form opens and nothing is changed.
            BR_Tax oTax = BR_TaxFactory.CreateTax();
            if (oTax == null)
            {
                return;
            }
            ProgressForm.ShowProgress("系统正在生成项目管理应征税款，请稍侯...", true);
            ProgressForm.SetValue(0);
            // Validity flags are refreshed before anything is built. Old-system rooms are handled
            // up to the last ptstate=4 cut-off, then rooms with a positive invoice total in the
            // ProjectSS month.
            UpdateOldSystemFPYXBZ();
            UpdateProMonthYSKFPYXBZ();
            // BuildZHSBBDK first writes the ProjectSB-period rows. UpdatePromonthZHSBBBDK(false)
            // then adds the ProjectSS-period amounts of every SZ_DM onto those rows, so it must
            // run after them.
            BuildZHSBBDK();//源头数据
            UpdatePromonthZHSBBBDK(false);
            BuildingYYSFB();
            ProgressForm.SetValue(0);
            // The separate income-tax sheet is built only when GetZFZJGBZ returns 0 and at least
            // one NSHD record with ZSXM_DM '04' exists for the current taxpayer.
            if (SysInfo.GetZFZJGBZ() == 0 && IsHeDingQYSDS())
            {
                BuildingQYSDSFB();//合定的才做企业所得税分表
                ProgressForm.SetValue(0);
            }

            ProgressForm.SetValue(0);
            // The remaining steps must keep this order. UpdateZHSBBBYJSE reads the rows the build
            // writes, BuildZHSBBQYYSFS adds preferential rows and reapportions, and the '15'
            // netting runs last on the final values.
            BuildZHSBBNoRebuild();//生成综合税务表
            UpdateZHSBBBYJSE(false);//调整综合表的本期应申报金额和应纳税额
            BuildZHSBBQYYSFS();//优惠
            UpdateZHSBBBTDZZS();//土地增值税负值 要并到前面的值中去

            // On an exception the form is left open here; AutoReBuildTax closes it in its catch
            // block.
            ProgressForm.CloseProgress();
        }

        /// <summary>
        /// 是否合订企业所得税
        /// </summary>
        /// <returns></returns>
        private bool IsHeDingQYSDS()
        {
            // CurrentNSRDZDAH is concatenated without quotes, so it is compared as a number.
            string strWhere = " ZSXM_DM='04'  and  NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            NSHD[] oNSHDs = NSHD.FindAll(strWhere, "");
            // Any matching record, however many, gives true; none gives false.
            return oNSHDs.Length > 0;
        }

        /// <summary>
        /// 产生源头数据
        /// </summary>
        /// <returns></returns>
        public void BuildZHSBBDK()
        {
            // IsDealZSSBBDK is set only around these four builder calls and is reset to false
            // after the last one.
            PeldaLin.GARVODOR.GlobalInfo.SysInfo.IsDealZSSBBDK = true;
            BuildZHSBBYYS();
            BuildZHSBBQYSDS();
            BuildindTDZZS();
            BuildingYHS();
            PeldaLin.GARVODOR.GlobalInfo.SysInfo.IsDealZSSBBDK = false;
        }

        /// <summary>
        /// 根据年月更新项目的预售款发票的有效性
        /// </summary>
        private void UpdateProMonthYSKFPYXBZ()
        {
            // Each returned row carries a RoomID and its summed SUMKPJE for the ProjectSS year and
            // month.
            DataSet oDataSet = GARVODOR_FP_KP.GetProMonthSumJSKFPJE(TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < oDataSet.Tables[0].Rows.Count; i++)
            {
                DataRow drd = oDataSet.Tables[0].Rows[i];
                // Only rooms whose monthly sum is above zero are updated. Zero or negative totals
                // leave the flags as they are.
                if (decimal.Parse(drd["SUMKPJE"].ToString()) > 0)
                {
                    GARVODOR_FP_KP.UpdateProMonthYSKYXBZ(drd["RoomID"].ToString(), TaxAutoFramework.ProjectSSYear,
                        TaxAutoFramework.ProjectSSMonth);
                }
            }
        }
        /// <summary>
        /// 更新所有月份预收款发票的有效性
        /// </summary>
        public void UpdateAllMonthYSKFPYXBZ()
        {
            // The room list is taken from the same ProjectSS-month query as
            // UpdateProMonthYSKFPYXBZ, but the test below uses each room's overall total rather
            // than the monthly one.
            DataSet oDataSet = GARVODOR_FP_KP.GetProMonthSumJSKFPJE(TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < oDataSet.Tables[0].Rows.Count; i++)
            {
                DataRow drd = oDataSet.Tables[0].Rows[i];
                DataSet oTempDataSet = GARVODOR_FP_KP.GetSumJSFPByRoomID(drd["roomId"].ToString());
                // The row count is checked before Rows[0] is read, so a room with no totals row is
                // skipped instead of throwing.
                if (oTempDataSet.Tables[0].Rows.Count != 0 && decimal.Parse(oTempDataSet.Tables[0].Rows[0]["SumKPJE"].ToString()) > 0)
                {
                    // Both the all-month flag and the LFMX flag are updated for the room, in that
                    // order.
                    GARVODOR_FP_KP.UpdateAllMonthYSKYXBZ(drd["RoomID"].ToString(), TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
                    GARVODOR_FP_KP.UpdateLFMXYXBZ(drd["RoomID"].ToString());

                }
            }
        }

        /// <summary>
        /// 更新综合税务表-抵扣的金额
        /// </summary>
        private void UpdatePromonthZHSBBBDK(bool IsReBuild)
        {
            // Reads the deduction rows of the ProjectSS period for the current taxpayer. These are
            // the source amounts carried into the ProjectSB period.
            string strSQ = " select * from  GARVODOR_TIntegrationDK    where cyear='" + TaxAutoFramework.ProjectSSYear + "' and cperiod ='" + TaxAutoFramework.ProjectSSMonth + "' and nsrdzdah=" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
            DataProviderService oDataProvider = Singleton<DataProviderService>.Instance;
            DataSet oDataSet = oDataProvider.QueryData(strSQ);
            int i;
            DataRow odr;
            for (i = 0; i < oDataSet.Tables[0].Rows.Count; i++)
            {
                odr = oDataSet.Tables[0].Rows[i];
                // In a rebuild only SZ_DM '02' and '04' are carried, matching the codes that
                // ReAutoBuildZHSBBTax regenerates.
                if (IsReBuild && odr["SZ_DM"].ToString() != "02" && odr["SZ_DM"].ToString() != "04")
                {
                    continue;
                }
                // The update adds sre and BQSJSBSE onto the ProjectSB row with the same SZ_DM and
                // SM_DM. If no such row exists, it changes nothing. For example, a source row with
                // sre 200 turns a target sre of 1000 into 1200.
                strSQ = " update   GARVODOR_TIntegrationDK  set sre=sre+" + odr["sre"].ToString() + "  , BQSJSBSE=BQSJSBSE+" + odr["BQSJSBSE"].ToString() +
                    "   where cyear='" + TaxAutoFramework.ProjectSBYear + "' and cperiod ='" + TaxAutoFramework.ProjectSBMonth + "' and SZ_DM='" +
                    odr["SZ_DM"].ToString() + "' and SM_DM='" + odr["SM_DM"].ToString() + "' and nsrdzdah=" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
                TaxAutoFramework.ExcuteSqlNoQuery(strSQ);
            }
        }

        /// <summary>
        /// 从应收款减少的金额
        /// </summary>
        private decimal GetYYSYJBQSE(string strcode)
        {
            DataProviderService oDataProvider = Singleton<DataProviderService>.Instance;
            // Sums F02001020 over project rows of T02001 whose F02001005 equals the given SM_DM
            // code, limited by the general project filter. GetSumByExcuteSqlString turns the
            // single aggregate into a decimal.
            string strSQL = " select Sum(F02001020) from  t02001  where  IsProjectData='Y'  And  F02001005='" + strcode + "' And  " + TaxAutoFramework.GetPojectT02001GeneralSQL();

            return TaxAutoFramework.GetSumByExcuteSqlString(strSQL);
        }

        /// <summary>
        /// 更新预缴金额
        /// </summary>
        /// <param name="IsReBuild"></param>
        private void UpdateZHSBBBYJSE(bool IsReBuild)
        {
            string strSQL;
            DataSet oDataSet, oTemp;
            int i;
            DataRow odr;


            // Reads every deduction row of the ProjectSB period. Each row is then paired with the
            // project row of GARVODOR_TIntegration that has the same SZ_DM and SM_DM.
            strSQL = " select * from  GARVODOR_TIntegrationDK    where cyear='" + TaxAutoFramework.ProjectSBYear + "' and cperiod ='" + TaxAutoFramework.ProjectSBMonth + "'";
            DataProviderService oDataProvider = Singleton<DataProviderService>.Instance;
            oDataSet = oDataProvider.QueryData(strSQL);

            for (i = 0; i < oDataSet.Tables[0].Rows.Count; i++)
            {
                odr = oDataSet.Tables[0].Rows[i];
                if (IsReBuild && odr["SZ_DM"].ToString() != "02" && odr["SZ_DM"].ToString() != "04")
                {
                    continue;
                }

                strSQL = " select *  from  GARVODOR_TIntegration  where  cyear='" + TaxAutoFramework.ProjectSBYear +
                    "' and cperiod ='" + TaxAutoFramework.ProjectSBMonth + "' and SZ_DM='" + odr["SZ_DM"].ToString() + "' and SM_DM='" + odr["SM_DM"].ToString() +
                    "' and NSRDZDAH=" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;

                // Only project-generated rows take part, so other rows of the period are left
                // untouched.
                strSQL += " and  IsProjectData = 'Y' ";

                oTemp = oDataProvider.QueryData(strSQL);


                // Rows without a matching project row, and every SZ_DM '15' row, are skipped here.
                // The '15' rows are netted separately by UpdateZHSBBBTDZZS.
                if (oTemp.Tables[0].Rows.Count > 0 && odr["SZ_DM"].ToString() != "15")
                {
                    DataRow drYYS = oTemp.Tables[0].Rows[0];

                    // dNSE is the payable amount: SBYNSE minus the relief converted by
                    // ConvertJMSE. dYHS starts as the deduction row's BQSJSBSE, which this
                    // comparison treats as a credit when negative.
                    decimal dNSE = decimal.Parse(drYYS["SBYNSE"].ToString()) - TaxAutoFramework.ConvertJMSE(drYYS["JMSE"].ToString());
                    decimal dYHS = decimal.Parse(odr["BQSJSBSE"].ToString());
                    decimal dResult = dNSE;

                    // For '04' the prepaid amount from GetQYSDSYJSE is taken off both the credit
                    // and the result, so a prepayment counts as a further credit.
                    if (odr["SZ_DM"].ToString() == "04") //所得税平移预缴金额
                    {
                        dYHS = dYHS - GetQYSDSYJSE();
                        dResult = dNSE - GetQYSDSYJSE();
                    }

                    if (odr["SZ_DM"].ToString() == "02")
                    {
                        if (odr["SM_DM"] != null)
                        {
                            // For '02' the amount returned by GetYYSYJBQSE for this SM_DM is taken
                            // off the same way.
                            dYHS = dYHS - GetYYSYJBQSE(odr["SM_DM"].ToString());
                            dResult = dNSE - GetYYSYJBQSE(odr["SM_DM"].ToString());
                        }
                        else
                        {
                            dResult = dNSE;
                        }
                    }
                    // The test asks whether the credit covers the payable amount. With dNSE 100
                    // and dYHS -120, 120 >= 100 holds: the main row gets BQSJSBSE 0 and YNSE 100,
                    // and the deduction row keeps BQSJSBSE -20 for later periods.
                    if (dYHS * -1 >= dNSE)
                    {
                        if (odr["SZ_DM"].ToString() == "04")
                        {
                            // For '04' YNSE takes the stored SBYNSE. For the other codes it takes
                            // dNSE, which already has the relief removed.
                            strSQL = " update   GARVODOR_TIntegration  set BQSJSBSE=0, " +
                                " YNSE=SBYNSE  where cyear='" + TaxAutoFramework.ProjectSBYear + "' and cperiod ='" + TaxAutoFramework.ProjectSBMonth + "' and SZ_DM='" +
                                odr["SZ_DM"].ToString() + "' and SM_DM='" + odr["SM_DM"].ToString() + "' and nsrdzdah=" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
                        }

                        else
                        {
                            strSQL = " update   GARVODOR_TIntegration  set BQSJSBSE=0, " +
                                " YNSE= " + dNSE + "   where cyear='" + TaxAutoFramework.ProjectSBYear + "' and cperiod ='" + TaxAutoFramework.ProjectSBMonth + "' and SZ_DM='" +
                                odr["SZ_DM"].ToString() + "' and SM_DM='" + odr["SM_DM"].ToString() + "' and nsrdzdah=" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;

                        }
                        TaxAutoFramework.ExcuteSqlNoQuery(strSQL);

                        // The deduction row gets the main row's SRE added, the leftover credit
                        // (dYHS + dNSE) as its BQSJSBSE, and dResult as YNSE.
                        strSQL = " update   GARVODOR_TIntegrationDK  set  sre=sre+" + drYYS["SRE"].ToString() + ", BQSJSBSE=" + (dYHS + dNSE) + " " +
                            " ,YNSE=" + dResult + "  where cyear='" + TaxAutoFramework.ProjectSBYear + "' and cperiod ='" + TaxAutoFramework.ProjectSBMonth +
                                "' and SZ_DM='" + odr["SZ_DM"].ToString() + "' and SM_DM='" + odr["SM_DM"].ToString()
                            + "' and nsrdzdah=" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;

                        TaxAutoFramework.ExcuteSqlNoQuery(strSQL);
                    }

                    else
                    {
                        // Here the credit is smaller than the payable amount. With dNSE 100 and
                        // dYHS -30, the main row gets BQSJSBSE 70 and YNSE 30.
                        strSQL = " update   GARVODOR_TIntegration  set   BQSJSBSE =+" + (dNSE + dYHS) + ",YNSE=" + (dYHS * -1) + "   where cyear='" + TaxAutoFramework.ProjectSBYear + "' and cperiod ='" + TaxAutoFramework.ProjectSBMonth +
                         "' and SZ_DM='" + odr["SZ_DM"].ToString() + "' and SM_DM='" + odr["SM_DM"].ToString()
                            + "' and nsrdzdah=" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;

                        TaxAutoFramework.ExcuteSqlNoQuery(strSQL);
                        // The deduction row is used up: sre and BQSJSBSE become 0, and YNSE
                        // records the original credit with its sign flipped, 30 in that example.
                        strSQL = " update   GARVODOR_TIntegrationDK  set sre=0, BQSJSBSE=0,YNSE=" + decimal.Parse(odr["BQSJSBSE"].ToString()) * (-1) + " where cyear='" + TaxAutoFramework.ProjectSBYear + "' and cperiod ='" + TaxAutoFramework.ProjectSBMonth
                         + "' and SZ_DM='" + odr["SZ_DM"].ToString() + "' and SM_DM='" + odr["SM_DM"].ToString() + "' and nsrdzdah=" +
                            PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;

                        TaxAutoFramework.ExcuteSqlNoQuery(strSQL);
                    }

                }
            }

            // After the prepaid offsets, the apportionment is rerun for SZ_DM '16', '61' and '67',
            // in that order.
            UpdateYYSFS("16");
            UpdateYYSFS("61");
            UpdateYYSFS("67");

        }

        /// <summary>
        /// 自动计算更新发票及更新开发商纳税基础数据
        /// </summary> 
        public void AutoReBuildTax()
        {
            // All project rows for the declaration period are removed before the build. Otherwise
            // the adding updates above would count the same amounts again. A build that fails is
            // reported to the user, and the start goes on.
            this.DeleteProjectData(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth);
            // AutoBuildTax leaves the progress form open when it throws, so the catch closes it
            // before showing the message.
            try
            {
                AutoBuildTax();
            }
            catch (Exception e)
            {
                ProgressForm.CloseProgress();
                System.Windows.Forms.MessageBox.Show("项目管理应征税款生成出错!" + e.Message);
            }
        }

        //重新生成综合申报表  修改为只删表
        public void DeleteProjectZHSBBRebuildData(string strYear, string strMonth)
        {

            string strSQL = "";

            // SQL Server gets "Delete from"; the other database type gets the "Delete table" form.
            // Every delete in this class branches the same way.
            if (SysInfo.DBType == DataBaseType.SQL)
            {
                // 应征税款规则表
                strSQL = "Delete from GARVODOR_TIntegration where  SZ_DM in ('02','04','16','67','61') and "
                    + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y'";
            }
            else
            {
                // 应征税款规则表
                strSQL = "Delete GARVODOR_TIntegration where  SZ_DM in ('02','04','16','67','61') and  "
                     + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y'";
            }
            TaxAutoFramework.ExcuteSqlNoQuery(strSQL);


            // Only '02' and '04' deduction rows are removed, the codes that UpdatePromonthZHSBBBDK
            // and UpdateZHSBBBYJSE process in a rebuild.
            if (SysInfo.DBType == DataBaseType.SQL)
            {
                // 应征税款规则表 抵扣表

                strSQL = "Delete from GARVODOR_TIntegrationDK where  SZ_DM in ('02','04') and "
                    + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y'";
            }

            else
            {
                // 应征税款规则表
                strSQL = "Delete GARVODOR_TIntegrationDK where  SZ_DM in ('02','04') and  "
                    + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y'";
            }
            TaxAutoFramework.ExcuteSqlNoQuery(strSQL);

        }

        /// <summary>
        /// 删除项目应征税款的数据
        /// </summary>
        private void DeleteProjectData(string strYear, string strMonth)
        {
            string strSQL = "";
            //用于生成综合纳税申报用的工作底稿
            if (SysInfo.DBType == DataBaseType.SQL)
            {
                // Removes the period's project rows from the T02001 working sheet, which
                // GetYYSYJBQSE sums over.
                strSQL = "Delete from  T02001 where " + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear,
                    TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y'";
            }
            else
            {
                strSQL = "Delete T02001 where " + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear,
                    TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y'";
            }
            TaxAutoFramework.ExcuteSqlNoQuery(strSQL);

            if (SysInfo.DBType == DataBaseType.SQL)
            {
                strSQL = "Delete from T02001 where " + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear,
                    TaxAutoFramework.ProjectSBMonth) + " and IsProjectData = 'Y'";
            }
            else
            {
                strSQL = "Delete T02001 where " + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear,
                    TaxAutoFramework.ProjectSBMonth) + " and IsProjectData = 'Y'";
            }
            TaxAutoFramework.ExcuteSqlNoQuery(strSQL);

            // 用于生成预收款分摊计算表用的底稿信息
            if (SysInfo.DBType == DataBaseType.SQL)
            {
                // This delete has no IsProjectData filter, so every GARVODOR_XMGL_YYSJSSR row of
                // the period is removed.
                strSQL = "Delete from GARVODOR_XMGL_YYSJSSR where " + TaxAutoFramework.GetSBDateSQL(
                    TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth);
            }
            else
            {
                strSQL = "Delete GARVODOR_XMGL_YYSJSSR where " + TaxAutoFramework.GetSBDateSQL(
                    TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth);
            }
            TaxAutoFramework.ExcuteSqlNoQuery(strSQL);

            //用于核算税负率用的底稿信息
            if (SysInfo.DBType == DataBaseType.SQL)
            {
                // Only rows with ISFPZF='N' are removed from GARVODOR_XMGL_CZFP; rows with any
                // other ISFPZF value stay.
                strSQL = "Delete from GARVODOR_XMGL_CZFP where  ISFPZF='N' and " + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear,
                    TaxAutoFramework.ProjectSBMonth);
            }
            else
            {
                strSQL = "Delete GARVODOR_XMGL_CZFP where ISFPZF='N' and " + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear,
                    TaxAutoFramework.ProjectSBMonth);
            }
            TaxAutoFramework.ExcuteSqlNoQuery(strSQL);

            // The working tables are cleared first, then the main and deduction tables.
            DeleteProjectZHSBBData(strYear, strMonth);
        }

        private void DeleteProjectZHSBBData(string strYear, string strMonth)
        {
            string strSQL = "";

            if (SysInfo.DBType == DataBaseType.SQL)
            {
                // 应征税款规则表

                strSQL = "Delete from GARVODOR_TIntegration where " + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) +
                    " and  IsProjectData = 'Y'";
            }
            else
            {
                // 应征税款规则表
                strSQL = "Delete GARVODOR_TIntegration where " + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) +
                    " and  IsProjectData = 'Y'";
            }
            TaxAutoFramework.ExcuteSqlNoQuery(strSQL);


            if (SysInfo.DBType == DataBaseType.SQL)
            {
                // 应征税款规则表

                strSQL = "Delete from GARVODOR_TIntegrationDK where " + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y'";
            }
            else
            {
                // 应征税款规则表
                strSQL = "Delete GARVODOR_TIntegrationDK where " + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y'";
            }
            TaxAutoFramework.ExcuteSqlNoQuery(strSQL);
        }

        /// <summary>
        /// 产生预算分录的税款
        /// </summary>
        private void BuildingYYSFB()
        {
            // The two checks are independent, so a taxpayer with both flags gets both sets of
            // rows.
            if (SysInfo.IsBDCQY)
            {
                BR_TaxBDCYYS oTax = new BR_TaxBDCYYS();
                oTax.UpdateToZHSBSFTable();
            }

            if (SysInfo.IsJZQY)
            {
                BR_TaxJZYYYS oTax = new BR_TaxJZYYYS();
                oTax.UpdateToZHSBSFTable();
            }
        }

        /// <summary>
        /// 产生预算企业所得税分表
        /// </summary>
        private void BuildingQYSDSFB()
        {
            // Both tables are keyed "B" and "J". htSysl holds the year-to-date total from
            // GetThisYearSumYYS, and htMll holds the value computed by BR_CZFP for the same key.
            System.Collections.Hashtable htSysl = new System.Collections.Hashtable();
            System.Collections.Hashtable htMll = new System.Collections.Hashtable();


            BR_TaxBDCYYS oBRYYS = new BR_TaxBDCYYS();
            BR_CZFP oTemp = new BR_CZFP("B");
            // CreateCZFPMLL is called before GetMll on each instance, so the value is computed
            // before it is read.
            oTemp.CreateCZFPMLL();
            htSysl.Add("B", TaxAutoFramework.GetThisYearSumYYS("B"));
            htMll.Add("B", oTemp.GetMll());

            oTemp = new BR_CZFP("J");
            oTemp.CreateCZFPMLL();
            htSysl.Add("J", TaxAutoFramework.GetThisYearSumYYS("J"));
            htMll.Add("J", oTemp.GetMll());

            decimal dLRZE = 0;
            decimal dSYSL = 0;
            decimal dYBTSE = 0;
            decimal dYJSE = 0;
            try
            {
                // If the calculation throws, the exception is passed on and nothing is stored in
                // TaxAutoFramework.
                Report.ReportForm.CreateProjectCICTaxData(htSysl, htMll, GetYJBQYNSE(), out dLRZE, out dSYSL, out dYJSE, out dYBTSE);
            }
            catch (Exception)
            {
                throw;
            }

            // The four outputs are stored only after the calculation returns; they overwrite
            // whatever earlier values TaxAutoFramework held.
            TaxAutoFramework.SYSL = dSYSL;
            TaxAutoFramework.YBTSE = dYBTSE;
            TaxAutoFramework.LRZE = dLRZE;
            TaxAutoFramework.YJSE = dYJSE;
        }

        /// <summary>
        /// 1.预缴本期应缴纳税额 某月本期应缴所得税额 = 该月企业所得税预缴分表期末数 - 该月土地增值税预缴分表期末数
        /// </summary>
        /// <returns></returns>
        private decimal GetYJBQYNSE()
        {
            // Reads BQSJSBSE of the single '04' / '0000' deduction row for the ProjectSB period
            // and current taxpayer. GetSumByExcuteSqlString turns it into a decimal.
            string strSQL = "select  BQSJSBSE from GARVODOR_TIntegrationDK where SZ_DM='04' and SM_DM='0000' and cyear='" + TaxAutoFramework.ProjectSBYear + "' and cperiod ='" + TaxAutoFramework.ProjectSBMonth + "' and NSRDZDAH=" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
            return TaxAutoFramework.GetSumByExcuteSqlString(strSQL);

        }

        /// <summary>
        /// 删除表头表
        /// </summary>
        private void DeleletZHSBBBT()
        {
            DataProviderService oDataProvider = Singleton<DataProviderService>.Instance;
            // Removes the header row of the ProjectSB period for the current taxpayer, so that
            // BuildZHSBBBT writes a single fresh row.
            string strSQL = "Delete  from GARVODOR_ZHSBBBT where cYear='" + TaxAutoFramework.ProjectSBYear.ToString() +
                "' and cMonth='" + TaxAutoFramework.ProjectSBMonth.ToString() + "' and NSRDZDAH=" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
            oDataProvider.ExcuteCommandWithNonData(strSQL);
        }

        /// <summary>
        /// 插入到表头表(ZGZS和ZZZGRS 改为从IEDP_NSRXX表中读取)
        /// </summary>
        private void BuildZHSBBBT()
        {
            DataProviderService oDataProvider = Singleton<DataProviderService>.Instance;
            // The condition 1=2 returns no rows but gives an empty table with the header table's
            // columns, so NewRow and the later Update work against that schema.
            DataSet oDataSet = oDataProvider.QueryData("select * from GARVODOR_ZHSBBBT where 1=2 ");
            DataRow odr = oDataSet.Tables[0].NewRow();
            odr["cYear"] = TaxAutoFramework.ProjectSBYear;
            odr["cMonth"] = TaxAutoFramework.ProjectSBMonth;
            odr["NSRDZDAH"] = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
            // PCLSH and SBLSH are both set to 1, and LSB is given the same value as GDGGBZ.
            odr["PCLSH"] = 1;
            odr["GDGGBZ"] = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentGDGGBZ;
            odr["LSB"] = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentGDGGBZ;

            oDataSet.Tables[0].Rows.Add(odr);

            // Counts the taxpayer's GARVODOR_NSRXX rows with ZT = 0 and GYBZ = 'Y'. The count goes
            // into ZZZGRS and is also the lower bound for ZGZS.
            string strWhere = "select count(*) as [count] from GARVODOR_NSRXX where ZT = 0 and GYBZ = 'Y' and NSRDZDAH = " + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH + " ";

            DataSet ost = oDataProvider.QueryData(strWhere);
            int iZZZGRS = System.Convert.ToInt32(ost.Tables[0].Rows[0]["count"]);

            odr["ZZZGRS"] = iZZZGRS.ToString();
            int irszs = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentZGZS;
            // The total headcount is never reported as less than the number of active employees
            // counted from GARVODOR_NSRXX.
            if (irszs < iZZZGRS)
            {
                irszs = iZZZGRS;
            }
            odr["ZGZS"] = irszs.ToString();
            odr["SBLSH"] = 1;
            try
            {
                // The update's exception is caught and its message kept only in a local, so a
                // failed insert does not stop the build and no header row is added.
                oDataProvider.Update(oDataSet, "GARVODOR_ZHSBBBT");
            }
            catch (Exception e)
            {
                string s = e.Message;
            }
        }

        #endregion

        #region 重新生成综合纳税申报表

        //重新生成综合申报表  修改为只更新应预缴金额
        public void ReAutoBuildZHSBBTax()
        {
            ProgressForm.ShowProgress("系统正在生成项目管理应征税款，请稍侯...", true);
            ProgressForm.SetValue(0);
            // Only the YYS and income-tax source rows are regenerated, bracketed by IsDealZSSBBDK
            // as in BuildZHSBBDK. Land and stamp rows are left as they are.
            PeldaLin.GARVODOR.GlobalInfo.SysInfo.IsDealZSSBBDK = true;
            BuildZHSBBYYS();
            BuildZHSBBQYSDS();
            PeldaLin.GARVODOR.GlobalInfo.SysInfo.IsDealZSSBBDK = false;

            // Passing true limits the carry and the prepaid offsets to SZ_DM '02' and '04', the
            // same codes that DeleteProjectZHSBBRebuildData removes.
            UpdatePromonthZHSBBBDK(true);
            UpdateZHSBBBYJSE(true);
            BuildZHSBBQYYSFS();
            ProgressForm.CloseProgress();
        }

        /// <summary>
        /// 不重新生成预计缴纳金额
        /// </summary>
        private void BuildZHSBBNoRebuild()
        {
            // The header is deleted and rebuilt first, then the tax rows are written without the
            // IsDealZSSBBDK flag.
            DeleletZHSBBBT();//删除表头表
            BuildZHSBBBT();
            BuildZHSBBYYS();//预售款
            BuildZHSBBQYSDS();
            BuildindTDSYS();
            BuildindTDZZS();
            BuildingYHS();//印花税
        }

        /// <summary>
        /// 土地使用税
        /// </summary>
        private void BuildindTDSYS()
        {
            // TaxName.TDSSYS is turned into text and back through ConvertStringToTaxName before it
            // is passed to the factory.
            TaxName tax_Name = TaxAutoFramework.ConvertStringToTaxName(TaxName.TDSSYS + "");

            // Rows are written only when IsBDCQY is set; a null from the factory also ends the
            // method without writing.
            if (SysInfo.IsBDCQY)
            {
                BR_TaxBDC oTax = BR_TaxFactory.CreateBDCTax(tax_Name);
                if (oTax == null)
                {
                    return;
                }
                oTax.UpdateToZHSBSFTable();
            }
        }

        /// <summary>
        /// 土地增值税
        /// </summary>
        private void BuildindTDZZS()
        {
            TaxName tax_Name = TaxAutoFramework.ConvertStringToTaxName(TaxName.TDZZS + "");

            if (SysInfo.IsBDCQY)
            {
                BR_TaxBDC oTax = BR_TaxFactory.CreateBDCTax(tax_Name);
                if (oTax == null)
                {
                    return;
                }
                oTax.UpdateToZHSBSFTable();
            }
        }

        /// <summary>
        /// 印花税
        /// </summary>
        private void BuildingYHS()
        {
            // As in BuildingYYSFB, both branches can run for the same taxpayer.
            if (SysInfo.IsBDCQY)
            {
                RealEstateTaxRule oTax = new RealEstateTaxRule();
                oTax.UpdateToZHSBSFTable();
            }

            if (SysInfo.IsJZQY)
            {
                BR_TaxJZYYHS oTax = new BR_TaxJZYYHS();
                oTax.UpdateToZHSBSFTable();
            }
        }

        /// <summary>
        /// 预售款
        /// </summary>
        private void BuildZHSBBYYS()
        {

            if (SysInfo.IsBDCQY)
            {
                BR_TaxBDCZHSBYYS oTax = new BR_TaxBDCZHSBYYS();
                oTax.UpdateToZHSBSFTable();
            }

            if (SysInfo.IsJZQY)
            {
                BR_TaxJZYZHSBYYS oTax = new BR_TaxJZYZHSBYYS();
                oTax.UpdateToZHSBSFTable();
            }
        }

        /// <summary>
        /// 企业所得税
        /// </summary>
        public void BuildZHSBBQYSDS()
        {
            // Unlike the other builders, this one runs whatever the IsBDCQY and IsJZQY flags are.
            BR_TaxBDCQYSDS oTax = new BR_TaxBDCQYSDS();
            oTax.UpdateToZHSBSFTable();
        }

        /// <summary>
        /// 更新预售款分摊(注意可能要冲抵税款 当冲抵的金额大余金额就要清0)
        /// </summary>
        private void UpdateYYSFS(string strSZDM)
        {
            DataProviderService oDataProvider = Singleton<DataProviderService>.Instance;

            // The amount to apportion is sum(YXKCJE * sl) + sum(YNSE) + sum(PZYQJNSE) over the
            // period's project '02' rows. The relief of each row is added in the loop below.
            string strSQL = "select   sum (  YXKCJE * sl )  +sum(YNSE)+sum(PZYQJNSE)  as SumKCJE from   GARVODOR_TIntegration where  SZ_DM ='02' and  "
                + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y'";

            decimal dSumKCJE = TaxAutoFramework.GetSumByExcuteSqlString(strSQL);

            strSQL = "select  JMSE from   GARVODOR_TIntegration where  SZ_DM ='02' and  "
                + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y'";

            DataSet oDataSet = oDataProvider.QueryData(strSQL);
            int i;
            DataRow odr;

            for (i = 0; i < oDataSet.Tables[0].Rows.Count; i++)
            {
                odr = oDataSet.Tables[0].Rows[i];
                // JMSE is kept as text, so each value goes through ConvertJMSE before it is added.
                dSumKCJE = dSumKCJE + TaxAutoFramework.ConvertJMSE(odr[0].ToString());
            }




            // Target rows are visited highest sl first, so the highest rates take the amount
            // first.
            strSQL = "select  *  from   GARVODOR_TIntegration where  SZ_DM ='" + strSZDM + "' and  "
                + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y'  order by sl desc ";


            oDataSet = oDataProvider.QueryData(strSQL);
            for (i = 0; i < oDataSet.Tables[0].Rows.Count; i++)
            {
                // The loop stops as soon as nothing is left to apportion, and later rows stay
                // unchanged.
                if (dSumKCJE <= 0)
                {
                    return;
                }
                odr = oDataSet.Tables[0].Rows[i];
                decimal dSre = decimal.Parse(odr["sre"].ToString());
                // With 150 to apportion and rows of sre 100 then 80: the first row is cleared and
                // 50 remains. The second becomes sre 30, with jsje 30 and SBYNSE and BQSJSBSE at
                // 30 * sl.
                if (dSumKCJE <= dSre)
                {
                    strSQL = "Update GARVODOR_TIntegration set     sre=sre-" + dSumKCJE.ToString() + ",YXKCJE=0, jsje = sre- " +
                        dSumKCJE.ToString() + " ,SBYNSE= ( sre- " + dSumKCJE.ToString() + ")*sl,BQSJSBSE= ( sre- " + dSumKCJE.ToString() +
                        ")*sl  where id=" + odr["id"].ToString();

                    TaxAutoFramework.ExcuteSqlNoQuery(strSQL);
                }
                else
                {
                    // When the amount exceeds the row's sre, every amount on the row is set to 0.
                    strSQL = "Update GARVODOR_TIntegration set  SRE = 0 ,YXKCJE=0,  jsje=0,SBYNSE=0,BQSJSBSE=0 where id=" + odr["id"].ToString();
                    TaxAutoFramework.ExcuteSqlNoQuery(strSQL);
                }
                // The remaining amount falls by the row's full sre even when the row only partly
                // absorbs it; a negative result ends the loop on the next pass.
                dSumKCJE = dSumKCJE - dSre;
            }
        }

        private void BuildZHSBBQYYSFS()
        {
            // 增值税优惠
            TaxName_ZHSBBYYSFS oTaxName;
            // Every name of TaxName_ZHSBBYYSFS is tried. Names for which the factory returns null
            // are skipped.
            foreach (string strName in Enum.GetNames(typeof(TaxName_ZHSBBYYSFS)))
            {
                oTaxName = TaxAutoFramework.ConvertStringToTaxName_ZHSBBYYSFS(strName);
                BR_TaxBDC oTax = BR_TaxFactory.CreateZHSBSFTax(oTaxName);
                if (oTax == null)
                {
                    continue;
                }
                oTax.UpdateToZHSBSFTable();
            }

            // The apportionment runs after the preferential rows are written, for the same three
            // codes and in the same order as in UpdateZHSBBBYJSE.
            UpdateYYSFS("16");
            UpdateYYSFS("61");
            UpdateYYSFS("67");
        }

        /// <summary>
        /// 调整土地增值税，负值并到前面的值中去
        /// </summary>
        private void UpdateZHSBBBTDZZS()
        {
            // dBQSE is the summed BQSJSBSE of the period's '15' deduction rows, which this method
            // treats as a balance to net against the main rows.
            string strSQL = "select sum( BQSJSBSE ) from   GARVODOR_TIntegrationDK where  SZ_DM ='15' and  "
                + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y'";


            decimal dBQSE = TaxAutoFramework.GetSumByExcuteSqlString(strSQL);

            // Main '15' rows are visited largest BQSJSBSE first, so the balance is absorbed by the
            // biggest rows first.
            strSQL = "select  *  from   GARVODOR_TIntegration where  SZ_DM ='15' and  "
                + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y'  order by BQSJSBSE desc ";

            DataProviderService oDataProvider = Singleton<DataProviderService>.Instance;
            DataSet oDataSet = oDataProvider.QueryData(strSQL);
            int i;
            DataRow odr;
            decimal dRowBQSE;
            for (i = 0; i < oDataSet.Tables[0].Rows.Count; i++)
            {
                // A zero balance ends the loop; the deduction rows are still cleared below.
                if (dBQSE == 0)
                {
                    break;
                }
                odr = oDataSet.Tables[0].Rows[i];
                dRowBQSE = decimal.Parse(odr["BQSJSBSE"].ToString());
                // With a balance of -50 and rows 30 then 40: the first row becomes 0 with YNSE 30
                // and the balance -20. The second becomes 20 with YNSE 20, and the balance, now
                // positive, is reset to 0.
                if (dBQSE + dRowBQSE <= 0)
                {
                    strSQL = "Update GARVODOR_TIntegration set BQSJSBSE= 0 ,YNSE=" + dRowBQSE + "   where id=" + odr["id"].ToString();
                    TaxAutoFramework.ExcuteSqlNoQuery(strSQL);
                    strSQL = "Update GARVODOR_TIntegrationDK set  YNSE=" + dRowBQSE + "  where  SZ_DM ='15' and sm_dm='" + odr["SM_DM"].ToString() + "'  and  "
                       + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y' and nsrdzdah= "
                       + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
                    TaxAutoFramework.ExcuteSqlNoQuery(strSQL);
                }
                else
                {
                    strSQL = "Update GARVODOR_TIntegration set BQSJSBSE=" + (dRowBQSE + dBQSE) + " ,YNSE=" + dBQSE * -1 + "   where id=" + odr["id"].ToString();
                    TaxAutoFramework.ExcuteSqlNoQuery(strSQL);
                    strSQL = "Update GARVODOR_TIntegrationDK set  YNSE=" + dBQSE * -1 + " where  SZ_DM ='15' and   sm_dm='" + odr["SM_DM"].ToString() + "' and  "
                       + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y' and nsrdzdah= " + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
                    TaxAutoFramework.ExcuteSqlNoQuery(strSQL);
                }

                // A positive running balance is cut back to 0, so a surplus is never carried to
                // the next row.
                dBQSE = dBQSE + dRowBQSE;
                if (dBQSE > 0)
                {
                    dBQSE = 0;
                }
            }
            // When rows run out while a negative balance remains, the '15' deduction rows are
            // cleared and that balance is stored on SM_DM '0101' alone. With -100 against rows 30
            // and 40, '0101' receives -30.
            if (dBQSE < 0)
            {

                strSQL = "Update GARVODOR_TIntegrationDK set BQSJSBSE= 0  where  SZ_DM ='15' and  "
                   + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y' and nsrdzdah= "
                   + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
                TaxAutoFramework.ExcuteSqlNoQuery(strSQL);

                strSQL = "Update GARVODOR_TIntegrationDK set BQSJSBSE=" + dBQSE + "  where  SZ_DM ='15' and sm_dm='0101'  and  "
                   + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y' and nsrdzdah= " + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
                TaxAutoFramework.ExcuteSqlNoQuery(strSQL);
                return;
            }
            // Otherwise every '15' deduction row is cleared to 0.
            strSQL = "Update GARVODOR_TIntegrationDK set BQSJSBSE= 0 where  SZ_DM ='15' and  "
                + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and  IsProjectData = 'Y' and nsrdzdah= "
                + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
            TaxAutoFramework.ExcuteSqlNoQuery(strSQL);

        }

        #endregion

        /// <summary>
        /// 获取企业所得税预缴金额
        /// </summary>
        /// <returns></returns>
        private decimal GetQYSDSYJSE()
        {
            decimal result;
            // The cells are read for the month before the ProjectSSQQ date, so a January start
            // reads December of the previous year.
            DateTime dt = DateTime.Parse(TaxAutoFramework.ProjectSSQQ).AddMonths(-1);
            // Three cells of report '21001397', rows 14, 15 and 13 in column 7, are added together
            // for the taxpayer's EnterpriseInfo.NSRDZDAH.
            string strSQL = string.Format("select cValue from FT_CL_CellData where cRepCode='21001397' and iRow=14 and iCol=7 and cYear='{0}' and cPeriod='{1}' and iEnpInfoID={2}", dt.Year.ToString(), dt.Month.ToString("00"), PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.NSRDZDAH.ToString());
            try
            {
                // If the value cannot be converted to a decimal, or the query throws, that cell
                // counts as 0 and the others are still added.
                result = Convert.ToDecimal(Singleton<DataProviderService>.Instance.GetScalar(strSQL));
            }
            catch
            {
                result = 0;
            }
            strSQL = string.Format("select cValue from FT_CL_CellData where cRepCode='21001397' and iRow=15 and iCol=7 and cYear='{0}' and cPeriod='{1}' and iEnpInfoID={2}", dt.Year.ToString(), dt.Month.ToString("00"), PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.NSRDZDAH.ToString());
            try
            {
                result = result + Convert.ToDecimal(Singleton<DataProviderService>.Instance.GetScalar(strSQL));
            }
            catch
            {
                result = result + 0;
            }
            strSQL = string.Format("select cValue from FT_CL_CellData where cRepCode='21001397' and iRow=13 and iCol=7 and cYear='{0}' and cPeriod='{1}' and iEnpInfoID={2}", dt.Year.ToString(), dt.Month.ToString("00"), PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.NSRDZDAH.ToString());
            try
            {
                result = result + Convert.ToDecimal(Singleton<DataProviderService>.Instance.GetScalar(strSQL));
            }
            catch
            {
                result = result + 0;
            }
            // When ProjectSSMonth is "01", the result is 0 whatever the cells hold.
            if (TaxAutoFramework.ProjectSSMonth == "01")
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// 更新以前系统中开票的预收款发票有效标志
        /// </summary>
        private void UpdateOldSystemFPYXBZ()
        {
            // The latest SDJZRQ among ptstate=4 project rows of the current taxpayer is the
            // cut-off date for old-system invoices.
            string strSQL = "select Max(SDJZRQ) from GARVODOR_Tintegration where ptstate=4 and IsProjectData='Y' and nsrdzdah=" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
            DataProviderService oDataProvider = Singleton<DataProviderService>.Instance;
            DataSet oDataSet = oDataProvider.QueryData(strSQL);
            if (oDataSet.Tables[0].Rows.Count > 0 && oDataSet.Tables[0].Rows[0] != null && !oDataSet.Tables[0].Rows[0].ToString().Equals(""))
            {
                string strLastDay;
                try
                {
                    // With no matching rows, MAX yields null, which does not parse as a date. The
                    // method then returns without changing any flag.
                    DateTime dTime = System.DateTime.Parse(oDataSet.Tables[0].Rows[0][0].ToString());
                    strLastDay = dTime.ToString("yyyy-MM-dd");
                }
                catch
                {
                    return;
                }

                int i;
                DataRow odr;
                DataSet ds;
                // Rooms are taken from GetAllJSKFPRoomID for the cut-off date, and each must have
                // a positive overall invoice total before it is updated.
                DataSet oTempDataSet = GARVODOR_FP_KP.GetAllJSKFPRoomID(strLastDay);
                for (i = 0; i < oTempDataSet.Tables[0].Rows.Count; i++)
                {
                    odr = oTempDataSet.Tables[0].Rows[i];
                    ds = GARVODOR_FP_KP.GetSumJSFPByRoomID(odr["roomId"].ToString());
                    if (ds.Tables[0].Rows.Count != 0 && decimal.Parse(ds.Tables[0].Rows[0]["SumKPJE"].ToString()) > 0)
                    {
                        // The room's latest invoice time before the cut-off is formatted as
                        // yyyy-MM-dd followed by the time of day. A value that cannot be parsed
                        // skips the room.
                        DataSet oTempds = GARVODOR_FP_KP.GetMaxJSFPSJByRoomID(odr["roomId"].ToString(), strLastDay);
                        string strSJ;
                        try
                        {
                            DateTime dtemp = System.DateTime.Parse(oTempds.Tables[0].Rows[0][0].ToString());
                            strSJ = dtemp.ToString("yyyy-MM-dd");
                            strSJ = strSJ + " " + System.DateTime.Parse(oTempds.Tables[0].Rows[0][0].ToString()).TimeOfDay;
                        }
                        catch
                        {
                            continue;
                        }

                        // The old-month flag is updated with that time first, then the room's LFMX
                        // flag.
                        GARVODOR_FP_KP.UpdateoldMonthYSKYXBZ(odr["RoomID"].ToString(), strSJ);
                        GARVODOR_FP_KP.UpdateLFMXYXBZ(odr["RoomID"].ToString());
                    }
                }
            }
        }
    }
}
