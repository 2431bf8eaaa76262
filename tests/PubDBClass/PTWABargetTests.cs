using System.Collections;
using System.Linq;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PubDBClass;
using Xunit;

namespace Enterprise.Tests.PubDBClassTests
{
    public class PTWABargetTests
    {
        static DataProviderService Db(params string[] sql)
        {
            TestDatabase.Reset();
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            Assert.True(dps.ExcuteCommandWithNonData(sql));
            return dps;
        }

        static string Codes(IList list) => string.Join(",", list.Cast<PTWABarget>().Select(b => b.CBargetCode));

        [Fact]
        public void FindersSelectTaxTypesAndTheirItems()
        {
            const string cols = "INSERT INTO PT_WA_Barget(cBargetCode,cBargetName,cBargetType,bShow,bReadOnly,bImportFinDataFormShow,cBargetFrom,cFormulaSQL,cCompFormula,iOrder) VALUES";
            Db(cols + "('05002','工资薪金所得','0','1','0','1','0','','',1)",
               cols + "('05004','劳务报酬所得','0','1','0','0','0','','',2)",
               cols + "('0500201','收入额','1','1','0','0','2','','BFVD(''0500202'')',2)",
               cols + "('0500202','免税所得','1','1','1','0','3','select 1','',1)",
               cols + "('0500203','备注','1','1','0','0','8','','',3)");
            IList tz = PTWABarget.FindAllTZ();
            Assert.Equal("05002", Codes(tz));
            Assert.Equal("工资薪金所得", ((PTWABarget)tz[0]).CBargetName);
            Assert.Equal("0500202,0500201,0500203", Codes(PTWABarget.FindAll("T05002", "-1")));
            Assert.Equal("0500201,0500203", Codes(PTWABarget.FindTZBargets("05002")));
            Assert.Equal("0500202,0500201", Codes(PTWABarget.FindAllFormula("05002")));
        }
    }
}
