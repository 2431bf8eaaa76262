/*
 * Computes one payee's withheld amounts. The base class applies a fixed 5% to income of 5000 or
 * more and derives the three surcharges from that amount. Tabel_DKDSProxy picks the subclass by
 * the payee's IsZJY flag.
 */
using System;

namespace PeldaLin.GARVODOR.PTBXYXY
{
    public class Table_DKDS
    {
        public NSR_BXYXY m_bxyxy;
        public int m_NSRID = -1;

        #region 代扣代缴税费
        private string m_CJS_XMDM = "16";
        private double m_CJSSL = 0.0;

        private string m_JYFFJ_XMDM = "61";
        private string m_JYFFJ_PMDM = "0200";

        private string m_DFJYFFJ_XMDM = "67";
        private string m_DFJYFFJ_PMDM = "0200";
        #endregion 代扣代缴税费

        #region 应税项目一般小营销员的比较
        /// <summary>
        /// GetYYSE caches its result here and the surcharge getters read it, so they return 0 until
        /// GetYYSE has run.
        /// </summary>
        private double m_YYSE = 0.0;
        #endregion 应税项目一般小营销员的比较

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public Table_DKDS()
        {
        }

        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="bxyxy"></param>
        public Table_DKDS(NSR_BXYXY bxyxy)
        {
            this.m_NSRID = bxyxy.NSRID;
            this.m_bxyxy = bxyxy;
        }

        /// <summary>
        /// 获取应税项目
        /// </summary>
        /// <returns></returns>
        public virtual double GetYYSE()
        {
            double dvalue;
            // Example: SRE 8000 gives 400 and SRE 4999.99 gives 0; rounding is to cents, half away
            // from zero.
            if (m_bxyxy.SRE >= 5000)
            {
                dvalue = Math.Round(m_bxyxy.SRE * 0.05, 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                dvalue = 0;
            }

            m_YYSE = dvalue;
            return dvalue;
        }

        /// <summary>
        /// 获取城建税额，用作表四
        /// </summary>
        /// <returns></returns>
        public virtual double GetCJSE()
        {
            // Example: YYSE 400 at city rate 0.07 gives 28.
            double dValue = this.m_YYSE * BXXYXFramework.GetCJSL();
            return Math.Round(dValue, 2, MidpointRounding.AwayFromZero);
        }

        public virtual double GetHJSL()
        {
            // The base rate sum is 0; only the ZJY subclass supplies one.
            return 0;
        }
        public virtual double GetJYFJSE()
        {
            double dValue = this.m_YYSE * BXXYXFramework.GetJYFJSL();
            return Math.Round(dValue, 2, MidpointRounding.AwayFromZero);
        }
        public virtual double GetDFJYFFJSE()
        {
            double dValue = this.m_YYSE * BXXYXFramework.GetDFJYFFL();
            return Math.Round(dValue, 2, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// 具体工厂-Create代理
    /// </summary>
    public static class Tabel_DKDSProxy
    {
        public static Table_DKDS GetTable_DKDS(NSR_BXYXY bxyxy)
        {
            // Only payees whose NSRXX row has IsXGZJYRY "Y" get the ZJY calculator. All others,
            // including payees with no row, get the plain one.
            if (bxyxy.IsZJY)
            {
                return new Table_DKDS_ZJY(bxyxy);
            }
            else
            {
                return new Table_DKDS_FZJY(bxyxy);
            }
        }
    }

}
