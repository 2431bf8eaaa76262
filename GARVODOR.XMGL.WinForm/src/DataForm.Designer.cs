using System.Windows.Forms;
using DevExpress.XtraBars;

namespace GARVODOR.XMGL.WinForm
{
	public partial class DataForm
	{
		private System.ComponentModel.IContainer components;
		protected BarManager barManager1;
		protected Bar bar1;
		protected BarLargeButtonItem btnAdd;
		protected BarLargeButtonItem btnEdit;
		protected BarLargeButtonItem btnDelete;
		protected BarLargeButtonItem btnSave;
		protected BarLargeButtonItem btnCancel;
		protected BarLargeButtonItem btnImport;
		protected BarLargeButtonItem btnReBuild;
		protected BarLargeButtonItem btnPrintPrivew;
		protected BarLargeButtonItem btnSellInfo;
		protected BarLargeButtonItem btnDetail;
		protected BarLargeButtonItem btnInvoice;
		protected BarLargeButtonItem btnHelp;
		protected BarLargeButtonItem btnClose;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		public ImageList imgTree;
		public Panel pnlLeft;
		public Splitter spltLeft;
		public Panel pnlClient;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.barManager1 = new BarManager(this.components);
			this.bar1 = new Bar();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.imgTree = new ImageList(this.components);
			this.pnlLeft = new Panel();
			this.spltLeft = new Splitter();
			this.pnlClient = new Panel();
			this.btnAdd = Button("新增");
			this.btnEdit = Button("修改");
			this.btnDelete = Button("删除");
			this.btnSave = Button("保存");
			this.btnCancel = Button("取消");
			this.btnImport = Button("导入");
			this.btnReBuild = Button("重新生成");
			this.btnPrintPrivew = Button("打印预览");
			this.btnSellInfo = Button("销售信息");
			this.btnDetail = Button("明细");
			this.btnInvoice = Button("开票");
			this.btnHelp = Button("帮助");
			this.btnClose = Button("退出");
			this.pnlLeft.SuspendLayout();
			this.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.barManager1.Bars.AddRange(new Bar[] { this.bar1 });
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new BarItem[] { btnAdd, btnEdit, btnDelete, btnSave, btnCancel, btnImport, btnReBuild, btnPrintPrivew, btnSellInfo, btnDetail, btnInvoice, btnHelp, btnClose });
			this.bar1.BarName = "工具栏";
			this.bar1.DockStyle = BarDockStyle.Top;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "工具栏";
			foreach (BarItem item in this.barManager1.Items)
				this.bar1.LinksPersistInfo.Add(new LinkPersistInfo(item));
			this.btnSellInfo.ItemClick += new ItemClickEventHandler(this.btnSellInfo_ItemClick);
			this.btnDetail.ItemClick += new ItemClickEventHandler(this.btnDetail_ItemClick);
			this.btnInvoice.ItemClick += new ItemClickEventHandler(this.btnInvoice_ItemClick);
			this.btnClose.ItemClick += new ItemClickEventHandler(this.btnClose_ItemClick);
			this.imgTree.ColorDepth = ColorDepth.Depth24Bit;
			this.imgTree.ImageSize = new System.Drawing.Size(16, 16);
			this.pnlLeft.Dock = DockStyle.Left;
			this.pnlLeft.Size = new System.Drawing.Size(200, 415);
			this.spltLeft.Dock = DockStyle.Left;
			this.spltLeft.Size = new System.Drawing.Size(3, 415);
			this.pnlClient.Dock = DockStyle.Fill;
			this.ClientSize = new System.Drawing.Size(847, 457);
			this.Controls.Add(this.pnlClient);
			this.Controls.Add(this.spltLeft);
			this.Controls.Add(this.pnlLeft);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "DataForm";
			this.Text = "DataForm";
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.pnlLeft.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private static BarLargeButtonItem Button(string caption)
		{
			BarLargeButtonItem b = new BarLargeButtonItem();
			b.Caption = caption;
			b.CaptionAlignment = BarItemCaptionAlignment.Bottom;
			return b;
		}
	}
}
