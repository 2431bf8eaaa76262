// Stand-in for DevExpress XtraBars.Docking: dock panels are Windows Forms panels docked on the manager's form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockManager : Component, ISupportInitialize
    {
        private ContainerControl form;
        private bool initializing;

        public DockManager() { }
        public DockManager(IContainer container) { container.Add(this); }

        public ContainerControl Form { get { return form; } set { form = value; Place(); } }
        public BarAndDockingController Controller { get; set; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockPanelList HiddenPanels { get; } = new DockPanelList();
        public List<AutoHideContainer> AutoHideContainers { get; } = new List<AutoHideContainer>();

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Place(); }

        private void Place()
        {
            if (initializing || form == null) return;
            foreach (DockPanel p in HiddenPanels)
            {
                p.Visibility = DockVisibility.Hidden;
                if (p.Parent != null) continue;
                form.Controls.Add(p);
                int bars = form.Controls.OfType<BarDockControl>().Select(d => form.Controls.GetChildIndex(d)).DefaultIfEmpty(-1).Min();
                if (bars >= 0) form.Controls.SetChildIndex(p, bars);
            }
        }
    }

    public class DockPanelList : List<DockPanel>
    {
        public new void AddRange(IEnumerable<DockPanel> panels) { base.AddRange(panels); }
    }

    public class DockPanelOptions
    {
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    public class DockPanel : Panel
    {
        private DockingStyle dock;
        private DockVisibility visibility;

        public Guid ID { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public string Hint { get; set; }
        public string TabText { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                // Float gives DockStyle.None in this stub, so a floating panel stays on the form
                // where it was placed, while in DevExpress Float moves the panel into a floating
                // window of its own.
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            // AutoHide leaves the panel plainly visible in this stub, while DevExpress collapses
            // it to a tab on the edge of the form.
            set { visibility = value; Visible = value != DockVisibility.Hidden; }
        }
    }

    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    public class AutoHideContainer : Panel
    {
        public AutoHideContainer() { }
    }
}
