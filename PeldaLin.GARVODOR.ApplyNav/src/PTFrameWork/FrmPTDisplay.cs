/*
 * Shows one monthly income tax return table for the current withholding agent and lets the user
 * add rows per employee, delete them and save. The constructor first sets the year, period and
 * connection on the shared config and the current PCLSH, and it then builds a grid filtered to
 * that taxpayer, month, valid flag and PCLSH. Saving and deleting saved rows report to
 * BizStatusService through ModifyActionComplete. When the service allows only read access, editing
 * and every action button are disabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.BizStatusSrv;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.FTDeclaration;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.MsgService;

namespace PeldaLin.GARVODOR.PTFrameWork.MainNavControl.FormNavigation
{
    /// <summary>
    /// 个人所得税申报表明细录入：当月一张申报表（T050xx）的明细网格（FTBaseGrid，列和公式取自 PT_WA_Barget），
    /// 按员工（GARVODOR_NSRXX）添加行、删除、保存；已申报的月份只读
    /// </summary>
    public class FrmPTDisplay : Form
    {
        private readonly TableInfo m_TableInfo;
        private readonly FTBaseGrid m_grid;
        private readonly ComboBox cmbNSR = new ComboBox(), cmbSDXM = new ComboBox();
        private readonly Button btnAdd = new Button(), btnDelete = new Button(), btnSave = new Button(), btnExit = new Button();
        private readonly BizStatusService biz = Singleton<BizStatusService>.Instance;

        public FrmPTDisplay(TableName tn)
        {
            m_TableInfo = new TableInfo(tn);
            Text = m_TableInfo.GetTableFullName() + "（" + SysInfo.GSSKSSYear + "年" + SysInfo.GSSKSSMonth + "月）";
            Size = new System.Drawing.Size(900, 560);
            StartPosition = FormStartPosition.CenterScreen;

            // These static settings are assigned before the grid is built, and they match the
            // period shown in the title.
            telnozo.Data.ApplicationConfig.AccYear = SysInfo.GSSKSSYear;
            telnozo.Data.ApplicationConfig.AccPeriod = SysInfo.GSSKSSMonth;
            telnozo.Data.ApplicationConfig.ConnectionString = Singleton<DataProviderService>.Instance.GetConnectionString();
            Declaration.CurrentPclsh = int.Parse(biz.GetPCLSH());
            // The values are joined into the filter string, with PCLSH unquoted as an integer.
            m_grid = new FTBaseGrid(new FTableInfo(tn), "cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "' and cYear='" + SysInfo.GSSKSSYear
                + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y' and PCLSH=" + Declaration.CurrentPclsh);
            // Accepting the loaded rows leaves HasChanges false until the user edits, so an
            // unchanged form reports that there is nothing to save.
            m_grid.GridDataSet.AcceptChanges();
            m_grid.TableInfo = m_TableInfo;
            m_grid.Dock = DockStyle.Fill;

            Panel top = new Panel { Dock = DockStyle.Top, Height = 40 };
            Label lbl = new Label { Text = "员工：", AutoSize = true };
            lbl.SetBounds(8, 12, 40, 20);
            cmbNSR.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbNSR.SetBounds(50, 8, 260, 24);
            btnAdd.Text = "添加";
            btnAdd.SetBounds(320, 6, 80, 28);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnDelete.Text = "删除";
            btnDelete.SetBounds(410, 6, 80, 28);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnSave.Text = "保存";
            btnSave.SetBounds(500, 6, 80, 28);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnExit.Text = "退出";
            btnExit.SetBounds(590, 6, 80, 28);
            btnExit.Click += delegate { Close(); };
            top.Controls.AddRange(new Control[] { lbl, cmbNSR, btnAdd, btnDelete, btnSave, btnExit });
            // 所得项目不由表定的（非工薪收入 T05003，TableInfo.SDMX_DM 为空）：每行的所得项目（SDXM_DM）添加前选
            if (m_TableInfo.SDMX_DM.Length == 0)
            {
                Label lblSDXM = new Label { Text = "所得项目：", AutoSize = true };
                lblSDXM.SetBounds(680, 12, 70, 20);
                cmbSDXM.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbSDXM.SetBounds(750, 8, 130, 24);
                cmbSDXM.DisplayMember = "ZSPM_MC";
                cmbSDXM.ValueMember = "ZSPM_DM";
                // The list holds the ZSPM codes under ZSXM_DM 06 except 0100, in code order.
                cmbSDXM.DataSource = Singleton<DataProviderService>.Instance.GetTable("select ZSPM_DM,ZSPM_MC from GARVODOR_DM_ZSPM where ZSXM_DM='06' and ZSPM_DM<>'0100' order by ZSPM_DM");
                top.Controls.AddRange(new Control[] { lblSDXM, cmbSDXM });
            }
            Controls.Add(m_grid);
            Controls.Add(top);

            // 员工：本扣缴义务人的正常状态人员，外籍表只列外籍人员
            string wjrybz = m_TableInfo.iFlag == Flag.IsForeign ? " and WJRYBZ='Y'" : m_TableInfo.iFlag == Flag.IsChinese ? " and WJRYBZ='N'" : "";
            DataTable dt = Singleton<DataProviderService>.Instance.GetTable("select ID,GH,XMZW,SFZZLX,SFZZHM,GJ from GARVODOR_NSRXX where NSRDZDAH='"
                + SysInfo.CurrentNSRDZDAH + "' and ZT=0" + wjrybz + " order by GH");
            foreach (DataRow dr in dt.Rows)
                cmbNSR.Items.Add(new NSRItem(dr));
            if (cmbNSR.Items.Count > 0)
                cmbNSR.SelectedIndex = 0;

            int code;
            // RequestActions reports an access level for OpenPtData, and the out code is not used
            // here.
            if (biz.RequestActions(RequestAction.OpenPtData, out code) == PTPermitAction.ReadOnly)
            {
                m_grid.grdvPTBase.OptionsBehavior.Editable = false;
                // Disabling cmbSDXM is harmless when it was never placed on the form.
                btnAdd.Enabled = btnDelete.Enabled = btnSave.Enabled = cmbNSR.Enabled = cmbSDXM.Enabled = false;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            NSRItem item = cmbNSR.SelectedItem as NSRItem;
            if (item == null)
                return;
            // The new row comes from the selected employee, and the grid is expected to focus it,
            // since the next line writes to the focused row.
            m_grid.Add(m_TableInfo, item.Taxer, m_grid.GetCID());
            // 所得项目：表定的取 TableInfo.SDMX_DM，非工薪收入（T05003）取添加前选的
            m_grid.grdvPTBase.GetDataRow(m_grid.grdvPTBase.FocusedRowHandle)["SDXM_DM"] = cmbSDXM.SelectedValue ?? m_TableInfo.SDMX_DM;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m_grid.GridDataSet.Tables[0].Rows.Count == 0)
            {
                MessageDialog.Show((int)Messages.没有记录可删除);
                return;
            }
            DataRow dr = m_grid.grdvPTBase.GetDataRow(m_grid.grdvPTBase.FocusedRowHandle);
            if (dr == null || MessageDialog.Show((int)Messages.是否确定删除该记录) == DialogResult.No)
                return;
            // A row added since the last save is simply dropped. Only a stored row goes through
            // the grid's Delete and is reported as a change.
            if (dr.RowState == DataRowState.Added)
                dr.Table.Rows.Remove(dr);
            else
            {
                m_grid.Delete(dr);
                biz.ModifyActionComplete();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Moving focus to the button takes it off the grid before changes are checked.
            btnSave.Focus();
            if (!m_grid.GridDataSet.HasChanges())
            {
                MessageDialog.Show((int)Messages.记录未改变无需保存);
                return;
            }
            // ModifyActionComplete is called only after a successful update.
            if (m_grid.UpdateData())
            {
                biz.ModifyActionComplete();
                MessageDialog.Show((int)Messages.申报明细数据保存成功);
            }
            else
                MessageDialog.Show((int)Messages.申报明细数据保存失败);
        }

        /// <summary>员工下拉项：工号 姓名，带着添加行所需的纳税人信息</summary>
        private class NSRItem
        {
            /// <summary>
            /// Holds the employee fields that the grid's Add needs.
            /// </summary>
            public readonly TaxerInfo Taxer = new TaxerInfo();

            public NSRItem(DataRow dr)
            {
                Taxer.NSRId = Convert.ToInt32(dr["ID"]);
                Taxer.WorkCode = dr["GH"].ToString();
                Taxer.Name = dr["XMZW"].ToString();
                // The code and the display value both take the raw SFZZLX and GJ values, so no
                // name lookup is done here.
                Taxer.IDType = Taxer.IDTypeCode = dr["SFZZLX"].ToString();
                Taxer.IDCode = dr["SFZZHM"].ToString();
                Taxer.Nationality = Taxer.NationalityCode = dr["GJ"].ToString();
            }

            public override string ToString()
            {
                // The combo box shows this text, for example the work number followed by the name.
                return Taxer.WorkCode + " " + Taxer.Name;
            }
        }
    }
}
