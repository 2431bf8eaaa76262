/*
 * Shows a room's details as text, plus a read-only grid of the invoices issued for that room. The
 * invoicing code is mapped to a caption before display.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARVODOR.XMGL.Models;
using GARVODOR.XMGL.WinForm;

namespace GARVODOR.XMGL.BusinessForm
{
    /// <summary>
    /// 房间明细：房号、用途、面积、销售方式、开票情况，以及本房间开具的发票。
    /// </summary>
    public class RoomDetailForm : Form
    {
        private readonly LFMX lfmx;
        private TextBox txtInfo;
        private DataGridView grdInvoices;

        public RoomDetailForm(LFMX lfmx, ProjectFSM fsm)
        {
            this.lfmx = lfmx;
            InitializeComponent();
            string[] fpkjlx = { "未开票", "已开预收款发票", "已结算" };
            // FPKJLX "2" maps to index 2 and "1" to index 1; null or any other value shows as not
            // invoiced.
            int kind = lfmx.FPKJLX == "2" ? 2 : lfmx.FPKJLX == "1" ? 1 : 0;
            txtInfo.Text = "房号：" + lfmx.FH + "\r\n房屋用途：" + lfmx.FWYT + "\r\n建筑面积：" + lfmx.JZMJ.ToString("#,##0.00")
                + "\r\n销售方式：" + lfmx.XSFS + "\r\n开票情况：" + fpkjlx[kind]
                + (string.IsNullOrEmpty(lfmx.BZ) ? "" : "\r\n随房号" + lfmx.BZ + "一并销售");
            // The invoices are looked up by the room's id.
            grdInvoices.DataSource = LFMXFPKJXX.FindAll(lfmx.id);
        }

        private void InitializeComponent()
        {
            txtInfo = new TextBox();
            grdInvoices = new DataGridView();
            txtInfo.Multiline = true;
            txtInfo.ReadOnly = true;
            txtInfo.Dock = DockStyle.Top;
            txtInfo.Height = 110;
            txtInfo.Name = "txtInfo";
            grdInvoices.Dock = DockStyle.Fill;
            grdInvoices.ReadOnly = true;
            grdInvoices.AllowUserToAddRows = false;
            grdInvoices.Name = "grdInvoices";
            Controls.Add(grdInvoices);
            Controls.Add(txtInfo);
            Text = "房间明细";
            Size = new Size(640, 400);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
