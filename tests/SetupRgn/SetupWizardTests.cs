/*
 * Drives SetupRgn's set-up wizard end to end and checks what each import leaves in the database
 * and the network config. Export runs TaxServer.exe under mono to write a taxpayer's company and
 * business-data files into a temp folder. Run shows the wizard through Workbench.Drive and sorts
 * every form handed to it: the wizard itself gets the test's steps, a form with a msgbox_text
 * field is a message box (its text is recorded and it is answered OK), and any other form is taken
 * as a file dialog and answered with the next queued path. Tests that depend on the edition set
 * SysInfo's private static editionType and restore it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using SetupRgn;
using Xunit;

namespace Enterprise.Tests.SetupRgn
{
    // SetupRgn.exe's set-up wizard (SetupWizardNoKey): the company-information file and the business-data file the
    // tax server stand-in exports for a taxpayer are imported, one page each.
    [Collection("Database")]
    public class SetupWizardTests
    {
        /// <summary>
        /// Registration number of the first exported taxpayer; its business-data file is named
        /// after it and it is expected as NSRDZDAH once imported.
        /// </summary>
        const string Djxh = "10012101000000001";

        // The set-up files of taxpayer nsrsbh, as `TaxServer.exe export` writes them.
        static string Export(string nsrsbh)
        {
            string dir = Path.Combine(Path.GetTempPath(), "setup-files");
            string exe = Path.GetFullPath(Path.Combine(TestDatabase.Bin, "..", "stubs", "TaxServer", "out", "TaxServer.exe"));
            // The two port numbers passed here are the ones CompanyAndBusinessFilesAreImported
            // later finds in the data and update server addresses.
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" export " + nsrsbh + " \"" + dir + "\" 8790 8721") { UseShellExecute = false });
            p.WaitForExit();
            // A non-zero exit fails the test before any wizard runs.
            Assert.Equal(0, p.ExitCode);
            // The trailing separator lets callers append a file name directly.
            return dir + Path.DirectorySeparatorChar;
        }

        // Answers the open-file dialog with path.
        static void ChooseFile(Form f, string path)
        {
            // Walks up the base types too, so a dialog field declared on a base form class is
            // still found; the first field whose value is a FileDialog is used.
            for (Type t = f.GetType(); t != null; t = t.BaseType)
                foreach (FieldInfo fi in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                    if (fi.GetValue(f) is FileDialog fd)
                    {
                        // Fills the FileDialog's own private name box and clicks its open button,
                        // so the dialog accepts the path as a user's choice would.
                        BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic;
                        ((Control)typeof(FileDialog).GetField("fileNameComboBox", all).GetValue(fd)).Text = path;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", all).GetValue(fd)).PerformClick();
                        return;
                    }
            // Reached when the form is neither the wizard, a message box nor a form holding a file
            // dialog.
            throw new InvalidOperationException("not a file dialog: " + f.GetType());
        }

        // Runs the wizard; work(wizard form, its Wizard) runs on it; file dialogs get the next of files; message
        // boxes are answered OK and their texts returned.
        static List<string> Run(string[] files, Action<SetupWizardNoKey, Wizards.Wizard> work, out DialogResult result)
        {
            List<string> shown = new List<string>();
            // Paths are used in the order dialogs appear; a dialog beyond the queued paths makes
            // Dequeue throw.
            Queue<string> next = new Queue<string>(files);
            SetupWizardNoKey w = new SetupWizardNoKey(new string[0]);
            DialogResult r = DialogResult.None;
            Workbench.Drive(f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                // The wizard's Wizard object is read from its private initWizard field.
                if (f == w) work(w, Workbench.Field<Wizards.Wizard>(w, "initWizard"));
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.OK; }
                else ChooseFile(f, next.Dequeue());
            }, () => r = w.ShowDialog());
            result = r;
            return shown;
        }

        /// <summary>
        /// Company file first, then the business file of the same taxpayer; the finish is run by
        /// invoking the wizard's non-public OnFinish directly.
        /// </summary>
        [Fact]
        public void CompanyAndBusinessFilesAreImported()
        {
            TestDatabase.Reset();
            string dir = Export("91210100MA0000001X");
            List<string> shown = Run(new[] { dir + "91210100MA0000001X_qyxx.xml", dir + Djxh + ".xml" }, (f, w) =>
            {
                w.Next();
                Workbench.Click(f, "btnOpen_Click");
                w.Next();
                Workbench.Click(f, "btnReOpen_Click");
                w.Next();
                Assert.Equal("pageFinish", w.SelectedPage.Name);
                w.GetType().GetMethod("OnFinish", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, new object[] { EventArgs.Empty });
            }, out DialogResult result);
            // An empty list means no message box appeared during the whole run.
            Assert.Empty(shown);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(Djxh + " 91210100MA0000001X 示例科技有限公司", Workbench.Scalar("select NSRDZDAH||' '||NSRSBH||' '||MC from GARVODOR_KJYWRJCXX"));
            // group_concat over the ordered subquery yields the parameters sorted by name,
            // comma-separated.
            Assert.Equal("FPPACKAGE=3000,SBQX=15", Workbench.Scalar("select group_concat(ParaName||'='||ParaValue) from (select * from GARVODOR_BizParameter where ZGSWJG_DM = '12101000000' order by ParaName)"));
            Assert.NotEqual("0", Workbench.Scalar("select count(*) from GARVODOR_ExchangeRates where BZ_DM = '840'"));
            // Tax items in XH order; the repeated codes are expected as they stand.
            Assert.Equal("04,06,02,02,07,13,15,08", Workbench.Scalar("select group_concat(ZSXM_DM) from (select ZSXM_DM from GARVODOR_DJ_SZ where NSRDZDAH = '" + Djxh + "' order by XH)"));
            PeldaLin.GARVODOR.Net.NetParamSection net = Singleton<ApplicationCfg>.Instance.GetCustomSection<PeldaLin.GARVODOR.Net.NetParamSection>("NetParamSection");
            Assert.Equal("http://127.0.0.1:8790/ 127.0.0.1:8721", net.DataServer + " " + net.UpdateServer);
            // the FTP password and time-out stay as installed, so the next start fetches the bulletins (a new process reads the password anew)
            Assert.Equal("9gyTAkYZEPdrOMjJgmgniQ== 10", net.FtpUserPass + " " + net.TimeOut);
            // Deleted first so the File.Exists check at the end shows the start below fetched it.
            string bulletin = Path.Combine(TestDatabase.Bin, "..", "Bulletin", "2026", "12", "gg0001.txt");
            File.Delete(bulletin);
            // Empties the first two entries of the static credenstr array so the in-process start
            // below does not reuse values held from earlier.
            Array.Clear((string[])typeof(PeldaLin.GARVODOR.FtpService.FtpFuntions).GetField("credenstr", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null), 0, 2);
            // Logs in as admin with an empty password; any other form shown on the way is closed.
            Workbench.WithTaxServer(() => Startup.MainProgramTests.Main(f =>
            {
                if (f is PeldaLin.GARVODOR.Main.Login) Startup.MainProgramTests.LogIn(f, "admin", "");
                else f.Close();
            }));
            Assert.Equal("关于个人所得税扣缴申报的公告", Workbench.Scalar("select BT from GARVODOR_GGInfos"));
            Assert.True(File.Exists(bulletin));
        }

        // 新企业会计准则 with 金融保险企业 is kept as code 6, one past the list; a business-data file carrying it shows that choice.
        [Fact]
        public void FinancialAccountingSystemIsShown()
        {
            TestDatabase.Reset();
            string dir = Export("91210100MA0000001X");
            string data = dir + Djxh + ".xml";
            // Code page 28591 maps each byte to one char and back, so the gb2312 bytes outside the
            // replaced text are written back unchanged.
            System.Text.Encoding bytes = System.Text.Encoding.GetEncoding(28591); // the file is gb2312; only ASCII changes
            // Changes parameter 7 from 0 to 6 in the business-data file.
            File.WriteAllText(data, File.ReadAllText(data, bytes).Replace("<ParaIndex>7</ParaIndex><ParaValue>0</ParaValue>", "<ParaIndex>7</ParaIndex><ParaValue>6</ParaValue>"), bytes);
            FieldInfo edition = typeof(SysInfo).GetField("editionType", BindingFlags.Static | BindingFlags.NonPublic);
            object before = edition.GetValue(null);
            // This edition shows one more page before the finish, so four Next calls are needed
            // here instead of three.
            edition.SetValue(null, EditionType.T2_LOCAL_CLIENT);
            try
            {
                List<string> shown = Run(new[] { dir + "91210100MA0000001X_qyxx.xml", data }, (f, w) =>
                {
                    w.Next();
                    Workbench.Click(f, "btnOpen_Click");
                    w.Next();
                    Workbench.Click(f, "btnReOpen_Click");
                    w.Next();
                    // Code 6 is shown as 新企业会计准则 with the financial-enterprise radio button
                    // checked.
                    Assert.Equal("新企业会计准则 True", Workbench.Field<ComboBox>(f, "cmbKJZD").Text + " " + Workbench.Field<RadioButton>(f, "radioFin").Checked);
                    w.Next();
                    Assert.Equal("pageFinish", w.SelectedPage.Name);
                    f.Close();
                }, out DialogResult result);
                Assert.Empty(shown);
                // The code is stored as 6, not remapped into the list's range.
                Assert.Equal("6", Workbench.Scalar("select ParaValue from GARVODOR_EntParam where NSRDZDAH = '" + Djxh + "' and ParaIndex = 7"));
            }
            finally
            {
                // Restored whatever happens, so later tests in the Database collection see the
                // edition they started with.
                edition.SetValue(null, before);
            }
        }

        // The business-data file must belong to the taxpayer of the company file.
        [Fact]
        public void BusinessFileOfAnotherTaxpayerIsRefused()
        {
            TestDatabase.Reset();
            string dir = Export("91210100MA0000001X");
            // Both taxpayers are exported into the same folder, so the second's business file sits
            // beside the first's company file.
            Export("91210100MA0000002Y");
            List<string> shown = Run(new[] { dir + "91210100MA0000001X_qyxx.xml", dir + "10012101000000002.xml" }, (f, w) =>
            {
                w.Next();
                Workbench.Click(f, "btnOpen_Click");
                w.Next();
                Workbench.Click(f, "btnReOpen_Click");
                // After the mismatch the wizard cannot go on.
                Assert.False(w.NextEnabled);
                f.Close();
            }, out DialogResult result);
            Assert.Single(shown);
            Assert.Contains("选择的业务初始化文件和上一步中导入的企业基础信息不匹配", shown[0]);
            // The refused file leaves no tax items behind.
            Assert.Equal("0", Workbench.Scalar("select count(*) from GARVODOR_DJ_SZ"));
        }
        // The personal tax edition has no wizard: SetupRgn.exe NOINST (a copy of the program set to that edition) ends with success.
        [Fact]
        public void PersonalTaxEditionSetupEndsWithSuccess()
        {
            string dir = Path.Combine(Path.GetTempPath(), "setup-prtax");
            // A separate copy is used because its config is edited, which would otherwise change
            // the edition for the other tests.
            Startup.TaxServerProcess.Copy(TestDatabase.Bin, dir);
            string cfg = Path.Combine(dir, "PeldaLin.System.Config");
            File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("EditionType=\"Standard\"", "EditionType=\"PRTax\""));
            // NOINST is passed to the copy's SetupRgn.exe, run from its own folder so it reads the
            // edited config.
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "SetupRgn.exe") + "\" NOINST") { UseShellExecute = false, WorkingDirectory = dir });
            // Waits at most 60 seconds; a hang fails the test instead of blocking it.
            Assert.True(p.WaitForExit(60000));
            Assert.Equal(0, p.ExitCode);
            // Reached only when the asserts pass, so a failed run leaves the copy in place.
            Directory.Delete(dir, true);
        }
        // Single-taxpayer editions (T2_LOCAL, T2_NET_SERVER) refuse the company file of a second taxpayer.
        [Fact]
        public void SingleTaxpayerEditionRefusesSecondTaxpayer()
        {
            TestDatabase.Reset();
            // Puts a second taxpayer in place before the import, so the exported company file
            // would be a second one.
            Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.ExcuteCommandWithNonData("insert into GARVODOR_KJYWRJCXX(NSRDZDAH,NSRSBH,MC) values('10012101000000002','91210100MA0000002Y','示例贸易有限公司')");
            string dir = Export("91210100MA0000001X");
            FieldInfo edition = typeof(SysInfo).GetField("editionType", BindingFlags.Static | BindingFlags.NonPublic);
            object before = edition.GetValue(null);
            edition.SetValue(null, EditionType.T2_LOCAL);
            try
            {
                // Only the company file is queued: the wizard stops after it, so no business-data
                // dialog is expected.
                List<string> shown = Run(new[] { dir + "91210100MA0000001X_qyxx.xml" }, (f, w) =>
                {
                    w.Next();
                    Workbench.Click(f, "btnOpen_Click");
                    Assert.False(w.NextEnabled);
                    f.Close();
                }, out DialogResult result);
                Assert.Equal(new[] { "本版本暂不支持多用户导入业务初始化数据不成功！" }, shown);
                // Only the taxpayer inserted beforehand remains; the refused company file added no
                // row.
                Assert.Equal("10012101000000002", Workbench.Scalar("select group_concat(NSRDZDAH) from GARVODOR_KJYWRJCXX"));
            }
            finally
            {
                edition.SetValue(null, before);
            }
        }
    }
}
