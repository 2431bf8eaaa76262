using System.Data;
using System.Data.SQLite;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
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
            TestDatabase.Reset();
            Singleton<DataProviderService>.Instance.DoUpdateParameter(
                "insert into GARVODOR_KJYWRJCXX(NSRDZDAH,NSRSBH,MC,ZGRS,GSKYRQ) values(@h,@s,@m,@r,@d)",
                new IDbDataParameter[] { new SQLiteParameter("@h", "3701020001"), new SQLiteParameter("@s", "370102163000123"),
                    new SQLiteParameter("@m", "济南华信商贸有限公司"), new SQLiteParameter("@r", 35), new SQLiteParameter("@d", "2008-03-01") });
            SysInfo.DBType = DataBaseType.SQLite;

            Assert.Equal(new long[] { 1, 2 }, SysInfo.GetAvailableID(2));
            Assert.Equal(3, SysInfo.GetAvailableID());

            SysInfo.CurrentNSRDZDAH = SysInfo.GetUniqueNSRDZDAH();
            Assert.Equal(3701020001m, SysInfo.CurrentNSRDZDAH);
            Assert.True(SysInfo.GetBizInfos());
            Assert.Equal("济南华信商贸有限公司", SysInfo.CurrentKJYWRMC);
            Assert.Equal("370102163000123", SysInfo.CurrentNSRSBH);
            Assert.Equal(new System.DateTime(2008, 3, 1), SysInfo.CurrentGSKYRQ);
        }
    }
}
