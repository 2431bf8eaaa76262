/*
 * Fills DevExpress ComboBoxEdit controls with NameCode items and selects an entry by code. Each
 * item carries a display name and a code used for lookup. It also keeps a remembered list index
 * per taxpayer in the GARVODOR_ComboxIndex table. The three Set methods share one pattern: query
 * ZSPM_DM/ZSPM_MC rows, turn each row into a NameCode, replace the control's items, then select
 * either index 0 or the item whose code matches via SelectByCode. GetRate reads the selected
 * NameCode back, so it only gives a rate after a Set method has filled the control. GetIndex and
 * SetIndex read and upsert the same key of tax type, number and taxpayer record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using PeldaLin.GARVODOR.BaseClasses;
using System.Data;
using System.Windows.Forms;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.PTFrameWork;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 下拉列表类
    /// </summary>
    public class ComboBoxEditManange
    {
        /// <summary>
        /// 按代码选择
        /// </summary>
        /// <param name="code">代码</param>
        /// <param name="comboBoxEdit">下拉列表</param>
        public static void SelectByCode(string code, ComboBoxEdit comboBoxEdit)
        {
            // Walks every item instead of stopping at the first hit, so when two items share a
            // code the last one wins. Items that are not NameCode are skipped, and when no code
            // matches, the selection is left as it was.
            foreach(object aa in (CollectionBase)comboBoxEdit.Properties.Items)
            {
                NameCode c = aa as NameCode;

                if(c != null)
                {
                    if(c.Code == code)
                    {
                        comboBoxEdit.SelectedItem = c;
                    }
                }
            }
        }

        /// <summary>
        /// 设置征收品目
        /// </summary>
        /// <param name="TaxCode">征收品目</param>
        /// <param name="comboBoxEdit">下拉列表</param>
        /// <param name="selectCode">选择的代码</param>
        public static void SetZSPM(string TaxCode, ComboBoxEdit comboBoxEdit, string selectCode)
        {
            // The first table of the returned set is expected to carry ZSPM_MC and ZSPM_DM
            // columns.
            DataSet ds = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetZSPM(TaxCode);

            // When the query yields no rows the control is not touched at all, so earlier items
            // and the earlier selection stay in place.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The array is sized from the row count and filled in row order, so the list shows
                // items in the order the query returned them.
                NameCode[] items = new NameCode[ds.Tables[0].Rows.Count];
                int i = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    items[i] = new NameCode();
                    items[i].Name = Convert.ToString(dr["ZSPM_MC"]);
                    items[i].Code = Convert.ToString(dr["ZSPM_DM"]);
                    i++;
                }

                // Clearing before AddRange replaces the whole list, so repeated calls don't
                // accumulate entries.
                comboBoxEdit.Properties.Items.Clear();
                comboBoxEdit.Properties.Items.AddRange(items);

                // With no requested code the first item is selected; otherwise SelectByCode looks
                // for a matching item among the new ones.
                if (string.IsNullOrEmpty(selectCode))
                {
                    comboBoxEdit.SelectedIndex = 0;
                }
                else
                {
                    ComboBoxEditManange.SelectByCode(selectCode, comboBoxEdit);
                }


            }
        }

        /// <summary>
        /// 设置一般经营性用地征用品目
        /// </summary>
        /// <param name="comboBoxEdit">下拉列表</param>
        /// <param name="selectCode">选择的代码</param>
        public static void SetSMYDJZY(ComboBoxEdit comboBoxEdit, string selectCode)
        {
            // A fixed set of six codes limits the list; the codes are passed as they stand.
            string[] ZSPM = new string[] { "0202", "0201", "0203", "0205", "0204", "0290" };

            string strPlus = string.Empty;
            // Builds a quoted, comma-separated list for the IN clause: the codes 0202 and 0201
            // give '0202','0201' once TrimEnd removes the last comma.
            for (int i = 0; i < ZSPM.Length; i++)
            {
                strPlus = strPlus + "'" + ZSPM[i] + "',";
            }

            strPlus = strPlus.TrimEnd(',');


            string strSQL = string.Empty;
            
            // Rows must have ZSXM_DM '02' and one of the listed codes; with no ORDER BY, the item
            // order is whatever the database returns.
            strSQL = @"SELECT ZSPM_DM, ZSPM_MC FROM GARVODOR_DM_ZSPM WHERE ZSXM_DM = '" + "02" + @"' and ZSPM_DM in (" + strPlus + ")";

            DataSet ds = Singleton<DataProviderService>.Instance.QueryData(strSQL);

            if (ds.Tables[0].Rows.Count > 0)
            {
                NameCode[] items = new NameCode[ds.Tables[0].Rows.Count];
                int i = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    items[i] = new NameCode();
                    items[i].Name = Convert.ToString(dr["ZSPM_MC"]);
                    items[i].Code = Convert.ToString(dr["ZSPM_DM"]);
                    i++;
                }

                comboBoxEdit.Properties.Items.Clear();
                comboBoxEdit.Properties.Items.AddRange(items);

                if (string.IsNullOrEmpty(selectCode))
                {
                    comboBoxEdit.SelectedIndex = 0;
                }
                else
                {
                    ComboBoxEditManange.SelectByCode(selectCode, comboBoxEdit);
                }

            }
        }

        /// <summary>
        /// 设置已有税票的征收品目
        /// </summary>
        /// <param name="comboBoxEdit">下拉列表</param>
        public static void SetSDWSPZ(ComboBoxEdit comboBoxEdit, OccurType occurType, GlobalInfo.TaxationPeriod tp)
        {
            string strPlus = string.Empty;
            // The IN list comes from the SMDM code of each ticket returned for this occur type and
            // period. EscapeSql doubles any quote inside a code before it is wrapped in quotes. A
            // ticket code that repeats just repeats in the list and adds no rows.
            List<TicketInfo> l1 = FDeclaration.GetAllTicketNumber(occurType, string.Empty, tp);
            foreach (TicketInfo ti in l1)
            {
                strPlus = strPlus + "'" + FTCommonCheck.EscapeSql(ti.SMDM) + "',";
            }

            strPlus = strPlus.TrimEnd(',');

            string strSQL = string.Empty;

            strSQL = @"SELECT ZSPM_DM, ZSPM_MC FROM GARVODOR_DM_ZSPM WHERE ZSXM_DM = '" + "02" + @"' and ZSPM_DM in (" + strPlus + ")";

            DataSet ds = Singleton<DataProviderService>.Instance.QueryData(strSQL);
            if (ds.Tables[0].Rows.Count > 0)
            {
                NameCode[] items = new NameCode[ds.Tables[0].Rows.Count];
                int i = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    items[i] = new NameCode();
                    items[i].Name = Convert.ToString(dr["ZSPM_MC"]);
                    items[i].Code = Convert.ToString(dr["ZSPM_DM"]);
                    i++;
                }

                comboBoxEdit.Properties.Items.Clear();
                comboBoxEdit.Properties.Items.AddRange(items);

                // There is no requested code here, so the first item is selected whenever any rows
                // came back.
                comboBoxEdit.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 取得单位税率
        /// </summary>
        /// <param name="TaxCode">征收品目</param>
        /// <param name="comboBoxEdit">下拉列表</param>
        /// <returns>单位税率</returns>
        public static double GetRate(string TaxCode, ComboBoxEdit comboBoxEdit)
        {
            // Stays 0.0 when the control's text is empty or its selected item is not a NameCode.
            double dReturn = 0.0;

            if (!string.IsNullOrEmpty(comboBoxEdit.Text))
            {
                NameCode item = comboBoxEdit.SelectedItem as NameCode;

                if (item != null)
                {
                    // The rate is looked up with the caller's tax code, the selected item's code
                    // and the current declaration year and month from SysInfo.
                    dReturn = FDeclaration.GetTaxRate(TaxCode, item.Code, PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear, PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationMonth);
                }
            }

            return dReturn;
        }

        /// <summary>
        /// 取得下拉列表索引
        /// </summary>
        /// <param name="sm">税种</param>
        /// <param name="bh">编号</param>
        /// <returns>下拉列表页索引</returns>
        public static int GetIndex(string sm, int bh)
        {
            int index = 0;

            try
            {
                // The row is keyed on tax type code, number and the enterprise's NSRDZDAH; sm is
                // quote-escaped while bh and NSRDZDAH go in as numbers.
                string strSQL = "SELECT cmbIndex FROM GARVODOR_ComboxIndex WHERE SZDM = '" + FTCommonCheck.EscapeSql(sm) + "' and BH = " + bh + " and NSRDZDAH = " + GlobalInfo.EnterpriseInfo.NSRDZDAH + " ";

                DataSet ds = Singleton<DataProviderService>.Instance.QueryData(strSQL);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row is read; when no row matches, the default of 0
                    // is returned.
                    index = Convert.ToInt32(ds.Tables[0].Rows[0]["cmbIndex"].ToString());
                }

                return index;
            }
            catch (Exception)
            {
                // A failure while querying or converting also yields 0, so callers can't tell a
                // stored 0 from a failed read.
                return 0;
            }
        }

        /// <summary>
        /// 取得下拉列表索引
        /// </summary>
        /// <param name="sm">税种</param>
        /// <returns>下拉列表页索引</returns>
        public static int GetIndex(string sm)
        {
            // Uses number 0, the same default that SetIndex(sm, index) writes, so the two short
            // overloads address the same row.
            return GetIndex(sm, 0);
        }

        /// <summary>
        /// 保存下拉列表索引
        /// </summary>
        /// <param name="sm">税种</param>
        /// <param name="bh">编号</param>
        /// <param name="index">下拉列表页索引</param>
        public static void SetIndex(string sm, int bh, int index)
        {
            string strSQL = "";

            try
            {
                // Looking for an existing row first decides between UPDATE and INSERT, which keeps
                // one row per key as long as writes go through this method.
                strSQL = "SELECT cmbIndex FROM GARVODOR_ComboxIndex WHERE SZDM = '" + FTCommonCheck.EscapeSql(sm) + "' and BH = " + bh + " and NSRDZDAH = " + GlobalInfo.EnterpriseInfo.NSRDZDAH + " ";

                DataSet ds = Singleton<DataProviderService>.Instance.QueryData(strSQL);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    strSQL = "update GARVODOR_ComboxIndex set cmbIndex = " + index + " where SZDM = '" + FTCommonCheck.EscapeSql(sm) + "' and BH = " + bh + " and NSRDZDAH = " + GlobalInfo.EnterpriseInfo.NSRDZDAH + " ";
                }
                else
                {
                    strSQL = "insert into GARVODOR_ComboxIndex (cmbIndex,SZDM,BH,NSRDZDAH) values (" + index + ",'" + FTCommonCheck.EscapeSql(sm) + "'," + bh + "," + GlobalInfo.EnterpriseInfo.NSRDZDAH + ")";
                }

                // Exceptions from the lookup or the write are caught and not passed on, so a
                // failed save leaves the stored index as it was and the caller is not told.
                Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(strSQL);

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 保存下拉列表索引
        /// </summary>
        /// <param name="sm">税种</param>
        /// <param name="index">下拉列表页索引</param>
        public static void SetIndex(string sm, int index)
        {
            // Number 0 matches what GetIndex(sm) reads.
            SetIndex(sm, 0, index);
        }
    }
}
