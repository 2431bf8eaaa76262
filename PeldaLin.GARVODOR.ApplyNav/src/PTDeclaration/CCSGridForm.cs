/*
 * Provides the shared grid form used to edit one table's rows for the current taxpayer and
 * strbxgssbskssny. The form loads when it is shown, lets the user add or delete rows, and on save
 * checks every remaining row with the overridable CheckRow before writing the DataSet back in one
 * transaction. Subclasses supply the table name, the column captions and any extra row checks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.PTDeclaration
{
    /// <summary>
    /// 车船登记信息和车船税明细共用的录入界面：一张表中本纳税人、本申报税款所属年月的行，增加、删除、保存
    /// </summary>
    public class CCSGridForm : Form
    {
        private string bxgssbskssny = string.Empty;
        protected readonly string tableName;
        /// <summary>
        /// Subclasses reach the grid to set captions and to read header texts in messages.
        /// </summary>
        protected readonly DataGridView grid = new DataGridView();
        protected DataSet data;
        private readonly Label lblSSNY = new Label();

        protected CCSGridForm(string tableName, string title)
        {
            this.tableName = tableName;
            Text = title;
            Size = new System.Drawing.Size(900, 520);
            StartPosition = FormStartPosition.CenterParent;
            ToolStrip bar = new ToolStrip();
            bar.Items.Add("增加", null, delegate { AddRow(); });
            // Deleting a bound grid row deletes its DataRow, so a saved row is removed from the
            // database at the next Save, while a row added since the last load simply disappears.
            bar.Items.Add("删除", null, delegate { foreach (DataGridViewRow r in grid.SelectedRows) if (!r.IsNewRow) grid.Rows.Remove(r); });
            bar.Items.Add("保存", null, delegate { Save(); });
            bar.Items.Add("退出", null, delegate { Close(); });
            lblSSNY.Dock = DockStyle.Top;
            lblSSNY.Height = 24;
            grid.Dock = DockStyle.Fill;
            // New rows come only from AddRow, which fills in the taxpayer key and the period that
            // the grid hides.
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Controls.Add(grid);
            Controls.Add(lblSSNY);
            Controls.Add(bar);
            // Loading waits for the Load event, so strbxgssbskssny must be set between
            // construction and showing the form, and Rows is unavailable until then.
            Load += delegate { LoadData(); };
        }

        /// <summary>保险公司申报税款所属年月（yyyy-MM）</summary>
        public string strbxgssbskssny
        {
            get { return bxgssbskssny; }
            set { bxgssbskssny = value; }
        }

        /// <summary>界面上显示的所属年月</summary>
        public string strlabelbxgssbskssny
        {
            get { return lblSSNY.Text; }
            set { lblSSNY.Text = "保险公司申报税款所属年月：" + value; }
        }

        public DataTable Rows
        {
            get { return data.Tables[0]; }
        }

        protected static IDbDataParameter Param(string name, object value)
        {
            IDbDataParameter p = Singleton<DataProviderService>.Instance.GetDbFactory().CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            return p;
        }

        protected void LoadData()
        {
            // The table name is concatenated into the query, while the taxpayer key and the period
            // are bound as parameters.
            data = Singleton<DataProviderService>.Instance.DoDataSet("select * from " + tableName + " where NSRDZDAH = @d and BXGSSBSKSSNY = @ny order by ID",
                new IDbDataParameter[] { Param("@d", SysInfo.CurrentNSRDZDAH.ToString()), Param("@ny", bxgssbskssny) });
            grid.DataSource = data.Tables[0];
            // These key columns are hidden but stay in the table, and AddRow fills them in.
            foreach (string hidden in new string[] { "ID", "NSRDZDAH", "BXGSSBSKSSNY" })
                if (grid.Columns.Contains(hidden)) grid.Columns[hidden].Visible = false;
            Captions();
        }

        /// <summary>列标题</summary>
        protected virtual void Captions() { }

        public DataRow AddRow()
        {
            // The new row takes the current taxpayer and period, so a later LoadData with the same
            // values finds it again.
            DataRow dr = data.Tables[0].NewRow();
            dr["NSRDZDAH"] = SysInfo.CurrentNSRDZDAH.ToString();
            dr["BXGSSBSKSSNY"] = bxgssbskssny;
            data.Tables[0].Rows.Add(dr);
            return dr;
        }

        /// <summary>检查行；不通过时给出提示并返回 false</summary>
        protected virtual bool CheckRow(DataRow dr, int index)
        {
            // The plate, engine number and owner ID are required for every row; the detail form
            // also uses engine number and owner ID to find the registration.
            foreach (string col in new string[] { "CCPH", "FDJHM", "YZSBM" })
            {
                if (dr[col].ToString().Trim() == string.Empty)
                {
                    MessageBox.Show("第" + index + "行的[" + grid.Columns[col].HeaderText + "]不能为空！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        public bool Save()
        {
            // Committing the grid edit and the binding's current edit moves any value still being
            // typed into the DataRow before the rows are checked.
            grid.EndEdit();
            BindingContext[data.Tables[0]].EndCurrentEdit();
            int i = 0;
            foreach (DataRow dr in data.Tables[0].Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                // The row number in messages counts only rows that are not deleted, so the third
                // visible row is reported as row 3.
                if (!CheckRow(dr, ++i)) return false;
            }
            // Checking stops at the first bad row, and nothing is written unless every row passes.
            if (!Singleton<DataProviderService>.Instance.UpdateDataSetWithTransaction(data, tableName))
            {
                MessageBox.Show("保存失败！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            MessageBox.Show("保存成功！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloading after a successful save replaces the DataSet, so the grid shows the stored
            // rows and their new IDs.
            LoadData();
            return true;
        }
    }
}
