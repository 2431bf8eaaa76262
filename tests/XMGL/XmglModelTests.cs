/*
 * Exercises the project models against the database through ActiveRecord. Each test logs in,
 * builds a BDCYDJB or JZYDJB with its child collections in memory, and saves the whole graph with
 * one ActiveRecordMediator.Create call. It then checks the stored rows with raw SQL through
 * Workbench.Scalar and by reloading through the models' own finders. The tests cover generating an
 * LFDJ's LFMX rows from its counts, finding a JZYDJB from an NSHD, which STATE values FindUsing
 * and FindAll return, deleting rooms with their building, and how voiding or offsetting an invoice
 * changes a room's FPKJLX.
 */
using System;
using System.Collections;
using System.Linq;
using Castle.ActiveRecord;
using GARVODOR.XMGL.Models;
using PeldaLin.GARVODOR.GlobalInfo;
using Xunit;

namespace Enterprise.Tests.XMGL
{
    /// <summary>014's project models over the program's database (InitSystemConnection runs in Workbench.LoggedIn as at start-up).</summary>
    [Collection("Database")]
    public class XmglModelTests
    {
        /// <summary>
        /// Builds an unsaved BDCYDJB under the logged-in NSRDZDAH. Only the name and STATE vary,
        /// and XMBH is derived from the name, so each test's names keep its projects apart.
        /// </summary>
        static BDCYDJB RealEstateProject(string name, short state)
        {
            return new BDCYDJB { XMMC = name, XMBH = "BDC-" + name, XMYT = "房地产开发", STATE = state, JZMJ = 1m, NSRDZDAH = SysInfo.CurrentNSRDZDAH, TBRQ = DateTime.Today };
        }

        [Fact]
        public void RealEstateProject_BuildingRoomsAreGeneratedAndStored()
        {
            Workbench.LoggedIn();
            BDCYDJB project = RealEstateProject("示例花园", 5);
            LFDJ building = new LFDJ { LFH = "1号楼", DYS = 2, LCS_DS = 3, LCS_DX = 1, FJS = 2, BDCYDJB = project };
            IList rooms = LFDJ.BuildLFMX(building);
            // Every room gets 50, so the expected sums below are 16 × 50 = 800; the project's own
            // JZMJ of 1 from the helper is not part of JZMJ_SUM.
            foreach (LFMX room in rooms) room.JZMJ = 50m;
            building.LFMXs = rooms;
            project.LFDJs = new ArrayList { building };
            project.TDSYZQKs = new ArrayList { new TDSYZQK { BH = "土证001", MJ = 800m, BXMKFTDMJ = 600m, BDCYDJB = project } };
            // Children carry a back-reference to their parent and sit in the parent's collection.
            // The test expects this single Create on the project to store its buildings, rooms and
            // TDSYZQK rows together.
            ActiveRecordMediator.Create(project);

            // 2 units x (3 floors + 1 basement) x 2 rooms, numbered unit-floor-room and unit-Bn-room
            Assert.Equal("16", Workbench.Scalar("select count(*) from GARVODOR_XMGL_LFMX where LFDJ_ID=" + building.id));
            // Scalar returns text, so the columns are joined with SQL || and compared as one
            // string. Room '2-B1-2' is unit 2, floor -1, room 2, and the last two fields are
            // values BuildLFMX is expected to fill in.
            Assert.Equal("2|-1|2|普通住宅|正常销售", Workbench.Scalar("select DYS||'|'||LCS||'|'||FJH||'|'||FWYT||'|'||XSFS from GARVODOR_XMGL_LFMX where FH='2-B1-2'"));
            Assert.Equal(800m, project.JZMJ_SUM);
            Assert.Equal(800m, building.JZMJ_SUM);

            // Reloading by id checks the stored graph rather than the objects in memory. The first
            // stored room is unit 1, top floor 3, room 1, and FindLFMX looks a room up by its FH.
            LFDJ stored = LFDJ.Find(building.id);
            Assert.Equal("1号楼", stored.LFH);
            Assert.Equal("示例花园", stored.BDCYDJB.XMMC);
            Assert.Equal("1-3-1", ((LFMX)stored.LFMXs[0]).FH);
            Assert.Equal(-1, stored.FindLFMX("1-B1-2").LCS);
            Assert.Equal(800m, BDCYDJB.FindAll("XMMC='示例花园'", null).Single().TDSYZQKs.Cast<TDSYZQK>().Single().MJ);
        }

