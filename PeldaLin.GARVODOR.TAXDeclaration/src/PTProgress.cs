/*
 * Lists the first column of each row in the data set's first table as text in a list box. When
 * nothing is listed it shows a single placeholder line; the close button returns OK.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.TAXDeclaration
{
    /// <summary>
    /// 申报进度：列出已生成申报表但还没有申报的所属期（数据集第一张表的status列）
    /// </summary>
    public class PTProgress : Form
    {
        private ListBox lstStatus;
        private Button btnClose;

        public PTProgress(DataSet ds)
        {
            Text = "未申报的所属期";
            ClientSize = new Size(300, 240);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            lstStatus = new ListBox { Location = new Point(12, 12), Size = new Size(276, 180) };
            btnClose = new Button { Text = "关闭", Location = new Point(213, 204), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { lstStatus, btnClose });
            AcceptButton = btnClose;
            // A null data set, or one with no tables, is treated like an empty result.
            if (ds != null && ds.Tables.Count > 0)
                foreach (DataRow dr in ds.Tables[0].Rows)
                    lstStatus.Items.Add(dr[0].ToString());
            if (lstStatus.Items.Count == 0)
                lstStatus.Items.Add("没有未申报的数据");
        }
    }
}
