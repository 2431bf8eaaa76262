/*
 * Computes the taxable sales revenue for the land appreciation tax item by summing invoice amounts
 * for the projects returned by BDCYDJB.GetBDCByNSHD for the declaration record m_NSHD. GetSRE
 * calls GetALLFPJE, which adds each project's prepayment and settlement invoice totals. Outside
 * supplementary-declaration mode it also subtracts prepayments already covered by settlement
 * invoices. GetSRE then rounds, deducts voided amounts and converts the result. Each query result
 * is filtered by GetFWYTJE, which keeps rows whose usage matches the tax item name and sums their
 * KPJE; GetOldYSKByProjectId applies the same usage groups itself. The flag
 * GlobalInfo.SysInfo.IsDealZSSBBDK and the period year and month from TaxAutoFramework are read
 * throughout and decide which SQL builders run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using GARVODOR.XMGL.Models;
using GlobalInfo = PeldaLin.GARVODOR.GlobalInfo;

namespace GARVODOR.XMGL.TaxAuto.BusinessRule
{
    //土地增值税
    public class LandAppreciationTaxRule : BR_TaxBDC
    {

        public LandAppreciationTaxRule()
        {
            // The base-class code field is set when the rule is constructed, ahead of any
            // calculation method on the instance.
            m_ZSXM_DM = "15";

        }
        //计算销售收入额
        public override decimal GetSRE()
        {
            decimal sre = 0;

            decimal je = GetALLFPJE();

            // AwayFromZero differs from the default banker's rounding on exact halves, for example
            // 1234.565 becomes 1234.57 here rather than 1234.56.
            sre = Math.Round(je, 2, MidpointRounding.AwayFromZero);

            // The voided-invoice deductions and the tax-inclusive conversion apply only outside
            // supplementary-declaration mode. In that mode the amount returned is exclusive of
            // tax.
            if (!GlobalInfo.SysInfo.IsDealZSSBBDK)
            {
                // The amount is rounded before the voids are subtracted, so the deductions stay
                // unrounded.
                sre -= GetZFCZFPJSKByProjectId();

                //处理补开票期间的作废31号,102号
                sre -= GetZFCZFPYSKByProjectId();

                //不含税转含税
                sre = TaxAutoFramework.ConvertZS(sre);
            }



            // In supplementary mode the rounded invoice sum is returned unchanged.
            return sre;
        }


        /// <summary>
        /// 取得作废的出租房票价款且比开票月份做废的（求含税）
        /// </summary>
        /// <returns></returns>
        private decimal GetZFCZFPJSKByProjectId()
        {
            decimal sre = 0;

            //获得本期申报的所有项目
            BDCYDJB[] prjectBDCCur = BDCYDJB.GetBDCByNSHD(m_NSHD);

            // The project list is fetched again here rather than passed in, and each project runs
            // one query. The total is accumulated as a positive amount, which GetSRE subtracts.
            for (int i = 0; i < prjectBDCCur.Length; i++)
            {
                
                DataProviderService dps = Singleton<DataProviderService>.Instance;

                string strSql = GARVODOR_FP_KP.GetZFCZFPJSKByProjectIdForTDZZS(prjectBDCCur[i].id, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);

                DataSet ds = dps.QueryData(strSql);
                // The void flag is false, so no void-month filtering applies even in supplementary
                // mode.
                sre += GetFWYTJE(ds, false);
            }
            return sre;

        }


        /// <summary>
        /// 取得作废的预售房票价款且比开票月份做废的（求含税）
        /// </summary>
        /// <returns></returns>
        private decimal GetZFCZFPYSKByProjectId()
        {
            decimal sre = 0;

            //获得本期申报的所有项目
            BDCYDJB[] prjectBDCCur = BDCYDJB.GetBDCByNSHD(m_NSHD);

            // This mirrors GetZFCZFPJSKByProjectId with the prepayment query builder, and its
            // result is likewise subtracted by GetSRE.
            for (int i = 0; i < prjectBDCCur.Length; i++)
            {

                DataProviderService dps = Singleton<DataProviderService>.Instance;

                string strSql = GARVODOR_FP_KP.GetZFCZFPYSKByProjectIdForTDZZS(prjectBDCCur[i].id, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);

                DataSet ds = dps.QueryData(strSql);

                sre += GetFWYTJE(ds, false);
            }
            return sre;

        }


        /// <summary>
        /// The period amount is built per project as prepayments plus settlement invoices, minus
        /// already-offset prepayments outside supplementary mode. The total stays unrounded so that
        /// GetSRE rounds only once.
        /// </summary>
        private decimal GetALLFPJE()
        {
            decimal sumJE = 0;

            //取得本期应申报的项目（以产权登记来开）
            BDCYDJB[] prjectBDCCur = BDCYDJB.GetBDCByNSHD(m_NSHD);

            for (int i = 0; i < prjectBDCCur.Length; i++)
            {

                //    计算本月应申报项目的当月开具的月预收款发票金额

                sumJE += GetYSKByProjectId(prjectBDCCur[i].id);


                // 计算当前项目的金额

                sumJE += GetJSFPJEByProjectId(prjectBDCCur[i].id);

                // Prepayments already offset by settlement invoices are removed so the same sale
                // is not declared twice.
                if (!GlobalInfo.SysInfo.IsDealZSSBBDK)
                {
                    sumJE -= GetJSFPYSFPByProjectIdListBDC(prjectBDCCur[i].id);
                }



            }



            return sumJE;
        }

        /// <summary>
        /// This returns the amount GetALLFPJE subtracts. It is the current period's prepayment
        /// invoices offset by settlement invoices plus the historical prepayments of rooms found by
        /// GetOldYSKByProjectId.
        /// </summary>
        private decimal GetJSFPYSFPByProjectIdListBDC(int ProjectId)
        {
            decimal sumJE = 0;

            DataProviderService dps = Singleton<DataProviderService>.Instance;

            string strSql = GARVODOR_FP_KP.GetJSFPYSKFPByProjectIdForTDZZS(ProjectId, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth );
            

            DataSet ds = dps.QueryData(strSql);
            sumJE += GetFWYTJE(ds, false);

            //旧的预售款

            sumJE += GetOldYSKByProjectId(ProjectId);

            return sumJE;

        }


        /// <summary>
        /// The data set comes directly from GARVODOR_FP_KP rather than from a SQL string. Each
        /// matching room contributes its whole prepayment history, not only the current period.
        /// </summary>
        private decimal GetOldYSKByProjectId(int ProjectId)
        {
           decimal sumJE = 0;

            //取得选择了销项票的  且没被退款的房间
            DataSet ds = GARVODOR_FP_KP.GetFCZJSFPByProjectIdForTDZZS(ProjectId, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);


            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow drCur = ds.Tables[0].Rows[i];

                // Rooms are matched by the same usage groups as in GetFWYTJE, so the two totals
                // stay consistent for one item.
                switch (m_NSHD.ZSPM_MC)
                 {
                 case "住宅":
                     //住宅的计算普通住宅、阁楼、民用库房
                     if (drCur["fwyt"].ToString() == "普通住宅" || drCur["fwyt"].ToString() == "阁楼" || drCur["fwyt"].ToString() == "民用库房")
                     {


                         // RoomID is passed as text and parsed to int in GetOneRoomHistoryFPJE, so
                         // a non-numeric value throws there.
                         sumJE += GetOneRoomHistoryFPJE(drCur["RoomID"].ToString ());

                     }
                     break;
                 case "非普通住宅":
                     if (drCur["fwyt"].ToString() == "非普通住宅")
                     {
                         sumJE += GetOneRoomHistoryFPJE(drCur["RoomID"].ToString());

                     }

                     break;
                 case "非住宅建筑物及附着物":
                     //非住宅建筑物：车库和商用类
                     if ( drCur["fwyt"].ToString() == "车库" || drCur["fwyt"].ToString() == "商用")
                     {

                         sumJE += GetOneRoomHistoryFPJE(drCur["RoomID"].ToString());
                     }
                     break;
             }



            }

            
        
            
            return sumJE;
        }


        private decimal GetOneRoomHistoryFPJE(string RoomID)
        {
            decimal sumJE = 0;

            // int.Parse throws FormatException on an empty or non-numeric room id. The foreach
            // below casts each list element to LFMXFPKJXX and throws if an element is of another
            // type.
            System.Collections.IList list = LFMXFPKJXX.FindSumHistoryYSKFP(int.Parse(RoomID));

           

            foreach (LFMXFPKJXX objFpCur in list)
            {
                // Only historical invoices of the prepayment type are summed, and any other
                // invoice type is ignored.
                if ( objFpCur.FPKJLX == "预售款")
                {
                    //这里只需处理预售款

                        sumJE += objFpCur.FPJE;
                    
                }
            }

            return sumJE;

        }


        /// <summary>
        /// The two modes use different query pairs. Supplementary mode takes this month's
        /// prepayments minus voids recorded in a different month. Normal mode takes the period's
        /// prepayment invoices plus supplementary-issued invoices of the same month.
        /// </summary>
        private decimal GetYSKByProjectId(int projectid)
        {

            decimal sumJE = 0 ;

            DataProviderService dps = Singleton<DataProviderService>.Instance;


            if (GlobalInfo.SysInfo.IsDealZSSBBDK)
            {


                //本月正常开具的单子里面的预收款
                string strSql = GARVODOR_FP_KP.GetCZFPYSKSqlByProjectIdForTDZZS(projectid, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);


                DataSet ds = dps.QueryData(strSql);
                // The first term assigns rather than adds, since sumJE starts at zero.
                sumJE = GetFWYTJE(ds, false);


                //缴税日期和开票日期不一致，以缴税日期计税时候的处理
                strSql = GARVODOR_FP_KP.GetZFDiffMonthYSKSqlByProjectIdForTDZZS(projectid, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
                ds = dps.QueryData(strSql);

                // Voided invoices are subtracted, and GetFWYTJE with the void flag set skips those
                // voided in their issue month.
                sumJE -= GetFWYTJE(ds, true);

            }
            else
            {
                string strSql = GARVODOR_FP_KP.GetYSKFPByProjectIdForTDZZS(projectid, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
                DataSet ds = dps.QueryData(strSql);
                sumJE = GetFWYTJE(ds, false);

               


                //补开发票的预售处理
                strSql = GARVODOR_FP_KP.GetCZFPSameMonthYSKByProjectIdForTDZZS(projectid, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
                ds = dps.QueryData(strSql);

                // In normal mode both terms are added, and no voids are subtracted here; GetSRE
                // deducts them afterwards.
                sumJE += GetFWYTJE(ds, false);

            }
           

            return sumJE;

        }



        /// <summary>
        /// This has the same structure as GetYSKByProjectId, applied to settlement invoices with
        /// their own query builders.
        /// </summary>
        private decimal GetJSFPJEByProjectId(int projectid)
        {
            decimal sumJE = 0;




            DataProviderService dps = Singleton<DataProviderService>.Instance;
            if ( GlobalInfo.SysInfo.IsDealZSSBBDK)
            {
                string strSql = GARVODOR_FP_KP.GetCZFPJSFPSqlByProjectIdForTDZZS(projectid, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
                DataSet ds = dps.QueryData(strSql);
                sumJE = GetFWYTJE(ds, false);

                //缴税日期和开票日期不一致，以缴税日期计税时候的处理
                strSql = GARVODOR_FP_KP.GetZFDiffMonthJSFPSqlByProjectIdForTDZZS(projectid, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
                ds = dps.QueryData(strSql);

                // Passing true makes GetFWYTJE drop voids made in the issue month, so only
                // cross-month voids reduce the total.
                sumJE -= GetFWYTJE(ds, true);

            }
            else
            {
                 string strSql = GARVODOR_FP_KP.GetJSFPSqlByProjectIdForTDZZS(projectid, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
           
                DataSet ds = dps.QueryData(strSql);
                sumJE = GetFWYTJE(ds, false);

                //补开发票的预售处理
                strSql = GARVODOR_FP_KP.GetCZFPSameMonthJSKByProjectIdForTDZZS(projectid, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
                ds = dps.QueryData(strSql);

                sumJE += GetFWYTJE(ds, false);

            }


            return sumJE;

        }
        /// <summary>
        /// 应纳税额不在此计算，返回0
        /// </summary>
        /// <returns></returns>
        public override decimal YJSE()
        {
            // This always returns zero for this tax.
            return 0;

        }

        /// <summary>
        /// 通过发票统计表，取得房入类型的房款总和
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        private decimal GetFWYTJE(DataSet ds, bool ISZF)
        {
            decimal sumje = 0;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow drCur = ds.Tables[0].Rows[i];
                // The ISZF flag is only consulted in supplementary mode; outside it every row is
                // considered whatever the flag.
                if (GlobalInfo.SysInfo.IsDealZSSBBDK)
                {
                    //如果是作废的，开票月份和票据作废月份不一致，这样的作废，计算预售款已经在缴税发票统计里面计算了，所以排除掉
                    if (ISZF)
                    {
                        // Rows that have no void time, or are voided in the same month they were
                        // issued, are skipped. Both the year and the month are compared.
                        if (drCur["zfsj"] == null || Convert.IsDBNull(drCur["zfsj"]))
                        {
                            continue;
                        }

                        // DateTime.Parse uses the current culture. A null kpsj becomes an empty
                        // string and throws FormatException.
                        DateTime dtZFRQ = DateTime.Parse(drCur["zfsj"].ToString ());
                        DateTime dtKPRQ = DateTime.Parse(drCur["kpsj"].ToString());

                        // For example, an invoice issued in month 4 and voided in month 5 is
                        // counted, but one issued and voided in month 5 is skipped.
                        if (dtZFRQ.Year == dtKPRQ.Year && dtZFRQ.Month == dtKPRQ.Month )
                        {
                            continue;
                        }
                    }
                }

                // A tax item name not listed here adds nothing, and rows whose usage does not fit
                // the item's group are ignored.
                switch (m_NSHD.ZSPM_MC)
                {
                    // Usage values must match these strings exactly, so a value with extra spaces
                    // falls into no group.
                    case "住宅":
                        //住宅的计算普通住宅、阁楼、民用库房
                        if (drCur["fwyt"].ToString() == "普通住宅" || drCur["fwyt"].ToString() == "阁楼" || drCur["fwyt"].ToString() == "民用库房")
                        {

                            // KPJE is parsed from its string form, so a DBNull amount becomes an
                            // empty string and throws rather than counting as zero.
                            sumje += decimal.Parse(drCur["KPJE"].ToString());

                        }
                        break;
                    case "非普通住宅":
                        if (drCur["fwyt"].ToString() == "非普通住宅")
                        {
                            sumje += decimal.Parse(drCur["KPJE"].ToString());

                        }
                        break;
                    case "非住宅建筑物及附着物":
                        //非住宅建筑物：车库和商用类
                        if (drCur["fwyt"].ToString() == "车库" || drCur["fwyt"].ToString() == "商用")
                        {
                            sumje += decimal.Parse(drCur["KPJE"].ToString());
                        }
                        break;

                }



            }

            return sumje;
        }


    }
}
