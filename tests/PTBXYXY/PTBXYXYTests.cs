using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.PTBXYXY;
using Xunit;

namespace Enterprise.Tests.PTBXYXY
{
    public class PTBXYXYTests
    {
        // 2020-03: business tax, city tax 0201 and both surcharges registered, city tax 0202 expired;
        // deduction for item 0400: 800 up to 4000, 20% above; agent 1 re-employed (ZJY) 20000, agent 2 3000
        static DataProviderService Setup()
        {
            TestDatabase.Reset();
            SysInfo.CurrentNSRDZDAH = 1001m;
            SysInfo.GSSKSSYear = "2020";
            SysInfo.GSSKSSMonth = "3";
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            string dj = "insert into GARVODOR_DJ_SZ(NSRDZDAH,XH,YXBZ,ZSXM_DM,ZSPM_DM,SL,YXQ_Q,YXQ_Z) values('1001',1,'Y',";
            string kc = "insert into GARVODOR_DM_FZCGZ_KCBZ(LXDM,YXBZ,QSRQ,JZRQ,SREPDBZ,ED,FD) values('0400','Y','2019-01-01','2099-12-31',";
            string t3 = "insert into T05003(CTaxRegCode,cYear,cPeriod,YXBZ,SDXM_DM,SDXMMXLX_DM,NSRID,F05003012,F05003016) values('1001','2020','03','Y','0400','0429',";
            Assert.True(dps.ExcuteCommandWithNonData(new[] {
                dj + "'02','0790',0.05,'2019-01-01',null)", dj + "'16','0201',0.07,'2019-01-01',null)",
                dj + "'16','0202',0.05,'2019-01-01','2019-12-31')", dj + "'61','0200',0.03,'2019-01-01',null)", dj + "'67','0200',0.02,null,null)",
                kc + "0,800,0)", kc + "4000,0,0.2)",
                "insert into GARVODOR_NSRXX(ID,NSRDZDAH,SFZZHM,IsXGZJYRY) values(1,'1001','A1','Y')",
                "insert into GARVODOR_NSRXX(ID,NSRDZDAH,SFZZHM,IsXGZJYRY) values(2,'1001','A2','N')",
                t3 + "1,20000,0)", t3 + "2,3000,100)" }));
            TaxInfo.ClearBizCodeInMemory();
            return dps;
        }

        [Fact]
        public void ImportBXYXYFillsAgentIncomeRow()
        {
            DataTable t = Setup().GetTable("select * from T05003 order by NSRID");
            List<string> got = new List<string>();
            foreach (DataRow dr in t.Rows)
            {
                new ImportBXYXY(Convert.ToInt32(dr["NSRID"])).UpdateData(dr);
                got.Add(string.Join("|", new[] { "13", "14", "17", "18", "19", "20", "22" }.Select(c => dr["F050030" + c].ToString())));
            }
            Assert.Equal(new[] { "8453|2309.4|9237.6|0.2|0|1847.52|1847.52", "1200|800|900|0.2|0|180|180" }, got);
        }

        [Fact]
        public void LoadBXYXYDataWritesWithheldTaxesOncePerBatch()
        {
            DataProviderService dps = Setup();
            Func<Table_AllDKDS> batch7 = () => new Table_AllDKDS("2020", "03", new DateTime(2020, 3, 1), new DateTime(2020, 3, 31), 7, 1);
            Func<string> rows = () => dps.GetScalar("select group_concat(ZSXM_DM||'/'||ZSPM_DM||' '||ZSXM_MC||ZSPM_MC||' '||SL||' '||XSJE||' '||SE||' '||SBLSH, ';') from (select * from GARVODOR_TDKDS where IsBXYXY='Y' order by ID)").ToString();
            const string expected = "02/0790 营业税其他服务业 0.05 20000 408.11 7;16/0201 城市维护建设税市区 0.07 408.11 28.57 7;61/0200 教育费附加营业税教育费附加 0.03 408.11 12.24 7;67/0200 地方教育附加营业税地方教育附加 0.02 408.11 8.16 7";

            batch7().LoadBXYXYData();
            Assert.Equal(expected, rows());
            new Table_AllDKDS("2020", "03", new DateTime(2020, 3, 1), new DateTime(2020, 3, 31), 8, 1).LoadBXYXYData();
            batch7().LoadBXYXYData();
            Assert.Equal(expected, rows());

            dps.ExcuteCommandWithNonData("update GARVODOR_DJ_SZ set YXQ_Q='2020-04-01' where ZSXM_DM='02'");
            TaxInfo.ClearBizCodeInMemory();
            List<string> shown = ModalDialogs.Run(() => batch7().LoadBXYXYData());
            Assert.Equal(new[] { "\n您没有核定营业税，请到主管税务机关核定！" }, shown);
            Assert.Equal(expected, rows());
        }
    }
}
