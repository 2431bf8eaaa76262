/*
 * Tests the JalraDex module on the program's own database. The first test covers report status
 * kept by CICTaxEventsService and its change event. The second covers data sets read and written
 * through telnozo's DataAccess. Each test resets the database first, so inserted rows and counts
 * start from empty.
 */
using System.Collections.Generic;
using System.Data;
using JalraDex.ClientData;
using JalraDex.Data;
using JalraDex.util;
using JalraDex.CICTaxService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using Xunit;

namespace Enterprise.Tests.JalraDex
{
    [Collection("Database")]
    public class JalraDexTests
    {
        // Reports with saved cells start Created, others NoCreate (the count came back as a long
        // from SQLite and the (int) cast threw); only known keys change, each change raises the event.
        [Fact]
        public void ReportStatusFollowsSavedCellsAndRaisesChanges()
        {
            TestDatabase.Reset();
            // CurrentNSRDZDAH is set to the same value as the iEnpInfoID of the cell inserted
            // below.
            SysInfo.CurrentNSRDZDAH = 3701020001m;
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(
                "insert into FT_CL_CellData(cRepCode,cYear,cPeriod,iPageNumber,iRow,iCol,cValue,iEnpInfoID) values('21001401','2025','-1',1,3,4,'12.5',3701020001)");
            CICTaxEventsService serv = CICTaxEventsService.GetEventsService();
            var changes = new List<ReportStatus[]>();
            // Each event is recorded as its before and after status; the final assert expects
            // exactly one such pair.
            serv.ReportStatusChanged += (s, e) => changes.Add(new[] { e.BeforeReportStatus, e.AfterReportStatus });

            Assert.Equal(ReportStatus.Created, serv.GetReportStatus("21001401", "2025", "-1"));
            Assert.Equal(ReportStatus.NoCreate, serv.GetReportStatus("21001402", "2025", "-1"));
            serv.SetReportStatus("21001401", "2025", "-1", ReportStatus.Calculated);
            // The repeated call sets a status already held and raises no second event. The call on
            // 21001403 raises none either.
            serv.SetReportStatus("21001401", "2025", "-1", ReportStatus.Calculated);
            serv.SetReportStatus("21001403", "2025", "-1", ReportStatus.Calculated);
            Assert.Equal(ReportStatus.Calculated, serv.GetReportStatus("21001401", "2025", "-1"));
            Assert.Equal(new[] { new[] { ReportStatus.Created, ReportStatus.Calculated } }, changes);
        }

        // The CIT module's data sets run on the program's own connection (031 hands it to telnozo
        // as GARVODOR) and are saved through telnozo's DataPerdure.
        [Fact]
        public void DataSetsLoadAndSaveOnProgramConnection()
        {
            TestDatabase.Reset();
            // Both statics are set before the first getDataSet call, so telnozo runs on this
            // connection as the GARVODOR type.
            telnozo.Data.Connection.IConnection = Singleton<DataProviderService>.Instance.CurrentDbConnection;
            ApplicationConfig.DatabaseType = telnozo.Data.ConnectionType.GARVODOR;
            telnozoDataSet ds = DataAccess.getDataSet("FT_TaxInfo_TaxInfo", "cYear = '2025'", "iTaxInfoID", false);
            DataRow row = ds.GetNewRecord();
            row["iTaxInfoID"] = 5; row["bChoiceFlag"] = "1"; row["cYear"] = "2025"; row["cTaxInfoCode"] = "-1"; row["cTaxInfoValue"] = "0.00";
            // GetNewRecord only creates the row; it is added to MainTable explicitly before
            // UpdateDataSet.
            ds.MainTable.Rows.Add(row);
            Assert.True(DataAccess.UpdateDataSet(ds));
            ds = DataAccess.getDataSet("FT_TaxInfo_TaxInfo", "cYear = '2025'", "iTaxInfoID", false);
            Assert.Equal("0.00", ds.FieldString("cTaxInfoValue"));
            // The re-read row is edited in place. The count of 1 below checks that the second
            // update changed that row instead of inserting another.
            ds.MainTable.Rows[0]["cTaxInfoValue"] = "12.50";
            Assert.True(DataAccess.UpdateDataSet(ds));

            Assert.Equal("12.50", DataUtil.GetSFromSQL("select cTaxInfoValue from FT_TaxInfo_TaxInfo where iTaxInfoID = 5"));
            Assert.Equal(1, DataUtil.GetIFromSQL("select count(*) from FT_TaxInfo_TaxInfo where cYear = '2025'"));
        }
    }
}
