// Stand-in for DevExpress XtraTab: XtraTabControl on the Windows Forms TabControl, pages on TabPage.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class TabPageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private XtraTabPage previous;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; private set; }
        /// <summary>
        /// LookAndFeel, Appearance and the border styles are only held in this stub and nothing
        /// reads them, so they change no drawing, unlike DevExpress, where they set the control's
        /// look.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }

        public TabHeaderLocation HeaderLocation
        {
            get { return Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : Alignment == TabAlignment.Left ? TabHeaderLocation.Left : Alignment == TabAlignment.Right ? TabHeaderLocation.Right : TabHeaderLocation.Top; }
            set { Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }

        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { if (value != null && value.Parent == this) SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedTabPage != null ? TabPages.IndexOf(SelectedTabPage) : -1; } set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; } }

        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            XtraTabPage p = e.TabPage as XtraTabPage;
            if (p != null && !p.PageEnabled) e.Cancel = true;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage prev = previous;
            previous = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, previous));
        }

        internal void Show(XtraTabPage page, bool shown)
        {
            if (shown && page.Parent != this) base.TabPages.Insert(Math.Min(TabPages.IndexOf(page), base.TabPages.Count), page);
            else if (!shown && page.Parent == this) base.TabPages.Remove(page);
        }
    }

    /// <summary>All pages of the control, hidden ones (PageVisible = false) included.</summary>
    public class XtraTabPageCollection : List<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        /// <summary>
        /// Only Add and AddRange attach a page and show it; a Remove, Insert or Clear inherited
        /// from List changes the list alone and leaves the tabs on screen as they were.
        /// </summary>
        public new void Add(XtraTabPage page) { base.Add(page); page.Owner = owner; if (page.PageVisible) owner.Show(page, true); }
        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) Add(p); }
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        internal XtraTabControl Owner;
        public bool PageEnabled { get; set; } = true;
        public TabPageAppearance Appearance { get; } = new TabPageAppearance();
        public bool PageVisible { get { return pageVisible; } set { pageVisible = value; if (Owner != null) Owner.Show(this, value); } }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Shows a form's MDI children; Windows Forms lays them out itself.</summary>
    public class XtraTabbedMdiManager : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(System.ComponentModel.IContainer container) { container.Add(this); }
        /// <summary>
        /// MdiParent is only stored, so the MDI children get no tabs, unlike DevExpress, which
        /// shows each child as a tab page.
        /// </summary>
        public Form MdiParent { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
