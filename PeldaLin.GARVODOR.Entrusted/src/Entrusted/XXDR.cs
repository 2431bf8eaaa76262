/*
 * Imports people from an Excel workbook into GARVODOR_WTDZ_BDZRXXDJ. Import goes through every
 * sheet and turns each data row into a new table row. It resolves the ID type through the code
 * table and skips rows whose key is already present, either in the database or earlier in the same
 * run. Nothing is written until all sheets are done; the new rows are then saved in one
 * DBHandle.Update call.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.WTDZ;

namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// 被代征人信息导入：读入按“委托代征人信息模板.xls”填写的表格（各工作表首行为列标题），
    /// 证件类型可填名称或代码；缺证件号码或纳税人名称的行、证件类型不明的行及已登记的证件不导入；导入的行为未上传。
    /// </summary>
    public class XXDR : ExcelImportForm
    {
        public XXDR()
            : base("被代征人信息导入", "选择被代征人信息文件")
        {
        }

        protected override DataSet LoadExcel(string fileName)
        {
            return ExcelHandle.LoadExcelData(fileName);
        }

        protected override void Import(DataSet excel)
        {
            SFZZSETSFZZ[] zjlx = codeReflection.getComboCode("身份证件类型");
            // The 1=0 filter returns no rows but does return the table's schema, so NewRow below
            // gets the real columns.
            DataSet ds = DBHandle.Query("select * from GARVODOR_WTDZ_BDZRXXDJ where 1=0");
            DataTable had = DBHandle.Query("select ZJLX,ZJHM from GARVODOR_WTDZ_BDZRXXDJ").Tables[0];
            int skipped = 0;
            foreach (DataTable t in excel.Tables)
            {
                // 首行为列标题
                for (int i = 1; i < t.Rows.Count; i++)
                {
                    DataRow x = t.Rows[i];
                    string code = "";
                    // The loop does not break, so if several entries match the cell by code or by
                    // name, the last match wins.
                    foreach (SFZZSETSFZZ c in zjlx)
                        if (c.CODE == x["ZJLX"].ToString().Trim() || c.NAME == x["ZJLX"].ToString().Trim())
                            code = c.CODE;
                    string zjhm = x["ZJHM"].ToString().Trim();
                    // Single quotes are doubled because DataTable.Select parses the filter as an
                    // expression, so an ID number containing a quote still matches literally.
                    if (code == "" || zjhm == "" || x["NSRMC"].ToString().Trim() == ""
                        || had.Select("ZJLX='" + code.Replace("'", "''") + "' and ZJHM='" + zjhm.Replace("'", "''") + "'").Length > 0)
                    {
                        skipped++;
                        continue;
                    }
                    DataRow r = ds.Tables[0].NewRow();
                    // Every sheet column must also exist in the target table, because DataRow
                    // throws on an unknown column name.
                    foreach (DataColumn col in t.Columns)
                        r[col.ColumnName] = x[col].ToString().Trim();
                    r["ZJLX"] = code;
                    r["SCBZ"] = "N";
                    ds.Tables[0].Rows.Add(r);
                    // Adding the key to had makes a later copy of the same ID in the file count as
                    // already registered.
                    had.Rows.Add(code, zjhm);
                }
            }
            // A file whose rows are all skipped also ends here, and the form stays open.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("没有可导入的被代征人信息！");
                return;
            }
            if (!DBHandle.Update(new DataSet[] { ds }, new string[] { "GARVODOR_WTDZ_BDZRXXDJ" }))
            {
                MessageBox.Show("导入被代征人信息失败！");
                return;
            }
            // For example, 5 imported and 2 skipped gives the count of 5 and then the skipped 2 in
            // brackets. The form closes only on this path.
            MessageBox.Show("成功导入" + ds.Tables[0].Rows.Count + "条被代征人信息" + (skipped > 0 ? "，" + skipped + "条未导入（信息不全或已登记）" : "") + "！");
            Close();
        }
    }
}
