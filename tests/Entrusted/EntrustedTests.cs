/*
 * Drives the 委托代征 modules 1101 (collector register) and 1102 (collection details) end to end
 * through their forms, against a TaxServerProcess. Open points the network settings at that server
 * for the duration of the call and opens a module through Workbench. It routes every form that
 * appears: message boxes are answered and their texts collected, file dialogs are filled in, and
 * all other forms go to the test's callback. Small reflection helpers reach private fields,
 * toolbar items and handlers. Tests assert on the collected messages and on the GARVODOR_WTDZ
 * tables, read with Workbench.Scalar.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.ComManagement.Message;
using PeldaLin.GARVODOR.Entrusted;
using PeldaLin.GARVODOR.Net;
using Enterprise.Tests.Startup;
using Xunit;

namespace Enterprise.Tests.Entrusted
{
    [Collection("Database")]
    public class EntrustedTests
    {
        /// <summary>
        /// This is the ID registered first in most tests. The import test's row that reuses it is
        /// expected to be refused.
        /// </summary>
        const string ID = "210102199001011234";

        // Opens module code (11 委托代征) with the tax-server stand-in srv; each form goes to work (true: handled, it is
        // closed after), a message box is answered by answer (default Yes) and its text kept, a file dialog gets file.
        static List<string> Open(TaxServerProcess srv, string code, Func<Form, bool> work, string file = null, Func<string, DialogResult> answer = null)
        {
            // Collects message-box texts in the order they were shown. Tests compare this list
            // exactly.
            List<string> shown = new List<string>();
            NetParamSection n = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");
            // These values are saved so the finally block can put them back. The restore also
            // covers transType, which this method never sets, so any value the module leaves
            // behind is not carried into later tests.
            string data = n.DataServer, security = n.SecurityDataServer, url = TransferSetting.url;
            TransType trans = TransferSetting.transType;
            n.DataServer = n.SecurityDataServer = srv.Url;
            TransferSetting.url = srv.Url; // the server address the start-up's sync leaves (058 posts to it as TransType.BizImp)
            try
            {
                Workbench.Open(code, f =>
                {
                    // A form with a private msgbox_text field is handled as a message box, and a
                    // DialogForm as a file dialog. Any other form goes to work, and a true result
                    // closes that form.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        string t = text.GetValue(f).ToString();
                        // Keeps the text after the first ']', trimmed: '消息代码：[1] 保存数据失败！' gives
                        // '保存数据失败！'. When there is no ']', IndexOf gives -1, so the whole text is
                        // kept.
                        shown.Add(t.Substring(t.IndexOf(']') + 1).Trim());
                        // The answer callback sees the untrimmed text, so it can match words
                        // anywhere in it.
                        f.DialogResult = answer == null ? DialogResult.Yes : answer(t);
                    }
                    else if (f.GetType().Name == "DialogForm") ChooseFile(f, file);
                    else if (work(f)) f.Close();
                });
            }
            finally { n.DataServer = data; n.SecurityDataServer = security; TransferSetting.url = url; TransferSetting.transType = trans; }
            return shown;
        }

        // Mono's open/save file dialog: types the file name and presses its Open/Save button.
        static void ChooseFile(Form form, string file)
        {
            // The dialog form keeps its FileDialog in the private field owner. The combo box and
            // the button are then read from that FileDialog by name.
            object owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
            ((ComboBox)field("fileNameComboBox")).Text = file;
            ((Button)field("openSaveButton")).PerformClick();
        }

        // A field of the form or of its base form.
        static T F<T>(object form, string name)
        {
            // Walks from the concrete type down through its bases, looking only at the fields each
            // type declares itself, so a private field of a base form is found.
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(form);
            }
        }

        // Presses the toolbar button (or menu item under one) that reads caption (its caption drawn, not only its tooltip).
        static void Press(Form form, string caption)
        {
            // all flattens the toolbar items together with the items of every drop-down below
            // them, so a menu item under a button can be pressed by its caption.
            Func<IEnumerable<ToolStripItem>, IEnumerable<ToolStripItem>> all = null;
            all = items => items.SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? all(((ToolStripDropDownItem)i).DropDownItems.Cast<ToolStripItem>()) : new ToolStripItem[0]));
            Func<Control, IEnumerable<Control>> tree = null;
            // tree lists the form and every nested control, so toolbars inside panels are found
            // too.
            tree = c => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(x => tree(x)));
            // First takes the first match in control order. It throws when no shown caption
            // matches, so a renamed button fails the test here.
            tree(form).OfType<ToolStrip>().SelectMany(t => all(t.Items.Cast<ToolStripItem>())).First(i => i.Text == caption && i.DisplayStyle != ToolStripItemDisplayStyle.Image).PerformClick();
        }

        // Calls a toolbar item's ItemClick handler (an item the form hides).
        static void Item(object form, string handler)
        {
            // This is the same walk as in F, but for methods: the handler may be declared on a
            // base form.
            Type t = form.GetType();
            while (t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly) == null) t = t.BaseType;
            // The handler is called with a null sender and null event arguments.
            t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Invoke(form, new object[] { null, null });
        }

        static void SelectAll(Form f)
        {
            GridView v = F<GridView>(f, "gridView1");
            // Used before 打印 and 数据上传 so that those actions cover every row of the list.
            for (int i = 0; i < v.RowCount; i++) v.SelectRow(i);
        }

        // The registration form: ID type 居民身份证, number and name.
        static void Register(Form f, string id, string name)
        {
            ComboBoxEdit zjlx = F<ComboBoxEdit>(f, "zjlxCombo");
            // The ID type is picked by its shown text. First throws if the list has no 居民身份证
            // entry.
            zjlx.SelectedIndex = Enumerable.Range(0, zjlx.Properties.Items.Count).First(i => zjlx.Properties.Items[i].ToString() == "居民身份证");
            F<TextBox>(f, "zjhmText").Text = id;
            F<TextBox>(f, "nsrmcText").Text = name;
            // Each call saves one registration. A successful save is followed by the 继续添加 prompt
            // that the answer callbacks count.
            Workbench.Click(f, "btnSave_Click");
        }

        // The .xls template of the collection details (..\Excel beside the program), header row as the template's.
        static string DetailTemplate(params string[][] rows)
        {
            // MissingTemplateIsReported deletes this same folder, so each test that needs a
            // template writes it again.
            string dir = Path.Combine(Path.GetDirectoryName(Application.StartupPath), "Excel");
            Directory.CreateDirectory(dir);
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("代征明细");
            // The nine header cells are in the template's order. Data rows go under them as plain
            // strings, so numbers such as 1000 arrive as text cells.
            string[] head = { "代征人序号", "纳税人名称", "证照类型", "识别号/证件号", "征收品目", "税目", "应税所得额", "税率", "应纳税额" };
            IRow h = sheet.CreateRow(0);
            for (int i = 0; i < head.Length; i++) h.CreateCell(i).SetCellValue(head[i]);
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int i = 0; i < rows[r].Length; i++) row.CreateCell(i).SetCellValue(rows[r][i]);
            }
            // The file name is fixed, so each call overwrites the previous template. In the 1102
            // test, the one-row file written for the import replaces the header-only template
            // written earlier.
            string path = Path.Combine(dir, "代征明细信息模板.xls");
            using (FileStream fs = File.Create(path)) wb.Write(fs);
            return path;
        }

        // Registers the people (ID, name) through 1101's 添加 (answering 继续添加 Yes until the last), then uploads those whose
        // row indexes are given, one by one.
        static List<string> Register(TaxServerProcess srv, string[][] people, params int[] upload)
        {
            // Counts the 继续添加 prompts and answers Yes until every person is saved, then No. With
            // two people: the first prompt makes saved 1 < 2, so Yes; the second makes 2 < 2
            // false, so No. Every other prompt gets Yes.
            int saved = 0;
            return Open(srv, "1101", f =>
            {
                // The registration form is filled with every person and left open by returning
                // false, so Open does not close it.
                if (f is WithheldPartyForm) { foreach (string[] p in people) Register(f, p[0], p[1]); return false; }
                if (!(f is WithholdingAgentForm)) return false;
                // 添加 is what brings up the registration form handled by the branch above.
                Press(f, "添加");
                foreach (int i in upload)
                {
                    GridView v = F<GridView>(f, "gridView1");
                    // Clearing the selection before each pick makes every upload carry just that
                    // one row, in upload order.
                    v.ClearSelection();
                    v.SelectRow(i);
                    Press(f, "数据上传");
                }
                return true;
            }, answer: t => t.Contains("继续添加") ? (++saved < people.Length ? DialogResult.Yes : DialogResult.No) : DialogResult.Yes);
        }

        // Job 6 (1101): two collectors are registered and uploaded (the second first); 从服务器更新 brings the archive numbers
        // the bureau gave them onto the same rows: each keeps his local id, nobody is added twice.
        [Fact]
        public void CollectorsAreRegisteredUploadedAndUpdatedFromTheServer()
        {
            Workbench.LoggedIn();
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                // Uploads row 1 (王五) before row 0 (张三).
                Register(srv, new[] { new[] { ID, "张三" }, new[] { "210102198001010011", "王五" } }, 1, 0);
                // SCBZ Y marks both rows as uploaded.
                Assert.Equal("Y,Y", Workbench.Scalar("select group_concat(SCBZ) from GARVODOR_WTDZ_BDZRXXDJ"));
                List<string> shown = Open(srv, "1101", f =>
                {
                    if (!(f is WithholdingAgentForm)) return false;
                    Press(f, "从服务器更新");
                    return true;
                });
                Assert.Contains("更新数据成功！", shown);
                // An archive number is 9, then the first ten characters of Djxh, then a six-digit
                // serial. The serials follow upload order: 王五, sent first, gets 000001 and 张三 gets
                // 000002. The local IDs 1 and 2 stay as they were registered.
                string dah = "9" + Workbench.Djxh.Substring(0, 10);
                Assert.Equal("1 " + ID + " 张三 Y " + dah + "000002;2 210102198001010011 王五 Y " + dah + "000001",
                    Workbench.Scalar("select group_concat(ID||' '||ZJHM||' '||NSRMC||' '||SCBZ||' '||NSRDZDAH, ';') from (select * from GARVODOR_WTDZ_BDZRXXDJ order by ID)"));
            }
        }

        // Job 6 (1102): the item and rate codes are fetched, a detail is entered for a collector picked from the list
        // (tax = taxable amount x rate), printed, exported to .xls and uploaded; a filled-in template is imported.
        [Fact]
        public void DetailIsEnteredPrintedExportedUploadedAndImported()
        {
            Workbench.LoggedIn();
            // Each run gets a fresh file name, so the File.OpenRead below reads this run's export.
            string export = Path.Combine(Path.GetTempPath(), "wtdz-export-" + Guid.NewGuid().ToString("N") + ".xls");
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                Register(srv, new[] { new[] { ID, "张三" } }, 0);
                // A header-only template is written before the module opens, for the 填写模板 and 信息表
                // actions pressed later.
                string template = DetailTemplate();
                int pages = 0;
                // Prompts containing 继续添加 or 打开 are answered No and all others Yes. The collected
                // list must contain the code-fetch, upload and import messages.
                List<string> shown = Open(srv, "1102", f =>
                {
                    if (f is WithholdingAgentForm)
                    {
                        // Picking a row and double-clicking the list leads to the detail window
                        // for that collector. UploadSendsNothingWhenNoSelectedRowMayGoUp picks row
                        // 1 this way, and its detail gets DZID 2.
                        F<GridView>(f, "gridView1").SelectRow(0);
                        // the user's double-click on the list (the grid's own control raises it)
                        DataGridView g = F<DevExpress.XtraGrid.GridControl>(f, "gridControl1").Controls.OfType<DataGridView>().First();
                        // OnDoubleClick is protected, so it is invoked by reflection on the grid's
                        // inner DataGridView. This goes through the event wiring instead of naming
                        // the handler, as the later tests do.
                        typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { EventArgs.Empty });
                        return false;
                    }
                    if (f is AURecordWindow)
                    {
                        EntrustedCollectorForm c = F<EntrustedCollectorForm>(f, "dataWindow");
                        // The link fetches the item and rate codes from the server. The tests that
                        // call it see 成功更新征收品目代码！ and 成功更新税目代码！, while
                        // DetailWithoutCollectorIsNotSaved, which skips it, sees neither.
                        c.GetType().GetMethod("linkLabel1_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { null, null });
                        Workbench.Click(c, "button1_Click");
                        F<TextBox>(c, "nsrmcTEXT").Text = "李四";
                        F<ComboBoxEdit>(c, "zzlxCombo").SelectedIndex = 0;
                        ComboBoxEdit zspm = F<ComboBoxEdit>(c, "zspmCombo");
                        zspm.SelectedIndex = Enumerable.Range(0, zspm.Properties.Items.Count).First(i => zspm.Properties.Items[i].ToString() == "个人所得税");
                        F<TextBox>(c, "yssdeTEXT").Text = "1234.56";
                        // The tax due is filled in as the amount is typed: 1234.56 × 0.2 (the
                        // 个人所得税 rate, stored as SL 0.2) = 246.912, shown as 246.91.
                        Assert.Equal("246.91", F<TextBox>(c, "ynseTEXT").Text);
                        // The window's button1_Click saves the detail, and the answer callback
                        // then declines 继续添加.
                        Workbench.Click(f, "button1_Click");
                        return false;
                    }
                    if (f is WTDZPrintView)
                    {
                        // Only the print preview's page count is kept. Returning true closes the
                        // preview.
                        pages = ((WTDZPrintView)f).getControl().PrintingSystem.PageCount;
                        return true;
                    }
                    if (f is InfoImport)
                    {
                        // One detail for 王五 with its own codes and figures: 1000 × 0.05 = 50.
                        F<TextBox>(f, "fileText").Text = DetailTemplate(new[] { "1", "王五", "201", "210102198001010011", "02", "0201", "1000", "0.05", "50" });
                        Workbench.Click(f, "btnImport_Click");
                        return false;
                    }
                    // The toolbar sequence runs: 添加 for entry, SelectAll so every saved row is
                    // covered, then print, export to the chosen file, upload, and finally the
                    // hidden import item.
                    if (!(f is DJXXMXLR)) return false;
                    Press(f, "添加");
                    SelectAll(f);
                    Press(f, "打印");
                    Press(f, "信息表");
                    Press(f, "数据上传");
                    Item(f, "ipsIn_ItemClick");
                    return true;
                }, export, t => t.Contains("继续添加") || t.Contains("打开") ? DialogResult.No : DialogResult.Yes);
                Assert.Contains("成功更新征收品目代码！", shown);
                Assert.Contains("上传数据成功！", shown);
                Assert.Contains("成功导入1条数据！", shown);
                Assert.True(pages > 0);
                // 李四's row is uploaded (Y). 王五's imported row has a null SCBZ, which ifnull shows
                // as empty, hence the trailing space.
                Assert.Equal("1 李四 201 01 0101 1234.56 0.2 246.91 Y;1 王五 201 02 0201 1000 0.05 50 ",
                    Workbench.Scalar("select group_concat(DZID||' '||NSRMC||' '||ZZLX||' '||ZSPM||' '||SM||' '||YSSDE||' '||SL||' '||YNSE||' '||ifnull(SCBZ,''), ';') from (select * from GARVODOR_WTDZ_DZXXMXLR order by ID)"));
                IWorkbook wb;
                using (FileStream fs = File.OpenRead(export)) wb = new HSSFWorkbook(fs);
                // Cells that print as empty are dropped before joining, so only the filled columns
                // of row 1 are compared.
                Assert.Equal("1|李四|201|01|0101|1234.56|0.2|246.91",
                    string.Join("|", wb.GetSheetAt(0).GetRow(1).Cells.Where(c => c.ToString() != "").Select(c => c.ToString())));
            }
        }

        // Job 6 (1102) in a new installation: the collectors come from the server (从服务器更新 gives them new local IDs), two
        // details for one of them go up at once by the archive number the bureau gave him.
        [Fact]
        public void DetailsOfCollectorsFetchedFromTheServerAreUploadedTogether()
        {
            Workbench.LoggedIn();
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                // Only 王五 (row 1) is uploaded here.
                Register(srv, new[] { new[] { ID, "张三" }, new[] { "210102198001010011", "王五" } }, 1);
                Workbench.LoggedIn();
                Open(srv, "1101", f =>
                {
                    if (!(f is WithholdingAgentForm)) return false;
                    Press(f, "从服务器更新");
                    return true;
                });
                int saved = 0;
                // && short-circuits, so saved counts only the 继续添加 prompts. The first prompt gives
                // Yes for a second detail, and the second prompt gives No.
                List<string> shown = Open(srv, "1102", f =>
                {
                    if (f is WithholdingAgentForm)
                    {
                        F<GridView>(f, "gridView1").SelectRow(0);
                        // Here the double-click handler is called directly by name.
                        Workbench.Click(f, "gridControl1_DoubleClick");
                        return false;
                    }
                    if (f is AURecordWindow)
                    {
                        EntrustedCollectorForm c = F<EntrustedCollectorForm>(f, "dataWindow");
                        c.GetType().GetMethod("linkLabel1_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { null, null });
                        foreach (string name in new[] { "李四", "赵六" })
                        {
                            Workbench.Click(c, "button1_Click");
                            F<TextBox>(c, "nsrmcTEXT").Text = name;
                            ComboBoxEdit zspm = F<ComboBoxEdit>(c, "zspmCombo");
                            zspm.SelectedIndex = Enumerable.Range(0, zspm.Properties.Items.Count).First(i => zspm.Properties.Items[i].ToString() == "个人所得税");
                            F<TextBox>(c, "yssdeTEXT").Text = "100";
                            Workbench.Click(f, "button1_Click");
                        }
                        return false;
                    }
                    if (!(f is DJXXMXLR)) return false;
                    Press(f, "添加");
                    SelectAll(f);
                    Press(f, "数据上传");
                    return true;
                }, answer: t => t.Contains("继续添加") && ++saved == 2 ? DialogResult.No : DialogResult.Yes);
                Assert.Contains("上传数据成功！", shown);
                // Both details carry DZID 1, the collector's local ID after the update, and tax of
                // 100 × 0.2 = 20.
                Assert.Equal("1 李四 20 Y;1 赵六 20 Y", Workbench.Scalar("select group_concat(DZID||' '||NSRMC||' '||YNSE||' '||SCBZ, ';') from (select * from GARVODOR_WTDZ_DZXXMXLR order by ID)"));
            }
        }

        // Deleting the taxable amount or pressing 清空 reports no wrong input, and the tax due goes with the amount.
        [Fact]
        public void ClearedTaxableAmountClearsTaxDueWithoutComplaint()
        {
            Workbench.LoggedIn();
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                string due = null;
                List<string> shown = Open(srv, "1102", f =>
                {
                    if (f is AURecordWindow)
                    {
                        EntrustedCollectorForm c = F<EntrustedCollectorForm>(f, "dataWindow");
                        c.GetType().GetMethod("linkLabel1_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { null, null });
                        ComboBoxEdit zspm = F<ComboBoxEdit>(c, "zspmCombo");
                        zspm.SelectedIndex = Enumerable.Range(0, zspm.Properties.Items.Count).First(i => zspm.Properties.Items[i].ToString() == "个人所得税");
                        F<TextBox>(c, "yssdeTEXT").Text = "100";
                        // Clearing the amount must clear the tax due, which is read into due, and
                        // must raise no message.
                        F<TextBox>(c, "yssdeTEXT").Text = "";
                        due = F<TextBox>(c, "ynseTEXT").Text;
                        F<TextBox>(c, "yssdeTEXT").Text = "100";
                        // button2_Click, the 清空 action, runs while an amount is present. The exact
                        // list asserted below shows that it raised nothing.
                        Workbench.Click(f, "button2_Click");
                        return true;
                    }
                    if (f is DJXXMXLR) { Press(f, "添加"); return true; }
                    return false;
                });
                // Only the two code-fetch messages appear, so neither clearing produced a
                // complaint.
                Assert.Equal(new[] { "成功更新征收品目代码！", "成功更新税目代码！" }, shown);
                Assert.Equal("", due);
            }
        }

        // A detail needs a collector picked from the register: without one nothing is saved.
        [Fact]
        public void DetailWithoutCollectorIsNotSaved()
        {
            Workbench.LoggedIn();
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                List<string> shown = Open(srv, "1102", f =>
                {
                    if (f is AURecordWindow)
                    {
                        EntrustedCollectorForm c = F<EntrustedCollectorForm>(f, "dataWindow");
                        // No collector is picked from the register before the save.
                        F<TextBox>(c, "nsrmcTEXT").Text = "李四";
                        F<TextBox>(c, "yssdeTEXT").Text = "100";
                        Workbench.Click(f, "button1_Click");
                        return true;
                    }
                    if (f is DJXXMXLR) { Press(f, "添加"); return true; }
                    return false;
                });
                Assert.Equal(new[] { "必须选择一个代征人！", "保存数据失败！" }, shown);
                Assert.Equal("0", Workbench.Scalar("select count(*) from GARVODOR_WTDZ_DZXXMXLR"));
            }
        }

        // A registration needs ID type, number and name, and one ID is registered once: else nothing is saved.
        [Fact]
        public void RegistrationWithoutNameOrWithARegisteredIdIsNotSaved()
        {
            Workbench.LoggedIn();
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                List<string> shown = Open(srv, "1101", f =>
                {
                    if (f is WithheldPartyForm)
                    {
                        // The saves are a valid registration, then one without a name, then the
                        // first ID again under another name. Each save answers with one message.
                        Register(f, ID, "张三");
                        Register(f, "210102198001010011", "");
                        Register(f, ID, "张三丰");
                        return true;
                    }
                    if (f is WithholdingAgentForm) { Press(f, "添加"); return true; }
                    return false;
                });
                // The first message is the 继续添加 prompt after the valid save. The other two are the
                // refusals.
                Assert.Equal(new[] { "是否继续添加新记录？", "证件类型、证件号码和纳税人名称必须填写！", "该证件的被代征人已经登记！" }, shown);
                Assert.Equal("张三", Workbench.Scalar("select group_concat(NSRMC) from GARVODOR_WTDZ_BDZRXXDJ"));
            }
        }

        // Only rows not yet uploaded go up, and a detail only when its collector is uploaded: else nothing is sent.
        [Fact]
        public void UploadSendsNothingWhenNoSelectedRowMayGoUp()
        {
            Workbench.LoggedIn();
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                Register(srv, new[] { new[] { ID, "张三" }, new[] { "210102198001010011", "王五" } }, 0);
                // srv.Store is removed after the setup uploads. The last assertion expects it not
                // to come back, which shows nothing was received.
                Directory.Delete(srv.Store, true);
                Open(srv, "1102", f =>
                {
                    if (f is WithholdingAgentForm)
                    {
                        F<GridView>(f, "gridView1").ClearSelection();
                        // Row 1 is 王五, who is registered but was never uploaded.
                        F<GridView>(f, "gridView1").SelectRow(1);
                        Workbench.Click(f, "gridControl1_DoubleClick");
                        return false;
                    }
                    if (f is AURecordWindow)
                    {
                        EntrustedCollectorForm c = F<EntrustedCollectorForm>(f, "dataWindow");
                        Workbench.Click(c, "button1_Click");
                        F<TextBox>(c, "nsrmcTEXT").Text = "赵六";
                        F<TextBox>(c, "yssdeTEXT").Text = "100";
                        Workbench.Click(f, "button1_Click");
                        return true;
                    }
                    if (f is DJXXMXLR) { Press(f, "添加"); return true; }
                    return false;
                }, answer: t => t.Contains("继续添加") ? DialogResult.No : DialogResult.Yes);
                // The detail belongs to collector 2, 王五.
                Assert.Equal("2", Workbench.Scalar("select DZID from GARVODOR_WTDZ_DZXXMXLR"));
                List<string> shown = Open(srv, "1101", f =>
                {
                    if (!(f is WithholdingAgentForm)) return false;
                    // Row 0 is 张三, who is already uploaded.
                    F<GridView>(f, "gridView1").SelectRow(0);
                    Press(f, "数据上传");
                    return true;
                });
                shown.AddRange(Open(srv, "1102", f =>
                {
                    if (!(f is DJXXMXLR)) return false;
                    // The only detail belongs to 王五, whose registration never went up.
                    SelectAll(f);
                    Press(f, "数据上传");
                    return true;
                }));
                Assert.Equal(new[] { "选中的数据中无符合上传要求数据！", "选中的数据中无符合上传要求数据！" }, shown);
                Assert.False(Directory.Exists(srv.Store));
            }
        }

        // Without the template beside the program the template and the export tell so; no file is written.
        [Fact]
        public void MissingTemplateIsReported()
        {
            Workbench.LoggedIn();
            string dir = Path.Combine(Path.GetDirectoryName(Application.StartupPath), "Excel");
            // Removes the template folder so that both actions find no template.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            string export = Path.Combine(Path.GetTempPath(), "wtdz-export-" + Guid.NewGuid().ToString("N") + ".xls");
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                List<string> shown = Open(srv, "1102", f =>
                {
                    if (!(f is DJXXMXLR)) return false;
                    Press(f, "填写模板");
                    Press(f, "信息表");
                    return true;
                }, export);
                // There is one message per action. No export file is written, even though a file
                // name is ready for the dialog.
                Assert.Equal(2, shown.Count);
                Assert.StartsWith("填写模板【", shown[0]);
                Assert.StartsWith("导出模板【", shown[1]);
                Assert.False(File.Exists(export));
            }
        }
        // The collectors' import takes the ID type by name or code; rows without number or name, of an unknown ID type,
        // or of an ID registered already are left out and counted.
        [Fact]
        public void CollectorImportLeavesOutIncompleteUnknownAndRegisteredRows()
        {
            Workbench.LoggedIn();
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("委托代征人信息");
            // After the header come: 张三丰 with the ID already registered; 王五 without a number; 王五
            // with the ID type given by code 201; and an unknown ID type. Only the code-201 row is
            // expected to import.
            string[][] rows = { new[] { "证件类型", "证件号码", "纳税人名称" }, new[] { "居民身份证", ID, "张三丰" }, new[] { "居民身份证", "", "王五" },
                                new[] { "201", "210102198001010011", "王五" }, new[] { "外星证件", "X1", "赵六" } };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int i = 0; i < rows[r].Length; i++) row.CreateCell(i).SetCellValue(rows[r][i]);
            }
            string file = Path.Combine(Path.GetTempPath(), "wtdz-import-" + Guid.NewGuid().ToString("N") + ".xls");
            using (FileStream fs = File.Create(file)) wb.Write(fs);
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                // Registers and uploads ID first, so the import meets it as already registered.
                Register(srv, new[] { new[] { ID, "张三" } }, 0);
                List<string> shown = Open(srv, "1101", f =>
                {
                    if (f is XXDR)
                    {
                        F<TextBox>(f, "fileText").Text = file;
                        Workbench.Click(f, "btnImport_Click");
                        return false;
                    }
                    // The import item is hidden on this form, so its handler is called directly.
                    // It leads to XXDR, which is handled above.
                    if (f is WithholdingAgentForm) { Item(f, "ipsIn_ItemClick"); return true; }
                    return false;
                });
                Assert.Equal(new[] { "成功导入1条被代征人信息，3条未导入（信息不全或已登记）！" }, shown);
                // The imported 王五 comes in as not uploaded (N).
                Assert.Equal("张三 Y;王五 N", Workbench.Scalar("select group_concat(NSRMC||' '||SCBZ, ';') from (select * from GARVODOR_WTDZ_BDZRXXDJ order by ID)"));
            }
        }
    }
}
