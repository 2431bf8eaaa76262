/*
 * Edits one enterprise's yearly tax-property rows that are linked to accounts, loaded into a
 * single DataTable bound to a grid. The constructor flag chooses between the opening-balance
 * column and the debit and credit columns, both for what is shown and for what is written back.
 * LoadData queries by the enterprise and year in ApplicationConfig, and SetColumns labels and
 * hides columns once binding completes. Save updates only Modified rows, then accepts the changes
 * so a second save writes nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalraDex.Data;
using JalraDex.util;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.CICTaxModule
{
    /// <summary>
    /// 财务数据录入：期初（期初余额 dInit）或本期（借方 dDebit、贷方 dCredit 发生额），
    /// 列出本纳税人本年度与会计科目关联的涉税项目（FT_GL_TaxPropertyData，bRelatAccount = '1'）
    /// </summary>
    public class BargetDataForm : Form
    {
        private DataProviderService dataProv = Singleton<DataProviderService>.Instance;
        private DataGridView grdData = new DataGridView();
        private Button btnSave = new Button();
        private Button btnQuit = new Button();
        private DataTable m_Data;
        /// <summary>
        /// Fixed in the constructor; SetColumns and Save both read it, so the visible columns
        /// always match the columns written.
        /// </summary>
        private bool m_Init;

        /// <param name="bInit">true：期初财务数据；false：本期财务数据</param>
        public BargetDataForm(bool bInit)
        {
            m_Init = bInit;
            this.Text = bInit ? "期初财务数据录入" : "本期财务数据录入";
            this.ClientSize = new Size(640, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            grdData.Dock = DockStyle.Fill;
            grdData.AllowUserToAddRows = false;
            grdData.AllowUserToDeleteRows = false;
            Panel pnlBottom = new Panel();
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 36;
            btnSave.Text = "保存";
            btnSave.Location = new Point(440, 6);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnQuit.Text = "退出";
            btnQuit.Location = new Point(540, 6);
            btnQuit.Click += new EventHandler(btnQuit_Click);
            pnlBottom.Controls.Add(btnSave);
            pnlBottom.Controls.Add(btnQuit);
            this.Controls.Add(grdData);
            this.Controls.Add(pnlBottom);
            LoadData();
        }

        /// <summary>
        /// Creates the parameter through a command on the current connection so its type matches
        /// that provider; the command serves only as a factory.
        /// </summary>
        private IDbDataParameter Param(string name, object value)
        {
            IDbDataParameter p = dataProv.CurrentDbConnection.CreateCommand().CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            return p;
        }

        private void LoadData()
        {
            // Rows come back in iOrder, and the grid keeps that order because the user cannot add
            // or delete rows.
            DataSet ds = dataProv.DoDataSet("select cBargetCode, cBargetName, dInit, dDebit, dCredit from FT_GL_TaxPropertyData"
                + " where iEnpInfoID = @id and cYear = @year and bRelatAccount = '1' order by iOrder",
                new IDbDataParameter[] { Param("@id", ApplicationConfig.EnpInfoID), Param("@year", ApplicationConfig.AccYear) });
            m_Data = ds.Tables[0];
            // Every column is made writable so grid edits reach the rows; code and name are locked
            // again at grid level in SetColumns.
            foreach (DataColumn c in m_Data.Columns)
                c.ReadOnly = false;
            grdData.DataSource = m_Data;
            // The grid makes its columns when it binds on showing: they are named then.
            grdData.DataBindingComplete += delegate { SetColumns(); };
        }

        /// <summary>
        /// Column lookups by name throw if the select list in LoadData changes.
        /// </summary>
        private void SetColumns()
        {
            grdData.Columns["cBargetCode"].HeaderText = "项目编码";
            grdData.Columns["cBargetCode"].ReadOnly = true;
            grdData.Columns["cBargetName"].HeaderText = "项目名称";
            grdData.Columns["cBargetName"].ReadOnly = true;
            grdData.Columns["dInit"].HeaderText = "期初余额";
            grdData.Columns["dDebit"].HeaderText = "借方发生额";
            grdData.Columns["dCredit"].HeaderText = "贷方发生额";
            grdData.Columns["dInit"].Visible = m_Init;
            grdData.Columns["dDebit"].Visible = !m_Init;
            grdData.Columns["dCredit"].Visible = !m_Init;
        }

        /// <summary>
        /// 保存修改过的行：期初只写期初余额，本期只写借贷方发生额
        /// </summary>
        public bool Save()
        {
            // Commits the open cell edit and then the current row's edit; without both, the last
            // typed value stays pending and its row is not yet Modified.
            grdData.EndEdit();
            this.BindingContext[m_Data].EndCurrentEdit();
            foreach (DataRow row in m_Data.Rows)
            {
                // Unchanged rows are skipped. Added or deleted rows cannot occur because the grid
                // disallows them.
                if (row.RowState != DataRowState.Modified)
                    continue;
                int n;
                if (m_Init)
                    n = dataProv.DoUpdateParameter("update FT_GL_TaxPropertyData set dInit = @init where iEnpInfoID = @id and cYear = @year and cBargetCode = @code",
                        new IDbDataParameter[] { Param("@init", row["dInit"]), Param("@id", ApplicationConfig.EnpInfoID), Param("@year", ApplicationConfig.AccYear), Param("@code", row["cBargetCode"]) });
                else
                    n = dataProv.DoUpdateParameter("update FT_GL_TaxPropertyData set dDebit = @debit, dCredit = @credit where iEnpInfoID = @id and cYear = @year and cBargetCode = @code",
                        new IDbDataParameter[] { Param("@debit", row["dDebit"]), Param("@credit", row["dCredit"]), Param("@id", ApplicationConfig.EnpInfoID), Param("@year", ApplicationConfig.AccYear), Param("@code", row["cBargetCode"]) });
                // Only a negative count stops the loop, so an update matching zero rows counts as
                // success. After a stop, earlier rows are already written but still Modified, so
                // the next save writes them again.
                if (n < 0)
                {
                    util.ShowErrorMessage(Constant.SaveError);
                    return false;
                }
            }
            // Resets every row to Unchanged so the next save sends only newer edits.
            m_Data.AcceptChanges();
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The result is not needed here because Save reports its own errors.
            Save();
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
