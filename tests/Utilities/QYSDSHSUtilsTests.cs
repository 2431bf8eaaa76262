using System.IO;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.Utilities;
using Xunit;

namespace Enterprise.Tests.Utilities
{
    [Collection("Database")]
    public class QYSDSHSUtilsTests
    {
        // Seeds the taxpayer's data items from the update script's prior-year section (stops at the next --Version:),
        // publishes them to the default table, and copies edited personal values back over the defaults.
        [Fact]
        public void SeedsPersonalItemsFromScriptAndPublishesThem()
        {
            TestDatabase.Reset();
            SysInfo.CurrentNSRDZDAH = 3701020001m;
            DataProviderService db = Singleton<DataProviderService>.Instance;
            string y = (int.Parse(SysInfo.DeclarationYear) - 1).ToString();
            db.ExcuteCommandWithNonData("insert into FT_TaxInfo_TaxInfo(cYear,cTaxInfoCode,cTaxInfoValue) values('" + y + "','OLD','0')");
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] {
                "insert into FT_TaxInfo_TaxInfo(cYear,cTaxInfoCode,cTaxInfoValue) values('" + y + "','BEFORE','0');",
                "delete from FT_TaxInfo_TaxInfo where cYear='" + y + "';",
                "insert into FT_TaxInfo_TaxInfo(cYear,cTaxInfoCode,cTaxInfoValue) values('" + y + "','A1','25');",
                "--Version:2",
                "insert into FT_TaxInfo_TaxInfo(cYear,cTaxInfoCode,cTaxInfoValue) values('" + y + "','AFTER','0');" });

            QYSDSHSUtils.initializePersonalTaxInfoTaxInfo(file);
            File.Delete(file);
            Assert.Equal("A1", db.GetScalar("select group_concat(cTaxInfoCode) from FT_TaxInfo_TaxInfo"));
            Assert.Equal("3701020001", db.GetScalar("select nsrdzdah from FT_TaxInfo_TaxInfo_Personalized").ToString());

            db.ExcuteCommandWithNonData("update FT_TaxInfo_TaxInfo_Personalized set cTaxInfoValue='33'");
            QYSDSHSUtils.CopyPersonalTaxInfoToPublicTaxInfo();
            Assert.Equal("33", db.GetScalar("select cTaxInfoValue from FT_TaxInfo_TaxInfo where cTaxInfoCode='A1'"));
        }
    }
}
