/*
 * Static helpers shared by the payee calculators: a clamp to non-negative values, a bracket lookup
 * of rate and quick deduction on a taxable amount, and rate and approval queries against
 * GlobalInfo.TaxInfo. Every query takes its year and month from GlobalInfo.SysInfo.GSSKSSYear and
 * GSSKSSMonth through int.Parse, so those strings must hold integers or the call throws. Each rate
 * getter first checks approval for the same item and subitem codes and returns 0 when that check
 * fails, so callers multiply by 0 rather than fail.
 */
namespace PeldaLin.GARVODOR.PTBXYXY
{
    /***************************************
     * 属于各自独立的小人物，大不了运算量大一点
     * *************************************/

    /// <summary>
    /// 保险营销员框架、管理
    /// </summary>
    public static class BXXYXFramework
    {
        
            /// <summary>
            /// Item code shared by the three GetCJSL attempts; the subitem codes are written inline
            /// there.
            /// </summary>
            private const string m_CJS_XMDM="16";
            private const double m_CJSSL = 0.0;

            /// <summary>
            /// The same item and subitem pair feeds both IsCheckedJYFJSL and GetJYFJSL, so approval
            /// and rate always refer to the same codes.
            /// </summary>
            private const string m_JYFFJ_XMDM = "61";
            private const string m_JYFFJ_PMDM = "0200";

            private const string m_DFJYFFJ_XMDM = "67";
            private const string m_DFJYFFJ_PMDM = "0200";


        #region 静态方法

        /// <summary>
        /// 返回非负值，因为运算数中有负数-MATH.MAX、-MATH.MIN、-MATH.CEILING
        /// </summary>
        /// <param name="originalValue">原值</param>
        /// <returns>返回值</returns>
        public static double ConvertToPositiveValue(double originalValue)
        {
            // Negatives become 0, and so does NaN, which fails this test. Example: -120.5 gives 0,
            // while 300 stays 300.
            if (originalValue >= 0)
            {
                return originalValue;
            }
            return 0;
        }

        /// <summary>
        /// 跟背计税金额获取速算扣除数
        /// </summary>
        /// <param name="oJSJE"></param>
        /// <returns></returns>
        public static double GetSSKCS(object oJSJE)
        {
            if (oJSJE == null)
            {
                return 0;
            }
            // A null argument has already returned 0, and non-numeric text makes double.Parse
            // throw. Each bracket includes its upper bound: 20000 gives 0, 20000.01 gives 2000,
            // 50000 gives 2000 and 50000.01 gives 7000.
            double djsje = double.Parse(oJSJE.ToString());
            if (djsje <= 20000)
            {
                return 0;
            }
            else if (djsje <= 50000)
            {
                return 2000;
            }
            else if (djsje > 50000)
            {
                return 7000;
            }
            return 0;

        }
        /// <summary>
        /// 跟背计税金额获取税率
        /// </summary>
        /// <param name="oSL"></param>
        /// <returns></returns>
        public static double GetSL(object oSL)
        {
            if (oSL == null)
            {
                return 0;
            }
            // Uses the same bracket bounds as GetSSKCS, so rate and deduction always match: 20000
            // gives 0.2, 30000 gives 0.3, and anything above 50000 gives 0.4. A null argument
            // returns 0 rather than the lowest rate.
            double dSL = double.Parse(oSL.ToString());
            if (dSL <= 20000)
            {
                return 0.2;
            }
            else if (dSL <= 50000)
            {
                return 0.3;
            }
            else
            {
                return 0.4;
            }
            
        }
        

        /// <summary>
        /// 大不了手动改
        /// </summary>
        /// <returns></returns>
        public static double GetDFJYFFL()
        {
            if (BXXYXFramework.IsCheckedDFJYFFL())
            {
                return GlobalInfo.TaxInfo.GetTaxRate(m_DFJYFFJ_XMDM, m_DFJYFFJ_PMDM, int.Parse(GlobalInfo.SysInfo.GSSKSSYear), int.Parse(GlobalInfo.SysInfo.GSSKSSMonth));
            }
            return 0;
        }

