/*
 * A modal dialog that shows a caption above a read-only, scrollable, multi-line text and closes
 * with OK. Callers set LblString and MessageString before ShowDialog. The fill box is added first,
 * so docking lays it out last and it takes the space the top label and bottom button leave.
 */
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    public class DataCheckMsgDlg : Form
    {
        private Label lbl = new Label();
        private TextBox txt = new TextBox();

        public DataCheckMsgDlg()
        {
            Width = 520; Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            lbl.Dock = DockStyle.Top;
            txt.Multiline = true; txt.ReadOnly = true; txt.ScrollBars = ScrollBars.Both; txt.Dock = DockStyle.Fill;
            Button ok = new Button(); ok.Text = "确定"; ok.DialogResult = DialogResult.OK; ok.Dock = DockStyle.Bottom;
            Controls.Add(txt); Controls.Add(lbl); Controls.Add(ok);
            AcceptButton = ok;
        }

        public string LblString { get { return lbl.Text; } set { lbl.Text = value; } }

        public string MessageString { get { return txt.Text; } set { txt.Text = value; } }
    }
}
