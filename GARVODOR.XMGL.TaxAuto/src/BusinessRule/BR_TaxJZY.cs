/*
 * Computes construction-project (PROJECTTYPE 'J') tax figures by overriding BR_Tax hooks, each
 * subclass constructor choosing its tax item code m_ZSXM_DM. BR_TaxJZYYYS does the core
 * business-tax run: for each project it derives the period's taxable income from invoices,
 * contracted payments and income declared earlier, stores that income per project in
 * GARVODOR_XMGL_YYSJSSR, then writes one GARVODOR_YYS row per distinct item net of the subcontract
 * sum from BR_TaxDKDS. The surcharge classes take their base from the shared
 * TaxAutoFramework.JZYYYSE, which the BR_TaxJZYYYS constructor resets to 0. BR_TaxJZYZHSBYYS reads
 * back sums of the t02001 rows the business-tax run stored, so it gives meaningful figures only
 * after that run.
 */
using System;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.DataProveder.Service;
using Castle.ActiveRecord;

namespace GARVODOR.XMGL.TaxAuto.BusinessRule
{
    /// <summary>
    /// Adds nothing to BR_Tax; every class here derives from it except BR_TaxJZYYYS, which derives
    /// from BR_Tax directly.
    /// </summary>
    public class  BR_TaxJZY :  BR_Tax
    {
        public BR_TaxJZY()
        {

        }
    }

    /// <summary>
    /// 建筑业城建税
    /// </summary>
    public class BR_TaxJZYCJS : BR_TaxJZY
    {
        public BR_TaxJZYCJS()
        {
            // Codes 16, 61, 67 and 02 used by these classes are the same four codes for which
            // BR_TaxDKDS.SaveFZBData adds subcontractor withholding rows.
            this.m_ZSXM_DM = "16";
        }

        /// <summary>
        /// Takes its base from TaxAutoFramework.JZYYYSE, so it is only correct after the business
        /// tax for the period has been worked out.
        /// </summary>
        public override decimal  GetSRE()
        {
            return TaxAutoFramework.JZYYYSE;
        }
    }

    /// <summary>
    /// 建筑业地方教育费附加
    /// </summary>
    public class BR_TaxJZYDFJYFFJ : BR_TaxJZY
    {
        public BR_TaxJZYDFJYFFJ()
        {
            this.m_ZSXM_DM = "67";
        }

        /// <summary>
        /// Same base as BR_TaxJZYCJS, so it too reads JZYYYSE and shares its dependence on the
        /// business tax being worked out first.
        /// </summary>
        public override decimal GetSRE()
        {
            return TaxAutoFramework.JZYYYSE;
        }
    }

    /// <summary>
    /// 建筑业教育费附加
    /// </summary>
    public class BR_TaxJZYJYFFJ : BR_TaxJZY
    {
        public BR_TaxJZYJYFFJ()
        {
           this.m_ZSXM_DM = "61";
        }

        public override decimal GetSRE()
        {
            return TaxAutoFramework.JZYYYSE;
        }
    }

    /// <summary>
    /// 建筑业企业所得税
    /// </summary>
    public class BR_TaxJZYQYSDS : BR_TaxJZY
    {
        public BR_TaxJZYQYSDS()
        {
            m_ZSXM_DM = "04";
        }

        public override decimal GetSRE()
        {
            // Unlike the surcharges, the base is a whole-year sum for project type "J", not the
            // month's JZYYYSE.
            return TaxAutoFramework.GetThisYearSumYYS("J");
        }

        public override decimal  GetSL()
        {
            // Reads the rate straight from the current m_NSHD, so m_NSHD must already be set when
            // GetYNSE calls this.
            return m_NSHD.SL;
        }

        /// <summary>
        /// The full year's sum times the rate, rounded half away from zero to 2 places; for example
        /// 100000.005 × 1 becomes 100000.01.
        /// </summary>
        public override decimal GetYNSE()
        {
            return Math.Round(this.GetSRE() * GetSL(), 2, MidpointRounding.AwayFromZero);
        }

    }