        /// <summary>
        /// 判断地方教育附加税核定信息
        /// </summary>
        /// <returns></returns>
        public static bool IsCheckedDFJYFFL()
        {
            return GlobalInfo.TaxInfo.IsZSPMApproved(m_DFJYFFJ_XMDM, m_DFJYFFJ_PMDM, int.Parse(GlobalInfo.SysInfo.GSSKSSYear), int.Parse(GlobalInfo.SysInfo.GSSKSSMonth));
        }

        /// <summary>
        /// 判断营业税核定信息
        /// </summary>
        /// <returns></returns>
        public static bool IsCheckedYYS()
        {
            // Code "02" is checked without a subitem, unlike the other checks, which each name one
            // through IsZSPMApproved.
            return GlobalInfo.TaxInfo.IsTaxApproved("02",int.Parse(GlobalInfo.SysInfo.GSSKSSYear), int.Parse(GlobalInfo.SysInfo.GSSKSSMonth));
            
        }
        
        /// <summary>
        /// 大不了手动改:获得教育附加的税率
        /// </summary>
        /// <returns></returns>
        public static double GetJYFJSL()
        {
            if (BXXYXFramework.IsCheckedJYFJSL() )
            {
                return GlobalInfo.TaxInfo.GetTaxRate(m_JYFFJ_XMDM, m_JYFFJ_PMDM, int.Parse(GlobalInfo.SysInfo.GSSKSSYear), int.Parse(GlobalInfo.SysInfo.GSSKSSMonth));
            }
            return 0;
        }

        /// <summary>
        /// 判断教育附加税核定信息
        /// </summary>
        /// <returns></returns>
        public static bool IsCheckedJYFJSL()
        {
            return GlobalInfo.TaxInfo.IsZSPMApproved(m_JYFFJ_XMDM, m_JYFFJ_PMDM, int.Parse(GlobalInfo.SysInfo.GSSKSSYear), int.Parse(GlobalInfo.SysInfo.GSSKSSMonth));
        }

        /// <summary>
        /// 获取城建税率
        /// </summary>
        public static double GetCJSL()
        {
            //获取城市维护建设税率，
            if (GlobalInfo.TaxInfo.IsZSPMApproved(m_CJS_XMDM, "0201", int.Parse(GlobalInfo.SysInfo.GSSKSSYear), int.Parse(GlobalInfo.SysInfo.GSSKSSMonth)))
            {
                // Subitems are tried in the order 0201, 0202, 0203, and the first approved one
                // supplies the rate. Example: with only 0202 and 0203 approved, the 0202 rate is
                // returned.
                return GlobalInfo.TaxInfo.GetTaxRate(m_CJS_XMDM, "0201", int.Parse(GlobalInfo.SysInfo.GSSKSSYear), int.Parse(GlobalInfo.SysInfo.GSSKSSMonth));
            }
            else if (GlobalInfo.TaxInfo.IsZSPMApproved(m_CJS_XMDM, "0202", int.Parse(GlobalInfo.SysInfo.GSSKSSYear), int.Parse(GlobalInfo.SysInfo.GSSKSSMonth)))
            {
                return GlobalInfo.TaxInfo.GetTaxRate(m_CJS_XMDM, "0202", int.Parse(GlobalInfo.SysInfo.GSSKSSYear), int.Parse(GlobalInfo.SysInfo.GSSKSSMonth));
            }
            else if (GlobalInfo.TaxInfo.IsZSPMApproved(m_CJS_XMDM, "0203", int.Parse(GlobalInfo.SysInfo.GSSKSSYear), int.Parse(GlobalInfo.SysInfo.GSSKSSMonth)))
            {
                return GlobalInfo.TaxInfo.GetTaxRate(m_CJS_XMDM, "0203", int.Parse(GlobalInfo.SysInfo.GSSKSSYear), int.Parse(GlobalInfo.SysInfo.GSSKSSMonth));
            }
            else
            {
                // No city subitem is approved, so the rate is 0 and every amount multiplied by it
                // is 0.
                return 0;

            }

        }
	    #endregion

    }
}
