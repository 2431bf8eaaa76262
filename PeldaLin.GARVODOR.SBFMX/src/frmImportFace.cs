/*
 * Lets the user pick a period and one of three import sources, then raises the matching event with
 * the year and month in ImportDataEventArgs and closes. The caller subscribes before showing the
 * form. The handler runs while this form is still open, before Close.
 */
using System;
using System.Windows.Forms;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.SBFMX
{
    /// <summary>
    /// 导入方式选择：从文本文件、从纳税人基础信息或从上月数据导入。所选方式的事件带所属期
    /// （从上月数据导入时为所选月份的上一个月）。
    /// </summary>
    public class frmImportFace : Form
    {
        /// <summary>
        /// Each OK click raises only one of these three events. If that event has no subscriber
        /// nothing is raised, but the dialog still returns OK.
        /// </summary>
        public event EventHandler ImportFromTxt;
        public event EventHandler ImportFromJCXX;
        public event EventHandler ImportFromLastMonthData;

        private RadioButton rbTxt = new RadioButton();
        private RadioButton rbJCXX = new RadioButton();
        private RadioButton rbLastMonth = new RadioButton();
        private DateTimePicker dtpSSSQ = new DateTimePicker();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public frmImportFace()
        {
            Text = "导入数据";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(320, 190);
            Controls.Add(new Label { Text = "所属期：", Left = 20, Top = 18, Width = 70 });
            dtpSSSQ.Format = DateTimePickerFormat.Custom;
            dtpSSSQ.CustomFormat = "yyyy-MM";
            dtpSSSQ.SetBounds(95, 15, 120, 21);
            // The picker starts on the first day of the declaration month from SysInfo. Both parts
            // go through int.Parse, so a non-numeric value throws while the form is being built.
            dtpSSSQ.Value = new DateTime(int.Parse(SysInfo.GetDeclarationYear()), int.Parse(SysInfo.GetDeclarationMonth()), 1);
            rbTxt.Text = "从文本文件导入";
            rbTxt.SetBounds(20, 50, 250, 22);
            rbTxt.Checked = true;
            rbJCXX.Text = "从纳税人基础信息导入";
            rbJCXX.SetBounds(20, 78, 250, 22);
            rbLastMonth.Text = "从上月数据导入";
            rbLastMonth.SetBounds(20, 106, 250, 22);
            btnOK.Text = "确定";
            btnOK.SetBounds(130, 150, 85, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = "取消";
            btnCancel.SetBounds(223, 150, 85, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { dtpSSSQ, rbTxt, rbJCXX, rbLastMonth, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DateTime sssq = dtpSSSQ.Value;
            // The text-file event is the default because rbTxt starts checked; the other two
            // choices override it below.
            EventHandler handler = ImportFromTxt;
            if (rbJCXX.Checked)
            {
                handler = ImportFromJCXX;
            }
            else if (rbLastMonth.Checked)
            {
                handler = ImportFromLastMonthData;
                // Last-month import moves the period back one month. AddMonths also rolls the
                // year, so month 1 of year Y becomes month 12 of year Y-1.
                sssq = sssq.AddMonths(-1);
            }
            // DialogResult is already OK while the handler runs; Close then ends the dialog.
            DialogResult = DialogResult.OK;
            if (handler != null)
            {
                handler(this, new ImportDataEventArgs(sssq.Year, sssq.Month));
            }
            Close();
        }
    }
}