    #region 印花税
    /// <summary>
    /// 依照规则计算建筑业印花税
    /// </summary>
    public class BR_TaxJZYYHS : BR_TaxJZY
    {
        public BR_TaxJZYYHS()
        {
            this.m_ZSXM_DM = "09";
        }

        /// <summary>
        /// With IsDealZSSBBDK: this month's issued invoices minus voided ones. Without it: the
        /// previous month's invoices plus those of the same month, minus the voided ones.
        /// </summary>
        public override decimal GetSRE()
        {
            decimal SRE = 0;
            if (SysInfo.IsDealZSSBBDK)
            {
                SRE = GetProMonthCZFPJE();
                SRE -= GetProMonthZFYSBFPJE();
            }
            else
            {
                // For example, 8000 from the previous month plus 2000 from the same month minus
                // 500 voided gives an income of 9500.
                SRE = GetJZYPreMonthFCZFP();
                SRE += GetJZYPreSameMonthCZFP();
                SRE -= GetProMonthZFCZFPJE();
            }
            return SRE;
        }

        /// <summary>
        /// Base = income × SREBL, rounded to cents; for example 10000 × 0.3 = 3000.00.
        /// </summary>
        public override decimal JSJE()
        {
            decimal FITAX;
            if (SysInfo.IsDealZSSBBDK)
            {
                // Reads SRE from the integration object rather than calling GetSRE, so that object
                // must already hold the income for the branch in use.
                FITAX = objIntegrationDK.SRE * m_NSHD.SREBL;
            }
            else
            {
                FITAX = objIntegration.SRE * m_NSHD.SREBL;
            }
            FITAX = Math.Round(FITAX, 2, MidpointRounding.AwayFromZero);
            return FITAX;
        }

        /// <summary>
        /// Rests on JSJE having already been computed into the integration object of the branch in
        /// use.
        /// </summary>
        public override decimal GetYNSE()
        {
            decimal FITAX;
            if (SysInfo.IsDealZSSBBDK)
            {
                FITAX = objIntegrationDK.JSJE * m_NSHD.SL;
            }
            else
            {
                FITAX = objIntegration.JSJE * m_NSHD.SL;
            }
            FITAX = Math.Round(FITAX, 2, MidpointRounding.AwayFromZero);
            return FITAX;
        }

        /// <summary>
        /// Each of the five invoice helpers below sums KPJE over one invoice query for
        /// ProjectSSYear and ProjectSSMonth; an empty result gives 0.
        /// </summary>
        private decimal GetJZYPreMonthFCZFP()
        {
            decimal SumDJE = 0;
            GARVODOR.XMGL.Models.GARVODOR_FP_KP[] objKPs = GARVODOR.XMGL.Models.GARVODOR_FP_KP.GetJZYPreMonthFCZFP(TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objKPs.Length; i++)
            {
                SumDJE += objKPs[i].KPJE;
            }
            return SumDJE;
        }

        private decimal GetJZYPreSameMonthCZFP()
        {
            decimal SumDJE = 0;
            GARVODOR.XMGL.Models.GARVODOR_FP_KP[] objKPs = GARVODOR.XMGL.Models.GARVODOR_FP_KP.GetJZYPreSameMonthCZFP(TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objKPs.Length; i++)
            {
                SumDJE += objKPs[i].KPJE;
            }
            return SumDJE;
        }

        private decimal GetProMonthCZFPJE()
        {
            decimal SumDJE = 0;
            GARVODOR.XMGL.Models.GARVODOR_FP_KP[] objKPs = GARVODOR.XMGL.Models.GARVODOR_FP_KP.GetJZYPreMonthCZFP(TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objKPs.Length; i++)
            {
                SumDJE += objKPs[i].KPJE;
            }
            return SumDJE;
        }

