// Stand-in for the Composite UI Application Block (Microsoft.Practices.CompositeUI.SmartParts and
// .WinForms): the workspace contract and the tab workspace, which shows each smart part (a control)
// on its own tab page.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    /// <summary>
    /// The CAB IWorkspace also declares Activate, Hide, a SmartParts list and activation and
    /// closing events, but this stub keeps only Show, Close and ActiveSmartPart.
    /// </summary>
    public interface IWorkspace
    {
        object ActiveSmartPart { get; }

        void Show(object smartPart);

        void Close(object smartPart);
    }
}

namespace Microsoft.Practices.CompositeUI.Commands
{
    /// <summary>Marks a method as the handler of the named command.</summary>
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = true)]
    public class CommandHandlerAttribute : System.Attribute
    {
        public CommandHandlerAttribute(string commandName)
        {
            CommandName = commandName;
        }

        public string CommandName { get; private set; }
    }
}

namespace Microsoft.Practices.CompositeUI.WinForms
{
    using Microsoft.Practices.CompositeUI.SmartParts;

    public class TabWorkspace : TabControl, IWorkspace
    {
        private readonly Dictionary<Control, TabPage> pages = new Dictionary<Control, TabPage>();

        public object ActiveSmartPart
        {
            get { return SelectedTab == null || SelectedTab.Controls.Count == 0 ? null : SelectedTab.Controls[0]; }
        }

        public void Show(object smartPart)
        {
            Control control = (Control)smartPart;
            TabPage page;
            if (!pages.TryGetValue(control, out page))
            {
                page = new TabPage(control.Text);
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
                TabPages.Add(page);
                pages[control] = page;
            }
            SelectedTab = page;
        }

        public void Close(object smartPart)
        {
            Control control = (Control)smartPart;
            TabPage page;
            if (pages.TryGetValue(control, out page))
            {
                TabPages.Remove(page);
                pages.Remove(control);
                control.Dispose();
                page.Dispose();
            }
        }
    }
}
