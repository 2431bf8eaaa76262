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

        // The tax types and their items as shipped: 工资薪金所得 and the fields of its form T05002 (in the form's order): the
        // typed amounts, which a wage import fills, and the computed ones.
        [Fact]
        public void FindersSelectTaxTypesAndTheirItems()
        {
            TestDatabase.Reset();
            IList tz = PTWABarget.FindAllTZ();
            Assert.Equal("05002", Codes(tz));
            Assert.Equal("工资薪金所得", ((PTWABarget)tz[0]).CBargetName);
            Assert.Equal("05002010,05002020,05002031,05002032,05002040,05002050,05002070,05002080,05002090,05002100,05002110,05002901,05002902,05002903,05002904,05002140,05002150,05002160,05002170,05002180,05002190",
                Codes(PTWABarget.FindAll("T05002", "-1")));
            Assert.Equal("05002090,05002100,05002110,05002180,05002901,05002902,05002903,05002904", Codes(PTWABarget.FindTZBargets("05002")));
            Assert.Equal("05002140,05002150,05002160,05002170,05002190", Codes(PTWABarget.FindAllFormula("05002")));
        }
    }
}