        private decimal  GetProMonthZFYSBFPJE()
        {
            decimal SumDJE = 0;
            GARVODOR.XMGL.Models.GARVODOR_FP_KP[] objKPs = GARVODOR.XMGL.Models.GARVODOR_FP_KP.GetJZYPreMonthZFFP(TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objKPs.Length; i++)
            {
                SumDJE += objKPs[i].KPJE;
            }
            return SumDJE;
        }

        private decimal  GetProMonthZFCZFPJE()
        {
            decimal SumDJE = 0;
            GARVODOR.XMGL.Models.GARVODOR_FP_KP[] objKPs = GARVODOR.XMGL.Models.GARVODOR_FP_KP.GetJZYPreMonthZFCZFP(TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objKPs.Length; i++)
            {
                SumDJE += objKPs[i].KPJE;
            }
            return SumDJE;
        }

        public  override  GARVODOR.XMGL.Models.NSHD[] ListNSHD()
        {
            // Returns every NSHD entry with this item code and project type J, possibly several
            // per item.
            string SQL = " ZSXM_DM='" + m_ZSXM_DM + "' and PROJECTTYPE='J'";
            return GARVODOR.XMGL.Models.NSHD.FindAll(SQL, "");
        }

    }
    #endregion 印花税

    /// <summary>
    /// 依照规则计算建筑业营业税
    /// </summary>
    public class BR_TaxJZYYYS : BR_Tax
    {
        /// <summary>
        /// Resets the shared JZYYYSE and JZYYYSSRE totals, so creating this object clears results
        /// left from a previous run.
        /// </summary>
        public BR_TaxJZYYYS()
        {
            m_ZSXM_DM = "02";
            TaxAutoFramework.JZYYYSE = 0;
            TaxAutoFramework.JZYYYSSRE = 0;
        }

        /// <summary>
        /// 按项目计算计税收入并汇总，同时保存每个项目的计税收入
        /// </summary>
        public override decimal GetSRE()
        {
            decimal SRE = 0;

            //获取 项目信息
            GARVODOR.XMGL.Models.JZYDJB[] objJZYDJBs = GARVODOR.XMGL.Models.JZYDJB.GetJZYByNSHD(m_NSHD);

            for (int i = 0; i < objJZYDJBs.Length; i++)
            {
                // Each project is worked out and stored on its own, and the returned total is the
                // plain sum of the per-project incomes.
                decimal JSSR = GetSREByProjectId(objJZYDJBs[i]);
                SRE += JSSR;
                //保存到营业税计税收入表
                CreateYYSJSSR(JSSR, objJZYDJBs[i]);
                ProgressForm.SetValue((Int32)(((i + 1) * 100.0) / (objJZYDJBs.Length + 1)));
            }

            return SRE;
        }

        private void CreateYYSJSSR(decimal JSSR, GARVODOR.XMGL.Models.JZYDJB objJZYDJB)
        {
            // One row per project per call, holding the declaration period, the current m_NSHD's
            // ZSPM_DM and the income; GetAddUpSBSRE sums these rows on later runs.
            GARVODOR.XMGL.Models.GARVODOR_XMGL_YYSJSSR objTTYYS = new GARVODOR.XMGL.Models.GARVODOR_XMGL_YYSJSSR();
            objTTYYS.ProjectID = objJZYDJB.id;
            objTTYYS.NSRDZDAH = objJZYDJB.NSRDZDAH;
            objTTYYS.ProjectCode = objJZYDJB.XMBH;
            objTTYYS.ProjectType = "J";
            objTTYYS.CYear = TaxAutoFramework.ProjectSBYear;
            objTTYYS.CPeriod = TaxAutoFramework.ProjectSBMonth;
            objTTYYS.ZSPM_DM = m_NSHD.ZSPM_DM;
            // DateTime.Parse throws a FormatException if the period strings are not dates, and
            // then the row is never created.
            objTTYYS.SDRQQ = DateTime.Parse(TaxAutoFramework.ProjectSSQQ);
            objTTYYS.SDRQZ = DateTime.Parse(TaxAutoFramework.ProjectSSQZ);

            objTTYYS.JSSR = JSSR;

            ActiveRecordMediator.Create(objTTYYS);
        }

