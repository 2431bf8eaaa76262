/*
 * Loads an .xls workbook into a grid, checks one sheet for required values, converts its rows into
 * database rows, and writes them. btnOpen_Click builds an ExcelData that holds two datasets: one
 * with captioned columns for the grid, and one with coded columns and a 行号 column for the
 * database. btnCheck_Click first scans the grid dataset for empty required captions. Only when
 * none are empty does it translate the DB dataset into ds_DB (sheet index 0) or ds_all (any other
 * index), mapping names to codes through RelationService, holding back duplicates and bad ID
 * numbers, and then letting a validity pass set ZT to 0 on incomplete rows. The lists alEmptyNSR,
 * alRepeatNSR and alNSR are shared by checking, the check message and the import summary. The
 * Import button is enabled only by a check whose scan found no empty cell, and it is disabled
 * again by opening a file, switching sheets or importing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Text.RegularExpressions;

using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.PTFrameWork;
using PeldaLin.GARVODOR.LogServices;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.CodeRelationService;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    /// <summary>
    /// This is the import dialog for the employee base data. The steps are: open an .xls file, pick
    /// a sheet, check it, then import. Sheet index 0 holds local staff (Tables[0]); any other index
    /// is treated as the foreign staff sheet (Tables[1]).
    /// </summary>
    public class ImportDataDlg : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbSheetName;
        private System.Windows.Forms.DataGridView dgView;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// This holds the 1-based number of the row being translated, shown in the progress
        /// message.
        /// </summary>
        private int _iCount = 0;

        /// <summary>
        /// These five values are read from SysInfo once, when the field initializers run at
        /// construction, and are stamped on every translated row, so a later change in SysInfo is
        /// not seen by this dialog instance.
        /// </summary>
        private readonly string DJZCLX_DM = SysInfo.CurrentKJYWRLX_DM;
        private readonly string HYDM = SysInfo.CurrentHY_DM;
        private readonly decimal NSRDZDAH = SysInfo.CurrentNSRDZDAH;
        private readonly string XZQH_DM = SysInfo.CurrentXZQH_DM;
        private readonly string ZGSWJG_DM = SysInfo.CurrentZGSWJG_DM;
        /// <summary>
        /// Holds sheet row numbers (行号 strings) of translated rows whose ZT reads "2" after the
        /// validity pass; btnImport_Click reports its count as the number of updated rows.
        /// </summary>
        private readonly ArrayList alNSR = new ArrayList();
        /// <summary>
        /// Holds sheet row numbers of rows held back during translation, for duplicates, invalid ID
        /// numbers and empty ID numbers alike; both the check message and the import summary read
        /// it.
        /// </summary>
        private readonly ArrayList alRepeatNSR = new ArrayList();
        /// <summary>
        /// Holds one EmptyNSR per row that has at least one empty required caption, each with its
        /// row number and the captions that were empty.
        /// </summary>
        private readonly ArrayList alEmptyNSR = new ArrayList();
        /// <summary>
        /// Used only by IsHasRepeatNSR, to read the taxpayer's existing GARVODOR_NSRXX records.
        /// </summary>
        private readonly DataProviderService dataProv = Singleton<DataProviderService>.Instance;
        private readonly decimal nsrdzdah = SysInfo.CurrentNSRDZDAH;
        //导入数据表
        private DataSet ds_DB = null;
        //员工数据表
        private DataSet[] ds_all = null;
        /// <summary>
        /// Cache of existing records for the duplicate test. TranslateToDB sets it to null before
        /// its loop, so each local translation queries the database once, on its first duplicate
        /// test.
        /// </summary>
        private DataTable dtNSRXX = null;
        /// <summary>
        /// Stays null until a file is opened; btnCheck_Click returns at once while it is null.
        /// </summary>
        private ExcelData excelData = null;
        /// <summary>
        /// Maps the concatenation SFZZLX + SFZZHM + GJ of each cached record to its row position in
        /// dtNSRXX; only whether a key is present is ever tested.
        /// </summary>
        private Hashtable htIndex = null;
        /// <summary>
        /// These GARVODOR_NSRXX columns must be non-empty after translation, or GetValidity sets ZT to
        /// 0.
        /// </summary>
        private readonly string[] strList ={"XMZW", "SFZZLX", "SFZZHM", "YXTXDZ", "YZBM", "HJSZD", 
                                          "ZY", "ZW", "XL"};
        /// <summary>
        /// These GARVODOR_NSRXX_WJ columns must be non-empty, or GetValidityWJ sets the main row's ZT
        /// to 0.
        /// </summary>
        private readonly string[] strListWJ ={"XMYW", "GJ", "XB", "CSRQ", "CSDZW", "CSDYW", "JWDZZW", "JWDZYW", 
                                               "RZQX", "YJZHSJ", "JWZFD", "JNZFD", "JWPQDWMCZW", "JWPQDWMCYW", "JWPQDWDZZW", "JWPQDWDZYW"};

        /// <summary>
        /// These are the local sheet's captions in the grid dataset. Any empty one blocks the
        /// import.
        /// </summary>
        private readonly string[] checkList ={"姓名", "性别", "是否有住所", "证照类型", "证照号码","邮政编码" , "通信地址",  "职业", "职务", "学历",
                                               "户籍所在地", "医疗保险金", "养老保险金", "失业保险金", "住房公积金"};

        /// <summary>
        /// These are the foreign sheet's captions in the grid dataset. Any empty one blocks the
        /// import.
        /// </summary>
        private readonly string[] checkListWJ ={"中文姓名", "英文姓名", "性别", "证照类型", "证照号码", "邮政编码", "通信地址",  "职业", "境内职务", "境外职务",
                                                "国籍", "外籍纳税人编码", "出生地中文", "出生地英文", "境外地址中文", "是否已入境", "预计离境时间", "任职期限",
                                                "境内任职单位名称", "境内任职单位地址", "境内受聘或签约单位地址", "境内受聘或签约单位名称","境内受聘或签约单位邮政编码" , "境内任职单位邮政编码",
                                                "境外派遣公司名称中文", "境外派遣公司名称英文", "境外派遣公司地址中文", "境外派遣公司地址英文"};
        /// <summary>
        /// This value is written to NSRLX_DM of every imported row.
        /// </summary>
        private string NSRDM = "10";

        /// <summary>
        /// Builds the controls; all data fields stay empty until a file is opened and checked.
        /// </summary>
        public ImportDataDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Besides layout, this wires every event handler of the dialog. btnImport starts disabled
        /// and txtPath is read-only, so the path can only come from the file dialog and importing
        /// can only follow a check.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnExit = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbSheetName = new System.Windows.Forms.ComboBox();
            this.dgView = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(592, 16);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(73, 23);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheck.Location = new System.Drawing.Point(421, 16);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(82, 23);
            this.btnCheck.TabIndex = 5;
            this.btnCheck.Text = "数据检查(&L)";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            this.btnCheck.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCheck_MouseClick);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Enabled = false;
            this.btnImport.Location = new System.Drawing.Point(511, 16);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(73, 23);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "导入(&I)";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnImport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnImport_MouseClick);
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpen.Location = new System.Drawing.Point(574, 15);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "打开(&O)";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // txtPath
            // 
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPath.BackColor = System.Drawing.Color.White;
            this.txtPath.Location = new System.Drawing.Point(12, 16);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(557, 21);
            this.txtPath.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox2.Controls.Add(this.txtPath);
            this.groupBox2.Controls.Add(this.btnOpen);
            this.groupBox2.Location = new System.Drawing.Point(12, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(660, 50);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "请选择要导入的Excel文件";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnExit);
            this.groupBox3.Controls.Add(this.btnCheck);
            this.groupBox3.Controls.Add(this.btnImport);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 436);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(683, 49);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // cmbSheetName
            // 
            this.cmbSheetName.BackColor = System.Drawing.Color.White;
            this.cmbSheetName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSheetName.FormattingEnabled = true;
            this.cmbSheetName.Location = new System.Drawing.Point(123, 69);
            this.cmbSheetName.Name = "cmbSheetName";
            this.cmbSheetName.Size = new System.Drawing.Size(228, 20);
            this.cmbSheetName.TabIndex = 0;
            this.cmbSheetName.SelectedIndexChanged += new System.EventHandler(this.cmbSheetName_SelectedIndexChanged);
            // 
            // dgView
            // 
            this.dgView.AllowUserToAddRows = false;
            this.dgView.AllowUserToDeleteRows = false;
            this.dgView.AllowUserToResizeRows = false;
            this.dgView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgView.Location = new System.Drawing.Point(12, 96);
            this.dgView.Name = "dgView";
            this.dgView.ReadOnly = true;
            this.dgView.RowHeadersWidth = 35;
            this.dgView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgView.RowTemplate.Height = 23;
            this.dgView.Size = new System.Drawing.Size(660, 338);
            this.dgView.TabIndex = 2;
            this.dgView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgView_RowPostPaint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "请选择基础信息表：";
            // 
            // ImportDataDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(683, 485);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgView);
            this.Controls.Add(this.cmbSheetName);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Name = "ImportDataDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工基础信息数据导入";
            this.Activated += new System.EventHandler(this.ImportDataDlg_Activated);
            this.Load += new System.EventHandler(this.ImportDataDlg_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// Reads the chosen workbook into excelData, selects the first sheet that has rows, binds
        /// it to the grid, and resets the buttons so the new data must be checked before it can be
        /// imported.
        /// </summary>
        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            // Only .xls files are offered, in the filter syntax of OpenFileDialog.
            string fileFilter = "Microsoft Excel Files (*.xls)|*.xls";
            string path = OpenFileDialog(fileFilter);
            // Pending window messages are processed so the area under the closed file dialog
            // repaints before the slow workbook read starts.
            Application.DoEvents();
            txtPath.Text = path;
            // A cancelled dialog yields "", which clears the path box; excelData and the grid keep
            // the previous workbook.
            if (path == "")
            {
                return;
            }
            txtPath.Text = path;
            //显示等待界面，防止有些用户打开过慢，以为系统出现死机
            UpdateProgress.Begin();
            UpdateProgress.SetMessage("正在从Excel文件中读取数据...");
            this.Cursor = Cursors.AppStarting;
            // The whole workbook is read here. When no grid dataset comes back, the progress
            // window closes and the method returns, and btnCheck_Click will then stop at its null
            // test because excelData now refers to this new object.
            excelData = new ExcelData(path);
            if (excelData.DataSetForGrid == null)
            {
                UpdateProgress.End();
                this.Cursor = Cursors.Default;
                return;
            }
            // Setting SelectedIndex below raises SelectedIndexChanged, which binds the grid to the
            // table with the selected sheet name.
            cmbSheetName.DataSource = excelData.SheetNames;
            // Tables[0] is the local sheet and Tables[1] the foreign one, and the first one with
            // rows is shown. For example, with an empty local sheet and a foreign sheet of 5 rows,
            // index 1 is selected and the header stays 35 pixels wide.
            if (excelData.DataSetForGrid.Tables[0].Rows.Count > 0)
            {
                cmbSheetName.SelectedIndex = 0;
                // The grid is bound again by index, after the selection change has already bound
                // it by sheet name, so both bindings must point at the same table.
                dgView.DataSource = excelData.DataSetForGrid.Tables[0];
                // With four-digit row numbers, the header is widened so the number drawn in
                // dgView_RowPostPaint fits.
                if (excelData.DataSetForGrid.Tables[0].Rows.Count >= 1000)
                {
                    dgView.RowHeadersWidth = 50;
                }
                else
                {
                    dgView.RowHeadersWidth = 35;
                }
            }
            else if (excelData.DataSetForGrid.Tables[1].Rows.Count > 0)
            {
                cmbSheetName.SelectedIndex = 1;
                // The same binding and header sizing as above, applied to the foreign sheet.
                dgView.DataSource = excelData.DataSetForGrid.Tables[1];
                if (excelData.DataSetForGrid.Tables[1].Rows.Count >= 1000)
                {
                    dgView.RowHeadersWidth = 50;
                }
                else
                {
                    dgView.RowHeadersWidth = 35;
                }
            }
            else
            {
                // Neither sheet has rows, so the method returns here and leaves the Check and
                // Import button states as they were.
                UpdateProgress.End();
                return;
            }
            // Sorting is turned off so the painted row numbers stay in the sheet's row order,
            // which the check messages refer to.
            foreach (DataGridViewTextBoxColumn col in dgView.Columns)
            {
                // The foreach casts every grid column to DataGridViewTextBoxColumn, so a column of
                // any other type would throw InvalidCastException here.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            UpdateProgress.End();
            this.Cursor = Cursors.Default;
            // Import stays disabled until a check passes for the shown sheet.
            btnImport.Enabled = false;
            // Check is enabled for the newly loaded sheet.
            btnCheck.Enabled = true;
        }

        /// <summary>
        /// Sheet 0 writes ds_DB. The foreign sheet writes ds_all inside one transaction. Both
        /// datasets come from the last successful check.
        /// </summary>
        private void btnImport_Click(object sender, System.EventArgs e)
        {
            // Import is disabled before writing, so a second click cannot write the same dataset
            // again; only a new check without empty cells enables it again.
            btnImport.Enabled = false;
            bool flag = false;
            int iCount = 0;
            // This branches on the same index test as btnCheck_Click, so the dataset written is
            // the one the last check built for the selected sheet.
            if(cmbSheetName.SelectedIndex==0)
            {
                // When every row was held back during the check, nothing is written and no message
                // is shown.
                if (ds_DB.Tables[0].Rows.Count > 0)
                {
                    // The single dataset goes to NSRXX.Update under the table name GARVODOR_NSRXX.
                    if (UpdateDataSet(ds_DB))
                    {
                        flag = true;
                        iCount = ds_DB.Tables[0].Rows.Count;
                        LogService.WriteLog(LogType.System,"非外籍员工导入成功！");
                    }
                    else
                    {
                        LogService.WriteLog(LogType.System, "非外籍员工导入失败！");
                        // The failure message is shown by its numeric message id; ds_DB stays as
                        // built, but Import stays disabled until the next check.
                        MessageDialog.Show(1050501);
                    }
                }
            }
            else
            {
                // The foreign path adds the entry and exit records first, then writes
                // GARVODOR_NSRXX, GARVODOR_NSRXX_WJ and GARVODOR_CRJJL_WJ together in one
                // transaction.
                if(UpdateDataSet(ds_all))
                {
                    flag = true;
                    // The count comes from the GARVODOR_NSRXX dataset only. Detail rows are one-to-one
                    // with these rows.
                    iCount = ds_all[0].Tables[0].Rows.Count;
                    LogService.WriteLog(LogType.System, "外籍员工导入成功！");
                }
                else
                {
                    LogService.WriteLog(LogType.System, "外籍员工导入失败！");
                    // The failure message for the foreign path is shown by its own numeric id.
                    MessageDialog.Show(1050502);
                }
            }
            // alNSR holds rows whose ZT is "2", and these are reported as updates. With 10
            // imported rows and 3 in alNSR, the message shows 7 added and 3 updated.
            if (flag)
            {
                int importCount = iCount;
                int updateCount = alNSR.Count;
                int addCount = importCount - updateCount;
                // The first argument is the number of rows held back during the last translation,
                // shown next to the imported, added and updated counts.
                ShowCheckMessage.ShowImportSuccessMsg(alRepeatNSR.Count, importCount, addCount, updateCount);
                btnImport.Enabled = false;
            }
        }

        #endregion

        #region Excel操作
        /// <summary>
        /// 弹出文件选择对话框，返回所选文件的路径
        /// </summary>
        private string OpenFileDialog(string fileFilter)
        {
            // An empty string is returned unless the user confirms a file.
            string strFilename = string.Empty;
            //此类可以让我们选择路径
            System.Windows.Forms.OpenFileDialog dlgOpen = new System.Windows.Forms.OpenFileDialog();
            //可选择的文件类型
            dlgOpen.Filter = fileFilter;
            //让DIALOG记住上次打开的文件的路径
            dlgOpen.RestoreDirectory = true;
            //如果点击的是DIALOG上的OK按钮，则执行如下操作，
            if (DialogResult.OK == dlgOpen.ShowDialog())
            {
                strFilename = dlgOpen.FileName;
            }
            return strFilename;
        }
        //选择sheet页
        private void cmbSheetName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sheet name in SelectedValue must match a table name in DataSetForGrid. Switching
            // sheets requires a new check.
            dgView.DataSource = excelData.DataSetForGrid.Tables[cmbSheetName.SelectedValue.ToString()];
            //需重新检查
            btnImport.Enabled = false;
        }
        #endregion

        #region 检查数据
        // 执行检查
        private void btnCheck_Click(object sender, System.EventArgs e)
        {
            // No file has been opened yet, so there is nothing to check.
            if (excelData == null)
            {
                return;
            }
            // DataSetForDB is null when the lookup of the import tables failed; its message is shown.
            if (excelData.DataSetForGrid == null || excelData.DataSetForDB == null)
            {
                return;
            }

            // From here on, every path closes the progress window: the size test closes it itself,
            // and the try block closes it in finally.
            UpdateProgress.Begin();

            string msg;
            // One sheet may hold at most 35000 rows. Larger files must be split and imported in
            // parts.
            if (excelData.DataSetForGrid.Tables.Count > 0 && excelData.DataSetForGrid.Tables[cmbSheetName.SelectedIndex].Rows.Count > 35000)
            {
                // The message states the limit; the check stops before scanning, and the Import
                // button keeps its state.
                msg = "您选择的EXCEL文件超过最大限制" + 35000 + "条记录，请将EXCEL文件分割后依次导入！";
                UpdateProgress.End();
                MessageBox.Show(msg, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The dialog is brought back to the front after the message box closes.
                Activate();
                return;
            }
            // flag is true when any required cell was empty. The finally block closes the progress
            // window and sets the Import button even if the translation throws.
            bool flag = true;
            try
            {
                //查询信息表
                if (cmbSheetName.SelectedIndex == 0)
                {
                    // When any cell is empty, translation is skipped, so ds_DB keeps the rows of
                    // an earlier check, but the finally block disables Import, so those rows
                    // cannot be written.
                    flag = checkIfEmpty(excelData.DataSetForGrid);
                    if (!flag)
                    {
                        // Translation reads DataSetForDB, not the grid dataset that was just
                        // scanned, so both datasets must hold the same sheet rows in the same
                        // order.
                        TranslateToDB(excelData.DataSetForDB);
                    }
                }
                else
                {
                    // The foreign sheet uses its own caption list and row numbering.
                    flag = checkIfEmptyWJ(excelData.DataSetForGrid);
                    if (!flag)
                    {
                        // This fills ds_all, which btnImport_Click writes for any sheet index
                        // other than 0.
                        TranslateToWJNSRDB(excelData.DataSetForDB);
                    }
                }

            }
            finally
            {
                // This runs even when translation throws; the exception still propagates
                // afterwards.
                UpdateProgress.End();
                if (!flag)
                {
                    // The check found no empty cell, so Import is enabled even if some rows were
                    // held back or marked ZT 0; the message below reports those.
                    btnImport.Enabled = true;
                }
                else
                {
                    btnImport.Enabled = false;
                }
                // This brings the dialog back to the front after the progress window closes.
                Activate();
            }
            // This is reached only when nothing threw in the try block. The check message is then
            // built from the three lists, the selected sheet name and the grid.
            UpdateProgress.End();
            //消息显示
            ShowCheckMessage.ShowCheckMsg(alEmptyNSR, alRepeatNSR, alNSR, excelData, cmbSheetName.SelectedItem.ToString(), dgView);
        }

        /// <summary>
        /// This scans Tables[0] of the grid dataset. It returns true when any checkList cell is
        /// empty, and records the 1-based row position with the empty captions. Every caption in
        /// checkList must exist as a column, or the DataRow indexer throws.
        /// </summary>
        private bool checkIfEmpty(DataSet ds)
        {
            // Both lists are cleared first, so row numbers from an earlier check are not reported
            // when this check stops at empty cells.
            alEmptyNSR.Clear();
            alRepeatNSR.Clear();
            UpdateProgress.SetMessage("正在检查数据完整性，请稍等...");
            // NSRFlag marks the current row, while flag records whether any row had an empty cell.
            bool NSRFlag = false;
            bool flag = false;
            // Every row is scanned, not just up to the first one with an empty cell, so the
            // message can list all of them.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow r = ds.Tables[0].Rows[i];
                EmptyNSR empNSR;
                empNSR = new EmptyNSR();
                empNSR.EmptyItems = new ArrayList();
                NSRFlag = false;
                foreach (string cl in checkList)
                {
                    // DBNull.ToString() returns an empty string, so null cells count as empty.
                    if (r[cl].ToString() == "" || r[cl].ToString() == string.Empty)
                    {
                        NSRFlag = true;
                        flag = true;
                        // The same value is assigned once for each empty caption of the row, so
                        // repeating the assignment changes nothing.
                        empNSR.rowID = (i + 1).ToString();
                        // Empty captions are recorded in checkList order; for example, a row
                        // missing 性别 and 学历 records them in that order.
                        empNSR.EmptyItems.Add(cl.ToString());
                    }
                }
                if (NSRFlag)
                {
                    // Only rows with at least one empty caption are added, so an all-complete
                    // sheet leaves alEmptyNSR empty.
                    alEmptyNSR.Add(empNSR);
                }
            }
            // Pending messages are handled once after the scan, so the progress window can
            // repaint.
            Application.DoEvents();
            return flag;
        }

        /// <summary>
        /// The row number comes from 行号 of DataSetForDB at the same index. The grid and DB datasets
        /// must therefore list the sheet rows in the same order.
        /// </summary>
        private bool checkIfEmptyWJ(DataSet ds)
        {
            // Cleared for the same reason as in checkIfEmpty.
            alEmptyNSR.Clear();
            alRepeatNSR.Clear();
            UpdateProgress.SetMessage("正在检查数据完整性，请稍等...");
            bool NSRFlag = false;
            bool flag = false;
            // Tables[1] is the foreign sheet in the grid dataset; index i must also be valid in
            // Tables[1] of DataSetForDB.
            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
            {
                DataRow r = ds.Tables[1].Rows[i];
                EmptyNSR empNSR;
                empNSR = new EmptyNSR();
                empNSR.EmptyItems = new ArrayList();
                NSRFlag = false;
                // Every caption in checkListWJ must exist as a column of the grid table, or the
                // DataRow indexer throws.
                foreach (string cl in checkListWJ)
                {
                    if (r[cl].ToString() == "" || r[cl].ToString() == string.Empty)
                    {
                        NSRFlag = true;
                        flag = true;
                        empNSR.EmptyItems.Add(cl);
                        // Unlike the local check, this uses the sheet row number from the DB
                        // dataset rather than the position in the grid.
                        empNSR.rowID = excelData.DataSetForDB.Tables[1].Rows[i]["行号"].ToString();

                    }
                }
                if (NSRFlag)
                {
                    alEmptyNSR.Add(empNSR);
                }
            }
            Application.DoEvents();
            return flag;
        }

        //转换导入代理的结构；更新字典
        private void TranslateToDB(DataSet ds)
        {
            // Both lists were already cleared by the scan and are cleared again; this translation
            // refills alRepeatNSR with held-back rows.
            alRepeatNSR.Clear();
            alEmptyNSR.Clear();
            // ds_DB is replaced with the dataset ImportData.GetNullTable returns for
            // GARVODOR_NSRXX; new rows are built from, and added to, its first table.
            ds_DB = ImportData.GetNullTable("GARVODOR_NSRXX");
            //得到申报表中可以用的ID
            long[] id = SysInfo.GetAvailableID(ds.Tables[0].Rows.Count);
            // Setting the cache to null makes IsHasRepeatNSR reload existing records once for this
            // translation, so records written by an earlier import are seen.
            dtNSRXX = null;
            //证照类型为身份证的标志
            bool zzlx_sfz_Flag = false;
            // One RelationService instance converts every sheet name into its code during this
            // translation.
            RelationService relationServ = Singleton<RelationService>.Instance;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Updates the progress message with the 1-based row number.
                DataCount(i);
                DataRow newRow = ds_DB.Tables[0].NewRow();
                // The ids come from SysInfo.GetAvailableID, requested once with the row count and
                // indexed by i, so a held-back row leaves its id unused.
                newRow["ID"] = id[i];
                // IDFlag marks this row as held back because its ID number is empty or invalid.
                bool IDFlag = false;
                // Columns are handled in the DB dataset's column order. SFZZLX must come before
                // SFZZHM, which reads the converted type from newRow, and SFZZHM must come before
                // XB, which reads the flag it sets.
                foreach (DataColumn c in ds.Tables[0].Columns)
                {
                    
                    // The ID type is converted from a sheet name into a code; an empty type stays
                    // empty, and GetValidity then sets ZT to 0.
                    if (c.ColumnName == "SFZZLX")
                    {
                        if (ds.Tables[0].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {

                            //需要将非身份证、护照的证照类型转换
                            
                            Hashtable ht = new Hashtable();

                            // The mapping is rebuilt for every row with a type. For example, "回乡证"
                            // becomes "港澳居民来往内地通行证" before the code lookup.
                            ht.Add("身份证", "居民身份证");
                            ht.Add("护照", "中国护照");
                            ht.Add("军官证", "军官证");
                            ht.Add("士兵证", "士兵证");
                            ht.Add("回乡证", "港澳居民来往内地通行证");
                            ht.Add("通行证", "港澳居民来往内地通行证");
                            ht.Add("其他证件", "港澳居民来往内地通行证");
                            ht.Add("外籍人员编码", "外国护照");

                            // A name that is not a key is looked up as written.
                            if (ht.ContainsKey(ds.Tables[0].Rows[i][c.ColumnName].ToString()))
                            {
                                // The mapped name is written back into DataSetForDB, so a later
                                // check of the same workbook looks up the mapped name directly.
                                ds.Tables[0].Rows[i][c.ColumnName] = ht[ds.Tables[0].Rows[i][c.ColumnName].ToString()];
                            }
                            // The code for the name comes from the 身份证照类型 category and is stored
                            // in the new row.
                            newRow[c.ColumnName] = relationServ.GetCodeByName("身份证照类型", ds.Tables[0].Rows[i][c.ColumnName].ToString());
                            
                        }
                        else
                        {
                            newRow[c.ColumnName] = "";
                        }
                    }
                    else if (c.ColumnName == "SFZZHM")
                    {
                        // The number is trimmed before it is tested and stored.
                        string zzhm = ds.Tables[0].Rows[i][c.ColumnName].ToString().Trim();
                        // Only a non-empty number is processed further; the empty case below holds
                        // the row back.
                        if (zzhm != string.Empty)
                        {
                            //如果是身份证，则计算性别与出生日期
                            if (newRow["SFZZLX"].ToString() == "201"|| newRow["SFZZLX"].ToString() == "居民身份证")
                            {
                                // An invalid ID is listed by its sheet row number, and IDFlag
                                // keeps the row out of ds_DB.
                                if (!IDCard.IsValidIDCard(zzhm))
                                {
                                    IDFlag = true;
                                    alRepeatNSR.Add(excelData.DataSetForDB.Tables[0].Rows[i]["行号"].ToString());
                                }
                                else
                                {
                                    // Only a number that IsIDCard.IsValidIDCard accepts reaches
                                    // this branch, and the date parse below depends on it.
                                    string IDNumber = zzhm;
                                    // An 18-digit ID holds the birth date as yyyyMMdd in
                                    // characters 6 to 13, and character 16 gives gender: even
                                    // means 女, odd means 男. For "…19850312…" with '3' at index 16,
                                    // csrq becomes 1985-03-12 and xb becomes 男. IDs of other
                                    // lengths keep the sheet's XB.
                                    if (IDNumber.Length == 18)
                                    {
                                        // For an 18-character number the birth date is the eight
                                        // characters that start at index 6, split into year, month
                                        // and day.
                                        string csnyr = IDNumber.Substring(6, 8);
                                        string Year = csnyr.Substring(0, 4);
                                        string Month = csnyr.Substring(4, 2);
                                        string Day = csnyr.Substring(6, 2);
                                        // The lowercase names csrq and xb still reach the CSRQ and
                                        // XB columns, because DataTable column lookup by name
                                        // falls back to a case-insensitive match.
                                        newRow["csrq"] = DateTime.Parse(Year + "-" + Month + "-" + Day);
                                        csnyr = IDNumber.Substring(16, 1);
                                        if (csnyr == "0" || csnyr == "2" || csnyr == "4" || csnyr == "6" || csnyr == "8")
                                        {
                                            newRow["xb"] = "女";
                                        }
                                        else
                                        {
                                            newRow["xb"] = "男";
                                        }
                                        // This flag tells the later XB column to keep the gender
                                        // derived here instead of the sheet's value.
                                        zzlx_sfz_Flag = true;
                                    }
                                    // The number is stored only when it is valid; an invalid one
                                    // leaves SFZZHM unset in the held-back row.
                                    newRow[c.ColumnName] = zzhm;
                                }
                            }
                            else
                            {
                                // Numbers of any other ID type are stored without validation.
                                newRow[c.ColumnName] = zzhm;
                            }
                        }
                        else
                        {
                            // An empty ID number is listed in alRepeatNSR too, so that list mixes
                            // duplicates, invalid IDs and missing IDs. IDFlag keeps the row out of
                            // ds_DB.
                            IDFlag = true;
                            alRepeatNSR.Add(excelData.DataSetForDB.Tables[0].Rows[i]["行号"].ToString());
                        }
                    }
                    else if (c.ColumnName == "JMYYLX")
                    {
                        // An empty reduction type is stored as "0" and any other value is
                        // converted to its code.
                        if (ds.Tables[0].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            newRow[c.ColumnName] = relationServ.GetCodeByName("减免人员类型", ds.Tables[0].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            newRow[c.ColumnName] = "0";
                        }
                    }
                    else if (c.ColumnName == "XB")
                    {
                        // The flag is reset here so that the next row starts without a derived
                        // gender.
                        if (zzlx_sfz_Flag)
                        {
                            zzlx_sfz_Flag = false;
                        }
                        else
                        {
                            // Without a derived gender, the sheet's text is stored as it is.
                            newRow[c.ColumnName] = ds.Tables[0].Rows[i][c.ColumnName].ToString();
                        }
                    }
                    else if (c.ColumnName == "XL")
                    {
                        if (ds.Tables[0].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            // Education, occupation and position are converted through their own
                            // categories, and an empty value is stored as "", which GetValidity
                            // then treats as missing.
                            newRow[c.ColumnName] = relationServ.GetCodeByName("学历", ds.Tables[0].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            newRow[c.ColumnName] = "";
                        }
                    }
                    else if (c.ColumnName == "ZY")
                    {
                        if (ds.Tables[0].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            newRow[c.ColumnName] = relationServ.GetCodeByName("职业", ds.Tables[0].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            newRow[c.ColumnName] = "";
                        }
                    }
                    else if (c.ColumnName == "ZW")
                    {
                        if (ds.Tables[0].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            newRow[c.ColumnName] = relationServ.GetCodeByName("职务", ds.Tables[0].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            newRow[c.ColumnName] = "";
                        }
                    }
                    else if (c.ColumnName == "GH")
                    {
                        // The work number is cut to at most 20 bytes in Encoding.Default, not 20
                        // characters.
                        newRow["GH"] = SubStringByByte(ds.Tables[0].Rows[i][c.ColumnName].ToString().Trim(), 20);
                    }
                    else if (c.ColumnName == "YXTXDZ")
                    {
                        // The address is cut to 64 characters, not bytes.
                        if (ds.Tables[0].Rows[i][c.ColumnName].ToString().Trim().Length > 64)
                        {
                            // The trimmed text is cut to its first 64 characters; a shorter
                            // address is stored untrimmed.
                            newRow["YXTXDZ"] = ds.Tables[0].Rows[i][c.ColumnName].ToString().Trim().Substring(0, 64);
                        }
                        else
                        {
                            newRow["YXTXDZ"] = ds.Tables[0].Rows[i][c.ColumnName].ToString();
                        }
                    }
                    else if (c.ColumnName == "YZBM")
                    {
                        // The postal code is trimmed and reduced by StrConvAndSub, and the result
                        // is validated after the row is built.
                        string str = ds.Tables[0].Rows[i][c.ColumnName].ToString().Trim();
                        newRow["YZBM"] = this.StrConvAndSub(str, 6);
                    }
                    else if (c.ColumnName == "XMZW")
                    {
                        // This removes every space, including spaces inside the name.
                        newRow["XMZW"] = ds.Tables[0].Rows[i][c.ColumnName].ToString().Replace(" ", "");
                    }
                    else if (c.ColumnName == "SFCJYLBX" 
                        || c.ColumnName == "SFCJJBYLBX" 
                        || c.ColumnName == "SFCJJBSYBX" 
                        || c.ColumnName == "SFCJZFGJJ" 
                        || c.ColumnName == "isXSFYDBGRY"
                        || c.ColumnName == "GYBZ"
                        || c.ColumnName == "SFTSHYRY"
                        || c.ColumnName == "GDBZ"
                        || c.ColumnName == "IsCJLSGL")
                    {
                        // "是" or "有" gives Y. Any other text, and an empty cell, gives N.
                        if (ds.Tables[0].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            // These flags store "Y" or "N". For example, "否" gives "N", the same
                            // result as an empty cell.
                            newRow[c.ColumnName] = GetInt(ds.Tables[0].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            newRow[c.ColumnName] = "N";
                        }
                    }
                    else if (c.ColumnName == "IsZS")
                    {
                        // The mapping here is the reverse of GetInt: "有" gives 0, and anything
                        // else, including empty, gives 1.
                        if (ds.Tables[0].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            // The flag is stored as a number, not as "Y" or "N".
                            if (ds.Tables[0].Rows[i][c.ColumnName].ToString() == "有")
                            {
                                newRow[c.ColumnName] = 0;
                            }
                            else
                            {
                                newRow[c.ColumnName] = 1;
                            }
                        }
                        else
                        {
                            newRow[c.ColumnName] = 1;
                        }
                    }
                    else
                    {
                        // 行号 and SearchID only serve to locate sheet rows and are not written.
                        if (c.ColumnName == "行号" || c.ColumnName == "SearchID")
                        {

                        }
                        else
                        {
                            // Any other column is copied by name, so every column of the DB
                            // dataset must exist in the GARVODOR_NSRXX table.
                            newRow[c.ColumnName] = ds.Tables[0].Rows[i][c.ColumnName];
                        }
                    }
                }
                // Local rows are marked N; the foreign path marks its rows Y.
                newRow["WJRYBZ"] = "N";
                //如果是非挂靠，需将险种计提基数归0
                if (newRow["GYBZ"].ToString() == "N")
                {
                    // The four insurance and fund flags are forced to N when GYBZ is N, overriding
                    // what the sheet gave.
                    newRow["SFCJYLBX"] = "N";
                    newRow["SFCJJBYLBX"] = "N";
                    newRow["SFCJJBSYBX"] = "N";
                    newRow["SFCJZFGJJ"] = "N";
                }
                // Every new row starts with Synchronized set to 0.
                newRow["Synchronized"] = 0;
                // The taxpayer, registration type, tax office, region, industry and taxpayer type
                // are copied from the values captured at construction.
                newRow["NSRDZDAH"] = NSRDZDAH;
                newRow["DJZCLX_DM"] = DJZCLX_DM;
                newRow["NSR_SWJG_DM"] = ZGSWJG_DM;
                newRow["XZQH_DM"] = XZQH_DM;
                newRow["HY_DM"] = HYDM;
                newRow["NSRLX_DM"] = NSRDM;
                // Local staff always get GJ "156", the same value IsHasRepeatNSR uses in its key.
                newRow["GJ"] = "156";
                //是否重复
                if (!IsHasRepeatNSR(newRow["SFZZLX"].ToString(), newRow["SFZZHM"].ToString()))
                {
                    // ZT is set to 0 only for rows that are not duplicates; a duplicate row is
                    // never added, so it needs no status.
                    newRow["ZT"] = 0;
                    if (!IDFlag)
                    {
                        // A row with an empty or invalid ID number is left out even when it is no
                        // duplicate.
                        ds_DB.Tables[0].Rows.Add(newRow);
                    }
                }
                else
                {
                    // The duplicate's sheet row number is listed and the row is dropped.
                    alRepeatNSR.Add(excelData.DataSetForDB.Tables[0].Rows[i]["行号"].ToString());
                }
                //验证邮政编码
                string yzbm = newRow["YZBM"].ToString().Trim();
                // This runs after the row may already be in ds_DB. Because the row is the same
                // object, setting ZT still affects the imported row.
                if (!this.CheckPostalcode(yzbm))
                {
                    newRow["ZT"] = 0;
                }

                // Window messages are processed after each row, so the progress message stays
                // current on large sheets.
                Application.DoEvents();
            }
            // The validity pass runs once, after every row has been translated.
            GetValidity();
        }

        /// <summary>
        /// Both tests must pass. A character that takes more than one byte in Encoding.Default
        /// fails the byte count even when the regex's \d would accept it as a digit.
        /// </summary>
        private bool CheckPostalcode(string postalcode)
        {
            // For example, "100080" has six digits and six bytes and passes, while a code with
            // five digits fails the byte count.
            if (Encoding.Default.GetByteCount(postalcode) != 6)
            {
                return false;
            }
            // The pattern requires exactly six digit characters from start to end.
            Regex digitsOnly = new Regex(@"^\d{6}$");
            return digitsOnly.IsMatch(postalcode);
        }

        /// <summary>
        /// Characters are dropped from the end until the byte count fits. With two bytes per
        /// character and length 20, a 12-character string (24 bytes) keeps 10 characters. The loop
        /// reaches the empty string, so it always returns.
        /// </summary>
        private string SubStringByByte(string source, int length)
        {
            // A source that fits within length bytes is returned unchanged.
            if (Encoding.Default.GetByteCount(source) > length)
            {
                // The loop removes one more character from the end on each pass; when i equals the
                // length, temp is "".
                for (int i = 0; i <= source.Length; i++)
                {
                    string temp = source.Substring(0, source.Length - i);
                    if (Encoding.Default.GetByteCount(temp) <= length)
                    {
                        return temp;
                    }
                }
            }
            return source;
        }

        /// <summary>
        /// The string is first cut to length characters. If it still has too many bytes, full-width
        /// characters are converted to narrow ones, so "１２３４５６" becomes "123456".
        /// </summary>
        private string StrConvAndSub(string source, int length)
        {
            // The source is never modified; the work happens on a copy of the reference.
            string strTemp = source;
            if (strTemp.Length > length)
                strTemp = strTemp.Substring(0, length);
            // A cut string that already fits in length bytes is returned without conversion.
            if (Encoding.Default.GetByteCount(strTemp) > length)
            {
                // The Visual Basic StrConv converts wide characters to narrow ones, using locale
                // id 0.
                strTemp = Microsoft.VisualBasic.Strings.StrConv(strTemp, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
                if (Encoding.Default.GetByteCount(strTemp) > 6)
                    strTemp = SubStringByByte(strTemp, strTemp.Length);
            }
            // The result is not validated here; CheckPostalcode decides afterwards whether it is
            // an acceptable code.
            return strTemp;
        }
        //是否存在相同证件类型证件号码的员工
        private bool IsHasRepeatNSR(string zzlx, string zzhm)
        {
            // The result is false unless the key is in htIndex.
            bool isRepeat = false;
            string sql;
            //列出纳税人所有基础信息表
            string gj = "156";
            //根据SFZZLX、SFZZHM建立索引
            if (dtNSRXX == null)
            {
                // Only this taxpayer's records whose ZT is 0 or 1 are loaded, so a record with any
                // other status never counts as a duplicate.
                sql = string.Format("SELECT NSRDZDAH,SFZZLX,SFZZHM,GJ,ZT FROM GARVODOR_NSRXX where nsrdzdah='{0}' and (ZT = 0 or ZT = 1)", nsrdzdah);
                // The query runs once for each cache reset, not once for each row.
                dtNSRXX = dataProv.GetTable(sql);
                htIndex = new Hashtable();
                for (int i = 0; i < dtNSRXX.Rows.Count; i++)
                {
                    DataRow dr = dtNSRXX.Rows[i];
                    // The key joins the three values without a separator. For example, type "A",
                    // number "123" and GJ "156" give the key "A123156".
                    htIndex[dr["SFZZLX"] + dr["SFZZHM"].ToString() + dr["GJ"]] = i;
                }
            }
            // The key uses the fixed GJ "156", so a local row is a duplicate only of an existing
            // record with the same type, number and that GJ.
            if (htIndex[zzlx + zzhm + gj] != null)
            {
                isRepeat = true;
            }
            return isRepeat;
        }

        #endregion

        #region 外籍员工操作
        //获取数据信息
        private void TranslateToWJNSRDB(DataSet ds)
        {
            // The lists are cleared before this translation refills them.
            alRepeatNSR.Clear();
            alEmptyNSR.Clear();
            // A fresh two-element array replaces any earlier result, so an earlier check's foreign
            // rows are not written.
            this.ds_all = new DataSet[2];
            // Main rows go into the GARVODOR_NSRXX dataset and detail rows into the
            // GARVODOR_NSRXX_WJ dataset, each built from what ImportData.GetNullTable returns.
            DataSet dsNSRXX = ImportData.GetNullTable("GARVODOR_NSRXX");
            DataSet dsNSRXXWJ = ImportData.GetNullTable("GARVODOR_NSRXX_WJ");
            //得到申报表中可以用的ID
            long[] id = SysInfo.GetAvailableID(ds.Tables[1].Rows.Count);
            // Rows come from Tables[1] of DataSetForDB, which is the foreign sheet.
            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
            {
                DataCount(i);
                DataRow newRow = dsNSRXX.Tables[0].NewRow();
                DataRow newRowWJ = dsNSRXXWJ.Tables[0].NewRow();
                // Each sheet row uses its own id, indexed by i; a held-back row leaves its id
                // unused.
                newRow["ID"] = id[i];
                // The detail row points at its main row through NSR_ID, which GenerateCRJJLTable
                // uses to find the main row's ID type and number.
                newRowWJ["NSR_ID"] = newRow["ID"];
                foreach (DataColumn c in ds.Tables[1].Columns)
                {
                    // GYBZ and GDBZ become "Y" or "N" through GetInt, and an empty cell gives "N".
                    if (c.ColumnName == "GYBZ" || c.ColumnName == "GDBZ")
                    {
                        if (ds.Tables[1].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            newRow[c.ColumnName] = GetInt(ds.Tables[1].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            newRow[c.ColumnName] = "N";
                        }
                    }
                    else if (c.ColumnName == "XB")
                    {
                        // Unlike local staff, gender here is always the sheet's trimmed text and
                        // is never derived from an ID number.
                        newRow["XB"] = ds.Tables[1].Rows[i][c.ColumnName].ToString().Trim();
                    }
                    else if (c.ColumnName == "JLZLX")
                    {
                        if (ds.Tables[1].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            // The residence permit type fills SFZZLX in the main row and JLZLX in
                            // the detail row.
                            newRow["SFZZLX"] = Singleton<RelationService>.Instance.GetCodeByName("居留证类型",
                                                    ds.Tables[1].Rows[i][c.ColumnName].ToString());
                            newRowWJ[c.ColumnName] = Singleton<RelationService>.Instance.GetCodeByName("居留证类型",
                                                    ds.Tables[1].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            // With no permit type, SFZZLX stays unset in the main row, so
                            // GetValidityWJ later sets ZT to 0.
                            newRow[c.ColumnName] = "";
                        }
                    }
                    else if (c.ColumnName == "ZY")
                    {
                        if (ds.Tables[1].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            // Occupation, position and education are converted to codes and stored
                            // in the main row only.
                            newRow[c.ColumnName] = Singleton<RelationService>.Instance.GetCodeByName("职业",
                                                    ds.Tables[1].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            newRow[c.ColumnName] = "";
                        }
                    }
                    else if (c.ColumnName == "ZW")
                    {
                        if (ds.Tables[1].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            newRow[c.ColumnName] = Singleton<RelationService>.Instance.GetCodeByName("职务",
                                                    ds.Tables[1].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            newRow[c.ColumnName] = "";
                        }
                    }
                    else if (c.ColumnName == "XL")
                    {
                        if (ds.Tables[1].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            newRow[c.ColumnName] = Singleton<RelationService>.Instance.GetCodeByName("学历",
                                                    ds.Tables[1].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            newRow[c.ColumnName] = "";
                        }
                    }
                    else if (c.ColumnName == "GJ")
                    {
                        if (ds.Tables[1].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            // The country name is converted to a code through the 国家地区 category
                            // and stored in both rows.
                            newRow[c.ColumnName] = Singleton<RelationService>.Instance.GetCodeByName("国家地区",
                                                    ds.Tables[1].Rows[i][c.ColumnName].ToString());
                            newRowWJ[c.ColumnName] = Singleton<RelationService>.Instance.GetCodeByName("国家地区",
                                                    ds.Tables[1].Rows[i][c.ColumnName].ToString());
                            // SSXDGJM is "Y" only when the country name matches an entry in the
                            // 税务缔约国 table.
                            List<SWDYGSETSWDYG> temp = Singleton<RelationService>.Instance.GetCodeParsesByTableName<SWDYGSETSWDYG>("税务缔约国",
                                string.Concat("NAME=", ds.Tables[1].Rows[i][c.ColumnName]), false);
                            // The lookup filters by the raw country name as written in the sheet,
                            // not by the converted code.
                            if (temp.Count > 0)
                            {
                                newRowWJ["SSXDGJM"] = "Y";
                            }
                            else
                            {
                                newRowWJ["SSXDGJM"] = "N";
                            }
                        }
                        else
                        {
                            // Without a country, both rows get "" and SSXDGJM is N.
                            newRow[c.ColumnName] = "";
                            newRowWJ[c.ColumnName] = "";
                            newRowWJ["SSXDGJM"] = "N";
                        }
                    }
                    else if (c.ColumnName == "JWZFD")
                    {
                        if (ds.Tables[1].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            // The overseas payer's country is converted to a code and stored in
                            // the detail row only.
                            newRowWJ[c.ColumnName] = Singleton<RelationService>.Instance.GetCodeByName("国家地区",
                                                    ds.Tables[1].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            newRowWJ[c.ColumnName] = "";
                        }
                    }
                    else if (c.ColumnName == "CSRQ" || c.ColumnName == "RJSJ" || c.ColumnName == "YJLJSJ")
                    {
                        // An empty date cell is skipped, so the column stays unset.
                        if (ds.Tables[1].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            // An unparseable date leaves the column unset. GetValidityWJ then
                            // treats it as missing.
                            try
                            {
                                // The date is parsed with DateTime.Parse, so its accepted formats
                                // follow the current culture.
                                newRowWJ[c.ColumnName] = DateTime.Parse(ds.Tables[1].Rows[i][c.ColumnName].ToString());
                                if (c.ColumnName == "CSRQ")
                                {
                                    // The birth date is also copied into the main row.
                                    newRow["csrq"] = DateTime.Parse(ds.Tables[1].Rows[i][c.ColumnName].ToString());
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else if (c.ColumnName == "YZBM")
                    {
                        string str = ds.Tables[1].Rows[i][c.ColumnName].ToString().Trim();
                        // The postal code is handled exactly as for local staff.
                        newRow["YZBM"] = this.StrConvAndSub(str, 6);
                    }
                    else if (c.ColumnName == "YXLXDH")
                    {
                        // The phone number is cut to its first 20 characters after trimming; a
                        // shorter one is stored untrimmed.
                        if (ds.Tables[1].Rows[i][c.ColumnName].ToString().Trim().Length > 20)
                        {
                            newRow["YXLXDH"] = ds.Tables[1].Rows[i][c.ColumnName].ToString().Trim().Substring(0, 20);
                        }
                        else
                        {
                            newRow["YXLXDH"] = ds.Tables[1].Rows[i][c.ColumnName].ToString();
                        }
                    }
                    else if (c.ColumnName == "GH")
                    {
                        // The work number gets the same 20-byte limit as for local staff.
                        newRow["GH"] = SubStringByByte(ds.Tables[1].Rows[i][c.ColumnName].ToString().Trim(), 20);
                    }
                    else if(c.ColumnName == "SFDS")
                    {
                        if (ds.Tables[1].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            // SFDS becomes "Y" or "N" through GetInt and goes to the detail row.
                            newRowWJ[c.ColumnName] = GetInt(ds.Tables[1].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            newRowWJ[c.ColumnName] = "N";
                        }
                    }
                    else if (c.ColumnName == "YJLJSJSFKYQ" || c.ColumnName == "SFYRJ")
                    {
                        if (ds.Tables[1].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            // These two flags also become "Y" or "N" through GetInt, and an empty
                            // cell gives "N".
                            newRowWJ[c.ColumnName] = GetInt(ds.Tables[1].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            newRowWJ[c.ColumnName] = "N";
                        }
                    }
                    else if (c.ColumnName == "FDF")
                    {
                        if (ds.Tables[1].Rows[i][c.ColumnName].ToString() != string.Empty)
                        {
                            // GetFDF gives "1" only for its exact text; an empty cell gives "2",
                            // the same as any other text.
                            newRowWJ[c.ColumnName] = this.GetFDF(ds.Tables[1].Rows[i][c.ColumnName].ToString());
                        }
                        else
                        {
                            newRowWJ[c.ColumnName] = "2";
                        }
                    }
                    else if (c.ColumnName == "行号" || c.ColumnName.Equals( "SearchID"))
                    {

                    }
                    else
                    {
                        // Only these four columns go to the main row. Every other column goes to
                        // the detail row, so it must exist in GARVODOR_NSRXX_WJ.
                        if (c.ColumnName == "XMZW" || c.ColumnName == "YXTXDZ" || c.ColumnName == "ZW" || c.ColumnName == "GZDWMC")
                        {
                            // These four columns go to the main row, where GetValidityWJ reads
                            // XMZW, YXTXDZ, ZW and GZDWMC.
                            newRow[c.ColumnName] = ds.Tables[1].Rows[i][c.ColumnName];
                        }
                        else if(c.ColumnName=="JLZHM")
                        {
                            // The permit number also serves as SFZZHM, so the duplicate check and
                            // GARVODOR_CRJJL_WJ use it.
                            newRow["SFZZHM"]=ds.Tables[1].Rows[i][c.ColumnName];
                            // The permit number is also stored in the detail row under its own
                            // name.
                            newRowWJ[c.ColumnName] = ds.Tables[1].Rows[i][c.ColumnName];
                        }
                        else
                        {
                            // Each remaining column is copied into the detail row unchanged.
                            newRowWJ[c.ColumnName] = ds.Tables[1].Rows[i][c.ColumnName];
                        }
                    }
                }
                // Foreign staff are always stored with all insurance and fund flags set to N.
                newRow["WJRYBZ"] = "Y";

                newRow["SFCJYLBX"] = "N";
                newRow["SFCJJBYLBX"] = "N";
                newRow["SFCJJBSYBX"] = "N";
                newRow["SFCJZFGJJ"] = "N";
                //设置默认值的
                //是否享受本国退休人员、基本医疗保险与失业保险社会保险及住房公积金政策
                newRow["isXSFYDBGRY"] = "N";
                //个人是否同时享有离退休待遇人员的待遇
                newRow["SFTSHYRY"] = "N";
                // These defaults fill main-row columns that the foreign sheet does not supply.
                newRow["Synchronized"] = 0;
                newRow["JMYYLX"] = 0;
                newRow["IsZS"] = 0;

                // The same values are stamped as for local staff.
                newRow["NSRDZDAH"] = NSRDZDAH;
                newRow["DJZCLX_DM"] = DJZCLX_DM;
                newRow["NSR_SWJG_DM"] = ZGSWJG_DM;
                newRow["XZQH_DM"] = XZQH_DM;
                newRow["HY_DM"] = HYDM;
                newRow["NSRLX_DM"] = NSRDM;
                //设置默认值
                if (newRowWJ["SFYRJ"].ToString().Trim() == "N")
                {
                    // When the person has not entered, the entry date is overwritten with
                    // 1900-01-01, whatever the sheet gave.
                    newRowWJ["RJSJ"] = "1900-01-01";
                }
                // ZFD is always 1 for every foreign row.
                newRowWJ["ZFD"] = 1;
                if (newRowWJ["YJLJSJSFKYQ"].ToString().Trim() == "N")
                {
                    // When YJLJSJSFKYQ is "N", the expected departure date is overwritten with
                    // 1900-01-01.
                    newRowWJ["YJLJSJ"] = "1900-01-01";
                }
                // SFYRJ is filled only when it is still empty. After the SFYRJ branch above that
                // happens only when the DB dataset has no SFYRJ column, and then a real entry date
                // gives Y and none gives N.
                if ((newRowWJ["RJSJ"].ToString().Trim() != string.Empty) && (newRowWJ["RJSJ"].ToString().Trim() != "1900-01-01"))
                {
                    if (newRowWJ["SFYRJ"].ToString().Trim() == string.Empty)
                    {
                        newRowWJ["SFYRJ"] = "Y";
                    }
                }
                else
                {
                    if (newRowWJ["SFYRJ"].ToString().Trim() == string.Empty)
                    {
                        newRowWJ["SFYRJ"] = "N";
                    }
                }

                // The same inference applies to YJLJSJSFKYQ from the expected departure date.
                if ((newRowWJ["YJLJSJ"].ToString().Trim() != string.Empty) && (newRowWJ["YJLJSJ"].ToString().Trim() != "1900-01-01"))
                {
                    if (newRowWJ["YJLJSJSFKYQ"].ToString().Trim() == string.Empty)
                    {
                        newRowWJ["YJLJSJSFKYQ"] = "Y";
                    }
                }
                else
                {
                    if (newRowWJ["YJLJSJSFKYQ"].ToString().Trim() == string.Empty)
                    {
                        newRowWJ["YJLJSJSFKYQ"] = "N";
                    }
                }

                //是否重复
                if (this.IsRepeatWJNSR(newRow["SFZZLX"].ToString(), newRow["SFZZHM"].ToString().Trim(), newRow["GJ"].ToString()) == 0)
                {
                    // The main and detail rows are added together, so both tables keep the same
                    // row index, which GetValidityWJ relies on.
                    newRow["ZT"] = 0;
                    dsNSRXX.Tables[0].Rows.Add(newRow);
                    dsNSRXXWJ.Tables[0].Rows.Add(newRowWJ);
                }
                else
                {
                    // A duplicate's sheet row number is listed, and neither of its rows is added.
                    alRepeatNSR.Add(excelData.DataSetForDB.Tables[1].Rows[i]["行号"].ToString());
                }
                //验证邮政编码
                string yzbm = newRow["YZBM"].ToString().Trim();
                // This runs after the rows may already have been added; newRow is the same object,
                // so ZT 0 still reaches the added row.
                if (!this.CheckPostalcode(yzbm))
                {
                    newRow["ZT"] = 0;
                }

                // Window messages are processed after each row, as in the local translation.
                Application.DoEvents();
            }
            // ds_all must stay in this order. GetValidityWJ, GenerateCRJJLTable and the table
            // names in UpdateDataSet all index it as 0 = main, 1 = detail.
            this.ds_all[0] = dsNSRXX;
            // The detail dataset takes index 1.
            this.ds_all[1] = dsNSRXXWJ;
            // The validity pass runs once, over the finished datasets.
            GetValidityWJ();
        }

        /// <summary>
        /// Writes the local dataset with NSRXX.Update and restores the cursor on both outcomes; the
        /// result is simply that call's result.
        /// </summary>
        private bool UpdateDataSet(DataSet ds)
        {
            this.Cursor = Cursors.AppStarting;
            if (NSRXX.Update(ds, "GARVODOR_NSRXX"))
            {
                this.Cursor = Cursors.Default;
                return true;
            }
            this.Cursor = Cursors.Default;
            return false;
        }
        /// <summary>
        /// 事物处理更新数据
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        private bool UpdateDataSet(DataSet[] ds)
        {
            // The cursor signals work for the whole transactional write.
            this.Cursor = Cursors.AppStarting;
            // These names line up by position with the three datasets returned by
            // GenerateCRJJLTable.
            string[] tableNames = { "GARVODOR_NSRXX", "GARVODOR_NSRXX_WJ", "GARVODOR_CRJJL_WJ" };
            // GenerateCRJJLTable returns the main and detail datasets followed by a new entry and
            // exit dataset.
            DataSet[] temp = this.GenerateCRJJLTable(ds);
            if (temp == null)
            {
                // Nothing is written when no entry and exit dataset could be obtained.
                return false;
            }
            // All three tables are written through NSRXX.UpdateWithTransaction, and the result is
            // that call's result.
            if (NSRXX.UpdateWithTransaction(temp, tableNames))
            {
                this.Cursor = Cursors.Default;
                return true;
            }
            this.Cursor = Cursors.Default;
            return false;
        }

        /// <summary>
        /// 通过IEDP_NSRXX_WJ(NSR_ID)和IEDP_CRJJL_WJ(JLZHM)关系，由IEDP_NSRXX_WJ生成IEDP_CRJJL_WJ
        /// </summary>
        /// <param name="dataSets">GARVODOR_NSRXX_WJ和IEDP_CRJJL_WJ的DATASET集合</param>
        /// <returns>DataSet集合</returns>
        private DataSet[] GenerateCRJJLTable(DataSet[] dataSets)
        {
            // This is the dataset the new entry and exit rows are added to.
            DataSet dsCRJJL = NSRXX.GetCRJJL(-1);
            // The array holds the same dataset objects, so rows added to dsCRJJL below appear in
            // it.
            DataSet[] temp = new DataSet[3] { dataSets[0], dataSets[1], dsCRJJL };
            // Without an entry and exit dataset the method returns null, and UpdateDataSet then
            // reports failure.
            if (dsCRJJL == null)
            {
                return null;
            }
            DataRow dr = null;
            // One entry and exit row is built for each detail row, so held-back rows get none.
            foreach (DataRow row in dataSets[1].Tables[0].Rows)
            {
                dr = dsCRJJL.Tables[0].NewRow();
                // The filter is numeric, "ID = n", so NSR_ID must hold the main row's numeric ID.
                DataRow[] temps = dataSets[0].Tables[0].Select("ID = " + row["NSR_ID"]);
                if (temps.Length > 0)
                {
                    // The ID type and number come from the main row, which for foreign staff hold
                    // the permit type code and permit number.
                    dr["ZJLX_DM"] = temps[0]["SFZZLX"];
                    dr["NSRZJHM"] = temps[0]["SFZZHM"];
                }
                else
                {
                    // When no main row matches, the type and number are stored as empty strings.
                    dr["ZJLX_DM"] = string.Empty;
                    dr["NSRZJHM"] = string.Empty;
                }
                dr["NSR_ID"] = row["NSR_ID"];
                // The entry date is copied as it is, and the expected departure date YJLJSJ fills
                // LJSJ.
                dr["RJSJ"] = row["RJSJ"];
                dr["LJSJ"] = row["YJLJSJ"];
                dsCRJJL.Tables[0].Rows.Add(dr);
            }
            return temp;
        }

        /// <summary>
        /// Only this exact text gives "1". Every other value gives "2".
        /// </summary>
        private string GetFDF(string str)
        {
            // The comparison is exact, so extra spaces give "2".
            if (str == "由外籍人员所在公司的常设机构或固定基地所负担")
            {
                return "1";
            }
            return "2";
        }

        /// <summary>
        /// Only "是" and "有" give "Y". Any other text, for example "否" or "无", gives "N".
        /// </summary>
        private string GetInt(string str)
        {
            if (str == "是" || str == "有")
            {
                return "Y";
            }
            return "N";
        }

        /// <summary>
        /// Rows missing a required value, or with GYBZ "N" and no GZDWMC, get ZT 0. Rows still at
        /// ZT "2" are listed in alNSR and counted as updates.
        /// </summary>
        private void GetValidity()
        {
            // alNSR is rebuilt from scratch on every pass.
            alNSR.Clear();
            // Only rows that entered ds_DB are checked, so held-back rows are neither marked nor
            // listed.
            for (int i = 0; i < ds_DB.Tables[0].Rows.Count; i++)
            {
                if (ds_DB.Tables[0].Rows[i]["GYBZ"].ToString() == "N")//不挂靠,挂靠单位信息必填
                {
                    // When the row is not affiliated, an empty GZDWMC makes it incomplete.
                    if (ds_DB.Tables[0].Rows[i]["GZDWMC"].ToString() == string.Empty)
                    {
                        ds_DB.Tables[0].Rows[i]["ZT"] = 0;
                    }
                }
                foreach (string str in strList)
                {
                    // Every column in strList must exist in the GARVODOR_NSRXX table, or the
                    // indexer throws.
                    if (ds_DB.Tables[0].Rows[i][str].ToString() == string.Empty)
                    {
                        ds_DB.Tables[0].Rows[i]["ZT"] = 0;
                    }
                }
                // ZT is compared as text, so the value 2 matches "2".
                if (ds_DB.Tables[0].Rows[i]["ZT"].ToString() == "2")
                {
                    alNSR.Add(excelData.DataSetForDB.Tables[0].Rows[i]["行号"].ToString());
                }
            }
        }

        /// <summary>
        /// Rows in ds_all[0] and ds_all[1] are read by the same index i. This relies on
        /// TranslateToWJNSRDB always adding a main row and its detail row together.
        /// </summary>
        private void GetValidityWJ()
        {
            alNSR.Clear();
            // Foreign rows do not require HJSZD or XL, unlike the local strList.
            string[] requiredColumns ={"XMZW", "SFZZLX", "SFZZHM", "YXTXDZ", "YZBM", "ZY", "ZW"};
            // Only rows that entered ds_all are checked, and index i is used in both datasets.
            for (int i = 0; i < this.ds_all[0].Tables[0].Rows.Count; i++)
            {
                if (ds_all[0].Tables[0].Rows[i]["GYBZ"].ToString() == "N")//不挂靠,挂靠单位信息必填
                {
                    // As for local staff, an unaffiliated row without GZDWMC is marked incomplete.
                    if (ds_all[0].Tables[0].Rows[i]["GZDWMC"].ToString() == string.Empty)
                    {
                        ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                    }
                }
                foreach (string str in requiredColumns)
                {
                    // A missing main-row value marks the row incomplete.
                    if (ds_all[0].Tables[0].Rows[i][str].ToString() == string.Empty)
                    {
                        ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                    }
                }
                foreach (string str in strListWJ)
                {
                    // A missing detail value marks the main row, since only the main row carries
                    // ZT.
                    if (ds_all[1].Tables[0].Rows[i][str].ToString() == string.Empty)
                    {
                        ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                    }
                }
                // At least one of the in-country employer name and the contracting employer name
                // must be present. Whichever is named also needs its address and postal code.
                if (ds_all[1].Tables[0].Rows[i]["JNRZDWMC"].ToString() == string.Empty
                    && ds_all[1].Tables[0].Rows[i]["JNSPDWMC"].ToString() == string.Empty)
                {
                    ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                }
                if (ds_all[1].Tables[0].Rows[i]["JNRZDWMC"].ToString() != string.Empty)
                {
                    if (ds_all[1].Tables[0].Rows[i]["JNRZDWDZ"].ToString() == string.Empty
                        || ds_all[1].Tables[0].Rows[i]["JNRZDWYZBM"].ToString() == string.Empty)
                    {
                        ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                    }
                }
                if (ds_all[1].Tables[0].Rows[i]["JNSPDWMC"].ToString() != string.Empty)
                {
                    if (ds_all[1].Tables[0].Rows[i]["JNSPDWDZ"].ToString() == string.Empty
                        || ds_all[1].Tables[0].Rows[i]["JNSPDWYZBM"].ToString() == string.Empty)
                    {
                        ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                    }
                }
                // The entry date may not be in the future. A missing or unparseable date also sets
                // ZT to 0.
                if (ds_all[1].Tables[0].Rows[i]["SFYRJ"].ToString() == "Y")
                {
                    // An entry date is needed whenever SFYRJ is "Y".
                    if (ds_all[1].Tables[0].Rows[i]["RJSJ"].ToString() != string.Empty)
                    {
                        try
                        {
                            TimeSpan ts = new TimeSpan();
                            // The difference is taken in whole days against today. For example, an
                            // entry date of tomorrow gives -1, so ZT becomes 0, while today gives
                            // 0 and passes.
                            ts = DateTime.Today - DateTime.Parse(ds_all[1].Tables[0].Rows[i]["RJSJ"].ToString());
                            int days = ts.Days;
                            if (days < 0)
                            {
                                ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                            }
                        }
                        catch (Exception)
                        {
                            // An entry date that does not parse also marks the row.
                            ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                        }
                    }
                    else
                    {
                        // The person is marked as entered but has no entry date, so the row is
                        // marked incomplete.
                        ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                    }
                }
                // The expected departure date may not be in the past. For someone who has entered,
                // it may not be before the entry date either: entry 30 days after departure gives
                // a TimeSpan of +30 days, so ZT becomes 0.
                if (ds_all[1].Tables[0].Rows[i]["YJLJSJSFKYQ"].ToString() == "Y")
                {
                    // An expected departure date is needed whenever YJLJSJSFKYQ is "Y".
                    if (ds_all[1].Tables[0].Rows[i]["YJLJSJ"].ToString() != string.Empty)
                    {
                        try
                        {
                            TimeSpan ts = new TimeSpan();
                            // For example, a departure date of yesterday gives +1 and marks the
                            // row, while today gives 0 and passes.
                            ts = DateTime.Today - DateTime.Parse(ds_all[1].Tables[0].Rows[i]["YJLJSJ"].ToString());
                            int days = ts.Days;
                            if (days > 0)
                            {
                                ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                            }
                            if (ds_all[1].Tables[0].Rows[i]["SFYRJ"].ToString() == "Y")
                            {
                                // This parses RJSJ again; if that fails, the catch below marks the
                                // row.
                                ts = DateTime.Parse(ds_all[1].Tables[0].Rows[i]["RJSJ"].ToString()) - DateTime.Parse(ds_all[1].Tables[0].Rows[i]["YJLJSJ"].ToString());
                                int tempdays = ts.Days;
                                if (tempdays > 0)
                                {
                                    ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Any date that does not parse in this block marks the row.
                            ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                        }
                    }
                    else
                    {
                        // The flag is "Y" but no expected departure date was given, so the row is
                        // marked incomplete.
                        ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                    }
                }
                if (ds_all[1].Tables[0].Rows[i]["CSRQ"].ToString() != string.Empty)
                {
                    try
                    {
                        TimeSpan ts = new TimeSpan();
                        // A birth date after today gives a negative day count and marks the row,
                        // and an unparseable one is caught below.
                        ts = DateTime.Today - DateTime.Parse(ds_all[1].Tables[0].Rows[i]["CSRQ"].ToString());
                        int days = ts.Days;
                        if (days < 0)
                        {
                            ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                        }
                    }
                    catch (Exception)
                    {
                        ds_all[0].Tables[0].Rows[i]["ZT"] = 0;
                    }
                }
                // The row number is taken from Tables[1] of DataSetForDB at the same index i.
                if (ds_all[0].Tables[0].Rows[i]["ZT"].ToString() == "2")
                {
                    alNSR.Add(excelData.DataSetForDB.Tables[1].Rows[i]["行号"].ToString());
                }
            }
        }


        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Closes the dialog without further checks; nothing is written on exit.
            Close();
        }

        /// <summary>
        /// Any positive count from the database counts as a duplicate and gives 2. Only 0 lets the
        /// row in.
        /// </summary>
        private int IsRepeatWJNSR(string zzlx, string zzhm, string gj)
        {
            // The count comes from NSRXX.GetNSRXX for this ID type, number, taxpayer and country.
            int result = PeldaLin.GARVODOR.PTFrameWork.NSRXX.GetNSRXX(zzlx, zzhm, this.NSRDZDAH, gj);
            if (result > 0)
            {
                return 2;
            }
            // A count of 0, or any negative value, lets the row in.
            return 0;
        }

        /// <summary>
        /// Draws the 1-based row number in the row header, 10 pixels from the left edge.
        /// </summary>
        private void dgView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // A new brush in the header's text color is made and disposed for each painted row.
            using (SolidBrush b = new SolidBrush(dgView.RowHeadersDefaultCellStyle.ForeColor))
            {
                // RowIndex is 0-based, so the first data row shows 1.
                int rowNumber = (e.RowIndex + 1);
                // When the row style has no font, the grid's own font is used.
                e.Graphics.DrawString(rowNumber.ToString(), e.InheritedRowStyle.Font ?? dgView.Font,
                                      b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
            }
        }

        /// <summary>
        /// Called once per translated row before the row is built.
        /// </summary>
        private void DataCount(int count)
        {
            _iCount = count + 1;
            // For example, a count of 0 shows the message for the first row.
            UpdateProgress.SetMessage("正在检查第" + _iCount + "条数据，请稍等...");
            count = 0;
        }

        #endregion

        #region 退出
        /// <summary>
        /// No work is done on activation.
        /// </summary>
        private void ImportDataDlg_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps Check and Exit usable after a check disables other controls.
        /// </summary>
        private void btnCheck_MouseClick(object sender, MouseEventArgs e)
        {
            btnCheck.Enabled = true;
            btnExit.Enabled = true;
        }

        /// <summary>
        /// No work is done on this mouse click; the Click handler does the import.
        /// </summary>
        private void btnImport_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// No work is done on load; the data is loaded only through the Open button.
        /// </summary>
        private void ImportDataDlg_Load(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
