/*
 * A modal dialog where the user picks which event columns are shown and in what order. The
 * constructor fills a checked list from the shared CurrentColumsSets list of the ColumServ
 * singleton, one item per OrmSet, checked according to IsCheck. Toolbar handlers change check
 * states or item order only in the list box. Applying rebuilds the shared list in on-screen order
 * and sends message 0x410 to the owning form. OK applies and then closes; Cancel closes without
 * touching the shared list.
 */
namespace PeldaLin.GARVODOR.EventView
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using PeldaLin.GARVODOR.BaseClasses;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class ColumnSetDialog : Form
    {
        /// <summary>
        /// Form whose window handle receives the message sent after applying; it is set by the
        /// constructor.
        /// </summary>
        private Form container;
        private IContainer components;
        private BarManager barManager1;
        private Bar btnUp;
        private BarButtonItem btnselAll;
        private BarButtonItem btnreversSel;
        private BarButtonItem btnMoveUp;
        private BarButtonItem btnMoveDown;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btnApply;
        private DevExpress.XtraEditors.CheckedListBoxControl listColumns;
        private BarButtonItem btnRest;
        private BarButtonItem btnOk;
        private BarButtonItem btnUnSelAll;
        private BarButtonItem btnCanel;

        /// <summary>
        /// Win32 SendMessage is synchronous, so the owner's handling finishes before apply returns.
        /// </summary>
        [DllImport("User32.dll", CharSet=CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wparam, int lParam);

        public ColumnSetDialog(Form container)
        {
            this.InitializeComponent();
            // Must follow InitializeComponent: the designer adds five plain-text items, and
            // InitListBox replaces them with OrmSet items, which apply relies on.
            this.InitListBox();
            this.container = container;
        }

        private void btnApply_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // The shared list is cleared and refilled in place, so any code holding this same
            // reference sees the new order and flags.
            List<OrmSet> currentColumsSets = Singleton<ColumServ>.Instance.CurrentColumsSets;
            currentColumsSets.Clear();
            foreach (CheckedListBoxItem item in this.listColumns.Items)
            {
                // Every item's Value must be an OrmSet, which holds once InitListBox or the reset
                // handler has filled the list.
                OrmSet value = (OrmSet) item.Value;
                // Only Checked counts as shown; Indeterminate is stored as false.
                if (item.CheckState == CheckState.Checked)
                {
                    value.IsCheck = true;
                }
                else
                {
                    value.IsCheck = false;
                }
                currentColumsSets.Add(value);
            }
            SendMessage(this.container.Handle, 0x410, 0, 0);
        }

        private void btnCanel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnMoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            int selectedIndex = this.listColumns.SelectedIndex;
            // Index -1 means nothing is selected, and the last item cannot move down. With five
            // items and index 2 selected, items 2 and 3 swap and the selection follows to 3.
            if (((selectedIndex != (this.listColumns.Items.Count - 1)) && (selectedIndex != -1)) && (selectedIndex != this.listColumns.Items.Count))
            {
                CheckedListBoxItem item = this.listColumns.Items[this.listColumns.SelectedIndex];
                this.listColumns.Items[selectedIndex] = this.listColumns.Items[selectedIndex + 1];
                this.listColumns.Items[selectedIndex + 1] = item;
                this.listColumns.SelectedIndex = selectedIndex + 1;
            }
        }

        private void btnMoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            int selectedIndex = this.listColumns.SelectedIndex;
            // Index 0 cannot move up, and -1 means nothing is selected; otherwise the item swaps
            // with its predecessor and stays selected.
            if ((selectedIndex != 0) && (selectedIndex != -1))
            {
                CheckedListBoxItem item = this.listColumns.Items[this.listColumns.SelectedIndex];
                this.listColumns.Items[selectedIndex] = this.listColumns.Items[selectedIndex - 1];
                this.listColumns.Items[selectedIndex - 1] = item;
                this.listColumns.SelectedIndex = selectedIndex - 1;
            }
        }

        private void btnOk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The apply handler does not read its arguments, so passing nulls is harmless.
            this.btnApply_ItemClick_1(null, null);
            this.DialogResult = DialogResult.OK;
        }

        private void btnreversSel_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (CheckedListBoxItem item in this.listColumns.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    item.CheckState = CheckState.Unchecked;
                }
                else
                {
                    item.CheckState = CheckState.Checked;
                }
            }
        }

        private void btnRest_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.listColumns.Items.Clear();
            // Only the list box is reset to the five default columns, all checked; the shared list
            // changes only when applying.
            this.listColumns.Items.Add(new OrmSet("ID", "事件编号", true), true);
            this.listColumns.Items.Add(new OrmSet("Ticket", "操作用户", true), true);
            this.listColumns.Items.Add(new OrmSet("Type", "事件类型", true), true);
            this.listColumns.Items.Add(new OrmSet("Descript", "事件描述", true), true);
            this.listColumns.Items.Add(new OrmSet("OprDate", "事件时间", true), true);
        }

        private void btnselAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (CheckedListBoxItem item in this.listColumns.Items)
            {
                item.CheckState = CheckState.Checked;
            }
        }

        private void btnUnSelAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (CheckedListBoxItem item in this.listColumns.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
            // Keeps the first column checked so at least one column stays selected; this throws if
            // the list is empty.
            this.listColumns.Items[0].CheckState = CheckState.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Of the toolbar buttons, only select all, unselect all, OK and Cancel are left visible;
        /// the others are set to Visibility.Never.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.barManager1 = new BarManager(this.components);
            this.btnUp = new Bar();
            this.btnselAll = new BarButtonItem();
            this.btnUnSelAll = new BarButtonItem();
            this.btnreversSel = new BarButtonItem();
            this.btnMoveUp = new BarButtonItem();
            this.btnMoveDown = new BarButtonItem();
            this.btnRest = new BarButtonItem();
            this.btnApply = new BarButtonItem();
            this.btnOk = new BarButtonItem();
            this.btnCanel = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.listColumns = new DevExpress.XtraEditors.CheckedListBoxControl();
            ((System.ComponentModel.ISupportInitialize) this.barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.listColumns).BeginInit();
            base.SuspendLayout();
            this.barManager1.Bars.AddRange(new Bar[] { this.btnUp });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.btnselAll, this.btnreversSel, this.btnMoveUp, this.btnMoveDown, this.btnApply, this.btnRest, this.btnOk, this.btnUnSelAll, this.btnCanel });
            this.barManager1.MaxItemId = 10;
            this.btnUp.BarName = "Custom 1";
            this.btnUp.CanDockStyle = BarCanDockStyle.Top;
            this.btnUp.DockCol = 0;
            this.btnUp.DockRow = 0;
            this.btnUp.DockStyle = BarDockStyle.Top;
            this.btnUp.FloatLocation = new Point(0xcd, 0xb9);
            this.btnUp.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.btnselAll), new LinkPersistInfo(this.btnUnSelAll), new LinkPersistInfo(this.btnreversSel), new LinkPersistInfo(this.btnMoveUp), new LinkPersistInfo(this.btnMoveDown), new LinkPersistInfo(this.btnRest), new LinkPersistInfo(this.btnApply), new LinkPersistInfo(this.btnOk), new LinkPersistInfo(this.btnCanel) });
            this.btnUp.OptionsBar.AllowQuickCustomization = false;
            this.btnUp.OptionsBar.DisableCustomization = true;
            this.btnUp.OptionsBar.UseWholeRow = true;
            this.btnUp.Text = "Custom 1";
            this.btnselAll.Caption = "全选";
            this.btnselAll.Id = 0;
            this.btnselAll.Name = "btnselAll";
            this.btnselAll.ItemClick += new ItemClickEventHandler(this.btnselAll_ItemClick);
            this.btnUnSelAll.Caption = "全不选";
            this.btnUnSelAll.Id = 8;
            this.btnUnSelAll.Name = "btnUnSelAll";
            this.btnUnSelAll.ItemClick += new ItemClickEventHandler(this.btnUnSelAll_ItemClick);
            this.btnreversSel.Caption = "反选";
            this.btnreversSel.Id = 1;
            this.btnreversSel.Name = "btnreversSel";
            this.btnreversSel.Visibility = BarItemVisibility.Never;
            this.btnreversSel.ItemClick += new ItemClickEventHandler(this.btnreversSel_ItemClick);
            this.btnMoveUp.Caption = "上移";
            this.btnMoveUp.Id = 2;
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Visibility = BarItemVisibility.Never;
            this.btnMoveUp.ItemClick += new ItemClickEventHandler(this.btnMoveUp_ItemClick);
            this.btnMoveDown.Caption = "下移";
            this.btnMoveDown.Id = 3;
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Visibility = BarItemVisibility.Never;
            this.btnMoveDown.ItemClick += new ItemClickEventHandler(this.btnMoveDown_ItemClick);
            this.btnRest.Caption = "重置";
            this.btnRest.Id = 5;
            this.btnRest.Name = "btnRest";
            this.btnRest.Visibility = BarItemVisibility.Never;
            this.btnRest.ItemClick += new ItemClickEventHandler(this.btnRest_ItemClick);
            this.btnApply.Caption = "应用";
            this.btnApply.Id = 4;
            this.btnApply.Name = "btnApply";
            this.btnApply.Visibility = BarItemVisibility.Never;
            this.btnApply.ItemClick += new ItemClickEventHandler(this.btnApply_ItemClick_1);
            this.btnOk.Caption = "确定";
            this.btnOk.Id = 6;
            this.btnOk.Name = "btnOk";
            this.btnOk.ItemClick += new ItemClickEventHandler(this.btnOk_ItemClick);
            this.btnCanel.Caption = "取消";
            this.btnCanel.Id = 9;
            this.btnCanel.Name = "btnCanel";
            this.btnCanel.ItemClick += new ItemClickEventHandler(this.btnCanel_ItemClick);
            this.listColumns.Dock = DockStyle.Fill;
            this.listColumns.ItemHeight = 0x11;
            this.listColumns.Items.AddRange(new CheckedListBoxItem[] { new CheckedListBoxItem("事件编号"), new CheckedListBoxItem("操作用户"), new CheckedListBoxItem("事件类型"), new CheckedListBoxItem("事件描述"), new CheckedListBoxItem("事件时间") });
            this.listColumns.Location = new Point(0, 0x18);
            this.listColumns.Name = "listColumns";
            this.listColumns.Size = new Size(400, 0x150);
            this.listColumns.TabIndex = 15;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(400, 360);
            base.Controls.Add(this.listColumns);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ColumnSetDialog";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加/删除列";
            ((System.ComponentModel.ISupportInitialize) this.barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.listColumns).EndInit();
            base.ResumeLayout(false);
        }

        private void InitListBox()
        {
            // Drops the designer's placeholder items before loading the shared column sets in
            // their stored order.
            this.listColumns.Items.Clear();
            foreach (OrmSet set in Singleton<ColumServ>.Instance.CurrentColumsSets)
            {
                this.listColumns.Items.Add(set, set.IsCheck);
            }
        }
    }
}
