/*
 * Moves code-table entries between RelationService and DevExpress combo boxes. getComboCode
 * fetches a table's entries. setComboCode and setComboCodeFromTable build item arrays and pass
 * them to fill, which replaces the combo's item list. getName maps a code back to its name, using
 * an array the caller has already fetched.
 */
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.CodeRelationService;

namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// 代码表与下拉框之间的对照：下拉项为代码项（CODE/NAME，显示名称），取值时取其 CODE
    /// </summary>
    public static class codeReflection
    {
        /// <summary>代码表 tableName（RelationService 配置的表名）的全部代码项</summary>
        public static SFZZSETSFZZ[] getComboCode(string tableName)
        {
            List<SFZZSETSFZZ> list = Singleton<RelationService>.Instance.GetCodeParsesByTableName<SFZZSETSFZZ>(tableName, false);
            // A null list becomes an empty array, so callers such as XXDR can loop over the result
            // without a null check.
            return list == null ? new SFZZSETSFZZ[0] : list.ToArray();
        }

        /// <summary>代码 code 的名称；代码表中没有时原样返回</summary>
        public static string getName(SFZZSETSFZZ[] codes, string code)
        {
            foreach (SFZZSETSFZZ item in codes)
                if (item.CODE == code)
                    return item.NAME;
            return code;
        }

        /// <summary>以代码表 tableName 填充下拉框；hasAll 时首项为“全部”（代码为空）</summary>
        public static void setComboCode(ComboBoxEdit combo, string tableName, bool hasAll)
        {
            fill(combo, getComboCode(tableName), hasAll);
        }

        /// <summary>以数据表的代码列、名称列填充下拉框</summary>
        public static void setComboCodeFromTable(ComboBoxEdit combo, DataTable table, string codeColumn, string nameColumn, bool hasAll)
        {
            List<SFZZSETSFZZ> items = new List<SFZZSETSFZZ>();
            foreach (DataRow r in table.Rows)
                items.Add(new SFZZSETSFZZ { CODE = r[codeColumn].ToString(), NAME = r[nameColumn].ToString() });
            fill(combo, items.ToArray(), hasAll);
        }

        private static void fill(ComboBoxEdit combo, SFZZSETSFZZ[] items, bool hasAll)
        {
            // Clearing first makes a repeated call replace the items instead of adding to them.
            combo.Properties.Items.Clear();
            if (hasAll)
                combo.Properties.Items.Add(new SFZZSETSFZZ { CODE = "", NAME = "全部" });
            combo.Properties.Items.AddRange(items);
        }
    }
}
