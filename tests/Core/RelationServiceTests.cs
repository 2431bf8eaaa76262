/*
 * Reads code tables through RelationService: a typed list for 币种, a filtered and sorted list for
 * 国家地区, and lookups from code to name and back.
 */
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.CodeRelationService;
using Xunit;

namespace Enterprise.Tests.Core
{
    [Collection("Database")]
    public class RelationServiceTests
    {
        [Fact]
        public void LoadsFiltersSortsAndMapsCodeTables()
        {
            TestDatabase.Reset();
            RelationService rs = Singleton<RelationService>.Instance;

            var bz = rs.GetCodeParsesByTableName<BZSETBZ>("币种", false);
            Assert.Equal(6, bz.Count);
            Assert.Equal(6.8282m, bz.Find(b => b.CODE == "840").RMBHL);

            // The filter string drops CODE 156. The true argument asks for the sorted list, whose
            // order the next assertion pins down.
            var gj = rs.GetCodeParsesByTableName<GJ>("国家地区", "CODE != 156", true);
            Assert.Equal(new[] { "德国", "韩国", "美国", "日本", "英国", "中国香港" }, gj.ConvertAll(g => g.NAME));

            Assert.Equal("美元", rs.GetNameByCode("币种", "840"));
            Assert.Equal("德国马克", rs.GetNameByCode("币种", "280"));
            Assert.Equal("392", rs.GetCodeByName("国家地区", "日本"));
        }
    }
}