        public override void UpdateToZHSBSFTable()
        {
            GARVODOR.XMGL.Models.NSHD[] objNSHDs = this.ListNSHD();
            // Remembers the ZSXM_DM-ZSPM_DM pairs already saved, so an item with several NSHD
            // entries is declared only once.
            string[] objstrs = new string[objNSHDs.Length];
            for (int index = 0; index < objNSHDs.Length; index++)
            {
                // m_NSHD must be set before SaveDataToDB, which reads its ZSPM_DM and SL and
                // passes it to JZYDJB.GetJZYByNSHD through GetSRE.
                m_NSHD = objNSHDs[index];

                bool bExist = false;
                if (objstrs != null)
                {
                    for (int i = 0; i < objstrs.Length; i++)
                    {
                        if (objstrs[i] == m_NSHD.ZSXM_DM + "-" + m_NSHD.ZSPM_DM)
                        {
                            bExist = true;
                        }
                    }
                }

                if (bExist == false)
                {
                    ProgressForm.SetTitle("系统正在生成项目管理征收的" + objNSHDs[index].ZSXM_MC + objNSHDs[index].ZSPM_MC + "，请稍侯...");
                    // Reset to 0 for each item because GetSRE advances the bar project by project.
                    ProgressForm.SetValue(0);
                    SaveDataToDB();
                    // The key goes in the slot of this index, so slots of skipped entries stay
                    // null and never match; with entries (02,A), (02,A), (02,B) only the first and
                    // third are saved.
                    objstrs[index] = m_NSHD.ZSXM_DM + "-" + m_NSHD.ZSPM_DM;
                }
            }
        }

