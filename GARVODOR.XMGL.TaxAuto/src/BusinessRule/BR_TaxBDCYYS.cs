/*
 * Computes taxable presale revenue for each real-estate project tied to the current tax record. It
 * writes one revenue row per project and one summary declaration row per distinct tax item.
 * UpdateToZHSBSFTable drives the run: it walks the NSHD list from ListNSHD, sets the shared m_NSHD
 * field and calls SaveDataToDB, which calls GetSRE and then derives tax from its result. GetSRE
 * combines several per-project invoice sums, each filtered to the ProjectSSYear and ProjectSSMonth
 * period, while the rows written are stamped with ProjectSBYear and ProjectSBMonth. m_NSHD must be
 * set before SaveDataToDB or GetSRE runs, since both read it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Castle.ActiveRecord;
using GARVODOR.XMGL.Models;
using PeldaLin.GARVODOR.GlobalInfo;
using Nullables;

namespace GARVODOR.XMGL.TaxAuto.BusinessRule
{
    /// <summary> 
    /// 用于生成预售缴税情况的不动产类
    /// </summary>
    public class BR_TaxBDCYYS : BR_Tax
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BR_TaxBDCYYS()
            : base()
        {
            // ListNSHD filters NSHD records on this code together with PROJECTTYPE 'B'.
            this.m_ZSXM_DM = "02";
        }
        /// <summary>
        /// Returns the summed revenue of all projects found for m_NSHD and, as a side effect,
        /// inserts one YYSJSSR row per project; an empty project list returns 0 and inserts
        /// nothing.
        /// </summary>
        public override Decimal GetSRE()
        {
            Decimal SRE = 0;
            BDCYDJB[] objListBDC = BDCYDJB.GetBDCByNSHD(m_NSHD);
            for (int i = 0; i < objListBDC.Length; i++)
            {
                Decimal BQYYSSRE = GetSumYSKByOneproject(objListBDC[i]);
                Decimal SumJSFFByProject = GetSumJSFFByProjectId(objListBDC[i].id);
                Decimal ADD_YSR = SumJSFFByProject - GetAllYSFPByProjectId(objListBDC[i].id);
                // Per project, JSSR is this period's presale invoices, plus settled invoices minus
                // all presale invoices (historic presale of settled rooms included), minus voided
                // and reversed amounts, plus same-month cancellations; e.g. 100 + (500 − 300) − 20
                // + 10 = 290.
                Decimal JSSR = BQYYSSRE + ADD_YSR - GetZFCZFPJEByProjectId(objListBDC[i].id);
                JSSR += GetCZFPSameMonthByProjectId(objListBDC[i].id);
                // The unconverted JSSR is accumulated, and ConvertZS is applied once to the total
                // at the end rather than summing the converted per-project values.
                SRE += JSSR;
                //插入到预售缴税表中
                CreateYYSJSSR(TaxAutoFramework.ConvertZS(JSSR), objListBDC[i]);
                // The divisor is Length + 1, so the loop never reaches 100; with 3 projects it
                // shows 25, 50, 75.
                ProgressForm.SetValue((int)((i + 1) * 100.0 / (objListBDC.Length + 1)));
            }
            SRE = TaxAutoFramework.ConvertZS(SRE);
            return SRE;           
        }
        /// <summary>
        /// 将预售计算的收入插入到预售款计提表中
        /// </summary>
        /// <param name="JSSR">计税应税收入</param>
        /// <param name="objBDCJDB"></param>
        private void CreateYYSJSSR(Decimal JSSR, BDCYDJB objBDCJDB)
        {
            GARVODOR_XMGL_YYSJSSR objYYSJSSR = new GARVODOR_XMGL_YYSJSSR();
            objYYSJSSR.ProjectID = objBDCJDB.id;
            objYYSJSSR.NSRDZDAH = objBDCJDB.NSRDZDAH;
            objYYSJSSR.ProjectCode = objBDCJDB.XMBH;
            objYYSJSSR.ProjectType = "B";
            objYYSJSSR.CYear = TaxAutoFramework.ProjectSBYear;
            objYYSJSSR.CPeriod = TaxAutoFramework.ProjectSBMonth;
            objYYSJSSR.ZSPM_DM = this.m_NSHD.ZSPM_DM;
            // DateTime.Parse throws FormatException if the period start or end string cannot be
            // parsed, and the row is then not created.
            objYYSJSSR.SDRQQ = DateTime.Parse(TaxAutoFramework.ProjectSSQQ);
            objYYSJSSR.SDRQZ = DateTime.Parse(TaxAutoFramework.ProjectSSQZ);
            objYYSJSSR.JSSR = JSSR;
            ActiveRecordMediator.Create(objYYSJSSR);
        }
        /// <summary>
        /// 重新保存申报数据
        /// </summary>
        public override void UpdateToZHSBSFTable()
        {
            NSHD[] objList = ListNSHD();
            // Holds the ZSXM_DM-ZSPM_DM keys already saved, each at the index of the item that
            // produced it; slots of skipped duplicates stay null and never match a key.
            string[] haslist = new string[objList.Length];
            for (int i = 0; i < objList.Length; i++)
            {
                // m_NSHD is assigned before the duplicate check so that SaveDataToDB and GetSRE
                // read the current item; for a duplicate the field still changes but nothing is
                // saved.
                this.m_NSHD = objList[i];
                bool isExists = false ;
                if (haslist != null)
                {
                    for (int hasi = 0; hasi < haslist.Length; hasi++)
                    {
                        if (haslist[hasi] == m_NSHD.ZSXM_DM + "-" + m_NSHD.ZSPM_DM)
                        {
                            isExists = true;
                        }
                    }
                }
                if (!isExists)
                {
                    ProgressForm.SetTitle("系统正在生成项目管理征收的" + objList[i].ZSXM_MC + objList[i].ZSPM_MC + "，请稍侯...");
                    ProgressForm.SetValue(0);
                    SaveDataToDB();
                    haslist[i] = this.m_NSHD.ZSXM_DM + "-" + this.m_NSHD.ZSPM_DM;
                }
            }
        }

        public override void SaveDataToDB()
        {
            GARVODOR_YYS objYYS = new GARVODOR_YYS();
            // GetSRE inserts the per-project revenue rows before the summary row is built.
            Decimal SRE = this.GetSRE();
            // The ID goes through ToString and int.Parse, so a value outside the int range throws
            // OverflowException.
            objYYS.CID = int.Parse(SysInfo.GetAvailableID().ToString());
            objYYS.PZZL_DM = "107";
            objYYS.cYear = TaxAutoFramework.ProjectSBYear;
            objYYS.cPeriod = TaxAutoFramework.ProjectSBMonth;
            objYYS.F02001001 = EnterpriseInfo.NSRSBH;
            objYYS.F02001002 = EnterpriseInfo.MC;
            objYYS.F02001003 = new NullableDateTime(DateTime.Parse(TaxAutoFramework.ProjectSSQQ));
            objYYS.F02001004 = new NullableDateTime(DateTime.Parse(TaxAutoFramework.ProjectSSQZ));
            objYYS.F02001005 = this.m_NSHD.ZSPM_DM;
            objYYS.FSXWLB = (short)1;
            objYYS.ModifiedTime = new NullableDateTime(DateTime.Today);
            objYYS.cTaxRegCode = EnterpriseInfo.NSRDZDAH;
            objYYS.CreatedTime = new NullableDateTime(DateTime.Today);
            objYYS.Operator = SysInfo.CurrentOperator;
            objYYS.SBLSH = 1;
            objYYS.F02001006 = SRE;
            objYYS.F02001012 = objYYS.F02001006;
            objYYS.F02001013 = this.m_NSHD.SL;
            // Tax is revenue times rate, rounded to 2 decimals away from zero; e.g. 290.1 × 0.05 =
            // 14.505 becomes 14.51.
            objYYS.F02001015 = Math.Round(SRE * this.m_NSHD.SL, 2, MidpointRounding.AwayFromZero);
            objYYS.F02001014 = objYYS.F02001015;
            objYYS.F02001023 = objYYS.F02001015;
            objYYS.F02001024 = objYYS.F02001015;
            //计算应补退税额
            Decimal YJBQYNSE = this.GetYJBQYNSE();
            // If tax plus YJBQYNSE is positive, both payable fields take that sum and F02001018
            // gets −YJBQYNSE; e.g. 14.51 + (−4) gives 10.51 with F02001018 = 4. Otherwise, e.g.
            // with YJBQYNSE = −20, both payable fields become 0 and F02001018 takes the full
            // 14.51.
            if (objYYS.F02001015 + YJBQYNSE > 0)
            {

                objYYS.F02001023 = objYYS.F02001015 + YJBQYNSE;
                objYYS.F02001024 = objYYS.F02001015 + YJBQYNSE;
                objYYS.F02001018 = -YJBQYNSE;
            }
            else
            {
                objYYS.F02001018 = objYYS.F02001015;
                objYYS.F02001023 = 0;
                objYYS.F02001024 = 0;
            }
            objYYS.IsProjectData = "Y";
            objYYS.ProjectType = "B";
            ActiveRecordMediator.Create(objYYS);
        }
        /// <summary>
        /// 获取单个项目的已结算房款的销售收入应加上预售值
        /// 如果要生成应缴税金申报数据中包含预售数据，
        /// 那么对于已结算的销售发票中按照发票预售款计提统计
        /// ，这样房地产应缴税金申报明细表中就要按财务收入
        /// 来填写。
        /// 所有此处计算销售收入就是为了计算财务收入。
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        public Decimal GetSumJSFFByProjectId(int ProjectId)
        {
            Decimal SumJSFF = 0;
            GARVODOR_FP_KP[] objList = GARVODOR_FP_KP.GetJSFPByProjectId(ProjectId, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objList.Length; i++)
            {
                SumJSFF += objList[i].KPJE;
            }
            return SumJSFF;
        }
        /// <summary>
        /// 获取单个项目在预售款计提里面的金额总和
        /// </summary>
        /// <param name="objBDC"></param>
        /// <returns></returns>
        public Decimal GetSumYSKByOneproject(BDCYDJB objBDC)
        {
            Decimal SumYSK = 0;
            GARVODOR_FP_KP[] objList = GARVODOR_FP_KP.GetYSKFPByProjectId(objBDC.id, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objList.Length; i++)
            {
                SumYSK += objList[i].KPJE;
            }
            return SumYSK;
        }
        /// <summary>
        /// 获取项目的预售额
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        Decimal GetAllYSFPByProjectId(int ProjectId)
        {
            Decimal YSR = 0;
            GARVODOR_FP_KP[] objList = GARVODOR_FP_KP.GetAllYSKFPByProjectId(ProjectId, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objList.Length; i++)
            {
                YSR += objList[i].KPJE;
            }
            // Historic presale amounts for the rooms of this period's settled invoices are added,
            // so GetSRE subtracts both current and earlier presale from settled revenue.
            YSR += GetOldYSKByProjectId(ProjectId);
            return YSR;
        }
        /// <summary>
        /// 获取取消发票的金额,当月取消当月开具的不算在内
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        Decimal GetZFCZFPJEByProjectId(int ProjectId)
        {
            Decimal ZFCZFPJE = 0;
            GARVODOR_FP_KP[] objList = GARVODOR_FP_KP.GetZFCZFPJEByProjectId(ProjectId, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objList.Length; i++)
            {
                ZFCZFPJE += objList[i].KPJE;
            }
            return ZFCZFPJE;
        }
        /// <summary>
        /// 获取在作废红冲中在同一个月中开具并取消的发票，应该按财务收入来扣除
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        Decimal GetCZFPSameMonthByProjectId(int ProjectId)
        {
            Decimal Sum = 0;
            GARVODOR_FP_KP[] objList = GARVODOR_FP_KP.GetCZFPYSKSameMonthProjectId(ProjectId, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objList.Length; i++)
            {
                Sum += objList[i].KPJE;
            }
            // The list variable is reused for a second query; same-month cancellations of presale
            // and settled invoices go into one total, which GetSRE adds back.
            objList = GARVODOR_FP_KP.GetCZFPJSKSameMonthProjectId(ProjectId, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            for (int i = 0; i < objList.Length; i++)
            {
                Sum += objList[i].KPJE;
            }
            return Sum;
        }

        /// <summary>
        /// 获取项目中已结算发票对应房间的历史预售款金额
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        Decimal GetOldYSKByProjectId(int ProjectId)
        {
            Decimal OldYSK = 0;            
            GARVODOR_FP_KP[] objKPList = GARVODOR_FP_KP.GetFCZJSFPByProjectId(ProjectId, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
            foreach (GARVODOR_FP_KP objFp in objKPList)
            {
                // History is looked up once per settled invoice by its RoomId, and only entries
                // whose FPKJLX exactly equals "预售款" are added.
                IList objScList = LFMXFPKJXX.FindSumHistoryYSKFP(objFp.RoomId);
                foreach (LFMXFPKJXX objLf in objScList)
                {
                    if (objLf.FPKJLX == "预售款")
                    {
                        OldYSK += objLf.FPJE;
                    }
                }
            }
            return OldYSK;
        }
        /// <summary>
        /// 实现此方法来返回生成的纳税申报类型。
        /// </summary>
        public override NSHD[] ListNSHD()
        {
            string strWhere = " ZSXM_DM='" + this.m_ZSXM_DM + "' and PROJECTTYPE='B'";
            return NSHD.FindAll(strWhere, "");
        }
    }
}
