/*
 * Shows selected entries of a feedback Hashtable as captioned lines in a read-only text box. Four
 * fixed keys are shown in a fixed order, and any other keys are ignored.
 */
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.TAXDeclaration
{
    /// <summary>
    /// 反馈结果提示：税务机关对本次申报的反馈（征管、个税的返回码与信息，业务完成时间，凭证序号）
    /// </summary>
    public class frmFeedBackPrompt : Form
    {
        private TextBox txtMessage;
        private Button btnOK;

        public frmFeedBackPrompt(Hashtable feedback)
        {
            Text = "申报反馈信息";
            ClientSize = new Size(420, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            txtMessage = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, 12), Size = new Size(396, 200) };
            btnOK = new Button { Text = "确定", Location = new Point(333, 222), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { txtMessage, btnOK });
            AcceptButton = btnOK;
            txtMessage.Text = Describe(feedback);
        }

        private static string Describe(Hashtable ht)
        {
            StringBuilder sb = new StringBuilder();
            Line(sb, ht, "ZGReturnMessage", "申报结果");
            Line(sb, ht, "GSReturnMessage", "个人所得税");
            Line(sb, ht, "ywwcsj", "业务完成时间");
            Line(sb, ht, "pzxh", "凭证序号");
            return sb.ToString();
        }

        private static void Line(StringBuilder sb, Hashtable ht, string key, string caption)
        {
            // A key is skipped when it is missing, null, blank after trimming, or exactly the text
            // "null". For example, a table where only pzxh has content gives a single line.
            if (ht[key] != null && ht[key].ToString().Trim().Length > 0 && ht[key].ToString() != "null")
                sb.Append(caption).Append("：").Append(ht[key]).Append("\r\n");
        }
    }
}
