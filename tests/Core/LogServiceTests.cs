/*
 * Writes one log entry with a current user and taxpayer set, then reads it back. It checks that
 * the user, type, text and taxpayer were all stored.
 */
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.LoginService;
using PeldaLin.GARVODOR.LogServices;
using Xunit;

namespace Enterprise.Tests.Core
{
    [Collection("Database")]
    public class LogServiceTests
    {
        [Fact]
        public void WriteLogStoresUserTypeAndTaxpayer()
        {
            TestDatabase.Reset();
            Singleton<LogInService>.Instance.CurrentUser = new User("admin", "");
            SysInfo.CurrentNSRDZDAH = 3701020001m;

            LogService.WriteLog(LogType.SYSTEM, "用户'admin'登录");

            DataTable t = LogService.ReadLog("select Ticket,type,Descript,NSRDZDAH from GARVODOR_log");
            // The decimal taxpayer id comes back as the string 3701020001.
            Assert.Equal(new object[] { "admin", "SYSTEM", "用户'admin'登录", "3701020001" }, ((DataRow)Assert.Single(t.Rows)).ItemArray);
        }
    }
}
