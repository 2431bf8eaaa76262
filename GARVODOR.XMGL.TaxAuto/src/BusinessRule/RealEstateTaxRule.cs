/*
 * Computes the real-estate tax figures for the determination `m_NSHD` from invoice amounts.
 * `GetSRE` builds a sales total in one of two ways, chosen by `IsDealZSSBBDK`. `JSJE` scales the
 * `SRE` stored on the matching integration object by `SREBL`, and `GetYNSE` multiplies that by the
 * integration object's `SL`. `ListNSHD` limits determinations to this rule's `m_ZSXM_DM` and
 * `PROJECTTYPE` 'B'.
 */
using System;
using GARVODOR.XMGL.Models;
using GlobalInfo = PeldaLin.GARVODOR.GlobalInfo;

namespace GARVODOR.XMGL.TaxAuto.BusinessRule
{
    public class RealEstateTaxRule : BR_TaxBDC
    {

        private BDCYDJB[] ListBDC;

        public RealEstateTaxRule()
        {
            m_ZSXM_DM = "09";
           
        }

        /// <summary>
        /// 销售额需要逐项目求和
        /// 
        /// </summary>
        /// <returns></returns>
        public override decimal GetSRE()
        {
            
            // A determination with an empty `ZSFS_MC` yields 0 before any invoice query runs.
            if (m_NSHD.ZSFS_MC == "")
            {
                return 0;

            }

            decimal sre = 0;
            
            if (GlobalInfo.SysInfo.IsDealZSSBBDK)
            {
                // In this mode the total is the different-month invoices minus the voided ones of
                // the `SSYear`/`SSMonth` period. No rounding or `ConvertZS` is applied.
                sre = GetCZFPJSFP();
                sre -= GetZFYSBJSFP();

            }
            else
            {
                // The base total is rounded to two places before the adjustments. Only this branch
                // passes through `TaxAutoFramework.ConvertZS`.
                sre = Math.Round(GARVODOR_FP_KP.GetAllJSFPJSJE(m_NSHD, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth), 2, MidpointRounding.AwayFromZero);
                //需要减掉 补开的发票中 前几个月已经被退款的发票部分
                sre -= GetZFCZFPJSK();
                sre += GetSameMonthCZFP();//补开发票加上
                //不含税转含税
                sre = TaxAutoFramework.ConvertZS(sre);
            }



            return sre;


        }

        /// <summary>
        /// This and the three helpers below share one pattern: for each project of `m_NSHD`, they
        /// fetch one class of invoices for the period year and month and add their `KPJE`. With no
        /// projects they return 0.
        /// </summary>
        private decimal GetCZFPJSFP()
        {
            decimal sumJE = 0;

            //获得本期申报的所有项目
            BDCYDJB[] prjectBDCCur = BDCYDJB.GetBDCByNSHD(m_NSHD);
            for (int i = 0; i < prjectBDCCur.Length; i++)
            {

                GARVODOR_FP_KP[] list = GARVODOR_FP_KP.GetDiffMonthCZFPJSFPByProjectId(prjectBDCCur[i].id, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);
                for (int j = 0; j < list.Length; j++)
                {
                    sumJE += list[j].KPJE;

                }


            }

            return sumJE;

        }

        private decimal GetZFCZFPJSK()
        {
            decimal sumJE = 0;

            //获得本期申报的所有项目
            BDCYDJB[] prjectBDCCur = BDCYDJB.GetBDCByNSHD(m_NSHD);

            for (int i = 0; i < prjectBDCCur.Length; i++)
            {
                GARVODOR_FP_KP[] list = GARVODOR_FP_KP.GetZFCZFPJSKByProjectId(prjectBDCCur[i].id, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);

                for (int j = 0; j < list.Length; j++)
                {
                    sumJE += list[j].KPJE;

                }


            }

            return sumJE;

        }

        private decimal GetSameMonthCZFP()
        {
            decimal sumJE = 0;

            //获得本期申报的所有项目
            BDCYDJB[] prjectBDCCur = BDCYDJB.GetBDCByNSHD(m_NSHD);

            for (int i = 0; i < prjectBDCCur.Length; i++)
            {
                GARVODOR_FP_KP[] list = GARVODOR_FP_KP.GetCZFPJSKSameMonthProjectId(prjectBDCCur[i].id, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);//获取补寄的同月发票

                for (int j = 0; j < list.Length; j++)
                {
                    sumJE += list[j].KPJE;


                }


            }
            return sumJE;
        }
        private decimal GetZFYSBJSFP()
        {
            decimal sumJE = 0;

            //获得本期申报的所有项目
            BDCYDJB[] prjectBDCCur = BDCYDJB.GetBDCByNSHD(m_NSHD);

            for (int i = 0; i < prjectBDCCur.Length; i++)
            {
                GARVODOR_FP_KP[] list = GARVODOR_FP_KP.GetZFDiffMonhtJSFPByProjectId(prjectBDCCur[i].id, TaxAutoFramework.ProjectSSYear, TaxAutoFramework.ProjectSSMonth);

                for (int j = 0; j < list.Length; j++)
                {
                    sumJE += list[j].KPJE;

                }


            }

            return sumJE;

        }

        public override decimal JSJE()
        {
            decimal je;

            if (GlobalInfo.SysInfo.IsDealZSSBBDK)
            {
                // For example, an `SRE` of 100000 with an `SREBL` of 0.7 gives 70000.00 after
                // rounding.
                je = objIntegrationDK.SRE * m_NSHD.SREBL;
            }
            else
            {

               je = objIntegration.SRE * m_NSHD.SREBL;
            }

             je =Math.Round(je, 2, MidpointRounding.AwayFromZero);

             return je;

        }

        public override NSHD[] ListNSHD()
        {
            // The filter is built from the `m_ZSXM_DM` set in the constructor, plus `PROJECTTYPE`
            // 'B'.
            string strWhere = " ZSXM_DM='"+m_ZSXM_DM+"' and PROJECTTYPE='B'";
            return NSHD.FindAll(strWhere, "");

        }

        public override decimal GetYNSE()
        {

            decimal yse=0;

            if (GlobalInfo.SysInfo.IsDealZSSBBDK)
            {
                // `JSJE` is called again rather than reused, so its rounding is applied before the
                // rate. For example, 70000 × 0.012 gives 840.00.
                yse = JSJE() * objIntegrationDK.SL;
            }
            else
            {
                yse = JSJE() * objIntegration.SL;
            }

            yse = Math.Round(yse,2,MidpointRounding.AwayFromZero );

            return yse;

        }


    }
}