        /// <summary>
        /// The tax base is income minus the subcontract amount, rounded by ConvertZS; tax = base ×
        /// SL to 2 places. For example (50000 − 20000) × 0.03 = 900.00.
        /// </summary>
        public override void SaveDataToDB()
        {
            GARVODOR.XMGL.Models.GARVODOR_YYS objtax = new GARVODOR.XMGL.Models.GARVODOR_YYS();

            // Besides returning the total, GetSRE inserts the per-project income rows and adds to
            // JZYYYSSRE, so calling it again repeats those side effects.
            decimal SRE = this.GetSRE();

            // The available ID is turned into a string and parsed, so it must print as a valid
            // int.
            objtax.CID = int.Parse(SysInfo.GetAvailableID().ToString());
            objtax.cTaxRegCode = EnterpriseInfo.NSRDZDAH;
            objtax.FSXWLB = 1;
            objtax.PZZL_DM = "107";
            objtax.cYear = TaxAutoFramework.ProjectSBYear;
            objtax.cPeriod = TaxAutoFramework.ProjectSBMonth;
            objtax.F02001001 = EnterpriseInfo.NSRSBH;
            objtax.F02001002 = EnterpriseInfo.MC;
            objtax.F02001003 = DateTime.Parse(TaxAutoFramework.ProjectSSQQ);
            objtax.F02001004 = DateTime.Parse(TaxAutoFramework.ProjectSSQZ);
            objtax.F02001005 = m_NSHD.ZSPM_DM;
            objtax.ModifiedTime = TaxAutoFramework.CurrentDate();
            objtax.CreatedTime = TaxAutoFramework.CurrentDate();
            objtax.Operator = SysInfo.CurrentOperator;
            objtax.SBLSH = 1;

            GARVODOR.XMGL.TaxAuto.BusinessRule.BR_TaxDKDS objBR = new GARVODOR.XMGL.TaxAuto.BusinessRule.BR_TaxDKDS();
            // The subcontract sum comes from the period's withholding rows built by
            // AutoBuildingDKDSData and is stored in both F02001009 and F02001007.
            objtax.F02001009 = objBR.GetSumFBJE();

            objtax.F02001006 = SRE;
            objtax.F02001013 = m_NSHD.SL;
            objtax.F02001007 = objtax.F02001009; //分包费
            objtax.F02001012 = TaxAutoFramework.ConvertZS(objtax.F02001006 - objtax.F02001007);
            objtax.F02001015 = Math.Round(objtax.F02001012 * m_NSHD.SL, 2, MidpointRounding.AwayFromZero);
            objtax.F02001014 = objtax.F02001015;

            // YJBQYNSE is at or below zero when there is an earlier prepayment; when it outweighs
            // the tax, nothing more is due and the whole tax counts as prepaid.
            decimal YJBQYNSE = GetYJBQYNSE();

            // For example, tax 900 with YJBQYNSE −300 gives 600 due in F02001023/024 and 300
            // prepaid in F02001018; with −1200, F02001018 is 900 and both due fields are 0.
            if (objtax.F02001015 + YJBQYNSE > 0)
            {
                objtax.F02001023 = objtax.F02001015 + YJBQYNSE;
                objtax.F02001024 = objtax.F02001015 + YJBQYNSE;
                objtax.F02001018 = -YJBQYNSE;
            }
            else
            {
                objtax.F02001018 = objtax.F02001015;
                objtax.F02001023 = 0;
                objtax.F02001024 = 0;
            }

            objtax.IsProjectData = "Y";
            objtax.ProjectType = "J";

            try
            {
                ActiveRecordMediator.Create(objtax);
            }
            catch (Exception ex)
            {
                string strm = ex.Message;
                // Rethrows the original exception, so a failed insert reaches the caller with its
                // stack intact and the GARVODOR_YYS row is not created.
                throw;
            }
        }

        /// <summary>
        /// 根据指定项目计算项目管理的销售额（营业额）
        /// </summary>
        /// <returns></returns>
        private decimal GetSREByProjectId(GARVODOR.XMGL.Models.JZYDJB objJZYDJB)
        {
            decimal jssr = 0;

            decimal baseAddUpFPJE = GetAddUpFPJE(objJZYDJB.id);//累计发票金额
            decimal baseAddUpHTYDJE = GetAddUpHTYDJE(objJZYDJB.id);//合同约定付款累计金额
            decimal baseAddUpSBSRE = GetAddUpSBSRE(objJZYDJB.id);//累计申报

            // For example, invoices 120000, contracted 100000 and declared 70000 give 50000; with
            // invoices 80000 the contracted 100000 wins and gives 30000; a negative difference
            // becomes 0.
            if (objJZYDJB.KJFP == "Y" && objJZYDJB.ZCBR != "分包人")
            {
                if (baseAddUpFPJE > baseAddUpHTYDJE)
                {
                    jssr = baseAddUpFPJE - baseAddUpSBSRE;
                    if (jssr < 0)
                        jssr = 0;
                }
                else
                {
                    jssr = baseAddUpHTYDJE - baseAddUpSBSRE;
                    if (jssr < 0)
                        jssr = 0;
                }
            }
            else
            {
                // This branch has no clamp, so invoices below the income already declared pass a
                // negative value on to ConvertZS.
                jssr = (baseAddUpFPJE - baseAddUpSBSRE);
            }

            jssr = TaxAutoFramework.ConvertZS(jssr);

            // Accumulates the total over all projects.
            TaxAutoFramework.JZYYYSSRE += jssr;
            return jssr;

        }

