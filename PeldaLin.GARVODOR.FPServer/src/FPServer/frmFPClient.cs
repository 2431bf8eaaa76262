/*
 * Manages the licensed client slots in a grid: staff can rename each slot, mark it valid or in
 * use, add notes, and save the edited rows to the server. On load, InitClientData fetches the rows
 * and rebuilds them when their count differs from the licence count, then binds the table to the
 * grid. The dsClient data set is shared by the grid, the save button and the closing prompt, and
 * its pending changes are accepted only after the server update succeeds. In the Tax200 edition,
 * the export button reads the focused row's client ID and sends that client's setup, then its
 * trade details and the card data. The constructor sets button visibility only after
 * InitializeComponent has created the controls.
 */
namespace PeldaLin.GARVODOR.FPServer
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using PeldaLin.GARVODOR.AppConfigService;
    using PeldaLin.GARVODOR.ComManagement.Message;
    using PeldaLin.GARVODOR.GlobalInfo;
    
    public class frmFPClient : Form
    {
        private GridControl gridControl1;
        private Button btnBusinessManager;
        private Button btnExit;
        private Button btnSave;
        private GridView gridView1;
        private GridColumn colClientID;
        private GridColumn colClientName;
        private GridColumn colComunicationType;
        private GridColumn colIsValid;
        private GridColumn colNote;
        private RepositoryItemComboBox cmbIsValid;
        private RepositoryItemComboBox cmbComunicationType;
        private IContainer components = null;
        /// <summary>
        /// Stays null until InitClientData gets a result, so every method that uses it checks for
        /// null first.
        /// </summary>
        private DataSet dsClient = null;
        /// <summary>
        /// Server table name that FPServer.Update receives along with the changed rows.
        /// </summary>
        private string tableName = "GARVODOR_FP_Client";
        private Button btnInfoExport;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn gridColumn1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox3;
        /// <summary>
        /// Holds the client ID last read from the focused row by GetCurrentClient or
        /// GetCurrentClientHYMX, and is not cleared between exports.
        /// </summary>
        private int currentClientID;

        public frmFPClient()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, because it sets the Visible flag on
            // btnInfoExport, which that method creates.
            this.InitFaceByEditionType();
        }

        private void btnBusinessManager_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused.
            if (this.gridView1.FocusedRowHandle >= 0)
            {
                // The view maps the focused row handle to its data row, so rows marked deleted
                // that stay in the table are skipped.
                int clientID = Convert.ToInt32(this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["ClientID"]);
                // The dialog is modal and this grid is not reloaded after it closes.
                new frmFPHYManager(clientID).ShowDialog();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Client setup is sent first. Trade and card data go out only if that send reports
        /// success, so a failed send leaves no partial trade or card data on the media.
        /// </summary>
        private void btnInfoExport_Click(object sender, EventArgs e)
        {
            // CanExportInfo refuses when no row is focused, so the row lookups below always get a
            // valid handle.
            if (this.CanExportInfo())
            {
                // All three queries run before the first result is checked, and the first two both
                // set currentClientID from the same focused row.
                DataSet curClientFPInitInfo = this.GetCurrentClient();
                DataSet curClientHymxInfo = this.GetCurrentClientHYMX();
                DataSet kgXXInfo = this.GetFpKgXX();
                if (curClientFPInitInfo == null || curClientFPInitInfo.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有可上传的发票信息！");
                }
                else if (invoice.fpClientSent(curClientFPInitInfo))
                {
                    Hashtable hstHYInfo = new Hashtable();
                    // The key is the client ID that GetCurrentClient and GetCurrentClientHYMX just
                    // stored in currentClientID.
                    hstHYInfo.Add(currentClientID, curClientHymxInfo);
                    // Trade details are keyed by the client ID.
                    invoice.fphyCMediaSend(hstHYInfo);

                    hstHYInfo = new Hashtable();
                    // Card data is not tied to one client, so it goes under the fixed key "0".
                    hstHYInfo.Add("0", kgXXInfo);
                    invoice.fpkgCMediaSend(hstHYInfo);
                }
            }
        }

        private DataSet GetCurrentClientHYMX()
        {
            // Also sets currentClientID, which the export uses as its key.
            int clientID = Convert.ToInt32(this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["ClientID"]);
            this.currentClientID = clientID;
            // The exported trade data comes from GetInitHYMXByClientIDForBW, a different query
            // from the GetInitHYMXByClientID check in CanExportInfo.
            return FPServer.GetInitHYMXByClientIDForBW(clientID);
        }

        private DataSet GetCurrentClient()
        {
            int clientID = Convert.ToInt32(this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["ClientID"]);
            this.currentClientID = clientID;
            return FPServer.GetInitClientByClientID(clientID);
        }

        private DataSet GetFpKgXX()
        {
            // getKgXX is called on an instance, so a new FPServer is created here, unlike the
            // static calls used elsewhere in this form.
            FPServer server = new FPServer();
            return server.getKgXX();
        }

        private bool CanExportInfo()
        {
            if (this.gridView1.FocusedRowHandle < 0)
            {
                MessageBox.Show("没有需要导出的数据！", "消息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // The focused row is read again here, separately from the reads made later during the
            // export.
            int clientID = Convert.ToInt32(this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["ClientID"]);
            // A null result means the query failed. An empty table means the client has no trades
            // assigned yet, so there is nothing to export.
            DataSet dataSet = FPServer.GetInitHYMXByClientID(clientID);
            if (dataSet == null)
            {
                MessageBox.Show("获取行业明细数据时出错！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (dataSet.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("该客户端还没有分配行业，不能导出！", "消息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Delete only marks existing rows as deleted. They stay in the table, so the next save
        /// sends them to the server as deletions.
        /// </summary>
        private void DeleteAllRow(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                row.Delete();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The returned codes match the communication combo items: "1" is network and "2" is media.
        /// Only Tax200 uses media.
        /// </summary>
        private string GetComunicationType()
        {
            switch (SysInfo.EditionType)
            {
                case EditionType.Tax200:
                    return "2";

                case EditionType.Service:
                    return "1";
            }
            // Editions other than Tax200 and Service also fall back to network.
            return "1";
        }

        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Names made only of spaces count as empty and are rejected.
            if ((this.gridView1.FocusedColumn.FieldName == "ClientName") && (e.Value.ToString().Trim() == string.Empty))
            {
                e.ErrorText = "客户端名称不能为空!";
                // Setting Valid to false makes the grid reject the typed value and show ErrorText.
                e.Valid = false;
            }
        }

        /// <summary>
        /// The row count must equal the licensed client count. On a mismatch every row is replaced
        /// with IDs 1 to n. For example, a licence of 3 gives clients 1, 2 and 3, all invalid and
        /// not in use. The rebuild leaves pending changes, so the staff are asked to save.
        /// </summary>
        private void InitClientData()
        {
            this.dsClient = FPServer.GetInitClient();
            if (this.dsClient == null)
            {
                MessageBox.Show("获取客户端数据时出错！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Licensed client count. With a count of 0 and two stored rows, both rows are
                // marked deleted, none are added, and the grid shows nothing.
                int maxClientCont = SysInfo.GetClientCount();
                if (this.dsClient.Tables[0].Rows.Count != maxClientCont)
                {
                    // The old rows must be marked deleted before the new IDs are added, so the
                    // save removes them instead of clashing with them.
                    this.DeleteAllRow(this.dsClient.Tables[0]);
                    DataRow row = null;
                    // IDs start at 1, so a count of 4 produces IDs 1 to 4 and names ending in 1 to
                    // 4.
                    for (int i = 1; i <= maxClientCont; i++)
                    {
                        row = this.dsClient.Tables[0].NewRow();
                        row["ClientID"] = i;
                        row["ClientName"] = "客户端" + i.ToString();
                        // Every rebuilt row gets the communication type for the current edition,
                        // so all of them get "2" under Tax200.
                        row["ComunicationType"] = this.GetComunicationType();
                        row["IsValid"] = false;
                        row["IsUse"] = false;
                        row["Note"] = "";
                        this.dsClient.Tables[0].Rows.Add(row);
                    }
                }
                // Binding happens after any rebuild, so the grid shows the new rows, while the
                // rows marked deleted are hidden by the table's default view.
                this.gridControl1.DataSource = this.dsClient.Tables[0];
            }
        }

        /// <summary>
        /// Export to media is offered only in the Tax200 edition. Unknown editions hide it, as
        /// Service does.
        /// </summary>
        private void InitFaceByEditionType()
        {
            switch (SysInfo.EditionType)
            {
                case EditionType.Tax200:
                    this.btnInfoExport.Visible = true;
                    return;

                case EditionType.Service:
                    this.btnInfoExport.Visible = false;
                    return;
            }
            this.btnInfoExport.Visible = false;
        }

        /// <summary>
        /// Builds the grid and the buttons. Columns bind to table columns by FieldName, so renaming
        /// a field here breaks the binding. ClientID and ComunicationType cannot be edited. The
        /// ComunicationType combo maps the stored "1" and "2" to display names, and the IsValid and
        /// IsUse combos map true and false. Client names are limited to 60 characters by
        /// repositoryItemTextEdit1. Each button's Click and the form's Load and FormClosing events
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colClientID = new GridColumn();
            this.colClientName = new GridColumn();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.colComunicationType = new GridColumn();
            this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            this.colIsValid = new GridColumn();
            this.repositoryItemImageComboBox2 = new RepositoryItemImageComboBox();
            this.gridColumn1 = new GridColumn();
            this.repositoryItemImageComboBox3 = new RepositoryItemImageComboBox();
            this.colNote = new GridColumn();
            this.cmbIsValid = new RepositoryItemComboBox();
            this.cmbComunicationType = new RepositoryItemComboBox();
            this.btnBusinessManager = new Button();
            this.btnInfoExport = new Button();
            this.btnExit = new Button();
            this.btnSave = new Button();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.gridView1).BeginInit();
            ((ISupportInitialize)this.repositoryItemTextEdit1).BeginInit();
            ((ISupportInitialize)this.repositoryItemImageComboBox1).BeginInit();
            ((ISupportInitialize)this.repositoryItemImageComboBox2).BeginInit();
            ((ISupportInitialize)this.repositoryItemImageComboBox3).BeginInit();
            ((ISupportInitialize)this.cmbIsValid).BeginInit();
            ((ISupportInitialize)this.cmbComunicationType).BeginInit();
            base.SuspendLayout();
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { this.cmbIsValid, this.cmbComunicationType, this.repositoryItemImageComboBox1, this.repositoryItemImageComboBox2, this.repositoryItemTextEdit1, this.repositoryItemImageComboBox3 });
            this.gridControl1.Size = new Size(0x23d, 0x14b);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new GridColumn[] { this.colClientID, this.colClientName, this.colComunicationType, this.colIsValid, this.gridColumn1, this.colNote });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            this.colClientID.Caption = "客户端ID";
            this.colClientID.FieldName = "ClientID";
            this.colClientID.Name = "colClientID";
            this.colClientID.OptionsColumn.AllowEdit = false;
            this.colClientID.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colClientID.OptionsFilter.AllowAutoFilter = false;
            this.colClientID.OptionsFilter.AllowFilter = false;
            this.colClientID.Visible = true;
            this.colClientID.VisibleIndex = 0;
            this.colClientID.Width = 60;
            this.colClientName.Caption = "客户端名称";
            this.colClientName.ColumnEdit = this.repositoryItemTextEdit1;
            this.colClientName.FieldName = "ClientName";
            this.colClientName.Name = "colClientName";
            this.colClientName.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colClientName.OptionsFilter.AllowAutoFilter = false;
            this.colClientName.OptionsFilter.AllowFilter = false;
            this.colClientName.Visible = true;
            this.colClientName.VisibleIndex = 1;
            this.colClientName.Width = 0x4e;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 60;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.colComunicationType.Caption = "通讯方式";
            this.colComunicationType.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colComunicationType.FieldName = "ComunicationType";
            this.colComunicationType.Name = "colComunicationType";
            this.colComunicationType.OptionsColumn.AllowEdit = false;
            this.colComunicationType.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colComunicationType.OptionsFilter.AllowAutoFilter = false;
            this.colComunicationType.OptionsFilter.AllowFilter = false;
            this.colComunicationType.Visible = true;
            this.colComunicationType.VisibleIndex = 2;
            this.colComunicationType.Width = 0x61;
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("网络", "1", -1), new ImageComboBoxItem("介质", "2", -1) });
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.colIsValid.Caption = "是否有效客户端";
            this.colIsValid.ColumnEdit = this.repositoryItemImageComboBox2;
            this.colIsValid.FieldName = "IsValid";
            this.colIsValid.Name = "colIsValid";
            this.colIsValid.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colIsValid.OptionsFilter.AllowAutoFilter = false;
            this.colIsValid.OptionsFilter.AllowFilter = false;
            this.colIsValid.Visible = true;
            this.colIsValid.VisibleIndex = 3;
            this.colIsValid.Width = 0x67;
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemImageComboBox2.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("是", true, -1), new ImageComboBoxItem("否", false, -1) });
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.gridColumn1.Caption = "是否正在使用中";
            this.gridColumn1.ColumnEdit = this.repositoryItemImageComboBox3;
            this.gridColumn1.FieldName = "IsUse";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 0x66;
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemImageComboBox3.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("否", false, -1), new ImageComboBoxItem("是", true, -1) });
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            this.colNote.Caption = "备注";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colNote.OptionsFilter.AllowAutoFilter = false;
            this.colNote.OptionsFilter.AllowFilter = false;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 5;
            this.cmbIsValid.AutoHeight = false;
            this.cmbIsValid.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbIsValid.Items.AddRange(new object[] { "是", "否" });
            this.cmbIsValid.Name = "cmbIsValid";
            this.cmbComunicationType.AutoHeight = false;
            this.cmbComunicationType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbComunicationType.Name = "cmbComunicationType";
            this.btnBusinessManager.Location = new Point(90, 0x15d);
            this.btnBusinessManager.Name = "btnBusinessManager";
            this.btnBusinessManager.Size = new Size(0x7d, 0x19);
            this.btnBusinessManager.TabIndex = 1;
            this.btnBusinessManager.Text = "可开具行业管理";
            this.btnBusinessManager.UseVisualStyleBackColor = true;
            this.btnBusinessManager.Click += new EventHandler(this.btnBusinessManager_Click);
            this.btnInfoExport.Location = new Point(0xdd, 0x15d);
            this.btnInfoExport.Name = "btnInfoExport";
            this.btnInfoExport.Size = new Size(0x7d, 0x19);
            this.btnInfoExport.TabIndex = 1;
            this.btnInfoExport.Text = "可开具行业信息导出";
            this.btnInfoExport.UseVisualStyleBackColor = true;
            this.btnInfoExport.Click += new EventHandler(this.btnInfoExport_Click);
            this.btnExit.DialogResult = DialogResult.OK;
            this.btnExit.Location = new Point(0x201, 0x15d);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x48, 0x19);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnSave.Location = new Point(12, 0x15d);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x48, 0x19);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x255, 0x182);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnExit);
            base.Controls.Add(this.btnInfoExport);
            base.Controls.Add(this.btnBusinessManager);
            base.Controls.Add(this.gridControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmFPClient";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "客户端管理";
            base.FormClosing += new FormClosingEventHandler(this.frmFPClient_FormClosing);
            base.Load += new EventHandler(this.frmFPClient_Load);
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.gridView1).EndInit();
            ((ISupportInitialize)this.repositoryItemTextEdit1).EndInit();
            ((ISupportInitialize)this.repositoryItemImageComboBox1).EndInit();
            ((ISupportInitialize)this.repositoryItemImageComboBox2).EndInit();
            ((ISupportInitialize)this.repositoryItemImageComboBox3).EndInit();
            ((ISupportInitialize)this.cmbIsValid).EndInit();
            ((ISupportInitialize)this.cmbComunicationType).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Answering No lets the form close, and the pending changes are dropped with it.
        /// </summary>
        private void frmFPClient_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering Yes saves first. A failed save keeps the form open.
            if ((this.dsClient != null) && (this.dsClient.HasChanges() && (MessageBox.Show("数据已经修改，是否保存？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)))
            {
                this.btnSave_Click(null, null);
                // A successful save calls AcceptChanges, so HasChanges becomes false and the form
                // closes.
                e.Cancel = this.dsClient.HasChanges();
            }
        }

        private void frmFPClient_Load(object sender, EventArgs e)
        {
            // Data is fetched when the form loads, not in the constructor.
            this.InitClientData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // dsClient stays null when loading failed, so there is nothing to save.
            if (this.dsClient != null)
            {
                // Rows that were added, edited or marked deleted all count as changes here,
                // including those left by the rebuild in InitClientData.
                if (this.dsClient.HasChanges())
                {
                    // Only the changed rows are sent to the server.
                    DataSet changes = this.dsClient.GetChanges();
                    // The result of the update decides whether the changes are accepted or left
                    // pending.
                    if (FPServer.Update(changes, this.tableName))
                    {
                        MessageBox.Show("保存成功！");
                        // Changes are accepted only after a successful update. After a failure
                        // they remain pending and can be saved again.
                        this.dsClient.AcceptChanges();
                    }
                    else
                    {
                        MessageBox.Show("保存失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show("没有需要保存的数据！", "消息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Pairs a display name with a code. ToString returns the name so list controls show it.
        /// name must not be null.
        /// </summary>
        private class NameCode
        {
            /// <summary>
            /// The constructor stores name and code as given and does not check either value.
            /// </summary>
            private object name;
            private object code;

            public NameCode(object name, object code)
            {
                this.name = name;
                this.code = code;
            }

            public override string ToString()
            {
                return this.name.ToString();
            }

            /// <summary>
            /// Code can be replaced after construction, and ToString always reads the current name.
            /// </summary>
            public object Code
            {
                get
                {
                    return this.code;
                }
                set
                {
                    this.code = value;
                }
            }

            public object Name
            {
                get
                {
                    return this.name;
                }
                set
                {
                    this.name = value;
                }
            }
        }
    }
}
