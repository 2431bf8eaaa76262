using System.Collections.Generic;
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
            SysInfo.CurrentNSRDZDAH = 3701020001m;
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(
                "insert into FT_CL_CellData(cRepCode,cYear,cPeriod,iPageNumber,iRow,iCol,cValue,iEnpInfoID) values('21001401','2025','-1',1,3,4,'12.5',3701020001)");
            CICTaxEventsService serv = CICTaxEventsService.GetEventsService();
            var changes = new List<string>();
            serv.ReportStatusChanged += (s, e) => changes.Add(e.BeforeReportStatus + ">" + e.AfterReportStatus);

            Assert.Equal(ReportStatus.Created, serv.GetReportStatus("21001401", "2025", "-1"));
            Assert.Equal(ReportStatus.NoCreate, serv.GetReportStatus("21001402", "2025", "-1"));
            serv.SetReportStatus("21001401", "2025", "-1", ReportStatus.Confirmed);
            serv.SetReportStatus("21001401", "2025", "-1", ReportStatus.Confirmed);
            serv.SetReportStatus("21001403", "2025", "-1", ReportStatus.Confirmed);
            Assert.Equal(ReportStatus.Confirmed, serv.GetReportStatus("21001401", "2025", "-1"));
            Assert.Equal(new[] { "Created>Confirmed" }, changes);
        }
    }
}
