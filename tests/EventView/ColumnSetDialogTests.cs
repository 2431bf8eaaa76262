using System.Linq;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.EventView;
using Xunit;

namespace Enterprise.Tests.EventView
{
    public class ColumnSetDialogTests
    {
        static void Click(Control c, string text)
        {
            foreach (Control x in c.Controls)
            {
                ToolStrip s = x as ToolStrip;
                ToolStripItem i = s == null ? null : s.Items.Cast<ToolStripItem>().FirstOrDefault(t => t.Text == text);
                if (i != null) { i.PerformClick(); return; }
                Click(x, text);
            }
        }

        [Fact]
        public void OkSavesCheckedColumnsInListOrder()
        {
            using (var owner = new Form())
            using (var dlg = new ColumnSetDialog(owner))
            {
                owner.Show();
                dlg.Show();
                Click(dlg, "全不选");
                Click(dlg, "确定");
                Assert.Equal(new[] { "ID:True", "Ticket:False", "Type:False", "Descript:False", "OprDate:False" },
                    Singleton<ColumServ>.Instance.CurrentColumsSets.Select(s => s.Field + ":" + s.IsCheck));
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
        }
    }
}
