/*
 * Computes the income-tax columns for one payee from its income SRE and cost ZYKCJZE. The steps
 * are a deduction built from income and the withheld amounts, a fee standard, the taxable amount
 * clamped at 0, and the bracket tax. GetYXKCSF stores its result in m_YXKCSF, which GetFYKCBZ and
 * GetYNSSDE read, so it must be called first.
 */
using System;
using System.Windows.Forms;
using PeldaLin.GARVODOR.PTFrameWork;

namespace PeldaLin.GARVODOR.PTBXYXY
{
    public class Table_FGZ
        
    {
        private NSR_BXYXY m_bxyxy ;
        public int m_NSRID = -1;

        private double m_YXKCSF = 0;
        private double m_FYKCBZ = 0;
 
        public Table_FGZ(NSR_BXYXY bxyxy)
        {
            this.m_bxyxy = bxyxy;
        }

        /// <summary>
        /// 有效扣除收费
        /// </summary>
        /// <returns></returns>
        public double GetYXKCSF()
        {
            //（一）纳税人同时使用增值税普通发票和营业税普通发票的，有效扣除标准按照税务机关核定的营业税计税营业额的40%计算；
            //纳税人同时使用增值税专用发票和营业税发票的，有效扣除标准等于税务机关核定的各个税种计税依据加总金额的40％；

            //（三）保险营销员展业成本的税前扣除限额，有效扣除标准低于367元的，按照367元执行；有效扣除标准高于667元的，按照667元执行；
            //对使用增值税专用发票的保险营销员，营业税、城市建设维护税、堕距附加税、支教附加税额之和超过667元的，按照营业税、城市建设维护税、堕距附加税、支教附加税额之和加上有效扣除标准的40％执行。

            bool bCheck = BXXYXFramework.IsCheckedYYS();
            // Without approval for code "02", the deduction is 40% of income and is not rounded:
            // SRE 10000 gives 4000.
            if (!bCheck)
            {
                this.m_YXKCSF = this.m_bxyxy.SRE * 0.4;
                return this.m_bxyxy.SRE * 0.4;
            }
            double allsg = 0;//获取几个刚算出来的值
            // Always uses the base calculator, whatever IsZJY is. C# evaluates the sum left to
            // right, so GetYYSE fills the cache before the surcharges read it.
            Table_DKDS dkds = new Table_DKDS(m_bxyxy);
            allsg = dkds.GetYYSE() + dkds.GetCJSE() + dkds.GetDFJYFFJSE() + dkds.GetJYFJSE();
            if (this.m_bxyxy.IsZJY == true)
            {
                if (allsg > 667)
                {
                //(2)专门营销员税后减除额计算为：展业成本+（营业税＋城建税＋教育附加＋人防附加-667）
                    this.m_YXKCSF = Math.Round(allsg - 667 + this.m_bxyxy.SRE * 0.4, 2, MidpointRounding.AwayFromZero);
                    // Example: SRE 20000 with withheld amounts summing to 1120 gives 1120 - 667 +
                    // 8000 = 8453.
                    return this.m_YXKCSF;
                }
                else
                {
                //(1)专门营销员税后减除额为：展业成本 + 0
                    this.m_YXKCSF = Math.Round(this.m_bxyxy.SRE * 0.4, 2, MidpointRounding.AwayFromZero);
                    return this.m_YXKCSF;
                }
            }
            else
            {
                //非专门营销员：
                //展业成本 + （营业税＋城建税＋教育附加＋人防附加）
                this.m_YXKCSF = Math.Round(allsg + this.m_bxyxy.SRE * 0.4, 2, MidpointRounding.AwayFromZero);
                // Example: SRE 10000 with withheld amounts of 560 gives 560 + 4000 = 4560.
                return this.m_YXKCSF;
            }

        }

        
        /// <summary>
        /// 费用扣除标准
        /// </summary>
        /// <returns></returns>
        public double GetFYKCBZ()
        {
                //费用扣除标准--暂时取老数据
            decimal bssj = FYKCBZ.getFYKCBZ("0400", decimal.Parse(this.m_bxyxy.SRE.ToString()) - decimal.Parse(this.m_YXKCSF.ToString()));
            // A result strictly between 0 and 1 is taken as a ratio of income less deduction, so
            // 0.2 on 6000 gives 1200. Any other result is used as an amount.
            if (bssj > 0 && bssj < 1)
            {
                bssj = (decimal.Parse(this.m_bxyxy.SRE.ToString()) - decimal.Parse(this.m_YXKCSF.ToString())) * bssj;
                bssj = Math.Round(bssj,2,MidpointRounding.AwayFromZero);
            }
            return double.Parse(bssj.ToString());

        }

        /// <summary>
        /// 获得税率
        /// </summary>
        /// <returns></returns>
        public double GetSL()
        {
            return BXXYXFramework.GetSL(this.GetYNSSDE());
        }

        /// <summary>
        /// 获得速算扣除数
        /// </summary>
        /// <returns></returns>
        public double GetSSKCS()
        {
            return BXXYXFramework.GetSSKCS(this.GetYNSSDE());
        }

        /// <summary>
        /// 应纳税所得额
        /// </summary>
        /// <returns></returns>
        public double GetYNSSDE()
        {
            // Runs GetFYKCBZ again on each call. Example: 10000 - 4000 - 800 - 1200 gives 4000,
            // and a negative result becomes 0.
            return BXXYXFramework.ConvertToPositiveValue(m_bxyxy.SRE - this.m_YXKCSF - this.GetFYKCBZ() - m_bxyxy.ZYKCJZE);
        }

        /// <summary>
        /// 获得应纳税额
        /// </summary>
        /// <returns></returns>
        public double GetYNSE()
        {
            // Example: a taxable amount of 30000 gives 30000 × 0.3 = 9000, less 2000, so 7000; a
            // bracket result below 0 becomes 0.
            return BXXYXFramework.ConvertToPositiveValue(System.Math.Round(GetYNSSDE() * BXXYXFramework.GetSL(GetYNSSDE()), 2, MidpointRounding.AwayFromZero) - BXXYXFramework.GetSSKCS(GetYNSSDE()));
        }

        /// <summary>
        /// 获得实际应纳税额
        /// </summary>
        /// <returns></returns>
        public double GetSJYNSE()
        {
            return GetYNSE();
        
        }
    }
}
