/*
 * Computes one tax type's declaration rows for the current project period and saves them.
 * UpdateToZHSBSFTable walks the assessments returned by ListNSHD. For each new levy-item pair,
 * SaveDataToDB creates a fresh row in either the main table or the offset table, chosen by
 * SysInfo.IsDealZSSBBDK, and Fill writes it. Fill calls the virtual amount methods in a fixed
 * order and stores each result on the row at once, because JSJE and GetYNSE read their inputs back
 * from that row through reflection. BR_CZFP stands apart: it records offset amounts and reads the
 * margin ratio.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Castle.ActiveRecord;
using GARVODOR.XMGL.Models;
using PeldaLin.GARVODOR.GlobalInfo;

namespace GARVODOR.XMGL.TaxAuto.BusinessRule
{
    /// <summary>
    /// 项目税种计算规则的基类：对本税种（m_ZSXM_DM）的每个核定（NSHD）算出收入额、减免、预缴、扣除、计税金额、税率和
    /// 应纳税额，写入综合申报表（GARVODOR_TIntegration），处理抵扣源头数据时（SysInfo.IsDealZSSBBDK）写入
    /// GARVODOR_TIntegrationDK。
    /// </summary>
    public class BR_Tax
    {
        /// <summary>
        /// Set by each subclass constructor; it filters the assessments in ListNSHD.
        /// </summary>
        protected string m_ZSXM_DM;
        /// <summary>
        /// The assessment being declared. UpdateToZHSBSFTable sets it before SaveDataToDB, and
        /// GetSL and Fill read it.
        /// </summary>
        protected NSHD m_NSHD;
        protected GARVODOR_TIntegration objIntegration;
        protected GARVODOR_TIntegrationDK objIntegrationDK;

        public BR_Tax()
        {
        }

        /// <summary>收入额</summary>
        public virtual decimal GetSRE()
        {
            return 0;
        }

        /// <summary>减免税额</summary>
        public virtual decimal GetJMSE()
        {
            return 0;
        }

        /// <summary>已缴（预缴）税额</summary>
        public virtual decimal YJSE()
        {
            return 0;
        }

        /// <summary>允许扣除金额</summary>
        public virtual decimal YXKCJE()
        {
            return 0;
        }

        /// <summary>计税金额 = 收入额 - 允许扣除金额</summary>
        public virtual decimal JSJE()
        {
            object row = Current;
            // Reads back values that Fill stored just before, so it gives the right result only
            // after SRE and YXKCJE are set on the current row.
            return (decimal)Get(row, "SRE") - (decimal)Get(row, "YXKCJE");
        }

        /// <summary>税率</summary>
        public virtual decimal GetSL()
        {
            return m_NSHD.SL;
        }

        /// <summary>应纳税额 = 计税金额 × 税率，四舍五入到分</summary>
        public virtual decimal GetYNSE()
        {
            object row = Current;
            // Example: JSJE 12.5 at SL 0.01 gives 0.125, which rounds away from zero to 0.13
            // (banker's rounding would give 0.12).
            return Math.Round((decimal)Get(row, "JSJE") * (decimal)Get(row, "SL"), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>本税种当前纳税人的核定</summary>
        public virtual NSHD[] ListNSHD()
        {
            return NSHD.FindAll(" ZSXM_DM='" + m_ZSXM_DM + "' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH, "");
        }

        /// <summary>
        /// 每个征收项目-品目只申报一次（同一品目有多个项目核定时取第一个）。
        /// </summary>
        public virtual void UpdateToZHSBSFTable()
        {
            // Holds the keys already declared in this run; each key is the levy code, a dash and
            // the item code.
            List<string> done = new List<string>();
            foreach (NSHD nshd in ListNSHD())
            {
                m_NSHD = nshd;
                string key = nshd.ZSXM_DM + "-" + nshd.ZSPM_DM;
                // Two assessments with equal ZSXM_DM and ZSPM_DM build the same key, so only the
                // first one in query order is saved.
                if (done.Contains(key))
                    continue;
                ProgressForm.SetTitle("系统正在生成项目管理征收的" + nshd.ZSXM_MC + nshd.ZSPM_MC + "，请稍侯...");
                ProgressForm.SetValue(0);
                SaveDataToDB();
                done.Add(key);
            }
        }

        /// <summary>
        /// 写一行综合申报数据：各金额按 收入额、减免、预缴、扣除、计税金额、税率、应纳税额 的次序算出，
        /// 后面的规则可以读到前面已填的值；本期实际申报税额 = 应纳税额 - 减免 - 预缴。
        /// </summary>
        public virtual void SaveDataToDB()
        {
            // Current reads the same flag, so while Fill runs it resolves to the row created here;
            // the flag must not change in between.
            if (SysInfo.IsDealZSSBBDK)
            {
                objIntegrationDK = new GARVODOR_TIntegrationDK();
                Fill(objIntegrationDK);
            }
            else
            {
                objIntegration = new GARVODOR_TIntegration();
                Fill(objIntegration);
            }
        }

        private object Current
        {
            // Returns the row that SaveDataToDB created last for the current mode. Before any save
            // this is null, and JSJE or GetYNSE would then fail.
            get { return SysInfo.IsDealZSSBBDK ? (object)objIntegrationDK : objIntegration; }
        }

        private static object Get(object row, string name)
        {
            // GetProperty returns null for an unknown name, so a misspelt property fails with a
            // NullReferenceException.
            return row.GetType().GetProperty(name).GetValue(row, null);
        }

        private static void Set(object row, string name, object value)
        {
            PropertyInfo p = row.GetType().GetProperty(name);
            // The value is first converted to the property's type, so an int or a string is stored
            // as whatever type the row declares. A value that cannot be converted throws.
            p.SetValue(row, Convert.ChangeType(value, p.PropertyType), null);
        }

        private void Fill(object row)
        {
            Set(row, "IsProjectData", "Y");
            Set(row, "NSRDZDAH", SysInfo.CurrentNSRDZDAH);
            Set(row, "cYear", TaxAutoFramework.ProjectSBYear);
            Set(row, "cPeriod", TaxAutoFramework.ProjectSBMonth);
            Set(row, "SDQSRQ", DateTime.Parse(TaxAutoFramework.ProjectSSQQ));
            Set(row, "SDJZRQ", DateTime.Parse(TaxAutoFramework.ProjectSSQZ));
            Set(row, "SZ_DM", m_NSHD.ZSXM_DM);
            Set(row, "SZMC", m_NSHD.ZSXM_MC);
            Set(row, "SM_DM", m_NSHD.ZSPM_DM);
            Set(row, "SMMC", m_NSHD.ZSPM_MC);
            Set(row, "SBLSH", 1);
            Set(row, "Operator", SysInfo.CurrentOperator);
            Set(row, "CreatedTime", DateTime.Now);
            Set(row, "ModifiedTime", DateTime.Now);
            // Order matters here: SRE and YXKCJE must be on the row before JSJE is computed, and
            // JSJE and SL must be there before GetYNSE.
            Set(row, "SRE", GetSRE());
            decimal jmse = GetJMSE();
            Set(row, "JMSE", jmse.ToString());
            decimal yjse = YJSE();
            Set(row, "YNSE", yjse);
            Set(row, "YXKCJE", YXKCJE());
            Set(row, "JSJE", JSJE());
            Set(row, "SL", GetSL());
            decimal ynse = GetYNSE();
            Set(row, "SBYNSE", ynse);
            // Example: SBYNSE 100, JMSE 10 and prepaid 30 give BQSJSBSE 60.
            Set(row, "BQSJSBSE", ynse - jmse - yjse);
            // Each call inserts a new record, so running again for the same period adds rows
            // instead of replacing them.
            ActiveRecordMediator.Create(row);
        }

        /// <summary>
        /// 本税目在抵扣源头数据中的本期实际申报税额（红冲、作废形成的可抵扣数，通常为负）。
        /// </summary>
        protected decimal GetYJBQYNSE()
        {
            // Matches the offset rows for the current assessment's levy and item codes, in the
            // declaration year and month, for the current taxpayer.
            object value = ActiveRecordBase.ExecuteQuery(new Castle.ActiveRecord.Queries.ScalarQuery(typeof(GARVODOR_TIntegrationDK),
                "select sum(dk.BQSJSBSE) from GARVODOR_TIntegrationDK dk where dk.SZ_DM='" + m_NSHD.ZSXM_DM + "' and dk.SM_DM='" + m_NSHD.ZSPM_DM +
                "' and dk.cYear='" + TaxAutoFramework.ProjectSBYear + "' and dk.cPeriod='" + TaxAutoFramework.ProjectSBMonth + "' and dk.NSRDZDAH=" + SysInfo.CurrentNSRDZDAH));
            // A SUM over no matching rows returns null or DBNull, and either one counts as 0.
            return value == null || value is DBNull ? 0 : Convert.ToDecimal(value);
        }
    }

    /// <summary>
    /// 房地产开发项目（项目类型 B）的税种规则
    /// </summary>
    public class BR_TaxBDC : BR_Tax
    {
        public override NSHD[] ListNSHD()
        {
            // Selects this tax type's assessments of project type B. Unlike the base query, it has
            // no taxpayer condition.
            return NSHD.FindAll(" ZSXM_DM='" + m_ZSXM_DM + "' and PROJECTTYPE='B'", "");
        }
    }

    /// <summary>
    /// 营业税附加（城建税、教育费附加、地方教育附加）：计征依据为本期项目营业税（收入额 × 税率），
    /// 扣除额由 BR_TaxBuild.UpdateYYSFS 从中减去。
    /// </summary>
    public class BR_TaxBDCFJ : BR_TaxBDC
    {
        public override decimal GetSRE()
        {
            // Sums SRE × SL over the main-table project rows already saved for levy code '02' in
            // the current period for this taxpayer. That levy must therefore have been written
            // earlier in the run, and the offset table is never read here.
            string strSQL = "select sum(SRE*SL) from GARVODOR_TIntegration where SZ_DM='02' and " +
                TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and IsProjectData='Y' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            // Example: a raw sum of 1234.565 becomes 1234.57.
            return Math.Round(TaxAutoFramework.GetSumByExcuteSqlString(strSQL), 2, MidpointRounding.AwayFromZero);
        }

        public override NSHD[] ListNSHD()
        {
            // Restores the taxpayer filter, so surcharge assessments are not limited to project
            // type B.
            return NSHD.FindAll(" ZSXM_DM='" + m_ZSXM_DM + "' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH, "");
        }
    }

    /// <summary>城建税</summary>
    public class BR_TaxBDCCJS : BR_TaxBDCFJ
    {
        /// <summary>
        /// The code only selects which assessments ListNSHD finds; all amounts come from
        /// BR_TaxBDCFJ.
        /// </summary>
        public BR_TaxBDCCJS() { m_ZSXM_DM = "16"; }
    }

    /// <summary>教育费附加</summary>
    public class BR_TaxBDCJYFFJ : BR_TaxBDCFJ
    {
        public BR_TaxBDCJYFFJ() { m_ZSXM_DM = "61"; }
    }

    /// <summary>地方教育附加</summary>
    public class BR_TaxBDCDFJYFFJ : BR_TaxBDCFJ
    {
        public BR_TaxBDCDFJYFFJ() { m_ZSXM_DM = "67"; }
    }

    /// <summary>
    /// 企业所得税（04）：合并计算的利润总额、适用税率、预缴和应补退税额来自 BR_TaxBuild.BuildingQYSDSFB
    /// （TaxAutoFramework.LRZE/SYSL/YJSE/YBTSE）；处理抵扣源头数据时没有发生额。
    /// </summary>
    public class BR_TaxBDCQYSDS : BR_Tax
    {
        public BR_TaxBDCQYSDS() { m_ZSXM_DM = "04"; }

        public override decimal GetSRE()
        {
            // The TaxAutoFramework totals must have been computed before this rule runs. In offset
            // mode the row gets zero amounts.
            return SysInfo.IsDealZSSBBDK ? 0 : TaxAutoFramework.LRZE;
        }

        public override decimal YJSE()
        {
            return SysInfo.IsDealZSSBBDK ? 0 : TaxAutoFramework.YJSE;
        }

        public override decimal GetSL()
        {
            // A SYSL of 0 falls back to the assessment's own rate.
            return SysInfo.IsDealZSSBBDK || TaxAutoFramework.SYSL == 0 ? m_NSHD.SL : TaxAutoFramework.SYSL;
        }

        public override decimal GetYNSE()
        {
            // Returns the total tax as the balance due plus the prepaid amount, so the BQSJSBSE
            // that Fill derives equals the balance due when JMSE is 0. Example: YBTSE 500 and YJSE
            // 200 give SBYNSE 700 and BQSJSBSE 500.
            return SysInfo.IsDealZSSBBDK ? 0 : TaxAutoFramework.YBTSE + TaxAutoFramework.YJSE;
        }
    }

    /// <summary>
    /// 项目毛利率：按项目类型（B 房地产开发、J 建筑业）记下本期的预收款和结算款冲账金额
    /// （GARVODOR_XMGL_CZFP），毛利率取该类项目企业所得税核定的比例。
    /// </summary>
    public class BR_CZFP
    {
        private readonly string projectType;

        public BR_CZFP(string projectType)
        {
            this.projectType = projectType;
        }

        /// <summary>
        /// Each call inserts a new row, marked not voided, with the current period's advance and
        /// settlement offset amounts.
        /// </summary>
        public void CreateCZFPMLL()
        {
            GARVODOR_XMGL_CZFP czfp = new GARVODOR_XMGL_CZFP();
            czfp.NSRDZDAH = SysInfo.CurrentNSRDZDAH;
            czfp.CYEAR = TaxAutoFramework.ProjectSBYear;
            czfp.CPERIOD = TaxAutoFramework.ProjectSBMonth;
            czfp.ISFPZF = "N";
            czfp.PROJECTTYPE = projectType;
            czfp.YSKJE = TaxAutoFramework.YSKCZJE;
            czfp.JSKJE = TaxAutoFramework.JSKCZJE;
            ActiveRecordMediator.Create(czfp);
        }

        public decimal GetMll()
        {
            NSHD[] items = NSHD.FindAll(" ZSXM_DM='04' and PROJECTTYPE='" + projectType + "' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH, "");
            // The ratio comes from the first income tax ('04') assessment of this project type and
            // taxpayer; if none is found the ratio is 0.
            return items.Length == 0 ? 0 : items[0].SREBL;
        }
    }
}