        [Fact]
        public void ConstructionProject_ContractPaymentsAreStoredAndFoundThroughItsTaxItem()
        {
            Workbench.LoggedIn();
            JZYDJB project = new JZYDJB { XMMC = "示例工程", XMBH = "JZ-1", STATE = 5, ZCBR = "总包人", KJFP = "Y", HTGDGCJK = 500000m, NSRDZDAH = SysInfo.CurrentNSRDZDAH, KGSJ = new DateTime(2026, 1, 10) };
            project.HTYDs = new ArrayList
            {
                new HTYD { HTYDFKRQ = new DateTime(2026, 3, 1), HTYDFKJE = 100000m, JZYDJB = project },
                new HTYD { HTYDFKRQ = new DateTime(2026, 6, 1), HTYDFKJE = 50000m, JZYDJB = project },
            };
            project.GCFBs = new ArrayList { new GCFB { FBRMC = "示例分包公司", FBGCJK = 30000m, JZYDJB = project } };
            ActiveRecordMediator.Create(project);
            // The NSHD points at the project by PROJECTTYPE "J" and PROJECT_ID rather than by
            // object reference, so it can only be built once project.id exists after the first
            // Create.
            NSHD item = new NSHD { PROJECTTYPE = "J", PROJECT_ID = project.id, NSRDZDAH = SysInfo.CurrentNSRDZDAH, ZSXM_DM = "02", ZSPM_DM = "020100", SL = 0.03m };
            ActiveRecordMediator.Create(item);

            // GetJZYByNSHD must resolve exactly one project from that type and id pair.
            JZYDJB linked = JZYDJB.GetJZYByNSHD(item).Single();
            Assert.Equal(project.id, linked.id);
            Assert.Equal(5, linked.STATE);
            Assert.Equal(new DateTime(2026, 1, 10), linked.KGSJ.Value);
            // Descending HTYDFKRQ puts the later 50000 payment before the earlier 100000 one.
            HTYD[] payments = HTYD.FindAll("JZYDJB_ID=" + project.id, "HTYDFKRQ desc");
            Assert.Equal(new[] { 50000m, 100000m }, payments.Select(p => p.HTYDFKJE));
            JZYDJB stored = JZYDJB.Find(project.id);
            Assert.Equal(new DateTime(2026, 1, 10), stored.KGSJ.Value);
            // SPRQ was never set, so it must come back without a value; the HTYD amounts total
            // 100000 + 50000 = 150000.
            Assert.False(stored.SPRQ.HasValue);
            Assert.Equal(150000m, stored.HTYDs.Cast<HTYD>().Sum(p => p.HTYDFKJE));
            Assert.Equal("示例分包公司", ((GCFB)stored.GCFBs[0]).FBRMC);
        }

        [Fact]
        public void ProjectsInUse_AreApprovedOrChangeStates_AndCancelledOnesAreHidden()
        {
            Workbench.LoggedIn();
            // Of the seven STATE values saved, FindUsing is expected to return only 3, 5 and 8.
            // The names are sorted so the result's order does not affect the check.
            foreach (short state in new short[] { 0, 2, 3, 5, 6, 8, 11 })
                ActiveRecordMediator.Create(RealEstateProject("S" + state, state));
            Assert.Equal(new[] { "S3", "S5", "S8" }, BDCYDJB.FindUsing().Select(p => p.XMMC).OrderBy(n => n));

            BDCYDJB cancelled = BDCYDJB.FindAll("XMMC='S11'", null).Single();
            // STATE 14 keeps the row in the table, as the raw query shows, but FindAll with or
            // without a filter then skips it, leaving 6 of the 7 projects.
            cancelled.STATE = 14;
            cancelled.Update();
            Assert.Equal("14", Workbench.Scalar("select STATE from GARVODOR_XMGL_BDCYDJB where XMMC='S11'"));
            Assert.Empty(BDCYDJB.FindAll("XMMC='S11'", null));
            Assert.Equal(6, BDCYDJB.FindAll().Length);
        }