        private decimal GetAddUpFPJE(int projectId)
        {
            decimal AddUpJE = 0;
            GARVODOR.XMGL.Models.GARVODOR_FP_KP[] objKPs = GARVODOR.XMGL.Models.GARVODOR_FP_KP.GetJJZYAddUpProMonthByProjectId(projectId, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objKPs.Length; i++)
            {
                AddUpJE += objKPs[i].KPJE;
            }
            return AddUpJE;
        }

        private decimal GetZFCZFPJEByProjectId(int ProjectId)
        {
            decimal AddUpJE = 0;
            GARVODOR.XMGL.Models.GARVODOR_FP_KP[] objKPs = GARVODOR.XMGL.Models.GARVODOR_FP_KP.GetJZYZFCZFPJEByProjectId(ProjectId, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objKPs.Length; i++)
            {
                AddUpJE += objKPs[i].KPJE;
            }
            return AddUpJE;
        }

        private decimal GetAddUpSameMonthCZFPJE(int projectId)
        {
            decimal AddUpJE = 0;
            GARVODOR.XMGL.Models.GARVODOR_FP_KP[] objKPs = GARVODOR.XMGL.Models.GARVODOR_FP_KP.GetJJZYSameMonthCZFPByProjectId(projectId, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objKPs.Length; i++)
            {
                AddUpJE += objKPs[i].KPJE;
            }
            return AddUpJE;
        }

        private decimal GetAddUpHTYDJE(int projectid)
        {
            decimal AddUpJE = 0;
            // Only contracted payments due on or before the end of the tax period count toward the
            // contracted total.
            DateTime DSBNdateTo = DateTime.Parse(TaxAutoFramework.ProjectSSQZ);
            string SQL = "";

            // Dates are quoted with ' for SQL Server and with # for Access.
            if (SysInfo.DBType == PeldaLin.GARVODOR.AppConfigService.DataBaseType.SQLServer)
            {
                SQL = " JZYDJB_ID= " + projectid + " and HTYDFKRQ<='" + (DSBNdateTo.ToString("yyyy-MM-dd")) + "'";
            }
            else
            {
                SQL = " JZYDJB_ID= " + projectid + " and HTYDFKRQ<=#" + (DSBNdateTo.ToString("yyyy-MM-dd")) + "#";
            }
            GARVODOR.XMGL.Models.HTYD[] objHTYDs = GARVODOR.XMGL.Models.HTYD.FindAll(SQL, null);
            for (int i = 0; i < objHTYDs.Length; i++)
            {
                AddUpJE += objHTYDs[i].HTYDFKJE;
            }
            return AddUpJE;
        }

        /// <summary>
        /// Leaves out this declaration month's own rows, so running the period again does not
        /// subtract the income it stored on the earlier run.
        /// </summary>
        private decimal GetAddUpSBSRE(int ProjectId)
        {
            decimal SRE = 0;

            // The first sum covers all stored income up to the period end, which includes rows
            // this declaration month already stored.
            string SQL = "select  Sum(JSSR) from GARVODOR_XMGL_YYSJSSR  where ";
            SQL += " NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " And ProjectType ='J' and SDRQZ<=" + TaxAutoFramework.ProjectSSQZ_SQL;
            SQL += " And ProjectId = " + ProjectId;
            SRE = TaxAutoFramework.GetSumByExcuteSqlString(SQL);

            SQL = "select  Sum(JSSR) from GARVODOR_XMGL_YYSJSSR where ";
            SQL += " NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " and  CYear='" + TaxAutoFramework.ProjectSBYear + "'  and Cperiod='" + TaxAutoFramework.ProjectSBMonth + "' And ProjectType ='J'";
            SQL += " And ProjectId = " + ProjectId;
            decimal thisSRE = TaxAutoFramework.GetSumByExcuteSqlString(SQL);

            // For example, 30000 stored in earlier months plus 5000 from an earlier run of this
            // month gives 35000 − 5000 = 30000.
            SRE = SRE - thisSRE;
            return SRE;
        }

