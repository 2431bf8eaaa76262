/*
 * Drives the staff list (menu 0401), its add/edit dialog, the staff import (0402) and the list's
 * export through the workbench, then checks the GARVODOR_NSRXX rows and the messages the forms
 * showed. Every form the workbench raises passes through Open<T>'s callback. That callback runs
 * the test's work on the module's main form, records and answers message boxes, fills file dialogs
 * through ChooseFile, and hands any other form to the test's dialog action. FillEmployee and
 * FillForeignEmployee fill the add dialog, Sheet writes an .xls that Import feeds through 0402,
 * and Staff flattens the saved rows into one string for comparison. Each test calls
 * Workbench.LoggedIn before opening a module.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.NSRJCXX;
using Xunit;

namespace Enterprise.Tests.NSRJCXX
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so classes marked "Database" never
    /// touch the shared database at the same time.
    /// </summary>
    [Collection("Database")]
    public class NSRJCXXTests
    {
        // 15-digit ID and its 18-digit form (GB 11643 example)
        const string ID15 = "110105491231002", ID18 = "11010519491231002X";

        // Opens a module of menu 04 from the workbench; each form of type T goes to work, a message box is
        // answered Yes/OK and its text kept, a file dialog gets the file `file`, any other form goes to dialog.
        internal static List<string> Open<T>(string code, Action<T> work, Action<Form> dialog = null, string file = null, Func<bool> saveChanges = null) where T : Form
        {
            // Collects message texts in the order they appear; the caller gets them after the
            // module has closed.
            List<string> shown = new List<string>();
            Workbench.Open(code, f =>
            {
                // A form is taken as a message box only if it has a private msgbox_text field; the
                // lookup yields null for any other form.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                // The module's own form is tested first, so a T that also had msgbox_text would
                // still go to work; it is closed after work returns.
                if (f is T) { work((T)f); f.Close(); }
                else if (text != null)
                {
                    string t = text.GetValue(f).ToString();
                    // Keeps only the text after the first ']', dropping the title and code, so
                    // "警告信息\n消息代码：[1010509]\n输入内容含有非法字符，请重新输入！" is stored as "输入内容含有非法字符，请重新输入！".
                    // With no ']', IndexOf gives -1 and the whole text is kept.
                    shown.Add(t.Substring(t.IndexOf(']') + 1).Trim());
                    // A "是否保存" prompt is answered No unless saveChanges is given and returns true;
                    // every other box is answered Yes.
                    f.DialogResult = t.Contains("是否保存") && (saveChanges == null || !saveChanges()) ? DialogResult.No : DialogResult.Yes;
                }
                else if (f.GetType().Name == "DialogForm") ChooseFile(f, file);
                else if (dialog != null) dialog(f);
                else if (f is PeldaLin.GARVODOR.PTFrameWork.DataCheckMsgDlg) { shown.Add(((PeldaLin.GARVODOR.PTFrameWork.DataCheckMsgDlg)f).MessageString); f.Close(); }
            });
            return shown;
        }

        // Mono's open/save file dialog: types the file name and presses its Open/Save button.
        static void ChooseFile(Form form, string file)
        {
            // Reads the private owner field of the dialog's form, then the FileDialog's private
            // name box and Open/Save button from that owner; a missing field throws here rather
            // than leaving the dialog waiting.
            object owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
            ((ComboBox)field("fileNameComboBox")).Text = file;
            ((Button)field("openSaveButton")).PerformClick();
        }

        /// <summary>
        /// Short form of Workbench.Field, used for the dialog's private controls below.
        /// </summary>
        static T F<T>(object form, string name) { return Workbench.Field<T>(form, name); }

        // Fills the required fields of a domestic employee (ID type 居民身份证).
        internal static void FillEmployee(PeldaLin.GARVODOR.NSRJCXX.NSRJCXX d, string name, string id)
        {
            F<BaseTextBox>(d, "txtXMZW").Text = name;
            F<ComboBoxEdit>(d, "cmbSFZZLX").SelectedIndex = 0;
            F<BaseTextBox>(d, "txtSFZZHM").Text = id;
            F<BaseTextBox>(d, "txtYXTXDZ").Text = "北京市西城区1号";
            F<BaseTextBox>(d, "txtYZBM").Text = "100032";
            // Occupation, post and education are set by index, so they depend on the order of each
            // combo's items.
            F<ComboBoxEdit>(d, "cmbZY").SelectedIndex = 1;
            F<ComboBoxEdit>(d, "cmbZW").SelectedIndex = 2;
            F<ComboBoxEdit>(d, "cmbXL").SelectedIndex = 1;
            F<BaseTextBox>(d, "txtHJSZD_GY").Text = "北京";
        }

        // Fills the required fields of a foreign employee (外籍: passport, sex, nationality 美国, places, term, units and postcodes
        // of the foreign tab).
        internal static void FillForeignEmployee(PeldaLin.GARVODOR.NSRJCXX.NSRJCXX d, string name, string passport)
        {
            // The foreign flag is set before the shared fields, which FillEmployee then fills with
            // the passport number in the ID box.
            F<CheckEdit>(d, "chkIsWJ").Checked = true;
            FillEmployee(d, name, passport);
            F<BaseTextBox>(d, "txtXMYW").Text = name;
            F<ComboBoxEdit>(d, "cmbXB").SelectedIndex = 0;
            ComboBoxEdit gj = F<ComboBoxEdit>(d, "cmbGJ");
            // Finds 美国 by its text; if no item matches, IndexOf gives -1 and the combo is left
            // with no selection.
            gj.SelectedIndex = gj.Properties.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf("美国");
            foreach (string t in new[] { "txtCSDZW", "txtCSDYW", "txtJWDZZW", "txtJWDZYW", "txtJWPQDWMCZW", "txtJWPQDWMCYW", "txtJWPQDWDZZW", "txtJWPQDWDZYW" })
                F<BaseTextBox>(d, t).Text = "New York";
            // The chained assignment puts the same postcode into both boxes.
            F<BaseTextBox>(d, "txtJNRZDWYZBM").Text = F<BaseTextBox>(d, "txtJNSPDWYZBM").Text = "100032";
            F<BaseTextBox>(d, "txtRZQX").Text = "2";
            F<ComboBoxEdit>(d, "cmbSFYRJ").SelectedIndex = 0;
            F<ComboBoxEdit>(d, "cmbLJSJYJ").SelectedIndex = 0;
        }

        static string Staff()
        {
            // ifnull keeps a row whose XB is null: in SQLite, || with NULL yields NULL and
            // group_concat would skip the whole row. Rows are joined with ';' in ID order; the
            // tests expect "" when the table is empty.
            return Workbench.Scalar("select group_concat(XMZW||' '||SFZZLX||' '||SFZZHM||' '||ifnull(XB,'')||' '||GYBZ||' '||ZT||' '||Synchronized||' '||NSRDZDAH, ';') from (select * from GARVODOR_NSRXX order by ID)");
        }

        [Fact]
        public void PersonAddedInTheListIsSavedWithHis18DigitIdAndListed()
        {
            Workbench.LoggedIn();
            int listed = 0;
            // The dialog action handles the add dialog that opens while btnAdd_Click is still
            // running, so listed is read only after that dialog has closed and the list has been
            // reloaded.
            List<string> shown = Open<NSRJCXXCX>("0401", list =>
            {
                Workbench.Click(list, "btnAdd_Click");
                listed = F<GridView>(list, "gridView1").RowCount;
            }, d =>
            {
                FillEmployee((PeldaLin.GARVODOR.NSRJCXX.NSRJCXX)d, "张三", ID15);
                Workbench.Click(d, "btnOK_Click");
                d.Close();
            });
            // Save prompts are answered and left out, so only the save's own message remains.
            Assert.Equal(new[] { "保存成功！" }, shown.Where(t => !t.Contains("是否保存")));
            // The 15-digit ID is stored in its 18-digit form, and the sex follows its 17th digit:
            // '2' is even, giving 女. The other fields read as type 201, GYBZ Y, ZT 0, Synchronized
            // 0 and the current Djxh.
            Assert.Equal("张三 201 " + ID18 + " 女 Y 0 0 " + Workbench.Djxh, Staff());
            Assert.Equal(1, listed);
        }

        [Fact]
        public void BadIdNumbersAndPostcodesAreRefusedAndNothingIsSaved()
        {
            Workbench.LoggedIn();
            // Seeds 张三 with ID18, which the last case then repeats.
            ApplyNav.WorkViewControlTests.Staff();
            string[][] cases =
            {
                new[] { "1101051949123100", "100032" },   // 16 digits
                new[] { "11010519491231002Y", "100032" }, // not digits
                new[] { "99010519491231002X", "100032" }, // region 99
                new[] { "110105194913310026", "100032" }, // month 13
                new[] { "110105194912310021", "100032" }, // check digit
                new[] { ID18, "10003" },                  // postcode
                new[] { ID18, "100032" },                 // 张三's ID
            };
            List<string> shown = Open<NSRJCXXCX>("0401", list => Workbench.Click(list, "btnAdd_Click"), d =>
            {
                // Each case is tried in the same dialog; a refused save keeps it open for the next
                // case.
                foreach (string[] c in cases)
                {
                    FillEmployee((PeldaLin.GARVODOR.NSRJCXX.NSRJCXX)d, "李四", c[0]);
                    F<BaseTextBox>(d, "txtYZBM").Text = c[1];
                    Workbench.Click(d, "btnOK_Click");
                }
                d.Close();
            });
            // The first seven messages follow the cases in order, one per refused save.
            Assert.Equal(new[] { "身份证号码应为15位或18位，请重新输入！", "身份证号码格式不正确，请重新输入！", "身份证号码的地区码无效，请重新输入！",
                "身份证号码中的出生日期无效，请重新输入！", "身份证号码的校验码不正确，请重新输入！", "邮编格式不正确，应为6位数字，请重新输入！", "该证照类型和证照号码的人员已经存在！" },
                shown.Take(7));
            // The table still holds only the seeded row, so none of the seven cases was saved.
            Assert.Equal("张三 201 " + ID18 + " 女 Y 0 0 " + Workbench.Djxh, Staff());
        }

        // A shareholder's amount left empty (状态 离职, which needs few fields) or a lone "." (在职) is refused with the
        // form's own message, and nothing is saved.
        [Fact]
        public void ShareholderWithoutANumericAmountIsRefused()
        {
            Workbench.LoggedIn();
            List<string> shown = Open<NSRJCXXCX>("0401", list => Workbench.Click(list, "btnAdd_Click"), d =>
            {
                FillEmployee((PeldaLin.GARVODOR.NSRJCXX.NSRJCXX)d, "张三", ID18);
                F<CheckEdit>(d, "chkIsGD").Checked = true;
                foreach (var c in new[] { Tuple.Create(3, ""), Tuple.Create(0, ".") })
                {
                    F<ComboBoxEdit>(d, "cmbZT").SelectedIndex = c.Item1;
                    F<BaseTextBox>(d, "txtGRGB").Text = c.Item2;
                    Workbench.Click(d, "btnOK_Click");
                }
                d.Close();
            });
            Assert.Equal(new[] { "股东必须输入个人股本！", "股东必须输入个人股本！" }, shown.Where(t => !t.Contains("是否保存")));
            // With a new database, the empty result shows that neither attempt stored a row.
            Assert.Equal("", Staff());
        }

        // A shareholder opened by 修改 whose address is changed and amount cleared is not closed as if unchanged:
        // the form asks whether to save.
        [Fact]
        public void ShareholderEditedWithTheAmountClearedIsAskedToBeSaved()
        {
            Workbench.LoggedIn();
            Open<NSRJCXXCX>("0401", list => Workbench.Click(list, "btnAdd_Click"), d =>
            {
                FillEmployee((PeldaLin.GARVODOR.NSRJCXX.NSRJCXX)d, "张三", ID18);
                F<CheckEdit>(d, "chkIsGD").Checked = true;
                F<BaseTextBox>(d, "txtGRGB").Text = "100";
                Workbench.Click(d, "btnOK_Click");
                d.Close();
            });
            // The first Open saved a shareholder with amount 100; this one edits that row, the
            // only row in the list.
            List<string> shown = Open<NSRJCXXCX>("0401", list =>
            {
                F<GridView>(list, "gridView1").FocusedRowHandle = 0;
                Workbench.Click(list, "btnEdit_Click");
            }, d =>
            {
                F<BaseTextBox>(d, "txtYXTXDZ").Focus();
                F<BaseTextBox>(d, "txtYXTXDZ").Text = "新地址";
                F<BaseTextBox>(d, "txtGRGB").Text = "";
                d.Close();
            }, null, () => false);
            Assert.Equal(new[] { "数据已经修改，是否保存？" }, shown);
            // The stored amount is still 100, so neither the new address nor the cleared amount
            // reached the table.
            Assert.Equal("100", Workbench.Scalar("select GRGBTZE from GARVODOR_NSRXX_GD"));
        }

        [Fact]
        public void EditedPersonIsSavedWhenPagingToTheNext()
        {
            Workbench.LoggedIn();
            Import(Sheet(new[] { "张三", "身份证", ID18, "100032" }, new[] { "孙七", "身份证", "110105198001010032", "100032" }));
            string second = null, saved = null;
            int position = -1;
            // While save is true the save prompt on paging is answered Yes; setting it false
            // before Close answers the closing prompt No.
            bool save = true;
            List<string> shown = Open<NSRJCXXCX>("0401", list =>
            {
                F<GridView>(list, "gridView1").FocusedRowHandle = 0;
                Workbench.Click(list, "btnEdit_Click");
                // Read after btnEdit_Click returns, so it holds the position the dialog left
                // behind: 1 after paging from row 0 to row 1.
                position = NSRJCXXCX.iPosition;
            }, d =>
            {
                // typed, then the focus goes to the button as a mouse click moves it
                F<BaseTextBox>(d, "txtYXTXDZ").Focus();
                F<BaseTextBox>(d, "txtYXTXDZ").Text = "新地址";
                F<Button>(d, "btnDown").Focus();
                Workbench.Click(d, "btnDown_Click");
                second = F<BaseTextBox>(d, "txtXMZW").Text;
                saved = Workbench.Scalar("select group_concat(YXTXDZ||' '||Synchronized, ';') from (select * from GARVODOR_NSRXX order by ID)");
                save = false;
                d.Close();
            }, null, () => save);
            // shown[0] is the save prompt raised by paging; the success message comes right after
            // it.
            Assert.Equal("保存成功！", shown[1]);
            Assert.Equal("孙七", second);
            Assert.Equal(1, position);
            // saved (never uploaded: Synchronized stays 0)
            Assert.Equal("新地址 0;北京市西城区1号 0", saved);
        }

        // Job: a foreign employee entered with no 支付地 is opened again by 修改, with his data.
        [Fact]
        public void ForeignPersonIsOpenedAgainForEditing()
        {
            Workbench.LoggedIn();
            Open<NSRJCXXCX>("0401", list => F<Button>(list, "btnAdd").PerformClick(), d =>
            {
                FillForeignEmployee((PeldaLin.GARVODOR.NSRJCXX.NSRJCXX)d, "Smith", "E12345678");
                // Uses the buttons' PerformClick instead of calling their handlers directly.
                F<Button>(d, "btnOK").PerformClick();
                d.Close();
            });
            string name = null;
            Open<NSRJCXXCX>("0401", list =>
            {
                F<GridView>(list, "gridView1").FocusedRowHandle = 0;
                Workbench.Click(list, "btnEdit_Click");
            }, d => d.BeginInvoke(new MethodInvoker(() => { name = F<BaseTextBox>(d, "txtXMZW").Text; d.Close(); }))); // after the load's treaty notice
            Assert.Equal("Smith", name);
        }

        // A sheet 非外籍人员信息 with the import's columns; rows: name, ID type, ID number, postcode
        static string Sheet(params string[][] rows)
        {
            // 25 headers; each row below has exactly 25 values, one per header, in the same order.
            string[] head = { "工号", "姓名", "出生日期", "证照类型", "证照号码", "性别", "是否有住所", "邮政编码", "通信地址", "联系电话", "电子邮箱", "职业", "职务", "学历",
                "户籍所在地", "是否雇员", "是否股东", "工作单位名称", "医疗保险金", "养老保险金", "失业保险金", "住房公积金", "包干人员或特殊行业人员", "减免人员类型", "是否残疾烈属孤老" };
            IWorkbook wb = new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("非外籍人员信息");
            IRow h = sheet.CreateRow(0);
            for (int i = 0; i < head.Length; i++) h.CreateCell(i).SetCellValue(head[i]);
            for (int r = 0; r < rows.Length; r++)
            {
                // Every row gets sex 男 and the same address, and column 2 is left null so it can
                // be written as a date below.
                string[] v = { "G" + r, rows[r][0], null, rows[r][1], rows[r][2], "男", "有", rows[r][3], "北京市西城区1号", "010-1", "", "专业技术人员", "中层", "大学本科教育",
                    "北京", "是", "否", "", "是", "是", "是", "是", "", "", "否" };
                IRow row = sheet.CreateRow(r + 1);
                for (int i = 0; i < v.Length; i++) if (v[i] != null) row.CreateCell(i).SetCellValue(v[i]);
                // The birth date is written as an OLE Automation number for 1980-01-01, not as
                // text.
                row.CreateCell(2).SetCellValue(new DateTime(1980, 1, 1).ToOADate());
            }
            // A fresh GUID name keeps each sheet in its own temp .xls.
            string path = Path.Combine(Path.GetTempPath(), "staff-import-" + Guid.NewGuid().ToString("N") + ".xls");
            using (FileStream fs = File.Create(path)) wb.Write(fs);
            return path;
        }

        // The sheet imported through 0402 (员工信息导入).
        static void Import(string sheet)
        {
            Open<ImportDataDlg>("0402", d =>
            {
                // btnOpen_Click raises the file dialog, which Open fills with the sheet's path;
                // check must come before import.
                Workbench.Click(d, "btnOpen_Click");
                Workbench.Click(d, "btnCheck_Click");
                Workbench.Click(d, "btnImport_Click");
            }, null, sheet);
        }

        [Fact]
        public void ImportTakesValidRowsAndReportsEmptyDuplicateAndBadIdRows()
        {
            Workbench.LoggedIn();
            // a row with an empty name blocks the whole sheet
            List<string> shown = Open<ImportDataDlg>("0402", d =>
            {
                Workbench.Click(d, "btnOpen_Click");
                Workbench.Click(d, "btnCheck_Click");
                // After a failed check the import button stays disabled.
                Assert.False(Workbench.Field<Button>(d, "btnImport").Enabled);
            }, null, Sheet(new[] { "王五", "身份证", ID15, "100032" }, new[] { "", "身份证", "110105198001010032", "100032" }));
            // The message names row 2's empty 姓名 column.
            Assert.Contains(shown, t => t.Contains("填写不完全") && t.Contains("2[姓名]"));
            // of two rows with one ID (15 and 18 digits) the later is kept, converted; the duplicate and a bad check digit are reported
            shown = Open<ImportDataDlg>("0402", d =>
            {
                Workbench.Click(d, "btnOpen_Click");
                Workbench.Click(d, "btnCheck_Click");
                Workbench.Click(d, "btnImport_Click");
            }, null, Sheet(new[] { "王五二", "身份证", ID18, "100032" }, new[] { "赵六", "身份证", "110105194912310021", "100032" },
                new[] { "王五", "身份证", ID15, "100032" }, new[] { "孙七", "身份证", "110105198001010032", "100032" }));
            // 王五's 15-digit ID equals 王五二's 18-digit one, so only the later row survives, stored
            // as ID18 with 女. 孙七's 17th digit '3' is odd, giving 男, although the sheet says 男 for
            // every row. 赵六's bad check digit keeps it out.
            Assert.Equal("王五 201 " + ID18 + " 女 Y 0 0 " + Workbench.Djxh + ";孙七 201 110105198001010032 男 Y 0 0 " + Workbench.Djxh, Staff());
            Assert.Contains(shown, t => t.Contains("共有3条数据未通过检查") && t.Contains("证照号码重复"));
            Assert.Contains("导入完成：未导入1条，共导入2条，其中新增2条，更新0条。", shown);
        }

        // A check while another program holds the database locked: the lookup's error is shown, nothing is checked
        // and Import stays off.
        [Fact]
        public void CheckWithDatabaseLockedShowsLookupError()
        {
            Workbench.LoggedIn();
            List<string> shown = Open<ImportDataDlg>("0402", d =>
            {
                Workbench.Click(d, "btnOpen_Click");
                // A second connection to the same database holds an exclusive lock while the check
                // runs.
                using (SQLiteConnection c = new SQLiteConnection(Singleton<DataProviderService>.Instance.GetConnectionString()))
                {
                    c.Open();
                    new SQLiteCommand("begin exclusive", c).ExecuteNonQuery();
                    Workbench.Click(d, "btnCheck_Click");
                }
                Assert.False(Workbench.Field<Button>(d, "btnImport").Enabled);
            }, null, Sheet(new[] { "王五", "身份证", ID18, "100032" }));
            Assert.Contains(shown, t => t.StartsWith("读取导入配置出错"));
            Assert.Equal("", Staff());
        }

        [Fact]
        public void ListIsExportedToBothSheets()
        {
            Workbench.LoggedIn();
            Import(Sheet(new[] { "张三", "身份证", ID18, "100032" }));
            // The export's save dialog is given this path through ChooseFile.
            string file = Path.Combine(Path.GetTempPath(), "staff-export-" + Guid.NewGuid().ToString("N") + ".xls");
            List<string> shown = Open<NSRJCXXCX>("0401", list => Workbench.Click(list, "btnExport_Click"), null, file);
            Assert.Contains(shown, s => s.Contains("导出成功"));
            IWorkbook wb;
            using (FileStream fs = File.OpenRead(file)) wb = new HSSFWorkbook(fs);
            // Joins the first three cells of a row with '|', so a header row reads "工号|姓名|证照号码".
            Func<string, int, string> cells = (name, r) => string.Join("|", wb.GetSheet(name).GetRow(r).Cells.Take(3).Select(c => c.ToString()));
            Assert.Equal("工号|姓名|证照号码", cells("非外籍人员信息", 0));
            Assert.Equal("G0|张三|" + ID18, cells("非外籍人员信息", 1));
            // NPOI returns null for a row never written, so the foreign sheet has a header but no
            // data.
            Assert.Null(wb.GetSheet("外籍人员信息").GetRow(1));
        }
    }
}
