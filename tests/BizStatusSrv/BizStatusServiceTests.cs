using System;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.BizStatusSrv;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.PTFrameWork;
using PeldaLin.GARVODOR.PTFrameWork.MainNavControl.FormNavigation;
using Xunit;

namespace Enterprise.Tests.BizStatusSrv
{
    [Collection("Database")]
    public class BizStatusServiceTests
    {
        static BizStatusService Start()
        {
            Workbench.LoggedIn();
            BizStatusService s = Singleton<BizStatusService>.Instance;
            s.IsRepairPt = false;
            return s;
        }

        // Files year-month through the service's steps (build, apply, the bureau's answer), as a filing run in that month did.
        static void Filed(DateTime month, string feedback)
        {
            string y = SysInfo.GSSKSSYear, m = SysInfo.GSSKSSMonth;
            SysInfo.GSSKSSYear = month.ToString("yyyy");
            SysInfo.GSSKSSMonth = month.ToString("MM");
            BizStatusService earlier = (BizStatusService)Activator.CreateInstance(typeof(BizStatusService), true);
            earlier.GetPCLSH();
            earlier.BuildActionComplete();
            earlier.ApplyActionComplete();
            earlier.FeedBackActionComplete(feedback);
            SysInfo.GSSKSSYear = y;
            SysInfo.GSSKSSMonth = m;
        }

        // Monthly PIT filing: no data -> cannot build; data -> build, file, feedback; a failed feedback resets build and filing
        // (the build-row lookup once compared cPeriod with "MM  " and inserted a new row on every build).
        [Fact]
        public void FilingRunsThroughBuildApplyAndFeedback()
        {
            BizStatusService s = Start();
            DataProviderService db = Singleton<DataProviderService>.Instance;
            Assert.Equal("1", s.GetPCLSH());
            int code;
            Assert.Equal(PTPermitAction.ReadOnly, s.RequestActions(RequestAction.BuidData, out code));
            Assert.Equal(1060003, code);
            Assert.Equal(PTPermitAction.ReadOnly, s.RequestActions(RequestAction.ApplyWithNet, out code));
            Assert.Equal(1060005, code);

            // a wage row entered in the month's T05001 form for the employee entered in 0401
            ApplyNav.WorkViewControlTests.Staff();
            Workbench.Drive(f =>
            {
                if (f is FrmPTDisplay) { Workbench.Field<Button>(f, "btnAdd").PerformClick(); Workbench.Field<Button>(f, "btnSave").PerformClick(); f.Close(); }
                else f.DialogResult = DialogResult.OK;
            }, () => new FrmPTDisplay(TableName.T05001).ShowDialog());
            Assert.Equal(PTPermitAction.BuildEnable, s.RequestActions(RequestAction.BuidData, out code));
            s.BuildActionComplete();
            s.BuildActionComplete();
            Assert.Equal(1L, db.GetScalar("select count(*) from GARVODOR_PTStatus"));
            Assert.Equal(PTPermitAction.ApplyEnable, s.RequestActions(RequestAction.ApplyWithNet, out code));
            Assert.Equal(PTPermitAction.ReadOnly, s.RequestActions(RequestAction.FeedBack, out code));
            Assert.Equal(1060008, code);
            s.ApplyActionComplete();
            Assert.Equal(PTPermitAction.ReadOnly, s.RequestActions(RequestAction.OpenPtData, out code));
            Assert.Equal(1060002, code);
            Assert.Equal(PTPermitAction.FeedBackEnable, s.RequestActions(RequestAction.FeedBack, out code));

            s.FeedBackActionComplete("2");
            Assert.Equal(FeedBackState.FeedBackFaile, s.GetFeedBackState());
            Assert.Equal(BuildState.NotBuild, s.GetBuildDataState());
            Assert.Equal(PTState.NotApply, s.GetPTState());
        }

        // Months after the last acknowledged regular filing up to the one before last month are reported unfiled;
        // a supplementary filing takes the next sequence only after the previous one was acknowledged.
        [Fact]
        public void ListsLostMonthsAndNumbersSupplements()
        {
            BizStatusService s = Start();
            Filed(DateTime.Now.AddMonths(-4), "1");
            var lost = s.GetLostApplies();
            Assert.Equal(new[] { DateTime.Now.AddMonths(-3).ToString("yyyyMM"), DateTime.Now.AddMonths(-2).ToString("yyyyMM") },
                lost.ConvertAll(a => a.Year + a.Month).ToArray());
            Assert.Equal("未申报", lost[0].Status);

            s.IsRepairPt = true;
            Assert.Equal("2", s.GetPCLSH());
            s.BuildActionComplete();
            s.ApplyActionComplete();
            Assert.Equal("2", s.GetPCLSH());
            s.FeedBackActionComplete("1");
            Assert.Equal("3", s.GetPCLSH());
        }
    }
}
