using PeldaLin.GARVODOR.GlobalInfo;
using Xunit;

namespace Enterprise.Tests.Core
{
    [Collection("Database")]
    public class GlobalInfoTests
    {
        // Each allocation continues from the stored counter (the query once read a column "T" that
        // does not exist, so every call restarted at 1).
        [Fact]
        public void AllocatesIdsAndLoadsTaxpayer()
        {
            Workbench.LoggedIn();

            long[] ids = SysInfo.GetAvailableID(2);
            Assert.Equal(ids[0] + 1, ids[1]);
            Assert.Equal(ids[1] + 1, SysInfo.GetAvailableID());

            // the registered taxpayer, its 17-digit id whole
            SysInfo.CurrentNSRDZDAH = SysInfo.GetUniqueNSRDZDAH();
            Assert.Equal(10012101000000001m, SysInfo.CurrentNSRDZDAH);
            Assert.True(SysInfo.GetBizInfos());
            Assert.Equal("示例科技有限公司", SysInfo.CurrentKJYWRMC);
            Assert.Equal(Workbench.Nsrsbh, SysInfo.CurrentNSRSBH);
            Assert.Equal(new System.DateTime(2020, 3, 1), SysInfo.CurrentGSKYRQ);
        }
    }
}
