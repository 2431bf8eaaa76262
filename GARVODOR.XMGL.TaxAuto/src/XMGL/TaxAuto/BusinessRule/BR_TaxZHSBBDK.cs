/*
 * Declares BR_TaxZHSBBDK, a class with only an empty constructor and no state or behavior.
 */
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using Castle.ActiveRecord;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace XMGL.TaxAuto.BusinessRule
{
    public class BR_TaxZHSBBDK
    {
        public BR_TaxZHSBBDK()
        {

        }
    }
}
