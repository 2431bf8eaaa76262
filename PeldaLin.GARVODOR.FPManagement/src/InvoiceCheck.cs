/*
 * Holds two checks that the invoice detail controls run on their input.
 */
using System;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 发票录入的校验
    /// </summary>
    public static class InvoiceCheck
    {
        /// <summary>文本框（TextBox、TextEdit、ComboBox、ComboBoxEdit）没有填写或只有空格</summary>
        public static bool TextIsEmpty(Control c)
        {
            // A null control or null text counts as empty, and so does text made only of spaces.
            return c == null || c.Text == null || c.Text.Trim().Length == 0;
        }

        /// <summary>起始时间晚于截止时间；任一时间未填或不是日期时不比较</summary>
        public static bool IsStartTimeBigger(string start, string end)
        {
            DateTime s, e;
            // Both strings are parsed with the current culture. Equal times return false.
            if (!DateTime.TryParse(start, out s) || !DateTime.TryParse(end, out e))
                return false;
            return s > e;
        }
    }
}
