using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.PTFrameWork.MainNavControl.FormNavigation;
using Xunit;

namespace Enterprise.Tests.ApplyNav
{
    [Collection("Database")]
    public class WorkViewControlTests
    {
        // Job 2: 个人所得税申报 lists the month's forms T05001–T05018 with their state and exports the month's XML.
        [Fact]
        public void MonthlyFormsShowStateAndExportXml()
        {
            Workbench.LoggedIn();
            // the workbench sets the period to the month before this one
            System.DateTime p = System.DateTime.Today.AddMonths(-1);
            string y = p.Year.ToString(), m = p.ToString("MM"), q = p.ToString("yyyy-MM-01"), z = new System.DateTime(p.Year, p.Month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(new[] {
                "insert into GARVODOR_NSRXX(ID,wjrybz,gh,sfzzlx,sfzzhm,xmzw,xb) values(7,'N','A01','身份证','11010519491231002X','张三','男')",
                "insert into T05001(cid,NSRID,cTaxRegCode,cYear,cPeriod,YXBZ,SDXM_DM,F05001001,F05001002,F05001003,F05001004,F05001005,F05001006,F05001008,F05001009,F05001010,F05001011,F05001012,F05001013,F05001014,F05001015,F05001016,F05001018,F05001019,F05001020,F05001021,F05001022,F05001023,F05001024,F05001025,F05001026)"
                + " values(1,7,'" + Workbench.Djxh + "','" + y + "','" + m + "','Y','0101','A01','张三','身份证','11010519491231002X','" + q + "','" + z + "',6000,400,100,20,300,0,0,0,3500,820,1680,0.03,0,50.4,40,10.4,0,50.4)" });
            List<string> rows = null, shown = new List<string>();
            Workbench.Open("0501", f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is WorkViewControl)
                {
                    rows = Workbench.Field<ListView>(f, "lvTables").Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + i.SubItems[2].Text).ToList();
                    Workbench.Click(f, "btnExportXml_Click");
                    f.Close();
                }
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.OK; }
            });
            Assert.Equal(17, rows.Count);
            Assert.Equal("T05001[已填写]", rows[0]);
            Assert.Equal("T05002[未填写]", rows[1]);
            string file = shown.Last().Substring("申报数据已导出到：".Length);
            Assert.Matches("<jbgz>6000</jbgz>.*<ykjse>50.4</ykjse>", File.ReadAllText(file, System.Text.Encoding.GetEncoding("gb2312")));
        }
    }
}
