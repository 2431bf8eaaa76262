using System;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.BizStatusSrv;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using Xunit;

namespace Enterprise.Tests.BizStatusSrv
{
    [Collection("Database")]
    public class BizStatusServiceTests
    {
        static BizStatusService Start()
        {
            TestDatabase.Reset();
            TestDatabase.Taxpayer(3701020001m);
            BizStatusService s = Singleton<BizStatusService>.Instance;
            s.IsRepairPt = false;
            return s;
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

            db.ExcuteCommandWithNonData("insert into T05001(CTaxRegCode,cYear,cPeriod,YXBZ) values('3701020001','" + SysInfo.GSSKSSYear + "','" + SysInfo.GSSKSSMonth + "','Y')");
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
            DataProviderService db = Singleton<DataProviderService>.Instance;
            DateTime m = DateTime.Now.AddMonths(-4);
            db.ExcuteCommandWithNonData("insert into GARVODOR_PTStatus(EnterPriseId,cYear,cPeriod,PCLSH,ApplyState,FeedBackState) values('3701020001','"
                + m.ToString("yyyy") + "','" + m.ToString("MM") + "',1,1,1)");
            var lost = s.GetLostApplies();
            Assert.Equal(new[] { DateTime.Now.AddMonths(-3).ToString("yyyyMM"), DateTime.Now.AddMonths(-2).ToString("yyyyMM") },
                lost.ConvertAll(a => a.Year + a.Month).ToArray());
            Assert.Equal("未申报", lost[0].Status);

            s.IsRepairPt = true;
            Assert.Equal("2", s.GetPCLSH());
            string where = "'3701020001','" + SysInfo.GSSKSSYear + "','" + SysInfo.GSSKSSMonth + "'";
            db.ExcuteCommandWithNonData("insert into GARVODOR_PTStatus(EnterPriseId,cYear,cPeriod,PCLSH,FeedBackState) values(" + where + ",2,0)");
            Assert.Equal("2", s.GetPCLSH());
            db.ExcuteCommandWithNonData("update GARVODOR_PTStatus set FeedBackState=1 where PCLSH=2");
            Assert.Equal("3", s.GetPCLSH());
        }
    }
}
