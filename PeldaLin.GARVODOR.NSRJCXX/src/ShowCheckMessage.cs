/*
 * Builds and shows the result of checking spreadsheet rows before an import. ShowCheckMsg first
 * calls the ExcelData's own check, and if that returns any text it shows only that text and stops.
 * Otherwise GetInvalidRowNumber merges the row numbers from the passed lists and the sheet's
 * repeat-row table into one sorted list without duplicates, and rows with empty fields are added
 * to it. An empty result shows a pass message. Otherwise a single string is built with one section
 * per problem category and shown in a DataCheckMsgDlg; compare orders the empty-field entries by
 * numeric row ID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PeldaLin.GARVODOR.MsgService;
using System.Windows.Forms;
using System.Data;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    public class ShowCheckMessage
    {
        /// <summary>
        /// The four counts are passed as format arguments to message 1050503 in the order given.
        /// </summary>
        public static void ShowImportSuccessMsg(int unImportItem, int totalItem, int validItem, int invalidItem)
        {
            MessageDialog.Show(1050503, new object[] { unImportItem, totalItem, validItem, invalidItem });
        }
        public static void ShowCheckMsg(System.Collections.ArrayList HasEmptyRowCode, System.Collections.ArrayList unImportRowCode, System.Collections.ArrayList invalidRowCode,
            ExcelData excelData, string selectSheetName, DataGridView dgView)
        {
            // A non-empty result from CheckData ends the method after it is shown, so none of the
            // row lists are read in that case.
            string nonExcelErrorString = excelData.CheckData();
            string str = string.Empty;

            int sumRowNumber = excelData.DataSetForGrid.Tables[selectSheetName].Rows.Count;
            if (nonExcelErrorString != string.Empty)
            {
                MessageDialog.Show(1050504, new object[] { nonExcelErrorString });
                return;
            }
            {
                //获取重复行号
                DataTable repeatRowTable = excelData.RepeatRowSet.Tables[selectSheetName];
                // Collects every failing row once; its final Count is the number reported as
                // failing.
                ArrayList invalidRowList = new ArrayList();
                //1、获取所有有错误的行号
                foreach (object rowNumber in invalidRowCode)
                {
                    invalidRowList.Add(Convert.ToInt32(rowNumber));
                }
                foreach (object rowNumber in unImportRowCode)
                {
                    invalidRowList.Add(Convert.ToInt32(rowNumber));
                }
                //2、获取行级重复行
                invalidRowList = ShowCheckMessage.GetInvalidRowNumber(invalidRowList, repeatRowTable);
                //3、获取非空错误行
                foreach (EmptyNSR emptyStr in HasEmptyRowCode)
                {
                    // Contains compares boxed Int32 values with Equals, so a row with empty fields
                    // that is already listed is not counted twice.
                    if (!invalidRowList.Contains(Convert.ToInt32(emptyStr.rowID)))
                    {
                        invalidRowList.Add(Convert.ToInt32(emptyStr.rowID));
                    }
                }
                if (invalidRowList.Count > 0)
                {
                    int invalidRowCir = invalidRowList.Count;
                    str = str + Environment.NewLine + "本次共检查：" + sumRowNumber + " 条数据" + Environment.NewLine + Environment.NewLine;
                    str = str + "共有" + invalidRowCir + "条数据未通过检查，(如果excel文档中存在合计列，请选中合计行并按delete按键删除！)";
                    str = str + "以下是未通过检查的行号：" + Environment.NewLine + "  ";
                    // linfeed counts the entries on the current output line; after 7 entries a new
                    // indented line starts, so 10 rows print as 7 then 3.
                    int linfeed = 0;
                    // Sorting again is needed because the empty-field rows were appended after the
                    // sorted merge.
                    invalidRowList.Sort();
                    foreach (object ss in invalidRowList)
                    {
                        str = str + ss + ",\t";
                        linfeed++;
                        if (linfeed == 7)
                        {
                            str = str + Environment.NewLine + "  ";
                            linfeed = 0;
                        }
                    }
                }
                else
                {
                    // When no row fails, only the total count is shown and the detailed dialog is
                    // skipped.
                    MessageDialog.Show(1050505, new object[] { sumRowNumber });
                    return;
                }
                //4、输出全部无效重码行号
                if (unImportRowCode.Count > 0)
                {
                    str = str + Environment.NewLine + Environment.NewLine + "------------------------------------------------------" + Environment.NewLine;
                    str = str + "其中以下数据数据库中已存在将不被导入：" + Environment.NewLine + " ";
                    // Converting to Int32 first makes Sort compare numbers, whatever type the
                    // callers stored in the list.
                    ArrayList tmpList = new ArrayList();
                    foreach (object rowNumber in unImportRowCode)
                    {
                        tmpList.Add(Convert.ToInt32(rowNumber));
                    }
                    tmpList.Sort();
                    int linfeed = 0;
                    foreach (int rowNumber in tmpList)
                    {
                        str = str + rowNumber + ",\t";
                        linfeed++;
                        if (linfeed == 7)
                        {
                            str = str + Environment.NewLine + "  ";
                            linfeed = 0;
                        }
                    }
                }
                //5、输出无效码行号
                if (invalidRowCode.Count > 0)
                {
                    str = str + Environment.NewLine + Environment.NewLine + "------------------------------------------------------" + Environment.NewLine;
                    str = str + "其中以下数据仍可导入，导入后员工状态将被设置为<导入待修改>：" + Environment.NewLine + " ";
                    ArrayList tmpList = new ArrayList();
                    foreach (object rowNumber in invalidRowCode)
                    {
                        tmpList.Add(Convert.ToInt32(rowNumber));
                    }
                    tmpList.Sort();
                    int linfeed = 0;
                    foreach (int rowNumber in tmpList)
                    {
                        str = str + rowNumber + ",\t";
                        linfeed++;
                        if (linfeed == 7)
                        {
                            str = str + Environment.NewLine + "  ";
                            linfeed = 0;
                        }
                    }
                }
                //6、输出空数据行
                if (HasEmptyRowCode.Count > 0)
                {
                    str = str + Environment.NewLine + Environment.NewLine + "------------------------------------------------------" + Environment.NewLine;
                    str = str + "其中以下数据填写不完全，将不被导入：" + Environment.NewLine + " ";
                    ArrayList objList = new ArrayList();
                    foreach (EmptyNSR emptyStr in HasEmptyRowCode)
                    {
                        objList.Add(emptyStr);
                    }
                    // compare parses rowID to int, so row 10 sorts after row 9 instead of before
                    // it.
                    compare g = new compare();
                    objList.Sort(g);
                    foreach (EmptyNSR oo in objList)
                    {
                        // Each line gives the row ID followed by the bracketed names of its empty
                        // fields.
                        str = str + oo.rowID;
                        foreach (string empty in oo.EmptyItems)
                        {
                            str = str + "[" + empty + "],";
                        }
                        str = str + Environment.NewLine + "  ";
                    }
                }
                //7、输出重单位证号行号
                DataRow[] dataRow = repeatRowTable.Select("重复列名称='证照号码'");
                if (dataRow.Length > 0)
                {
                    str = str + Environment.NewLine + Environment.NewLine + "------------------------------------------------------" + Environment.NewLine;
                    str = str + "其中以下数据证照号码重复：" + Environment.NewLine;
                    str = str + "  行号\t证照号码" + Environment.NewLine + "  ";
                    foreach (DataRow dr in dataRow)
                    {
                        int rowNumber = Convert.ToInt32(dr["行号"]);
                        str = str + dr["行号"] + ",\t" + dr["证照号码"] + Environment.NewLine + "  ";
                    }
                }

                // ShowDialog is modal, so the method returns only after the user closes the result
                // window.
                PTFrameWork.DataCheckMsgDlg msgDlg = new PTFrameWork.DataCheckMsgDlg();
                msgDlg.LblString = "检查结果如下：";
                msgDlg.Text = "检查结果";
                msgDlg.MessageString = str;
                msgDlg.ShowDialog();
            }
        }
        /// <summary>
        /// 获得去除重复行号后的有效行号
        /// </summary>
        /// <param name="arrayList"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private static ArrayList GetInvalidRowNumber(ArrayList arrayList, DataTable dataTable)
        {
            ArrayList rowNumList = new ArrayList();
            foreach (object row in arrayList)
            {
                rowNumList.Add(Convert.ToInt32(row));
            }
            foreach (DataRow dr in dataTable.Rows)
            {
                rowNumList.Add(Convert.ToInt32(dr["行号"]));
            }
            // The Count guard keeps an empty input from reading index -1; in that case the empty
            // list is returned.
            if (rowNumList.Count > 0)
            {
                rowNumList.Sort();
                ArrayList rowListNoRepeat = new ArrayList();
                for (int i = 0; i < rowNumList.Count - 1; i++)
                {
                    // Equals compares the boxed integer values; comparing the objects with !=
                    // would test references instead.
                    if (!rowNumList[i].Equals(rowNumList[i + 1]))
                    {
                        rowListNoRepeat.Add(rowNumList[i]);
                    }
                }
                rowListNoRepeat.Add(rowNumList[rowNumList.Count - 1]);
                return rowListNoRepeat;
            }
            return rowNumList;
        }

    }
    /// <summary>
    /// rowID holds a row number as text; both compare and Convert.ToInt32 throw FormatException if
    /// it does not parse as an integer. EmptyItems holds the names of the empty fields printed for
    /// that row.
    /// </summary>
    public struct EmptyNSR
    {
        public string rowID;
        public System.Collections.ArrayList EmptyItems;
    }
    /// <summary>
    /// Orders EmptyNSR entries by the integer value of rowID, returning 0 when two rows have the
    /// same number.
    /// </summary>
    public class compare : System.Collections.IComparer
    {
        public int Compare(object xx, object yy)
        {
            EmptyNSR x = (EmptyNSR)xx;
            EmptyNSR y = (EmptyNSR)yy;
            if (int.Parse(x.rowID) > int.Parse(y.rowID))
                return 1;
            if (int.Parse(x.rowID) < int.Parse(y.rowID))
                return -1;
            else
                return 0;
        }
    }
}
