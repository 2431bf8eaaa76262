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
        static string Codes(IList list) => string.Join(",", list.Cast<PTWABarget>().Select(b => b.CBargetCode));

        // The tax types and their items as shipped: 工资薪金所得 and its income item.
        [Fact]
        public void FindersSelectTaxTypesAndTheirItems()
        {
            TestDatabase.Reset();
            IList tz = PTWABarget.FindAllTZ();
            Assert.Equal("05002", Codes(tz));
            Assert.Equal("工资薪金所得", ((PTWABarget)tz[0]).CBargetName);
            Assert.Equal("05002090", Codes(PTWABarget.FindAll("T05002", "-1")));
            Assert.Equal("05002090", Codes(PTWABarget.FindTZBargets("05002")));
            Assert.Equal("", Codes(PTWABarget.FindAllFormula("05002")));
        }
    }
}
