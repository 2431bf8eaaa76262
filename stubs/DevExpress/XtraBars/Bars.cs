// Stand-in for DevExpress XtraBars (DevExpress is not served by any registry here): a BarManager turns its
// bars into Windows Forms tool strips (the main menu into a MenuStrip, the status bar into a StatusStrip)
// on its form; a click on a strip item raises the bar item's ItemClick and the manager's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemCaptionAlignment { Left, Top, Right, Bottom }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Glyph = 4, Width = 8, KeyTip = 16 }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    /// <summary>
    /// Unlike DevExpress' BarManager, this stub has no ItemClick event of its own, so a click
    /// reaches only the clicked item's ItemClick handlers.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control form;
        private bool initializing, built;
        private Bar statusBar, mainMenu;
        private readonly List<Control> made = new List<Control>();

        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container.Add(this); }

        public Bars Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public BarAndDockingController Controller { get; set; }
        /// <summary>
        /// These Allow flags are only stored, so no customization menu, dialog or bar moving is
        /// ever offered, whereas DevExpress acts on them.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool CloseButtonAffectAllTabs { get; set; }
        public bool ShowFullMenus { get; set; }
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }

        public Control Form { get { return form; } set { form = value; Changed(); } }
        public Bar StatusBar { get { return statusBar; } set { statusBar = value; if (value != null) value.DockStyle = BarDockStyle.Bottom; Changed(); } }
        public Bar MainMenu { get { return mainMenu; } set { mainMenu = value; Changed(); } }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Changed(); }

        internal void Changed()
        {
            if (initializing || form == null) return;
            Build();
        }

        /// <summary>Lays the bars out as tool strips in the dock controls (or straight on the form).</summary>
        private void Build()
        {
            foreach (Control c in made) { if (c.Parent != null) c.Parent.Controls.Remove(c); c.Dispose(); }
            made.Clear();
            foreach (BarItem i in Items) i.Made.Clear();
            DockStyle[] order = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            for (int k = 0; k < DockControls.Count; k++) if (DockControls[k].Dock == DockStyle.None) DockControls[k].Dock = order[k % 4];
            // Only bars docked at the four sides are built, so a bar whose DockStyle is None or
            // Standalone is never shown, whereas DevExpress floats it at FloatLocation or hosts it
            // in a standalone dock control.
            foreach (BarDockStyle side in new[] { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right })
            {
                List<Bar> bars = Bars.Cast<Bar>().Where(b => b.DockStyle == side && b.Visible).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).ToList();
                BarDockControl holder = DockControls.Cast<BarDockControl>().FirstOrDefault(d => d.Dock == Dock(side));
                int size = 0;
                for (int k = bars.Count - 1; k >= 0; k--)
                {
                    ToolStrip strip = bars[k].Make();
                    strip.Dock = Dock(side);
                    made.Add(strip);
                    if (holder != null) holder.Controls.Add(strip);
                    else { form.Controls.Add(strip); if (side == BarDockStyle.Bottom) strip.SendToBack(); else strip.BringToFront(); }
                    size += side == BarDockStyle.Left || side == BarDockStyle.Right ? strip.PreferredSize.Width : strip.AutoSize ? strip.PreferredSize.Height : strip.Height;
                }
                if (holder != null)
                {
                    if (side == BarDockStyle.Left || side == BarDockStyle.Right) holder.Width = size; else holder.Height = size;
                }
            }
            built = true;
        }

        private static DockStyle Dock(BarDockStyle s)
        {
            return s == BarDockStyle.Top ? DockStyle.Top : s == BarDockStyle.Bottom ? DockStyle.Bottom : s == BarDockStyle.Left ? DockStyle.Left : s == BarDockStyle.Right ? DockStyle.Right : DockStyle.None;
        }
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController(IContainer container) { container.Add(this); }
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockingOptions
    {
        public bool ShowMaximizeButton { get; set; } = true;
        public bool HideImmediatelyOnAutoHide { get; set; }
        public bool FloatOnDblClick { get; set; } = true;
        public bool CloseActiveTabOnly { get; set; } = true;
    }

    public class BarDockControl : Panel
    {
        public BarDockControl() { Height = 0; }
    }

    public class BarDockControls : CollectionBase
    {
        public BarDockControl this[int index] { get { return (BarDockControl)List[index]; } }
        public int Add(BarDockControl c) { return List.Add(c); }
    }

    public class Bars : CollectionBase
    {
        private readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public Bar this[int index] { get { return (Bar)List[index]; } }
        public int Add(Bar bar) { return List.Add(bar); }
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((Bar)value).Manager = manager; manager.Changed(); }
        protected override void OnRemoveComplete(int index, object value) { manager.Changed(); }
    }

    public class BarItems : CollectionBase
    {
        private readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public int Add(BarItem item) { return List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (BarItem b in items) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((BarItem)value).Manager = manager; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        /// <summary>
        /// MultiLine is only stored, so a bar never wraps its links onto further rows, whereas
        /// DevExpress wraps them when it is true.
        /// </summary>
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item) { UserDefines = userDefines; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { UserDefines = userDefines; Caption = caption; Visible = visible; PaintStyle = paintStyle; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption { get; set; }
        public BarLinkUserDefines UserDefines { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        internal event EventHandler Changed;
        public new void Add(LinkPersistInfo info) { base.Add(info); Changed?.Invoke(this, EventArgs.Empty); }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos) { base.AddRange(infos); Changed?.Invoke(this, EventArgs.Empty); }
        public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, LinkPersistInfo info) { Item = item; Info = info; }
        internal LinkPersistInfo Info;
        public BarItem Item { get; private set; }
        public bool BeginGroup { get { return Info.BeginGroup; } set { Info.BeginGroup = value; } }
        public string Caption { get { return Info.UserDefines.HasFlag(BarLinkUserDefines.Caption) && !string.IsNullOrEmpty(Info.Caption) ? Info.Caption : Item.Caption; } }
        public bool Visible { get { return Info.Visible; } set { Info.Visible = value; } }
    }

    public class Bar : Component
    {
        private bool visible = true;

        public Bar() { LinksPersistInfo.Changed += delegate { if (Manager != null) Manager.Changed(); }; }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public Point FloatLocation { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public bool Visible { get { return visible; } set { visible = value; if (Manager != null) Manager.Changed(); } }
        public bool IsMainMenu { get { return Manager != null && Manager.MainMenu == this; } }
        public bool IsStatusBar { get { return Manager != null && Manager.StatusBar == this; } }

        public BarItemLink AddItem(BarItem item) { LinkPersistInfo i = new LinkPersistInfo(item); LinksPersistInfo.Add(i); return new BarItemLink(item, i); }

        internal ToolStrip Make()
        {
            ToolStrip strip = IsMainMenu ? new MenuStrip() : IsStatusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            strip.Text = Text;
            strip.Stretch = OptionsBar.UseWholeRow || IsMainMenu || IsStatusBar;
            foreach (LinkPersistInfo info in LinksPersistInfo)
            {
                if (info.Item == null) continue;
                if (info.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(info.Item.Make(new BarItemLink(info.Item, info), false));
            }
            // Mono sizes an item with its caption below its glyph as if they stood side by side: the bar is made tall enough
            int tall = strip.Items.Cast<ToolStripItem>().Where(i => i.Image != null && i.TextImageRelation == TextImageRelation.ImageAboveText)
                .Select(i => i.GetPreferredSize(Size.Empty).Height + i.Image.Height).DefaultIfEmpty(0).Max();
            if (tall > 0) { strip.AutoSize = false; strip.Height = tall + strip.Padding.Vertical; }
            return strip;
        }
    }

    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility;
        private Image glyph;
        internal readonly List<ToolStripItem> Made = new List<ToolStripItem>();

        public BarManager Manager { get; internal set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Image LargeGlyph { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
        public int Width { get; set; }

        public string Caption { get { return caption; } set { caption = value ?? ""; foreach (ToolStripItem i in Made) i.Text = caption; } }
        public bool Enabled { get { return enabled; } set { enabled = value; foreach (ToolStripItem i in Made) i.Enabled = value; } }
        public Image Glyph { get { return glyph; } set { glyph = value; foreach (ToolStripItem i in Made) i.Image = value; } }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; foreach (ToolStripItem i in Made) i.Visible = Shown; }
        }

        private bool Shown { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        public event ItemClickEventHandler ItemClick;

        protected virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        private static Image Listed(object images, int index)
        {
            // Only an ImageList yields a glyph here, and any other images object gives null,
            // whereas DevExpress also takes its own image collections for Images and LargeImages.
            ImageList l = images as ImageList;
            return l != null && index >= 0 && index < l.Images.Count ? l.Images[index] : null;
        }

        protected virtual ToolStripItem Create(bool inMenu) { return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton(); }

        /// <summary>The strip item that shows this bar item in a bar (or in a sub-menu when inMenu).</summary>
        internal ToolStripItem Make(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = Create(inMenu);
            t.Text = link.Caption;
            t.Enabled = enabled;
            t.Visible = Shown && link.Visible;
            t.Image = glyph ?? LargeGlyph ?? Listed(Manager != null ? Manager.Images : null, ImageIndex) ?? Listed(Manager != null ? Manager.LargeImages : null, LargeImageIndex);
            t.ToolTipText = Hint;
            // a large button draws its caption beside its glyph in a bar whatever its paint style (DevExpress' ShowCaptionOnBar)
            BarItemPaintStyle style = this is BarLargeButtonItem ? BarItemPaintStyle.CaptionGlyph
                : link.Info.UserDefines.HasFlag(BarLinkUserDefines.PaintStyle) ? link.Info.PaintStyle : PaintStyle;
            if (!inMenu && t.Image != null)
            {
                t.DisplayStyle = style == BarItemPaintStyle.CaptionGlyph ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
                if (style == BarItemPaintStyle.CaptionGlyph && CaptionAlignment == BarItemCaptionAlignment.Bottom) t.TextImageRelation = TextImageRelation.ImageAboveText;
            }
            ToolStripMenuItem m = t as ToolStripMenuItem;
            // The shortcut is bound only to menu items, and a key combination that WinForms
            // rejects is silently dropped, whereas DevExpress' bar manager handles ItemShortcut
            // for an item wherever its links are placed.
            if (m != null && ItemShortcut != null) try { m.ShortcutKeys = ItemShortcut.Key; } catch (InvalidEnumArgumentException) { }
            if (!(t is ToolStripDropDownItem) || this is BarButtonItem) t.Click += delegate { OnClick(link); };
            Made.Add(t);
            return t;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarLargeButtonItem : BarButtonItem { }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public BorderStyles Border { get; set; }
        public StringAlignment TextAlignment { get; set; }

        protected override ToolStripItem Create(bool inMenu)
        {
            ToolStripStatusLabel l = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring, TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft };
            if (AutoSize == BarStaticItemSize.None && Width > 0) { l.AutoSize = false; l.Width = Width; }
            // Any border other than NoBorder draws all four sides as a plain status-label border,
            // whereas DevExpress paints the chosen BorderStyles value.
            if (Border != BorderStyles.NoBorder) l.BorderSides = ToolStripStatusLabelBorderSides.All;
            return l;
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo.Changed += delegate { if (Manager != null) Manager.Changed(); }; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        protected override ToolStripItem Create(bool inMenu)
        {
            ToolStripDropDownItem d = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            Fill(d);
            return d;
        }

        protected virtual void Fill(ToolStripDropDownItem d)
        {
            foreach (LinkPersistInfo info in LinksPersistInfo)
            {
                if (info.Item == null) continue;
                if (info.BeginGroup && d.DropDownItems.Count > 0) d.DropDownItems.Add(new ToolStripSeparator());
                d.DropDownItems.Add(info.Item.Make(new BarItemLink(info.Item, info), true));
            }
        }
    }

    /// <summary>A menu listing the MDI children of the manager's form; picking one activates it.</summary>
    public class BarMdiChildrenListItem : BarSubItem
    {
        protected override void Fill(ToolStripDropDownItem d)
        {
            d.DropDownItems.Add(new ToolStripMenuItem());
            d.DropDownOpening += delegate
            {
                d.DropDownItems.Clear();
                Form f = Manager != null ? Manager.Form as Form : null;
                if (f == null) return;
                foreach (Form child in f.MdiChildren)
                {
                    Form c = child;
                    ToolStripMenuItem i = new ToolStripMenuItem(c.Text) { Checked = c == f.ActiveMdiChild };
                    i.Click += delegate { c.Activate(); };
                    d.DropDownItems.Add(i);
                }
            };
        }
    }
}

namespace DevExpress.XtraBars.Localization
{
    /// <summary>
    /// This is an empty class here, whereas DevExpress' BarLocalizer supplies the bars' built-in
    /// strings through its Active localizer.
    /// </summary>
    public class BarLocalizer { }
}
