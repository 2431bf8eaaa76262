// Stand-in for the outside "Wizards" wizard control library (Wizard, WizardPage, WizardPageStyle) that
// 007, 009 and 054 use. Written from their calls only: a header with the page's title and description,
// the pages, and a Back / Next / Cancel button bar. Next and Back raise BeforeSwitchPages (the handler may
// cancel or redirect through NewIndex), show the page and raise AfterSwitchPages. Next on the last page
// finishes (the dialog closes with OK); Cancel raises Cancel and closes with Cancel unless it is cancelled.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Wizards
{
    public enum WizardPageStyle { Standard, Welcome, Finish, Custom }

    public class WizardPage : Panel
    {
        private string title = "";
        private string description = "";
        private WizardPageStyle style = WizardPageStyle.Standard;

        public string Title { get { return title; } set { title = value ?? ""; if (Parent is Wizard w) w.RefreshHeader(); } }
        public string Description { get { return description; } set { description = value ?? ""; if (Parent is Wizard w) w.RefreshHeader(); } }
        public WizardPageStyle Style { get { return style; } set { style = value; if (Parent is Wizard w) w.RefreshHeader(); } }
    }

    public class WizardPagesCollection : CollectionBase
    {
        private readonly Wizard owner;
        internal WizardPagesCollection(Wizard owner) { this.owner = owner; }

        public WizardPage this[int index] { get { return (WizardPage)List[index]; } }
        public int Add(WizardPage page) { return List.Add(page); }
        public void AddRange(WizardPage[] pages) { foreach (WizardPage p in pages) Add(p); }
        public int IndexOf(WizardPage page) { return List.IndexOf(page); }
        public bool Contains(WizardPage page) { return List.Contains(page); }
        public void Insert(int index, WizardPage page) { List.Insert(index, page); }
        public void Remove(WizardPage page) { if (List.Contains(page)) List.Remove(page); }

        protected override void OnInsertComplete(int index, object value)
        {
            WizardPage p = (WizardPage)value;
            if (!owner.Controls.Contains(p)) owner.Controls.Add(p);
            owner.PagesChanged();
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            ((WizardPage)value).Visible = false;
            owner.PagesChanged();
        }
    }

    public class Wizard : UserControl
    {
        public class AfterSwitchPagesEventArgs : EventArgs
        {
            private readonly int oldIndex;
            protected int newIndex;
            public AfterSwitchPagesEventArgs(int oldIndex, int newIndex) { this.oldIndex = oldIndex; this.newIndex = newIndex; }
            public int OldIndex { get { return oldIndex; } }
            public int NewIndex { get { return newIndex; } }
        }

        public class BeforeSwitchPagesEventArgs : AfterSwitchPagesEventArgs
        {
            public BeforeSwitchPagesEventArgs(int oldIndex, int newIndex) : base(oldIndex, newIndex) { }
            public bool Cancel { get; set; }
            public new int NewIndex { get { return newIndex; } set { newIndex = value; } }
        }

        public delegate void AfterSwitchPagesEventHandler(object sender, AfterSwitchPagesEventArgs e);
        public delegate void BeforeSwitchPagesEventHandler(object sender, BeforeSwitchPagesEventArgs e);

        public event BeforeSwitchPagesEventHandler BeforeSwitchPages;
        public event AfterSwitchPagesEventHandler AfterSwitchPages;
        public event CancelEventHandler Cancel;
        public event EventHandler Finish;

        private readonly WizardPagesCollection pages;
        private WizardPage selectedPage;
        private readonly Panel header = new Panel();
        private readonly Label headerTitle = new Label();
        private readonly Label headerDescription = new Label();
        private readonly PictureBox headerPicture = new PictureBox();
        private readonly Panel buttonBar = new Panel();
        private readonly Button buttonBack = new Button();
        private readonly Button buttonNext = new Button();
        private readonly Button buttonCancel = new Button();
        private bool nextEnabled = true;
        private bool backEnabled = true;
        private Image welcomeImage;

        public Wizard()
        {
            pages = new WizardPagesCollection(this);
            header.Dock = DockStyle.Top; header.Height = 64; header.BackColor = Color.White;
            headerTitle.SetBounds(12, 8, 480, 20); headerTitle.Font = new Font(Font, FontStyle.Bold);
            headerDescription.SetBounds(24, 30, 480, 30);
            headerPicture.Dock = DockStyle.Right; headerPicture.Width = 64; headerPicture.SizeMode = PictureBoxSizeMode.CenterImage;
            header.Controls.AddRange(new Control[] { headerPicture, headerTitle, headerDescription });
            buttonBar.Dock = DockStyle.Bottom; buttonBar.Height = 48;
            buttonBack.Text = "< 上一步"; buttonNext.Text = "下一步 >"; buttonCancel.Text = "取消";
            foreach (Button b in new[] { buttonBack, buttonNext, buttonCancel }) { b.Size = new Size(80, 24); b.Anchor = AnchorStyles.Right | AnchorStyles.Bottom; buttonBar.Controls.Add(b); }
            buttonBar.Resize += (s, e) => LayoutButtons();
            buttonBack.Click += (s, e) => Back();
            buttonNext.Click += (s, e) => { if (SelectedIndex == pages.Count - 1) OnFinish(EventArgs.Empty); else Next(); };
            buttonCancel.Click += (s, e) => OnCancel(new CancelEventArgs());
            Controls.Add(header);
            Controls.Add(buttonBar);
            Dock = DockStyle.Fill;
        }

        private void LayoutButtons()
        {
            int y = (buttonBar.Height - 24) / 2, x = buttonBar.Width - 92;
            buttonCancel.Location = new Point(x, y); buttonNext.Location = new Point(x - 96, y); buttonBack.Location = new Point(x - 180, y);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WizardPagesCollection Pages { get { return pages; } }

        public WizardPage SelectedPage
        {
            get { EnsureSelected(); return selectedPage; }
            set { ActivatePage(value); }
        }

        public int SelectedIndex { get { EnsureSelected(); return selectedPage == null ? -1 : pages.IndexOf(selectedPage); } }

        public bool NextEnabled { get { return nextEnabled; } set { nextEnabled = value; UpdateButtons(); } }
        public bool BackEnabled { get { return backEnabled; } set { backEnabled = value; UpdateButtons(); } }
        public bool CancelEnabled { get { return buttonCancel.Enabled; } set { buttonCancel.Enabled = value; } }
        public string NextText { get { return buttonNext.Text; } set { buttonNext.Text = value; } }
        public string BackText { get { return buttonBack.Text; } set { buttonBack.Text = value; } }
        public string CancelText { get { return buttonCancel.Text; } set { buttonCancel.Text = value; } }
        public Image HeaderImage { get { return headerPicture.Image; } set { headerPicture.Image = value; } }
        public Image WelcomeImage { get { return welcomeImage; } set { welcomeImage = value; } }
        public Font HeaderFont { get { return headerDescription.Font; } set { headerDescription.Font = value; } }
        public Font HeaderTitleFont { get { return headerTitle.Font; } set { headerTitle.Font = value; } }

        /// <summary>Moves to the next page (raises BeforeSwitchPages and, unless cancelled, AfterSwitchPages).</summary>
        public void Next()
        {
            int i = SelectedIndex;
            if (i < pages.Count - 1) SwitchPages(i, i + 1);
        }

        /// <summary>Moves to the page before.</summary>
        public void Back()
        {
            int i = SelectedIndex;
            if (i > 0) SwitchPages(i, i - 1);
        }

        private void SwitchPages(int oldIndex, int newIndex)
        {
            BeforeSwitchPagesEventArgs e = new BeforeSwitchPagesEventArgs(oldIndex, newIndex);
            OnBeforeSwitchPages(e);
            if (e.Cancel || e.NewIndex < 0 || e.NewIndex >= pages.Count) return;
            ActivatePage(pages[e.NewIndex]);
            OnAfterSwitchPages(new AfterSwitchPagesEventArgs(oldIndex, e.NewIndex));
        }

        protected virtual void OnBeforeSwitchPages(BeforeSwitchPagesEventArgs e) { BeforeSwitchPages?.Invoke(this, e); }
        protected virtual void OnAfterSwitchPages(AfterSwitchPagesEventArgs e) { AfterSwitchPages?.Invoke(this, e); }

        protected virtual void OnCancel(CancelEventArgs e)
        {
            Cancel?.Invoke(this, e);
            if (e.Cancel) return;
            Form f = FindForm();
            if (f == null) return;
            if (f.Modal) f.DialogResult = DialogResult.Cancel; else f.Close();
        }

        protected virtual void OnFinish(EventArgs e)
        {
            Finish?.Invoke(this, e);
            Form f = FindForm();
            if (f == null) return;
            if (f.Modal) f.DialogResult = DialogResult.OK; else f.Close();
        }

        private void EnsureSelected()
        {
            if ((selectedPage == null || !pages.Contains(selectedPage)) && pages.Count > 0) ActivatePage(pages[0]);
        }

        internal void PagesChanged()
        {
            if (selectedPage != null && !pages.Contains(selectedPage)) selectedPage = null;
            EnsureSelected();
            UpdateButtons();
        }

        private void ActivatePage(WizardPage page)
        {
            if (page == null || !pages.Contains(page)) return;
            foreach (WizardPage p in pages) if (p != page) p.Visible = false;
            selectedPage = page;
            if (page.Parent != this) Controls.Add(page);
            page.Dock = DockStyle.Fill;
            page.Visible = true;
            page.BringToFront();
            RefreshHeader();
            UpdateButtons();
        }

        internal void RefreshHeader()
        {
            if (selectedPage == null) return;
            header.Visible = selectedPage.Style == WizardPageStyle.Standard || selectedPage.Style == WizardPageStyle.Finish;
            headerTitle.Text = selectedPage.Title;
            headerDescription.Text = selectedPage.Description;
        }

        private void UpdateButtons()
        {
            int i = selectedPage == null ? -1 : pages.IndexOf(selectedPage);
            bool last = i == pages.Count - 1;
            buttonNext.Text = last ? "完成" : "下一步 >";
            buttonNext.Enabled = nextEnabled || last;
            buttonBack.Enabled = backEnabled && i > 0;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is WizardPage p && p != selectedPage) p.Visible = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            EnsureSelected();
            LayoutButtons();
        }
    }
}
