/*
 * Drives the car and ship tax wizard end to end through the workbench, filling its forms by
 * reflection-based helpers and checking every message box it raises. OpenCCS walks the chain of
 * forms: the workbench view, the wizard, the two data-entry grids and the message boxes. It hands
 * the wizard and grids to test lambdas, answers each box and records its text in order.
 * WithTaxServer wraps a run in a throwaway stub server process. It returns what the server stored
 * so the upload can be asserted after the process is gone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.ApplyNav;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.Net;
using PeldaLin.GARVODOR.PTDeclaration;
using Enterprise.Tests.Startup;
using Xunit;

namespace Enterprise.Tests.ApplyNav
{
    /// <summary>
    /// xUnit runs classes in the same named collection one at a time, so these tests never share
    /// the database with other tests running at once.
    /// </summary>
    [Collection("Database")]
    public class CCSNavigationTests
    {
        // Runs run() while stubs/TaxServer listens on the port the shipped config names; returns its store folder's files.
        static string[] WithTaxServer(Action run)
        {
            // The data port is parsed from the DataServer URI. The update port is whatever follows
            // the last colon of UpdateServer.
            NetParamSection n = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");
            string stub = Path.GetFullPath(Path.Combine(TestDatabase.Bin, "..", "stubs", "TaxServer"));
            // A fresh folder per run means the store only ever holds files from this run's upload.
            string dir = Path.Combine(Path.GetTempPath(), "taxsrv-" + Guid.NewGuid().ToString("N"));
            TaxServerProcess.Copy(Path.Combine(stub, "data"), Path.Combine(dir, "data"));
            // Arguments go in this order: the data port, the update port, the copied data folder
            // and the store folder.
            Process p = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} {2} \"{3}/data\" \"{3}/store\"",
                Path.Combine(stub, "out", "TaxServer.exe"), new Uri(n.DataServer).Port, n.UpdateServer.Split(':').Last(), dir))
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Waits for the stub's first output line before run() starts.
            p.StandardOutput.ReadLine();
            try
            {
                run();
                // The files are read inside try because the finally block deletes the folder.
                return Directory.GetFiles(Path.Combine(dir, "store")).Select(File.ReadAllText).ToArray();
            }
            finally
            {
                p.Kill();
                p.WaitForExit();
                // Deletion comes after WaitForExit, so the stub no longer holds files in the
                // folder.
                Directory.Delete(dir, true);
            }
        }

        // Opens 申报表填写 from the workbench and its 车船税（代扣代缴） link; work(nav) runs on the wizard, message boxes are
        // answered and kept, the registration and detail forms go to edit.
        static List<string> OpenCCS(Action<CCSNavigation> work, Action<CCSGridForm> edit)
        {
            List<string> shown = new List<string>();
            Workbench.Open("0504", f =>
            {
                // The private field is null on forms that are not message boxes.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                // The callback dispatches on form type, so every form reached from the workbench
                // passes through here. Each handled form is closed once its lambda returns.
                if (f is HnTaxView) { Workbench.Click(f, "lable_CCS_Click"); f.Close(); }
                else if (f is CCSNavigation) { work((CCSNavigation)f); f.Close(); }
                else if (f is CCSGridForm) { edit((CCSGridForm)f); f.Close(); }
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.OK; }
            });
            return shown;
        }

        [Fact]
        public void CarShipTaxEnteredExportedAndUploaded()
        {
            Workbench.LoggedIn();
            string[] store = WithTaxServer(() =>
            {
                List<string> shown = OpenCCS(nav =>
                {
                    // Only the year and month of the picker value matter: the export names and the
                    // stored XML carry year-month.
                    Workbench.Field<DateTimePicker>(nav, "dateTimePicker_bxgssbskssny").Value = new DateTime(2025, 11, 15);
                    Workbench.Click(nav, "OpenCCDataEvent");
                    Workbench.Click(nav, "OpenCarShipTaxDetailDataEvent");
                    Assert.Equal("[已填写]", Workbench.Field<Label>(nav, "label_WriteOrNotForTaxDetail").Text);
                    Workbench.Click(nav, "btnExport_CCSDATA_Click");
                    Workbench.Click(nav, "btnUpload_CCSDATA_Click");
                }, form =>
                {
                    // This lambda runs for both grids. The registration form gets vehicle fields;
                    // the detail form gets the policy, the period and the late fee.
                    DataRow dr = form.AddRow();
                    dr["CCPH"] = "辽A12345"; dr["FDJHM"] = "E0001"; dr["YZSBM"] = "210102198001011234";
                    if (form is FormCarShipInfo) { dr["CCLX"] = "02"; dr["YZMC"] = "张三"; }
                    else { dr["BDH"] = "P2025001"; dr["SKSSQQ"] = new DateTime(2025, 1, 1); dr["SKSSQZ"] = new DateTime(2025, 6, 30); dr["ZNJ"] = 1.5m; }
                    form.Save();
                });
                // The four messages are two saves, one export and one upload.
                Assert.Equal(4, shown.Count);
                Assert.Equal(new[] { "保存成功！", "保存成功！" }, shown.Take(2));
                Assert.StartsWith("车船数据已导出到：", shown[2]);
                Assert.Equal("上传成功", shown[3]);
                // The path of the exported zip is the message text after its prefix.
                string zip = shown[2].Substring("车船数据已导出到：".Length);
                // The zip entries are checked in order: registration first, then detail, each
                // named with the taxpayer id and year-month.
                using (var z = new ICSharpCode.SharpZipLib.Zip.ZipFile(zip))
                    Assert.Equal(new[] { "CCDJ_" + Workbench.Nsrsbh + "_202511.txt", "CCSMX_" + Workbench.Nsrsbh + "_202511.txt" }, z.Cast<ICSharpCode.SharpZipLib.Zip.ZipEntry>().Select(e => e.Name));
            });
            // half a year of a 1.6 L car (300 a year) and the late fee
            Assert.Equal("150 151.5", Workbench.Scalar("select YNSE||' '||HJJE from GARVODOR_CCSBMX"));
            Assert.Contains(store, s => s.Contains("<bxgssbskssny>2025-11</bxgssbskssny>") && s.Contains("<HJJE>151.5</HJJE>"));
        }
    
        // Upload refuses a month whose registration and detail counts differ, before anything is sent.
        [Fact]
        public void UploadRefusesWhenRegistrationAndDetailDiffer()
        {
            Workbench.LoggedIn();
            List<string> shown = OpenCCS(nav =>
            {
                Workbench.Field<DateTimePicker>(nav, "dateTimePicker_bxgssbskssny").Value = new DateTime(2025, 10, 15);
                Workbench.Click(nav, "OpenCCDataEvent");
                Workbench.Click(nav, "OpenCarShipTaxDetailDataEvent");
                Workbench.Click(nav, "btnUpload_CCSDATA_Click");
            }, form =>
            {
                // Two registration rows against one detail row make the counts differ.
                foreach (string n in form is FormCarShipInfo ? new[] { "1", "2" } : new[] { "1" })
                {
                    DataRow dr = form.AddRow();
                    dr["CCPH"] = "辽A1000" + n; dr["FDJHM"] = "E000" + n; dr["YZSBM"] = "21010219800101123" + n;
                    if (form is FormCarShipInfo) dr["CCLX"] = "31";
                    else { dr["SKSSQQ"] = new DateTime(2025, 1, 1); dr["SKSSQZ"] = new DateTime(2025, 12, 31); }
                }
                form.Save();
            });
            // Exact list equality also proves no upload message followed the refusal.
            Assert.Equal(new[] { "保存成功！", "保存成功！", "车船登记信息数据条数和明细信息数据条数必须一致" }, shown);
        }
    }
}
