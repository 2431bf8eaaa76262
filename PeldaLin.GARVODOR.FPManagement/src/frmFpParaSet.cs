/*
 * Edits the invoice print offsets and the payer-name count for this machine and stores them as one
 * row of garvodor_fp_location. On load the form makes FPSystemInfo re-read the table and fills its
 * three boxes from it. OK replaces the row keyed by LocationID with the box values, then makes
 * FPSystemInfo re-read so later printing uses the new values. Cancel only closes and leaves the
 * table untouched.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 发票打印参数：左偏移X、上偏移Y（毫米）与付款方名称列出的张数，存入garvodor_fp_location
    /// （通用版按客户端编号一行），保存后FPSystemInfo重新读入。
    /// </summary>
    public class frmFpParaSet : Form
    {
        private readonly NumericUpDown txtX;
        private readonly NumericUpDown txtY;
        private readonly NumericUpDown txtFKFMC_FPS;
        private readonly Button btnOK;
        private readonly Button btnCancel;

        public frmFpParaSet()
        {
            this.Text = "打印参数设置";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(300, 160);
            txtX = AddBox("左偏移(毫米)", 15, -200, 200);
            txtY = AddBox("上偏移(毫米)", 45, -200, 200);
            txtFKFMC_FPS = AddBox("付款方列出张数", 75, -1, 9999);
            btnOK = new Button { Name = "btnOK", Text = "确定", Location = new Point(110, 120), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "取消", Location = new Point(200, 120), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.CancelButton = btnCancel;
            this.Load += new EventHandler(frmFpParaSet_Load);
        }

        /// <summary>
        /// Places a caption label at the row's y, 3 pixels lower so it lines up with the box text,
        /// and a NumericUpDown limited to min..max. The caller keeps the returned box to set and
        /// read its value.
        /// </summary>
        private NumericUpDown AddBox(string caption, int y, int min, int max)
        {
            this.Controls.Add(new Label { Text = caption, Location = new Point(15, y + 3), Size = new Size(110, 18) });
            NumericUpDown n = new NumericUpDown { Location = new Point(130, y), Size = new Size(150, 21), Minimum = min, Maximum = max };
            this.Controls.Add(n);
            return n;
        }

        private void frmFpParaSet_Load(object sender, EventArgs e)
        {
            // Re-reads the stored row first so the boxes show what is in the table now.
            // NumericUpDown throws ArgumentOutOfRangeException if a stored value lies outside the
            // range given to the box in the constructor.
            FPSystemInfo.InitLocation();
            txtX.Value = FPSystemInfo.X;
            txtY.Value = FPSystemInfo.Y;
            txtFKFMC_FPS.Value = FPSystemInfo.FKFMC_FPS;
        }

        /// <summary>本机的设置行：通用版为客户端编号，其它为1</summary>
        private static int LocationID()
        {
            int id;
            // Only the PRTax edition with a numeric client ID gets its own row. Any other edition,
            // or a client ID that is empty or not a number, shares row 1.
            if (SysInfo.EditionType == EditionType.PRTax && int.TryParse(SysInfo.GetClientID(), out id))
                return id;
            return 1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            int id = LocationID();
            // Deleting before inserting replaces the row whether or not it existed, so at most one
            // row per id is left.
            dps.DoUpdateParameter("delete from garvodor_fp_location where id=@id", new IDbDataParameter[] { Param(dps, "@id", id) });
            // The (int) cast drops any fraction. The boxes show no decimals and step by 1, so
            // whole numbers are what gets saved.
            dps.DoUpdateParameter("insert into garvodor_fp_location(id, x, y, FKFMC_FPS) values(@id, @x, @y, @n)", new IDbDataParameter[] {
                Param(dps, "@id", id), Param(dps, "@x", (int)txtX.Value), Param(dps, "@y", (int)txtY.Value), Param(dps, "@n", (int)txtFKFMC_FPS.Value) });
            FPSystemInfo.InitLocation();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private static IDbDataParameter Param(DataProviderService dps, string name, object value)
        {
            // Parameters come from the provider's own factory so their type matches the connected
            // database.
            IDbDataParameter p = dps.GetDbFactory().CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            return p;
        }
    }
}
