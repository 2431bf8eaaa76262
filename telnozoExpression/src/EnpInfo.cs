/*
 * Plain data holders filled and searched by the expression engine. AccountDetail records an amount
 * per account code and flag, TIVBarget a value per id and year, and FTTaxInfoEnpInfo a company's
 * registration details. All matching and accumulation happens in telnozoExpr.
 */
using System;

namespace telnozoExpression
{
    public class AccountDetail
    {
        public string CAccountCode { get; set; }
        /// <summary>
        /// Compared as text. VDCONS looks for "1" and VCCONS for "2".
        /// </summary>
        public string CFlag { get; set; }
        public double DValue { get; set; }
    }

    public class TIVBarget
    {
        public string CBargetID { get; set; }
        public string CYear { get; set; }
        public string CPeriod { get; set; }
        public string CBargetValue { get; set; }
    }

    public class FTTaxInfoEnpInfo
    {
        public string CBankID { get; set; }
        public string CBusAddr { get; set; }
        public string CBusArea { get; set; }
        public string CEcoTypeName { get; set; }
        public string CEnpName { get; set; }
        public string CJurPerson { get; set; }
        public string CLocatTaxID { get; set; }
        public string CNationalID { get; set; }
        public string COpenBankName { get; set; }
        public string CPostCode { get; set; }
        public string CRegAddr { get; set; }
        public string CTaxRegCode { get; set; }
        public string CTelephoneNumber { get; set; }
        public decimal DRegMoney { get; set; }
        public DateTime DEnpRegDate { get; set; }
    }
}
