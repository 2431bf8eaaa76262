/*
 * Runs DataProviderService against the test SQLite database: scalar queries, a DataSet update
 * carrying a blob, and failing commands. A failing command returns false and is logged both to the
 * DbError table and to ErrorLog.txt. A failed batch leaves none of its statements applied.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using Xunit;

namespace Enterprise.Tests.Core
{
    public class DataProviderTests
    {
        [Fact]
        public void QueryUpdateAndFailureOnSqlite()
        {
            TestDatabase.Reset();
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            Assert.Equal("2", dps.GetScalar("select VersionNo from GARVODOR_System").ToString());
            // Trace: '2020-03-05' formats to 2020-03, year gives 2020 and month gives 3.
            // iif(1,...) takes the first branch. The four parts are joined by '|'.
            Assert.Equal("2020-03|2020|3|a", dps.GetScalar("select Format('2020-03-05','yyyy-MM')||'|'||year('2020-03-05')||'|'||month('2020-03-05')||'|'||iif(1,'a','b')"));

            DataSet ds = dps.QueryData("select * from GARVODOR_UPDATE");
            // Values go in column order: VERSION first, and the blob third, in PACKAGE, as read
            // back below.
            ds.Tables[0].Rows.Add("2", "a.zip", new byte[] { 1, 2, 3 });
            Assert.True(dps.UpdateDataSetWithTransaction(ds, "GARVODOR_UPDATE"));
            // Index 1 picks PACKAGE, the second selected column.
            Assert.Equal(new byte[] { 1, 2, 3 }, dps.GetBolbData("select VERSION,PACKAGE from GARVODOR_UPDATE", 1));

            string log = Application.StartupPath + "\\log\\ErrorLog.txt";
            // Deleting the log first means the Contains check below proves that this failure wrote
            // it.
            File.Delete(log);
            Assert.False(dps.ExcuteCommandWithNonData("insert into NoSuchTable1 values(1)"));
            Assert.Equal("1", dps.GetScalar("select count(*) from DbError where ErrType='DBErr' and ErrMessage like '%NoSuchTable1%'").ToString());
            Assert.Contains("NoSuchTable1", File.ReadAllText(log));
        }

        [Fact]
        public void FailedBatchRollsBackAndIsLogged()
        {
            TestDatabase.Reset();
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            Assert.False(dps.ExcuteCommandWithNonData(new[] { "insert into GARVODOR_UPDATE(VERSION) values('3')", "insert into NoSuchTable2 values(1)" }));
            // The count is zero because the first insert was undone together with the failing one.
            Assert.Equal("0", dps.GetScalar("select count(*) from GARVODOR_UPDATE").ToString());
            Assert.Equal("1", dps.GetScalar("select count(*) from DbError where ErrType='DBErr' and ErrMessage like '%NoSuchTable2%'").ToString());
            // The connection still works for a later command.
            Assert.True(dps.ExcuteCommandWithNonData("insert into GARVODOR_UPDATE(VERSION) values('4')"));
        }
    }
}