        public override GARVODOR.XMGL.Models.NSHD[] ListNSHD()
        {
            string SQL = " ZSXM_DM='" + m_ZSXM_DM + "' and PROJECTTYPE='J'";
            return GARVODOR.XMGL.Models.NSHD.FindAll(SQL, "");
        }

    }


    /// <summary>
    /// 建筑业综合申报营业税
    /// </summary>
    public class BR_TaxJZYZHSBYYS : BR_TaxJZY
    {
        public BR_TaxJZYZHSBYYS()
        {
            this.m_ZSXM_DM = "02";
        }

        /// <summary>
        /// Sums income already written to t02001 for construction projects; when IsDealZSSBBDK is
        /// set it is 0.
        /// </summary>
        public override decimal GetSRE()
        {
            decimal SRE = 0;

            string strSQL = "";

            if (SysInfo.IsDealZSSBBDK)
            {
                return 0;
            }

            // Sums F02001006, the income that BR_TaxJZYYYS.SaveDataToDB writes into its
            // GARVODOR_YYS rows for project type J.
            strSQL = "select sum(F02001006) from t02001 where   PROJECTTYPE='J' And " + TaxAutoFramework.GetPojectT02001GeneralSQL();

            SRE = TaxAutoFramework.GetSumByExcuteSqlString(strSQL);

            return SRE;
        }

        public override decimal GetJMSE() 
        {
            decimal SRE = 0;
            if (SysInfo.IsDealZSSBBDK)
            {
                return SRE;
            }
            string strSQL = "";
            // Sums F02001016 over the same project rows as GetSRE, and likewise gives 0 when
            // IsDealZSSBBDK is set.
            strSQL = "select sum(F02001016) from t02001 where  PROJECTTYPE='J' And  " + TaxAutoFramework.GetPojectT02001GeneralSQL();

            SRE = TaxAutoFramework.GetSumByExcuteSqlString(strSQL);

            return SRE;
        }


        public override GARVODOR.XMGL.Models.NSHD[] ListNSHD()
        {
            string SQL = " ZSXM_DM='" + m_ZSXM_DM + "' and PROJECTTYPE='J'";
            return GARVODOR.XMGL.Models.NSHD.FindAll(SQL, "");
        }

        public override decimal YXKCJE()
        {
            if (SysInfo.IsDealZSSBBDK)
            {
                return 0;
            }

            GARVODOR.XMGL.TaxAuto.BusinessRule.BR_TaxDKDS objBR = new GARVODOR.XMGL.TaxAuto.BusinessRule.BR_TaxDKDS();
            // The same subcontract sum that BR_TaxJZYYYS.SaveDataToDB stored in F02001007 and
            // F02001009.
            return objBR.GetSumFBJE();
        }

        public override decimal JSJE()
        {
            if (SysInfo.IsDealZSSBBDK)
            {
                // This path neither rounds with ConvertZS nor reads YXKCJE from objIntegrationDK.
                return objIntegrationDK.SRE - objIntegration.YXKCJE;
            }
            // For example, an income of 80000 and a deduction of 30000 give ConvertZS(50000).
            return TaxAutoFramework.ConvertZS(objIntegration.SRE - objIntegration.YXKCJE);
        }

        public override decimal YJSE()
        {
            decimal SRE = 0;
            if (SysInfo.IsDealZSSBBDK)
            {
                return SRE;
            }
            string strSQL = "";
            // F02001018 is the prepaid part set by BR_TaxJZYYYS.SaveDataToDB, the whole tax when
            // the prepayment covers it and −YJBQYNSE otherwise.
            strSQL = "select sum(F02001018) from t02001 where  PROJECTTYPE='J' And  " + TaxAutoFramework.GetPojectT02001GeneralSQL();

            SRE = TaxAutoFramework.GetSumByExcuteSqlString(strSQL);

            return SRE;
        }
    }
}
