/*
 * Picks concrete tax rule objects. CreateTax returns a BR_TaxBDC by default, or a BR_TaxJZY when
 * SysInfo.IsJZQY is set. The other two factories map an enum value to a rule class and return null
 * for any value without a case.
 */
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using Castle.ActiveRecord;
using System.Windows.Forms;

namespace GARVODOR.XMGL.TaxAuto.BusinessRule
{
    public static class  BR_TaxFactory
    {
        public static BR_Tax CreateTax()
        {
            BR_Tax objTax = null;
            objTax = new BR_TaxBDC();
            // When the flag is true, the BR_TaxBDC created just above is replaced and never
            // returned.
            if (SysInfo.IsJZQY)
            {
                objTax = new BR_TaxJZY();
            }
            return objTax;
        }

        public static BR_TaxBDC CreateZHSBSFTax(TaxName_ZHSBBYYSFS tn)
        {
            switch (tn)
            {
                case TaxName_ZHSBBYYSFS.CJS:
                    return new BR_TaxBDCCJS();
                case TaxName_ZHSBBYYSFS.JYFFJ:
                    return new BR_TaxBDCJYFFJ();
                case TaxName_ZHSBBYYSFS.DFJYFFJ:
                    return new BR_TaxBDCDFJYFFJ();
                default: return null;
            }
        }

        public static BR_TaxBDC CreateBDCTax(TaxName  tn)
        {
            switch (tn)
            {
                case TaxName.TDSSYS:
                    return new LandUseTaxRule();
                case TaxName.TDZZS:
                    return new LandAppreciationTaxRule();
                default: return null;
            }
        }
    }
}
