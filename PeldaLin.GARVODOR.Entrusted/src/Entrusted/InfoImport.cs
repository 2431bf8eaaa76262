/*
 * Imports Excel sheets in two passes. First every sheet is checked through the window's checkData,
 * stopping at the first failure with the sheet name and message. Only if all sheets pass does the
 * second pass convert each one with importData and save it, counting the saved rows. Success shows
 * the count and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PeldaLin.GARVODOR.WTDZ;

namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// 业务主窗口的Excel导入：按窗口的导入表结构读入各工作表（ExcelHandle），交窗口检查（checkData，"1" 为通过），
    /// 通过后由窗口转为要保存的数据（importData：表名与数据集）并保存。
    /// </summary>
    public class InfoImport : ExcelImportForm
    {
        private readonly WTDZMainModel window;

        public InfoImport(WTDZMainModel wtdzWindow)
            : base("导入信息", "选择导入文件")
        {
            window = wtdzWindow;
        }

        protected override DataSet LoadExcel(string fileName)
        {
            return ExcelHandle.LoadExcelData(fileName, window);
        }

        protected override void Import(DataSet excel)
        {
            int count = 0;
            foreach (DataTable t in excel.Tables)
            {
                string[] check = window.checkData(t);
                // A null result or any code other than "1" stops the import before anything is
                // saved.
                if (check == null || check[0] != "1")
                {
                    MessageBox.Show("工作表【" + t.TableName + "】" + (check == null ? "" : check[1]));
                    return;
                }
            }
            foreach (DataTable t in excel.Tables)
            {
                object[] save = window.importData(t);
                // A null from importData ends the import without a message or a count, and sheets
                // saved earlier stay saved.
                if (save == null)
                    return;
                DataSet ds = (DataSet)save[1];
                if (!DBHandle.Update(new DataSet[] { ds }, new string[] { save[0].ToString() }))
                {
                    MessageBox.Show("导入数据失败！");
                    return;
                }
                // The count is taken from the first table of each saved set, so sheets with 3 and
                // 5 rows report 8.
                count += ds.Tables[0].Rows.Count;
            }
            MessageBox.Show("成功导入" + count + "条数据！");
            Close();
        }
    }
}
