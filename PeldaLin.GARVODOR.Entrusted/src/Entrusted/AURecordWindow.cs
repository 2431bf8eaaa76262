/*
 * Hosts a data-entry panel chosen by the name passed to the constructor, sizes the dialog around
 * it, and either saves new entries or writes edits back into chosen rows of a DataTable. Callers
 * construct it, call setRecordStatus and then show it. The Load event runs display, which builds
 * the panel and calls showHandleStatus to set the buttons and the label and to load the current
 * row. The button handlers share status, handleRecordArr, data and currentHandle: next and
 * previous move currentHandle and refresh through showHandleStatus, Save branches on status, and
 * Clear is passed to the panel.
 */
using System;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using System.Data;
using System.Drawing;

namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// Dialog hosting a data-entry panel. In "insert" mode it adds new records. In "update" mode it
    /// steps through the rows of data whose indices are in handleRecordArr.
    /// </summary>
    public class AURecordWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// NewRecord disables previous/next, and UpdateMuti enables them.
        /// </summary>
        private enum formStyle
        {
            NewRecord,
            UpdateMuti
        }
        /// <summary>
        /// Set once by the constructor; display compares it with a literal to decide which panel to
        /// create.
        /// </summary>
        private string ywmc = "";
        /// <summary>
        /// Empty until setRecordStatus runs, so an empty value matches neither the "insert" nor the
        /// "update" branch.
        /// </summary>
        private string status = "";
        /// <summary>
        /// Null until display creates a panel; the Clear handler checks for null before using it.
        /// </summary>
        private dataCollect dataWindow;
        /// <summary>
        /// Zero-based position within handleRecordArr, not a row index into data; it starts at 0
        /// and the navigation handlers keep it within 0 to Length-1.
        /// </summary>
        private int currentHandle;
        private int[] handleRecordArr;
        private System.Data.DataTable data;


        /// <summary>
        /// Only stores the name; the panel is built later by the Load handler, so setRecordStatus
        /// can still be called after construction.
        /// </summary>
        public AURecordWindow(string yw)
        {
            ywmc = yw;
            this.InitializeComponent();
        }

        #region 自定义函数
        /// <summary>
        /// 根据状态初始化窗口中的按钮内容
        /// </summary>
        /// <param name="style"></param>
        private void formChangeTo(AURecordWindow.formStyle style)
        {
            // Only previous (button3) and next (button4) are switched; Clear and Save keep their
            // state in both styles.
            if (style == AURecordWindow.formStyle.NewRecord)
            {
                this.button3.Enabled = false;
                this.button4.Enabled = false;
            }
            else if (style == AURecordWindow.formStyle.UpdateMuti)
            {
                this.button3.Enabled = true;
                this.button4.Enabled = true;
            }
        }
        #endregion
        #region api,get,set
        /// <summary>
        /// Must be called before the form loads. s is "insert" or "update", and handleRecord holds
        /// row indices into d. Any other status leaves the buttons as designed and makes Save do
        /// nothing.
        /// </summary>
        public void setRecordStatus(string s, int[] handleRecord, System.Data.DataTable d)
        {
            // Only stores the references, with no checks; the buttons, label and panel reflect
            // them the next time showHandleStatus runs.
            this.status = s;
            this.handleRecordArr = handleRecord;
            this.data = d;
        }

        private void showUpdateData()
        {
            // Guards against a missing table, an empty selection or an index past the end.
            if ((this.data != null) && (this.handleRecordArr != null) && this.handleRecordArr.Length > 0 && currentHandle<handleRecordArr.Length)
            {
                // Maps the position to a row through handleRecordArr; for example, with
                // handleRecordArr {4, 9} and currentHandle 1, row 9 of data is shown.
                this.dataWindow.showData(this.data.Rows[this.handleRecordArr[currentHandle]]);
            }
        }

        private void display()
        {
            // Only "djxxmx" creates a panel. For other names the panel area stays empty.
            if (this.ywmc.Equals("djxxmx"))
            {

                this.dataWindow = new EntrustedCollectorForm();
                this.Text = "代征信息明细录入";
            }
            if (dataWindow != null)
            {
                System.Windows.Forms.Panel dataControl = dataWindow.getControl();
                // Places the panel 10 px from the top-left corner of tablePanel and keeps its own
                // size.
                dataControl.SetBounds(10, 10, dataControl.Width, dataControl.Height);
                // Leaves a 10 px margin each side and 80 px below for the buttons, with a minimum
                // of 402x458. For example, a 500x300 panel gives 520x458.
                int formWidth = dataControl.Width + 20 > 402 ? dataControl.Width + 20 : 402;
                int formHeight = dataControl.Height + 80 > 458 ? dataControl.Height + 80 : 458;
                // 按钮栏随字体缩放下移（Mono的默认字体比设计字体大）：窗体至少露出整个按钮栏
                formHeight = Math.Max(formHeight, this.operationPanel.Bottom + 10 + this.Height - this.ClientSize.Height);
                // formHeight is an outer size, because the border and title height (Height minus
                // ClientSize.Height) was added above, so operationPanel, placed in client
                // coordinates, fits inside the form.
                this.SetBounds(this.Location.X, this.Location.Y, formWidth, formHeight);
                // The panel is added next to label1, which the designer already placed in
                // tablePanel.
                this.tablePanel.Controls.Add(dataControl);
            }
            // Runs even when no panel was created, so the label and buttons still follow status.
            this.showHandleStatus();

        }
        /// <summary>
        /// 显示将要操作的记录的状态
        /// </summary>
        private void showHandleStatus()
        {
            // Insert mode loads no row into the panel; it only disables navigation.
            if (this.status.Equals("insert"))
            {


                this.formChangeTo(AURecordWindow.formStyle.NewRecord);
            }
            else if (this.status.Equals("update"))
            {
                // A single selected record has nothing to step to, so navigation stays disabled.
                if (this.handleRecordArr != null && this.handleRecordArr.Length > 1)
                {
                    this.formChangeTo(AURecordWindow.formStyle.UpdateMuti);
                }
                else
                {
                    this.formChangeTo(AURecordWindow.formStyle.NewRecord);
                }

                // Runs on every navigation step, so the panel is refilled from the row at the new
                // position.
                this.showUpdateData();

            }
            // Shows a 1-based position such as "[2/5]". With no selection the total is shown as 1.
            this.label1.Text = "当前操作：" + (this.status.Equals("insert") ? "新增" : "修改") + "_当前记录状态：[" + (this.currentHandle + 1).ToString() + "/" + (this.handleRecordArr == null ? 1 : this.handleRecordArr.Length).ToString() + "]";

        }

        #endregion
        #region 事件响应
        private void AURecordWindow_Load(object sender, System.EventArgs e)
        {
            // display runs here rather than in the constructor so that it sees the values given to
            // setRecordStatus.
            this.display();
        }

        #endregion

        #region 通用代码
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel tablePanel;
        private System.Windows.Forms.Panel operationPanel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;

        #region 窗体操作事件代码

        private void operationPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tablePanel = new System.Windows.Forms.Panel();
            this.operationPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tablePanel.SuspendLayout();
            this.operationPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel
            // 
            this.tablePanel.Controls.Add(this.label1);
            this.tablePanel.Location = new System.Drawing.Point(12, 12);
            this.tablePanel.Name = "tablePanel";
            this.tablePanel.Size = new System.Drawing.Size(700, 350);
            this.tablePanel.TabIndex = 0;
            // 
            // operationPanel
            // 
            this.operationPanel.Controls.Add(this.button4);
            this.operationPanel.Controls.Add(this.button3);
            this.operationPanel.Controls.Add(this.button2);
            this.operationPanel.Controls.Add(this.button1);
            this.operationPanel.Location = new System.Drawing.Point(12, 372);
            this.operationPanel.Name = "operationPanel";
            this.operationPanel.Size = new System.Drawing.Size(701, 44);
            this.operationPanel.TabIndex = 1;
            this.operationPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.operationPanel_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 329);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(192, 11);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(87, 23);
            this.button4.TabIndex = 3;
            this.button4.Text = "下一条";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(99, 11);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(87, 23);
            this.button3.TabIndex = 2;
            this.button3.Text = "上一条";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(6, 11);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(87, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "清空";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(285, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(87, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // AURecordWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(726, 424);
            this.Controls.Add(this.operationPanel);
            this.Controls.Add(this.tablePanel);
            this.Name = "AURecordWindow";
            this.Text = "记录操作";
            this.Load += new System.EventHandler(this.AURecordWindow_Load);
            this.tablePanel.ResumeLayout(false);
            this.tablePanel.PerformLayout();
            this.operationPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        #endregion

        /// <summary>
        /// In insert mode the result of saveNewData decides the outcome: true asks whether to
        /// continue, and false shows an error and leaves the form open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (status.Equals("insert"))
            {
                //保存数据
                if (this.dataWindow.saveNewData())
                {
                    // Yes keeps the form open for another entry, and anything else closes it.
                    if (System.Windows.Forms.MessageBox.Show("是否继续添加新记录？", "保存成功！", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        this.Close();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("保存数据失败！");
                }
            }
            else if (status.Equals("update"))
            {
                // Writes the panel back into the row currently shown. The position does not
                // advance afterwards.
                if ((this.data != null) && (this.handleRecordArr != null) && this.handleRecordArr.Length > 0 && this.currentHandle<this.handleRecordArr.Length)
                {
                    // A false result only shows a message and leaves the position and panel
                    // unchanged, so the user can edit and save again.
                    if (!this.dataWindow.updateData(this.data.Rows[this.handleRecordArr[this.currentHandle]]))
                        System.Windows.Forms.MessageBox.Show("更新数据失败！");
                }

            }
        }



        private void button4_Click(object sender, EventArgs e)
        {
            if (this.handleRecordArr == null || this.data == null) return;
            // Stops at the last record with no wrap-around. button3 likewise stops at the first.
            if (this.currentHandle < this.handleRecordArr.Length - 1)
            {
                // The panel is reloaded from the new row, and updateData is called only by Save,
                // so edits not saved with Save are not written to the previous row.
                this.currentHandle++;
                this.showHandleStatus();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (this.handleRecordArr == null || this.data == null) return;
            // For example, at position 0 the click does nothing, and at position 2 it moves to 1,
            // with the label showing "[2/n]".
            if (this.currentHandle > 0)
            {
                this.currentHandle--;
                this.showHandleStatus();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Clearing is handled entirely by the panel and changes neither the position nor
            // status.
            if (dataWindow != null)
                dataWindow.clearData();
        }


    }


}
