/*
 * Runs StartSqlInst.exe under mono with input closed, and checks that when the database service
 * cannot start it prints the start notice and the failure reason, and never goes on to import
 * data.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Enterprise.Tests.StartSqlInst
{
    public class StartSqlInstTests
    {
        [Fact]
        public void ReportsWhenSqlServerServiceCannotStart()
        {
            var psi = new ProcessStartInfo("mono", Path.Combine(TestDatabase.Bin, "StartSqlInst.exe"))
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                // Fails the test if the process has not exited within 30 seconds.
                Assert.True(p.WaitForExit(30000));
                // Carriage returns are removed, so the check holds for both line-ending styles.
                Assert.StartsWith("正在启动数据库服务。。。\n启动数据库服务失败，原因：", output.Replace("\r", ""));
                Assert.DoesNotContain("正在导入数据", output);
            }
        }
    }
}