        [Fact]
        public void DeletingABuilding_RemovesItsRooms()
        {
            Workbench.LoggedIn();
            BDCYDJB project = RealEstateProject("删除", 0);
            // 1 × (2 + 0) × 3 = 6 rooms. The counts below are over the whole table, so they hold
            // only when this test's rows are the only ones present.
            LFDJ building = new LFDJ { LFH = "2号楼", DYS = 1, LCS_DS = 2, LCS_DX = 0, FJS = 3, BDCYDJB = project };
            building.LFMXs = LFDJ.BuildLFMX(building);
            project.LFDJs = new ArrayList { building };
            ActiveRecordMediator.Create(project);
            Assert.Equal("6", Workbench.Scalar("select count(*) from GARVODOR_XMGL_LFMX"));

            ((ActiveRecordBase)LFDJ.Find(building.id)).Delete();
            Assert.Equal("0", Workbench.Scalar("select count(*) from GARVODOR_XMGL_LFMX"));
            Assert.Equal("1", Workbench.Scalar("select count(*) from GARVODOR_XMGL_BDCYDJB"));
        }
        /// <summary>
        /// Saves an invoice for the room with ZFBZ and CZBZ both "0", then records its kind in
        /// GARVODOR_FP_XSBDCXB by raw SQL and returns the new invoice id. The test later passes 3
        /// to CountervailInvoice for the kind that starts with "3.".
        /// </summary>
        static int Invoice(LFMX room, decimal amount, string kind)
        {
            GARVODOR_FP_KP kp = new GARVODOR_FP_KP { RoomId = room.id, KPJE = amount, ZFBZ = "0", CZBZ = "0", KPRQ = DateTime.Today, NSRDZDAH = SysInfo.CurrentNSRDZDAH };
            ActiveRecordMediator.Create(kp);
            Workbench.Scalar("insert into GARVODOR_FP_XSBDCXB(FPKPID,KXXZ) values(" + kp.ID + ",'" + kind + "')");
            return kp.ID;
        }

        [Fact]
        public void VoidedOrOffsetInvoices_SetTheStatusOfTheRoomAndItsAttachedRooms()
        {
            Workbench.LoggedIn();
            BDCYDJB project = RealEstateProject("发票", 5);
            LFDJ building = new LFDJ { LFH = "3号楼", DYS = 1, LCS_DS = 1, LCS_DX = 0, FJS = 4, BDCYDJB = project };
            IList rooms = LFDJ.BuildLFMX(building);
            // With one unit, one floor and four rooms, these are the first three rooms of that
            // floor; the fourth is left untouched.
            LFMX presold = (LFMX)rooms[0], storage = (LFMX)rooms[1], sold = (LFMX)rooms[2];
            // When storage's BZ holds presold's FH, storage counts as attached to presold, so
            // status changes on presold are expected to reach it as well.
            storage.BZ = presold.FH;
            presold.FPKJLX = storage.FPKJLX = "1";
            sold.FPKJLX = "2";
            building.LFMXs = rooms;
            project.LFDJs = new ArrayList { building };
            ActiveRecordMediator.Create(project);

            // voiding the only presale invoice leaves nothing invoiced, on the room and the room attached to it
            int presale = Invoice(presold, 10000m, "2.预收购房款");
            LFMX.CancelInvoice(presold.id, presale);
            Assert.Equal("0|0", Workbench.Scalar("select group_concat(FPKJLX,'|') from GARVODOR_XMGL_LFMX where id in (" + presold.id + "," + storage.id + ")"));

            // offsetting the whole purchase invoice falls back to the presale invoice still open
            Invoice(sold, 20000m, "2.预收购房款");
            Invoice(sold, 50000m, "3.购房款");
            // The −50000 offset cancels the whole 50000 purchase invoice, so sold's FPKJLX goes
            // from "2" back to "1", the value the rooms with only a presale invoice were given
            // above.
            LFMX.CountervailInvoice(sold.id, 3, -50000m);
            Assert.Equal("1", Workbench.Scalar("select FPKJLX from GARVODOR_XMGL_LFMX where id=" + sold.id));
        }
    }
}
