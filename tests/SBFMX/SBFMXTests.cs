/*
 * UI tests of the 社保费明细 form (FrmSBFMX), opened as workbench module 0503. Rows are added through
 * FrmAddPerson, typed into bandedGridView1, then saved, printed, imported, moved to another month,
 * declared or deleted, and the results are read back from GARVODOR_SBFMX_ZB and GARVODOR_SBFMX_FB1
 * with SQL. Menu handlers are invoked by reflection, and OpenSBFMX answers every message box and
 * returns their texts in order. The Database collection keeps these tests from running in parallel
 * with others on the same tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.FTDeclaration;
using PeldaLin.GARVODOR.SBFMX;
using Xunit;

namespace Enterprise.Tests.SBFMX
{
    [Collection("Database")]
    public class SBFMXTests
    {
        // Opens 社保费明细 from the workbench; work(form) runs on it, every message box is answered Yes/OK and
        // its text kept (是否保存 answered No unless save), each other dialog goes to dialog(form).
        static List<string> OpenSBFMX(Action<FrmSBFMX> work, Action<Form> dialog = null, bool save = false)
        {
            List<string> shown = new List<string>();
            Workbench.Open("0503", f =>
            {
                // Message boxes are recognised by a private msgbox_text field rather than by their
                // type; forms without that field go to dialog.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                // Closing right after work raises the form's own unsaved-changes prompt, which
                // this handler answers like any other box. For a message, only the text after the
                // first "]" is kept, dropping the bracketed code; if there is no "]", IndexOf
                // gives -1 and the whole text is kept.
                if (f is FrmSBFMX) { work((FrmSBFMX)f); f.Close(); }
                else if (text != null) { string t = text.GetValue(f).ToString(); shown.Add(t.Substring(t.IndexOf(']') + 1).Trim()); f.DialogResult = shown[shown.Count - 1].Contains("是否保存") && !save ? DialogResult.No : DialogResult.Yes; }
                else if (dialog != null) dialog(f);
            });
            // The texts are in the order the boxes appeared, including those raised while the form
            // closed.
            return shown;
        }

        static void Item(object form, string handler)
        {
            // Handlers get a null sender and null event arguments, so only handlers that ignore
            // both can be driven this way.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
        }

        static string FB1()
        {
            // Builds one string for all detail rows in ID order, with fields separated by spaces
            // and rows by semicolons; substr(SSSQ,1,7) keeps the year-month part.
            return Workbench.Scalar("select group_concat(XM||' '||ZGBH||' '||SYSJGZ||' '||YLBXF||' '||SYBXF||' '||substr(SSSQ,1,7), ';') from (select * from GARVODOR_SBFMX_FB1 order by ID)");
        }

        [Fact]
        public void DetailEnteredThroughAddPersonIsComputedSavedAndPrinted()
        {
            Workbench.LoggedIn();
            // Set by the print-preview branch of the dialog handler and read after the form has
            // closed.
            int pages = 0;
            List<string> shown = OpenSBFMX(f =>
            {
                Item(f, "btnItemAdd_ItemClick");
                BandedGridView view = Workbench.Field<BandedGridView>(f, "bandedGridView1");
                string[][] staff = { new[] { "00000001", "6000" }, new[] { "00000002", "500" } };
                for (int i = 0; i < 2; i++)
                {
                    // Each row is focused before its cells are set, as typing into it would do.
                    // The staff number is set by field name and the wage as a decimal through its
                    // column object.
                    view.FocusedRowHandle = i;
                    view.SetRowCellValue(i, "ZGBH", staff[i][0]);
                    view.SetRowCellValue(i, view.Columns["SYSJGZ"], decimal.Parse(staff[i][1]));
                }
                // The header's unit code, which is read back as SBDWBM below.
                Workbench.Field<TextBox>(f, "lblDWSBBM").Text = "210100123";
                Item(f, "btnItemSave_ItemClick");
                Item(f, "btnItemPrint_ItemClick");
            }, d =>
            {
                if (d is FrmAddPerson)
                {
                    // Both persons are added in a single FrmAddPerson session before OK, which
                    // gives the grid rows 0 and 1 that the loop above fills.
                    foreach (string[] p in new[] { new[] { "张三", "210102198001011234" }, new[] { "李四", "210102198502022345" } })
                    {
                        Workbench.Field<TextBox>(d, "txtName").Text = p[0];
                        Workbench.Field<TextBox>(d, "txtIDCard").Text = p[1];
                        Workbench.Click(d, "btnAdd_Click");
                    }
                    Workbench.Click(d, "btnOK_Click");
                }
                else if (d is frmSBFPrintPreview) { pages = ((frmSBFPrintPreview)d).Pages.Length; d.Close(); }
            });
            // printing refreshes the header from the screen, so closing asks to save it
            Assert.Equal(new[] { "保存成功！", "数据已经修改，是否保存？" }, shown);
            // wage clamped to 3x / 0.6x the average wage 1651: 6000 -> 4953, 500 -> 990.6
            string period = PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetDeclarationYear() + "-" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetDeclarationMonth();
            // Traced: 6000 is above 3 × 1651 = 4953, giving 4953 × 0.08 = 396.24 and 4953 × 0.01 =
            // 49.53. 500 is below 0.6 × 1651 = 990.6, giving 79.25 and 9.91 after rounding. The
            // stored wage stays as typed.
            Assert.Equal("张三 00000001 6000 396.24 49.53 " + period + ";李四 00000002 500 79.25 9.91 " + period, FB1());
            // Staff total, the second count and the unit code typed above.
            Assert.Equal("2 2 210100123", Workbench.Scalar("select ZGZS||' '||YCB_YKJRS||' '||SBDWBM from GARVODOR_SBFMX_ZB"));
            Assert.Equal(1, pages);
        }

        // Persons (name, ID, staff number, wage) added through 添加 and typed into table one, then 保存.
        static List<string> EnterAndSave(params string[][] persons)
        {
            // Each person is given as name, identity number, staff number and wage, in that order;
            // the box asking to save on close is answered No.
            return Enter(f => Item(f, "btnItemSave_ItemClick"), false, persons);
        }

        // Persons added through 添加 and typed into table one, then then(form); 是否保存 answered Yes when save.
        static List<string> Enter(Action<FrmSBFMX> then, bool save, params string[][] persons)
        {
            return OpenSBFMX(f =>
            {
                Item(f, "btnItemAdd_ItemClick");
                BandedGridView view = Workbench.Field<BandedGridView>(f, "bandedGridView1");
                for (int i = 0; i < persons.Length; i++)
                {
                    view.FocusedRowHandle = i;
                    // Index 2 is the staff number and index 3 the wage; row i matches the i-th
                    // person added in the dialog.
                    view.SetRowCellValue(i, "ZGBH", persons[i][2]);
                    view.SetRowCellValue(i, view.Columns["SYSJGZ"], decimal.Parse(persons[i][3]));
                }
                Workbench.Field<TextBox>(f, "lblDWSBBM").Text = "210100123";
                then(f);
            }, d =>
            {
                // The only dialog other than a message box that this flow opens is FrmAddPerson,
                // so every person is added in that one session.
                foreach (string[] p in persons)
                {
                    Workbench.Field<TextBox>(d, "txtName").Text = p[0];
                    Workbench.Field<TextBox>(d, "txtIDCard").Text = p[1];
                    Workbench.Click(d, "btnAdd_Click");
                }
                Workbench.Click(d, "btnOK_Click");
            }, save);
        }

        // A file in the export's layout (a tab after each field) whose row has no staff number, imported through 导入 >
        // 从文本文件导入: the wage stays in its column and is saved once the staff number is typed.
        [Fact]
        public void TextImportKeepsAnEmptyFieldInItsColumn()
        {
            Workbench.LoggedIn();
            string month = PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetDeclarationYear() + "-" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetDeclarationMonth();
            // The file name is the taxpayer number, the year and month without the dash, and _01.
            // The folder is created if it is missing.
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sbfmx-import")).FullName,
                PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRSBH + "_" + month.Replace("-", "") + "_01.txt");
            // Fields: row number, name, identity number, an empty staff number, wage, month and
            // two amounts, each followed by a tab. The empty field between two tabs must not shift
            // the wage left.
            File.WriteAllText(file, "1\t张三\t210102198001011234\t\t3000\t" + month + "\t240\t30\t\n", System.Text.Encoding.Default);
            List<string> shown = OpenSBFMX(f =>
            {
                // Import opens frmImportFace, then a file dialog; the dialog handler answers both.
                Item(f, "btnItemImport_ItemClick");
                Workbench.Field<BandedGridView>(f, "bandedGridView1").SetRowCellValue(0, "ZGBH", "00000001");
                Workbench.Field<TextBox>(f, "lblDWSBBM").Text = "210100123";
                Item(f, "btnItemSave_ItemClick");
            }, d =>
            {
                if (d is frmImportFace) Workbench.Click(d, "btnOK_Click");
                else
                {
                    // The open-file form keeps its FileDialog in an owner field. The file name and
                    // the open button are reached through FileDialog's private fields.
                    object owner = Workbench.Field<object>(d, "owner");
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).Text = file;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).PerformClick();
                }
            });
            Assert.Equal(new[] { "保存成功！" }, shown);
            // 240 and 30 are the file's amounts. A wage of 3000 lies between 990.6 and 4953, so 8%
            // and 1% of it give the same values.
            Assert.Equal("张三 00000001 3000 240 30 " + month, FB1());
        }

        // Moving to another month with unsaved edits, answered 保存: a refused check keeps the month shown, a save stores
        // the header with the month its rows belong to.
        [Fact]
        public void MonthChangeSavesTheEditsUnderTheirOwnMonth()
        {
            Workbench.LoggedIn();
            // The first day of the current declaration month, used to move one month back and to
            // compare year-months.
            DateTime month = DateTime.Parse(PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetDeclarationYear() + "-" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetDeclarationMonth() + "-01");
            List<string> shown = Enter(f =>
            {
                DateEdit sssq = Workbench.Field<DateEdit>(f, "lblSSSQ");
                // Moving back asks to save. The seven-digit staff number fails the check, so the
                // date edit returns to the month shown, as the next line checks.
                sssq.DateTime = month.AddMonths(-1);
                Assert.Equal(month.ToString("yyyy-MM"), sssq.DateTime.ToString("yyyy-MM"));
                // With an eight-digit number, the second move saves. The header keeps the month
                // the rows were entered under, not the month moved to.
                Workbench.Field<BandedGridView>(f, "bandedGridView1").SetRowCellValue(0, "ZGBH", "00000001");
                sssq.DateTime = month.AddMonths(-1);
            }, true, new[] { "张三", "210102198001011234", "1234567", "3000" });
            Assert.Equal(new[] { "数据已经修改，是否保存？", "职工编号应为8位数字", "数据已经修改，是否保存？", "保存成功！" }, shown);
            string m = month.ToString("yyyy-MM");
            // cYear-cPeriod and both SSSQ bounds must equal the same yyyy-MM, so cPeriod is stored
            // as two digits.
            Assert.Equal(m + " " + m + " " + m, Workbench.Scalar("select cYear||'-'||cPeriod||' '||substr(SSSQ_Q,1,7)||' '||substr(SSSQ_Z,1,7) from GARVODOR_SBFMX_ZB"));
        }

        // The declare buttons on a month with nothing saved yet ask for a save first.
        [Fact]
        public void DeclareBeforeSavingAsksToSaveFirst()
        {
            Workbench.LoggedIn();
            Assert.Equal(new[] { "请先保存本月数据！", "请先保存本月数据！" },
                OpenSBFMX(f => { Item(f, "btnItemNetApply_ItemClick"); Item(f, "btnItemExport_ItemClick"); }));
        }

        // Deleting a saved person and saving again leaves the header's total (JEHJ) at the rest's contributions.
        [Fact]
        public void DeletedPersonLeavesTheTotalOfTheRest()
        {
            Workbench.LoggedIn();
            string[][] persons = { new[] { "张三", "210102198001011234", "00000001", "3000" }, new[] { "李四", "210102198502022345", "00000002", "2000" } };
            Assert.Equal(new[] { "保存成功！" }, EnterAndSave(persons));
            // 450 = (3000 + 2000) × 0.09, that is 8% plus 1% per person. After the second person
            // is deleted, 3000 × 0.09 = 270.
            Assert.Equal("450", Workbench.Scalar("select JEHJ from GARVODOR_SBFMX_ZB"));
            List<string> shown = OpenSBFMX(f =>
            {
                BandedGridView view = Workbench.Field<BandedGridView>(f, "bandedGridView1");
                // Leaves only row 1 selected, so the delete removes the second person alone.
                view.ClearSelection();
                view.FocusedRowHandle = 1;
                view.SelectRow(1);
                Item(f, "btnItemDelete_ItemClick");
                Item(f, "btnItemSave_ItemClick");
            });
            Assert.Equal("张三", Workbench.Scalar("select group_concat(XM) from GARVODOR_SBFMX_FB1"));
            Assert.Equal("270", Workbench.Scalar("select JEHJ from GARVODOR_SBFMX_ZB"));
        }

        [Fact]
        public void SaveChecksStaffNumberAndDuplicateIDs()
        {
            Workbench.LoggedIn();
            // A seven-digit staff number fails the check, so nothing is stored; closing then asks
            // to save and is answered No.
            Assert.Equal(new[] { "职工编号应为8位数字", "数据已经修改，是否保存？" },
                EnterAndSave(new[] { "张三", "210102198001011234", "1234567", "3000" }));
            // The rows in the message are numbered from 1.
            Assert.Equal(new[] { "在表一中以下两行中的身份证号码重复：1、2", "数据已经修改，是否保存？" },
                EnterAndSave(new[] { "张三", "210102198001011234", "00000001", "3000" }, new[] { "张三", "210102198001011234", "00000002", "3000" }));
            // Neither refused save left a detail row behind.
            Assert.Equal("0", Workbench.Scalar("select count(*) from GARVODOR_SBFMX_FB1"));
        }
    }
}
