/*
 * ZJY calculator: the base amounts are summed once at construction and 667 is subtracted. The
 * remainder is then split back into YYSE and surcharges, each by its share of a combined rate from
 * GetHJSL.
 */
using System;

namespace PeldaLin.GARVODOR.PTBXYXY
{
    public class Table_DKDS_ZJY : Table_DKDS
    {
        private double m_HJ = 0;
        private double m_CJSL = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="bxyxy">具体函数</param>
        public Table_DKDS_ZJY(NSR_BXYXY bxyxy)
        {
            // GetSJYNSEHJ calls base.GetYYSE before the base surcharges so their cache is filled
            // first. After construction, m_HJ and m_CJSL never change.
            this.m_bxyxy = bxyxy;
            //这里取得业务的扣除数
            this.m_HJ = GetSJYNSEHJ();
            this.m_CJSL = BXXYXFramework.GetCJSL();
        }

        /// <summary>
        /// 计算实际实现税费的合计数
        /// </summary>
        /// <returns></returns>
        private double GetSJYNSEHJ()
        {
            double dvalue_YYS, dvalue_JYF, dvalue_DFJYFF, dvalue_CJS;
            

            dvalue_YYS = base.GetYYSE();
            dvalue_JYF = base.GetJYFJSE();
            dvalue_DFJYFF = base.GetDFJYFFJSE();
            dvalue_CJS = base.GetCJSE();

            // Example: base amounts of 1000, 30, 20 and 70 sum to 1120, leaving 453. A sum of 667
            // or less gives 0, which makes every amount of this class 0.
            double dvalueReturn = dvalue_YYS + dvalue_JYF + dvalue_DFJYFF + dvalue_CJS - 667;
            if (dvalueReturn > 0)
            {
                return dvalueReturn;
            }
            else 
            {
                return 0;
            }
        }


        public override double GetHJSL()
        {
            string sRate = this.m_CJSL.ToString();
            // Example: city rate 0.07 with both surcharges approved gives 0.05 + 0.0035 + 0.0005 +
            // 0.0015 = 0.0555.
            double ReturnRate = 0.05 + 0.05 * this.m_CJSL;
            if (BXXYXFramework.IsCheckedDFJYFFL())
            {
                ReturnRate = ReturnRate + 0.0005;
            }
            if (BXXYXFramework.IsCheckedJYFJSL())
            {
                ReturnRate = ReturnRate + 0.0015;
            }
                       
            return ReturnRate;
        }

        /// <summary>
        /// 获取营业税额
        /// </summary>
        /// <returns></returns>
        public override double GetYYSE()
        {
            // Example: m_HJ 453 divided by 0.0555, times 0.05, gives 408.11.
            double dValue = this.m_HJ/this.GetHJSL()*0.05;
            
            return Math.Round(dValue,2,MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 获取在专门营销员情况下城建税率
        /// </summary>
        /// <returns></returns>
        private double GetZJYCJSL()
        {
               
            string sCJSL = this.m_CJSL.ToString();
            // Matches the rate's text form, which follows the current culture, so only exactly
            // 0.07, 0.05 or 0.01 map to a share; any other rate gives 0.
            switch (sCJSL)
            {
                case "0.07":
                    return 0.0035;
                case "0.05":
                    return 0.0025;
                case "0.01":
                    return 0.0005;
                
                    
            }
            return 0;


        }

        /// <summary>
        /// 获取城建税额
        /// </summary>
        /// <returns></returns>
        public override double GetCJSE()
        {
            return Math.Round(this.m_HJ / this.GetHJSL() * GetZJYCJSL(), 2, MidpointRounding.AwayFromZero);
        }

        public override double GetJYFJSE()
        {
            return Math.Round(this.m_HJ / this.GetHJSL() * 0.0015, 2, MidpointRounding.AwayFromZero);
        }
        public override double GetDFJYFFJSE()
        {
            return Math.Round(this.m_HJ / this.GetHJSL() * 0.0005, 2, MidpointRounding.AwayFromZero);
        }
    }
}
