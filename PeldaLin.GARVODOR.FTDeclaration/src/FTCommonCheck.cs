/*
 * Provides static checks that declaration forms run on DataTable rows and spin-edit values. It
 * also holds EscapeSql, which the other query builders call before putting a string inside quotes.
 * Most DataTable checks work on a copy of the table. When the row being edited is still detached,
 * they append it to that copy, so a row not yet added is included without changing the caller's
 * data.
 */
using System;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Data;
using PeldaLin.GARVODOR.PTFrameWork;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    public class FTCommonCheck
    {

        /// <summary>
        /// Returns true when no row, including a detached edit row, has any listed column above
        /// zero; at least one column name is required.
        /// </summary>
        public static bool IsZeroReport(DataTable dt, DataRow dr, string[] arrColumns)
        {
            Debug.Assert(arrColumns.Length > 0);

            DataTable data = dt.Copy(); //不影响原来的数据

            if (dr.RowState == DataRowState.Detached)
            {
                DataRow newRow = data.NewRow();
                newRow.ItemArray = dr.ItemArray;
                data.Rows.Add(newRow);
            }

            string sql = string.Empty;

            foreach (string dc in arrColumns)
            {
                // For columns A and B this builds "A >0 or B >0 or ". Cutting the last three
                // characters drops the trailing "or " and leaves "A >0 or B >0 " for
                // DataTable.Select.
                sql += dc + " >0 or ";
            }

            DataRow[] rs = data.Select(sql.Substring(0, sql.Length - 3));

            if (rs.Length > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 是否有重复征收品目
        /// </summary>
        public static bool IsZSPMHasExist(DataTable dt, DataRow dr, string ZSPMColumn)
        {
            Debug.Assert(!String.IsNullOrEmpty(ZSPMColumn.Trim()));

            DataTable data = dt.Copy(); //不影响原来的数据

            if (dr.RowState == DataRowState.Detached)
            {
                DataRow newRow = data.NewRow();
                newRow.ItemArray = dr.ItemArray;
                data.Rows.Add(newRow);
            }

            try
            {
                // Turning on Unique makes ADO.NET check the existing values and throw
                // InvalidConstraintException if any repeat, which is read as a duplicate item.
                // Working on the copy keeps the constraint off the caller's table.
                data.Columns[ZSPMColumn].Unique = true;
            }
            catch (InvalidConstraintException ex)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 判断该用地项目是否已录入
        /// </summary>
        /// <param name="dt">数据源</param>
        /// <param name="dr">当前行</param>
        /// <param name="ZSPMColumn">征收品目字段名称</param>
        /// <returns>是否已录入</returns>
        public static bool IsExistYYSPM(DataTable dt, DataRow dr, string ZSPMColumn)
        {
            Debug.Assert(!String.IsNullOrEmpty(ZSPMColumn.Trim()));

            // Scans the caller's table directly. A row counts as a duplicate when its item value
            // equals the current row's and its CID differs, so the current row never matches
            // itself. Values are compared as strings, so two DBNull values both become "" and
            // match.
            for (int i = 0; i < dt.Rows.Count;i++ )
            {

                DataRow _dr = dt.Rows[i];

                if(_dr[ZSPMColumn].ToString() == dr[ZSPMColumn].ToString() && _dr["CID"].ToString() != dr["CID"].ToString())
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// 判断对应的DataTable中是否有重复的值
        /// </summary>
        /// <param name="dt">DataTable的数据源</param>
        /// <param name="colName">字段名称</param>
        /// <returns>是否有重复的值</returns>
        public static bool IsHasRepeat(DataTable dt, string colName)
        {
            Debug.Assert(!String.IsNullOrEmpty(colName.Trim()));

            DataTable data = dt.Copy(); //不影响原来的数据

            try
            {
                // Same unique-constraint test as IsZSPMHasExist, over the table's own rows only.
                data.Columns[colName].Unique = true;
            }
            catch (InvalidConstraintException)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 判断是否已审批
        /// </summary>
        /// <param name="SZDM">税种代码</param>
        public static bool IsApproved(string SZDM)
        {
            bool ret = false;

            // Convert.ToInt32 throws if the declaration year or month text is not numeric.
            int year = Convert.ToInt32(GlobalInfo.SysInfo.DeclarationYear);
            int month = Convert.ToInt32(GlobalInfo.SysInfo.DeclarationMonth);
            ret = GlobalInfo.TaxInfo.IsTaxApproved(SZDM,year,month);

            return ret;
        }

        /// <summary>
        /// 设置减免税额为允许的最大值
        /// </summary>
        /// <param name="jmseSpinEdit">减免税额</param>
        /// <param name="ynseLabel">应纳税额</param>
        /// <param name="yinaSpinEdit">已纳税额</param>
        public static void SetJMSE(SpinEdit jmseSpinEdit, Label ynseLabel, SpinEdit yinaSpinEdit)
        {
            decimal jmse = Convert.ToDecimal(jmseSpinEdit.Value);
            decimal yina = Convert.ToDecimal(yinaSpinEdit.Value);
            decimal ynse = new decimal(0);

            ynse = Convert.ToDecimal(ynseLabel.Text);

            // Caps the reduction at payable minus already paid: payable label "100", paid 30 and
            // reduction 80 reset the reduction to 70, while a reduction of 60 is left alone.
            if (jmse > ynse - yina)
            {
                jmseSpinEdit.Value = ynse - yina;
            }
        }

        /// <summary>
        /// 设置已纳为允许的最大值
        /// </summary>
        /// <param name="yingnaLabel">应纳税额</param>
        /// <param name="yinaSpinEdit">已纳税额</param>
        public static void SetYINA(Label yingnaLabel, SpinEdit yinaSpinEdit)
        {
            decimal yina = Convert.ToDecimal(yinaSpinEdit.Value);
            decimal yingna = new decimal(0);

            yingna = Convert.ToDecimal(yingnaLabel.Text);

            // Caps paid at payable: payable label "50" and paid 80 reset paid to 50.
            if (yina > yingna)
            {
                yinaSpinEdit.Value = yingna;
            }
        }

        /// <summary>
        /// 判断合同编码是否重复
        /// </summary>
        /// <param name="hth">合同号</param>
        /// <param name="cid">记录编号</param>
        /// <returns>是否重复</returns>
        internal static bool IshtF01001005Repeat(string hth, int cid)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;

            // Counts other records with the same contract number; excluding the record's own cid
            // keeps an edit of an existing record from matching itself.
            string strSql = @"select count(1) from T01001 where F01001005='" + EscapeSql(hth) + "' and cid<>" + cid.ToString();

            object obj = dps.GetScalar(strSql);

            int index = Convert.ToInt32(obj);

            if (index > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        internal static string EscapeSql(string value)
        {
            // Doubling each single quote lets the value sit inside a quoted SQL literal, so a'b
            // becomes a''b; null comes back as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
