using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Enterprise.Tests
{
    /// <summary>Runs an action on the test thread and answers every modal form it opens (MessageBox included), not the modal form it runs in; returns their title + "\n" + message.</summary>
    public static class ModalDialogs
    {
        public static List<string> Run(Action action, DialogResult answer = DialogResult.OK)
        {
            var shown = new List<string>();
            var answered = new List<Form>();
            var open = new HashSet<Form>(Workbench.OpenForms());
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // answered from the loop, not in the tick (see Workbench.Drive): the closing code a dialog runs may open another
                foreach (Form f in Workbench.OpenForms())
                {
                    if (!f.Modal || !f.IsHandleCreated || open.Contains(f) || answered.Contains(f)) continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    shown.Add(f.Text + "\n" + (text != null ? text.GetValue(f) : ""));
                    f.BeginInvoke(new MethodInvoker(() => f.DialogResult = answer));
                    answered.Add(f);
                }
            };
            timer.Start();
            try { action(); }
            finally
            {
                timer.Stop(); timer.Dispose();
                // as Workbench.Drive: a closed dialog its caller never disposed is not left to the finalizer
                foreach (Form f in answered) if (!f.IsDisposed && !f.Visible) f.Dispose();
            }
            return shown;
        }
    }
}
