namespace PeldaLin.GARVODOR.NSRJCXX {
    using DevExpress.XtraEditors;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class NSRJCXX : Form {
        
        /// <summary>
        /// Designer-built layout; tabs two to four start disabled until enabled elsewhere.
        /// </summary>
        private void InitializeComponent() {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl19 = new System.Windows.Forms.Label();
            this.detCSRQ = new DevExpress.XtraEditors.DateEdit();
            this.label39 = new System.Windows.Forms.Label();
            this.lbl18 = new System.Windows.Forms.Label();
            this.cmbXB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label36 = new System.Windows.Forms.Label();
            this.cmb_BZ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbJMYYLX = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label57 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.cmbZs = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl6 = new System.Windows.Forms.Label();
            this.cmbZT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblZT = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.cmbSFZZLX = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lblNSRLX = new System.Windows.Forms.Label();
            this.chkIsWJ = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsGD = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsGY = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsCJLSGL = new DevExpress.XtraEditors.CheckEdit();
            this.lblYXTXDZ = new System.Windows.Forms.Label();
            this.text_BZ = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtYXTXDZ = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.lblYZBM = new System.Windows.Forms.Label();
            this.txtYZBM = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.lblYXLXDH = new System.Windows.Forms.Label();
            this.lblDZYXDZ = new System.Windows.Forms.Label();
            this.txtYXLXDH = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtDZYXDZ = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.lblSFZZLX = new System.Windows.Forms.Label();
            this.lblSFZZHM = new System.Windows.Forms.Label();
            this.lblXMZW = new System.Windows.Forms.Label();
            this.txtSFZZHM = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtXMZW = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.cmbGJ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label91 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.chkIsTSHYRY = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsXSFYDBGRY = new DevExpress.XtraEditors.CheckEdit();
            this.label62 = new System.Windows.Forms.Label();
            this.lbl10 = new System.Windows.Forms.Label();
            this.lbl8 = new System.Windows.Forms.Label();
            this.lbl7 = new System.Windows.Forms.Label();
            this.cmbZY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkZFGJJ = new DevExpress.XtraEditors.CheckEdit();
            this.chkYLBXJ = new DevExpress.XtraEditors.CheckEdit();
            this.chkJBYLBXJ = new DevExpress.XtraEditors.CheckEdit();
            this.chkSYBYJ = new DevExpress.XtraEditors.CheckEdit();
            this.lblSBQK = new System.Windows.Forms.Label();
            this.cmbXL = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbZW = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGH = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lblXL = new System.Windows.Forms.Label();
            this.txtGH = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtHJSZD_GY = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.lblZY = new System.Windows.Forms.Label();
            this.lblHJSZD_GY = new System.Windows.Forms.Label();
            this.lblZW = new System.Windows.Forms.Label();
            this.txtKJYWRBM_GY = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.lblKJYWRBM_GY = new System.Windows.Forms.Label();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.chkIsXGZJYRY = new DevExpress.XtraEditors.CheckEdit();
            this.lbl11 = new System.Windows.Forms.Label();
            this.lblKJYWRBM_FGY = new System.Windows.Forms.Label();
            this.txtGZDWMC = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.lblGZDWMC = new System.Windows.Forms.Label();
            this.txtKJYWRBM_FGY = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.lbl13 = new System.Windows.Forms.Label();
            this.lbl12 = new System.Windows.Forms.Label();
            this.lbl14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblKJYWRBM_GD = new System.Windows.Forms.Label();
            this.lblGSGB = new System.Windows.Forms.Label();
            this.txtGSGB = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtHJSZD_GD = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.lblGRGB = new System.Windows.Forms.Label();
            this.txtGRGB = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.lblHJSZD_GD = new System.Windows.Forms.Label();
            this.txtKJYWRBM_GD = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.cmbYJZHSJ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbJWZW = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtJWDZYW = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbZfd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label41 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbSFYRJ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbLJSJYJ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbFDF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.detLJSJ = new DevExpress.XtraEditors.DateEdit();
            this.label116 = new System.Windows.Forms.Label();
            this.txtJNZFD = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.lblJNZFD = new System.Windows.Forms.Label();
            this.btnCRJJL = new System.Windows.Forms.Button();
            this.btnQTRZDW = new System.Windows.Forms.Button();
            this.lbl20 = new System.Windows.Forms.Label();
            this.lbl16 = new System.Windows.Forms.Label();
            this.lbl35 = new System.Windows.Forms.Label();
            this.lbl34 = new System.Windows.Forms.Label();
            this.lbl33 = new System.Windows.Forms.Label();
            this.lbl32 = new System.Windows.Forms.Label();
            this.lbl25 = new System.Windows.Forms.Label();
            this.lbl23 = new System.Windows.Forms.Label();
            this.lbl24 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.cmbJNZW = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label47 = new System.Windows.Forms.Label();
            this.lbl22 = new System.Windows.Forms.Label();
            this.lbl21 = new System.Windows.Forms.Label();
            this.lbl15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtJWPQDWDZZW = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtJWPQDWDZYW = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtJWPQDWMCYW = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtJWPQDWMCZW = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txtJNSPDWLXDH = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.txtJNSPDWYZBM = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.txtJNSPDWMC = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.txtJNSPDWSWDJZH = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtJNSPDWDZ = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtJNRZDWYZBM = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtJNRZDWMC = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtJNRZDWLXDH = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtJNRZDWDZ = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtJNRZDWSWDJZH = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.detRJSJ = new DevExpress.XtraEditors.DateEdit();
            this.cmbJWZFD = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbZY_WJ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSSXDGJM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label53 = new System.Windows.Forms.Label();
            this.label300 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.txtJWDZZW = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtNSRBM = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtNSRSBH = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtXMYW = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtRZQX = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtLJDD = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label301 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txtCSDYW = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtLDJYZHM = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.txtCSDZW = new PeldaLin.GARVODOR.BaseClasses.BaseTextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.cmbDS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detCSRQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbXB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJMYYLX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSFZZLX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsGD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsGY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCJLSGL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGJ.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTSHYRY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsXSFYDBGRY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZFGJJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYLBXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJBYLBXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSYBYJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbXL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZW.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsXGZJYRY.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYJZHSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJWZW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZfd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSFYRJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLJSJYJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFDF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detLJSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJNZW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detRJSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJWZFD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZY_WJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSSXDGJM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDS.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(580, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "保存(&S)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // btnExit
            this.btnExit.Location = new System.Drawing.Point(673, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // panel1
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.lbl19);
            this.panel1.Controls.Add(this.detCSRQ);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.lbl18);
            this.panel1.Controls.Add(this.cmbXB);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.cmb_BZ);
            this.panel1.Controls.Add(this.cmbJMYYLX);
            this.panel1.Controls.Add(this.label57);
            this.panel1.Controls.Add(this.label51);
            this.panel1.Controls.Add(this.label42);
            this.panel1.Controls.Add(this.cmbZs);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lbl6);
            this.panel1.Controls.Add(this.cmbZT);
            this.panel1.Controls.Add(this.lblZT);
            this.panel1.Controls.Add(this.lbl2);
            this.panel1.Controls.Add(this.lbl4);
            this.panel1.Controls.Add(this.lbl5);
            this.panel1.Controls.Add(this.lbl3);
            this.panel1.Controls.Add(this.cmbSFZZLX);
            this.panel1.Controls.Add(this.lbl1);
            this.panel1.Controls.Add(this.lblNSRLX);
            this.panel1.Controls.Add(this.chkIsWJ);
            this.panel1.Controls.Add(this.chkIsGD);
            this.panel1.Controls.Add(this.chkIsGY);
            this.panel1.Controls.Add(this.chkIsCJLSGL);
            this.panel1.Controls.Add(this.lblYXTXDZ);
            this.panel1.Controls.Add(this.text_BZ);
            this.panel1.Controls.Add(this.txtYXTXDZ);
            this.panel1.Controls.Add(this.lblYZBM);
            this.panel1.Controls.Add(this.txtYZBM);
            this.panel1.Controls.Add(this.lblYXLXDH);
            this.panel1.Controls.Add(this.lblDZYXDZ);
            this.panel1.Controls.Add(this.txtYXLXDH);
            this.panel1.Controls.Add(this.txtDZYXDZ);
            this.panel1.Controls.Add(this.lblSFZZLX);
            this.panel1.Controls.Add(this.lblSFZZHM);
            this.panel1.Controls.Add(this.lblXMZW);
            this.panel1.Controls.Add(this.txtSFZZHM);
            this.panel1.Controls.Add(this.txtXMZW);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 160);
            this.panel1.TabIndex = 6;
            // lbl19
            this.lbl19.BackColor = System.Drawing.SystemColors.Window;
            this.lbl19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl19.ForeColor = System.Drawing.Color.Red;
            this.lbl19.Location = new System.Drawing.Point(488, 29);
            this.lbl19.Name = "lbl19";
            this.lbl19.Size = new System.Drawing.Size(12, 21);
            this.lbl19.TabIndex = 178;
            this.lbl19.Text = "*";
            this.lbl19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // detCSRQ
            this.detCSRQ.EditValue = "";
            this.detCSRQ.Location = new System.Drawing.Point(351, 29);
            this.detCSRQ.Name = "detCSRQ";
            this.detCSRQ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.detCSRQ.Properties.Appearance.Options.UseFont = true;
            this.detCSRQ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.detCSRQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detCSRQ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.detCSRQ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.detCSRQ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detCSRQ.Size = new System.Drawing.Size(140, 21);
            this.detCSRQ.TabIndex = 176;
            // label39
            this.label39.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label39.Location = new System.Drawing.Point(260, 29);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(92, 21);
            this.label39.TabIndex = 177;
            this.label39.Text = "出生日期：";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lbl18
            this.lbl18.BackColor = System.Drawing.SystemColors.Window;
            this.lbl18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl18.ForeColor = System.Drawing.Color.Red;
            this.lbl18.Location = new System.Drawing.Point(736, 70);
            this.lbl18.Name = "lbl18";
            this.lbl18.Size = new System.Drawing.Size(11, 21);
            this.lbl18.TabIndex = 175;
            this.lbl18.Text = "*";
            this.lbl18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // cmbXB
            this.cmbXB.EditValue = "";
            this.cmbXB.Location = new System.Drawing.Point(116, 29);
            this.cmbXB.Name = "cmbXB";
            this.cmbXB.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbXB.Properties.Appearance.Options.UseFont = true;
            this.cmbXB.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbXB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbXB.Properties.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cmbXB.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbXB.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbXB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbXB.Size = new System.Drawing.Size(135, 21);
            this.cmbXB.TabIndex = 80;
            // label36
            this.label36.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label36.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label36.Location = new System.Drawing.Point(25, 29);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 21);
            this.label36.TabIndex = 81;
            this.label36.Text = "性别：";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cmb_BZ
            this.cmb_BZ.EditValue = "领取年金";
            this.cmb_BZ.Location = new System.Drawing.Point(116, 110);
            this.cmb_BZ.Name = "cmb_BZ";
            this.cmb_BZ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmb_BZ.Properties.Appearance.Options.UseFont = true;
            this.cmb_BZ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmb_BZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cmb_BZ.Properties.Items.AddRange(new object[] {
            "领取年金",
            "其他"});
            this.cmb_BZ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmb_BZ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmb_BZ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_BZ.Size = new System.Drawing.Size(145, 21);
            this.cmb_BZ.TabIndex = 78;
            this.cmb_BZ.TabStop = false;
            this.cmb_BZ.SelectedIndexChanged += new System.EventHandler(this.cmb_BZ_SelectedIndexChanged);
            // cmbJMYYLX
            this.cmbJMYYLX.EditValue = "无";
            this.cmbJMYYLX.Location = new System.Drawing.Point(590, 89);
            this.cmbJMYYLX.Name = "cmbJMYYLX";
            this.cmbJMYYLX.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbJMYYLX.Properties.Appearance.Options.UseFont = true;
            this.cmbJMYYLX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbJMYYLX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cmbJMYYLX.Properties.Items.AddRange(new object[] {
            "无",
            "下岗失业人员",
            "残疾人员",
            "随军家属",
            "军队转业干部或退役士兵",
            "烈属"});
            this.cmbJMYYLX.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbJMYYLX.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbJMYYLX.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbJMYYLX.Size = new System.Drawing.Size(157, 21);
            this.cmbJMYYLX.TabIndex = 78;
            this.cmbJMYYLX.TabStop = false;
            // label57
            this.label57.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label57.Location = new System.Drawing.Point(25, 110);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(92, 21);
            this.label57.TabIndex = 79;
            this.label57.Text = "备注：";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label51
            this.label51.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label51.Location = new System.Drawing.Point(499, 89);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(92, 21);
            this.label51.TabIndex = 79;
            this.label51.Text = "减免人员类型：";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label42
            this.label42.BackColor = System.Drawing.SystemColors.Window;
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label42.ForeColor = System.Drawing.Color.Red;
            this.label42.Location = new System.Drawing.Point(488, 70);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(12, 21);
            this.label42.TabIndex = 77;
            this.label42.Text = "*";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // cmbZs
            this.cmbZs.EditValue = "有";
            this.cmbZs.Location = new System.Drawing.Point(412, 69);
            this.cmbZs.Name = "cmbZs";
            this.cmbZs.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbZs.Properties.Appearance.Options.UseFont = true;
            this.cmbZs.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbZs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cmbZs.Properties.Items.AddRange(new object[] {
            "有",
            "无"});
            this.cmbZs.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbZs.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbZs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbZs.Size = new System.Drawing.Size(77, 21);
            this.cmbZs.TabIndex = 75;
            this.cmbZs.TabStop = false;
            // label5
            this.label5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(351, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 21);
            this.label5.TabIndex = 76;
            this.label5.Text = "住所：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lbl6
            this.lbl6.BackColor = System.Drawing.SystemColors.Window;
            this.lbl6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl6.ForeColor = System.Drawing.Color.Red;
            this.lbl6.Location = new System.Drawing.Point(250, 29);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(12, 21);
            this.lbl6.TabIndex = 74;
            this.lbl6.Text = "*";
            this.lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // cmbZT
            this.cmbZT.EditValue = "在职";
            this.cmbZT.Location = new System.Drawing.Point(590, 69);
            this.cmbZT.Name = "cmbZT";
            this.cmbZT.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbZT.Properties.Appearance.Options.UseFont = true;
            this.cmbZT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbZT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cmbZT.Properties.Items.AddRange(new object[] {
            "在职",
            "退休",
            "离休",
            "离职",
            "死亡"});
            this.cmbZT.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbZT.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbZT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbZT.Size = new System.Drawing.Size(146, 21);
            this.cmbZT.TabIndex = 11;
            // lblZT
            this.lblZT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblZT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZT.Location = new System.Drawing.Point(499, 69);
            this.lblZT.Name = "lblZT";
            this.lblZT.Size = new System.Drawing.Size(92, 21);
            this.lblZT.TabIndex = 72;
            this.lblZT.Text = "状态：";
            this.lblZT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lbl2
            this.lbl2.BackColor = System.Drawing.SystemColors.Window;
            this.lbl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl2.ForeColor = System.Drawing.Color.Red;
            this.lbl2.Location = new System.Drawing.Point(488, 9);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(12, 21);
            this.lbl2.TabIndex = 71;
            this.lbl2.Text = "*";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl4
            this.lbl4.BackColor = System.Drawing.SystemColors.Window;
            this.lbl4.ForeColor = System.Drawing.Color.Red;
            this.lbl4.Location = new System.Drawing.Point(490, 49);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(8, 20);
            this.lbl4.TabIndex = 69;
            this.lbl4.Text = "*";
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl5
            this.lbl5.BackColor = System.Drawing.SystemColors.Window;
            this.lbl5.ForeColor = System.Drawing.Color.Red;
            this.lbl5.Location = new System.Drawing.Point(737, 55);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(8, 8);
            this.lbl5.TabIndex = 70;
            this.lbl5.Text = "*";
            this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl3
            this.lbl3.BackColor = System.Drawing.SystemColors.Window;
            this.lbl3.ForeColor = System.Drawing.Color.Red;
            this.lbl3.Location = new System.Drawing.Point(737, 15);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(8, 8);
            this.lbl3.TabIndex = 63;
            this.lbl3.Text = "*";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // cmbSFZZLX
            this.cmbSFZZLX.EditValue = "";
            this.cmbSFZZLX.Location = new System.Drawing.Point(351, 9);
            this.cmbSFZZLX.Name = "cmbSFZZLX";
            this.cmbSFZZLX.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbSFZZLX.Properties.Appearance.Options.UseFont = true;
            this.cmbSFZZLX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbSFZZLX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSFZZLX.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbSFZZLX.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbSFZZLX.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSFZZLX.Size = new System.Drawing.Size(138, 21);
            this.cmbSFZZLX.TabIndex = 2;
            // lbl1
            this.lbl1.BackColor = System.Drawing.SystemColors.Window;
            this.lbl1.ForeColor = System.Drawing.Color.Red;
            this.lbl1.Location = new System.Drawing.Point(251, 15);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(8, 8);
            this.lbl1.TabIndex = 62;
            this.lbl1.Text = "*";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblNSRLX
            this.lblNSRLX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNSRLX.Location = new System.Drawing.Point(25, 69);
            this.lblNSRLX.Name = "lblNSRLX";
            this.lblNSRLX.Size = new System.Drawing.Size(92, 21);
            this.lblNSRLX.TabIndex = 54;
            this.lblNSRLX.Text = "员工类型：";
            this.lblNSRLX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // chkIsWJ
            this.chkIsWJ.Location = new System.Drawing.Point(267, 69);
            this.chkIsWJ.Name = "chkIsWJ";
            this.chkIsWJ.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkIsWJ.Properties.Appearance.Options.UseBackColor = true;
            this.chkIsWJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.chkIsWJ.Properties.Caption = "是否外籍";
            this.chkIsWJ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.chkIsWJ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkIsWJ.Size = new System.Drawing.Size(86, 21);
            this.chkIsWJ.TabIndex = 10;
            this.chkIsWJ.CheckedChanged += new System.EventHandler(this.chkIsWJ_CheckedChanged);
            // chkIsGD
            this.chkIsGD.Location = new System.Drawing.Point(189, 69);
            this.chkIsGD.Name = "chkIsGD";
            this.chkIsGD.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkIsGD.Properties.Appearance.Options.UseBackColor = true;
            this.chkIsGD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.chkIsGD.Properties.Caption = "是否股东";
            this.chkIsGD.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.chkIsGD.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkIsGD.Size = new System.Drawing.Size(82, 21);
            this.chkIsGD.TabIndex = 9;
            this.chkIsGD.CheckedChanged += new System.EventHandler(this.chkIsGD_CheckedChanged);
            // chkIsGY
            this.chkIsGY.EditValue = true;
            this.chkIsGY.Location = new System.Drawing.Point(116, 69);
            this.chkIsGY.Name = "chkIsGY";
            this.chkIsGY.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkIsGY.Properties.Appearance.Options.UseBackColor = true;
            this.chkIsGY.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.chkIsGY.Properties.Caption = "是否雇员";
            this.chkIsGY.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.chkIsGY.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkIsGY.Size = new System.Drawing.Size(77, 21);
            this.chkIsGY.TabIndex = 8;
            this.chkIsGY.CheckedChanged += new System.EventHandler(this.chkIsGY_CheckedChanged);
            // chkIsCJLSGL
            this.chkIsCJLSGL.Location = new System.Drawing.Point(500, 29);
            this.chkIsCJLSGL.Name = "chkIsCJLSGL";
            this.chkIsCJLSGL.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkIsCJLSGL.Properties.Appearance.Options.UseBackColor = true;
            this.chkIsCJLSGL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.chkIsCJLSGL.Properties.Caption = "是否残疾烈属孤老";
            this.chkIsCJLSGL.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.chkIsCJLSGL.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkIsCJLSGL.Size = new System.Drawing.Size(120, 21);
            this.chkIsCJLSGL.TabIndex = 8;
            this.chkIsCJLSGL.Visible = false;
            // lblYXTXDZ
            this.lblYXTXDZ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblYXTXDZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblYXTXDZ.Location = new System.Drawing.Point(25, 49);
            this.lblYXTXDZ.Name = "lblYXTXDZ";
            this.lblYXTXDZ.Size = new System.Drawing.Size(92, 21);
            this.lblYXTXDZ.TabIndex = 45;
            this.lblYXTXDZ.Text = "有效通信地址：";
            this.lblYXTXDZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // text_BZ
            this.text_BZ.BorderColor = System.Drawing.Color.Black;
            this.text_BZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_BZ.HotColor = System.Drawing.Color.Red;
            this.text_BZ.Location = new System.Drawing.Point(259, 110);
            this.text_BZ.MaxByteLength = 0;
            this.text_BZ.MaxLength = 200;
            this.text_BZ.Name = "text_BZ";
            this.text_BZ.Size = new System.Drawing.Size(489, 21);
            this.text_BZ.TabIndex = 6;
            // txtYXTXDZ
            this.txtYXTXDZ.BorderColor = System.Drawing.Color.Black;
            this.txtYXTXDZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYXTXDZ.HotColor = System.Drawing.Color.Red;
            this.txtYXTXDZ.Location = new System.Drawing.Point(116, 49);
            this.txtYXTXDZ.MaxByteLength = 0;
            this.txtYXTXDZ.MaxLength = 50;
            this.txtYXTXDZ.Name = "txtYXTXDZ";
            this.txtYXTXDZ.Size = new System.Drawing.Size(373, 21);
            this.txtYXTXDZ.TabIndex = 6;
            // lblYZBM
            this.lblYZBM.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblYZBM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblYZBM.Location = new System.Drawing.Point(499, 49);
            this.lblYZBM.Name = "lblYZBM";
            this.lblYZBM.Size = new System.Drawing.Size(92, 21);
            this.lblYZBM.TabIndex = 43;
            this.lblYZBM.Text = "邮政编码：";
            this.lblYZBM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtYZBM
            this.txtYZBM.BorderColor = System.Drawing.Color.Black;
            this.txtYZBM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYZBM.HotColor = System.Drawing.Color.Red;
            this.txtYZBM.Location = new System.Drawing.Point(590, 49);
            this.txtYZBM.MaxByteLength = 0;
            this.txtYZBM.MaxLength = 6;
            this.txtYZBM.Name = "txtYZBM";
            this.txtYZBM.Size = new System.Drawing.Size(157, 21);
            this.txtYZBM.TabIndex = 7;
            // lblYXLXDH
            this.lblYXLXDH.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblYXLXDH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblYXLXDH.Location = new System.Drawing.Point(25, 89);
            this.lblYXLXDH.Name = "lblYXLXDH";
            this.lblYXLXDH.Size = new System.Drawing.Size(92, 21);
            this.lblYXLXDH.TabIndex = 41;
            this.lblYXLXDH.Text = "有效联系电话：";
            this.lblYXLXDH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblDZYXDZ
            this.lblDZYXDZ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDZYXDZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDZYXDZ.Location = new System.Drawing.Point(259, 89);
            this.lblDZYXDZ.Name = "lblDZYXDZ";
            this.lblDZYXDZ.Size = new System.Drawing.Size(93, 21);
            this.lblDZYXDZ.TabIndex = 40;
            this.lblDZYXDZ.Text = "电子邮箱地址：";
            this.lblDZYXDZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtYXLXDH
            this.txtYXLXDH.BorderColor = System.Drawing.Color.Black;
            this.txtYXLXDH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYXLXDH.HotColor = System.Drawing.Color.Red;
            this.txtYXLXDH.Location = new System.Drawing.Point(116, 89);
            this.txtYXLXDH.MaxByteLength = 0;
            this.txtYXLXDH.MaxLength = 20;
            this.txtYXLXDH.Name = "txtYXLXDH";
            this.txtYXLXDH.Size = new System.Drawing.Size(145, 21);
            this.txtYXLXDH.TabIndex = 4;
            // txtDZYXDZ
            this.txtDZYXDZ.BorderColor = System.Drawing.Color.Black;
            this.txtDZYXDZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDZYXDZ.HotColor = System.Drawing.Color.Red;
            this.txtDZYXDZ.Location = new System.Drawing.Point(351, 89);
            this.txtDZYXDZ.MaxByteLength = 50;
            this.txtDZYXDZ.MaxLength = 50;
            this.txtDZYXDZ.Name = "txtDZYXDZ";
            this.txtDZYXDZ.Size = new System.Drawing.Size(149, 21);
            this.txtDZYXDZ.TabIndex = 5;
            // lblSFZZLX
            this.lblSFZZLX.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSFZZLX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSFZZLX.Location = new System.Drawing.Point(260, 9);
            this.lblSFZZLX.Name = "lblSFZZLX";
            this.lblSFZZLX.Size = new System.Drawing.Size(92, 21);
            this.lblSFZZLX.TabIndex = 35;
            this.lblSFZZLX.Text = "证照类型：";
            this.lblSFZZLX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblSFZZHM
            this.lblSFZZHM.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSFZZHM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSFZZHM.Location = new System.Drawing.Point(499, 9);
            this.lblSFZZHM.Name = "lblSFZZHM";
            this.lblSFZZHM.Size = new System.Drawing.Size(92, 21);
            this.lblSFZZHM.TabIndex = 34;
            this.lblSFZZHM.Text = "证照号码：";
            this.lblSFZZHM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblXMZW
            this.lblXMZW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblXMZW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblXMZW.Location = new System.Drawing.Point(25, 9);
            this.lblXMZW.Name = "lblXMZW";
            this.lblXMZW.Size = new System.Drawing.Size(92, 21);
            this.lblXMZW.TabIndex = 33;
            this.lblXMZW.Text = "姓名：";
            this.lblXMZW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtSFZZHM
            this.txtSFZZHM.BorderColor = System.Drawing.Color.Black;
            this.txtSFZZHM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSFZZHM.HotColor = System.Drawing.Color.Red;
            this.txtSFZZHM.Location = new System.Drawing.Point(590, 9);
            this.txtSFZZHM.MaxByteLength = 40;
            this.txtSFZZHM.MaxLength = 40;
            this.txtSFZZHM.Name = "txtSFZZHM";
            this.txtSFZZHM.Size = new System.Drawing.Size(157, 21);
            this.txtSFZZHM.TabIndex = 3;
            this.txtSFZZHM.TextChanged += new System.EventHandler(this.txtSFZZHM_TextChanged);
            // txtXMZW
            this.txtXMZW.BorderColor = System.Drawing.SystemColors.WindowText;
            this.txtXMZW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtXMZW.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtXMZW.HotColor = System.Drawing.Color.Red;
            this.txtXMZW.Location = new System.Drawing.Point(116, 9);
            this.txtXMZW.MaxByteLength = 0;
            this.txtXMZW.MaxLength = 40;
            this.txtXMZW.Name = "txtXMZW";
            this.txtXMZW.Size = new System.Drawing.Size(145, 21);
            this.txtXMZW.TabIndex = 1;
            // cmbGJ
            this.cmbGJ.EditValue = "";
            this.cmbGJ.Location = new System.Drawing.Point(352, 5);
            this.cmbGJ.Name = "cmbGJ";
            this.cmbGJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbGJ.Properties.Appearance.Options.UseFont = true;
            this.cmbGJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbGJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGJ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbGJ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbGJ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGJ.Size = new System.Drawing.Size(138, 21);
            this.cmbGJ.TabIndex = 2;
            // label91
            this.label91.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label91.Location = new System.Drawing.Point(251, 5);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(102, 21);
            this.label91.TabIndex = 36;
            this.label91.Text = "国籍：";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // panel2
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.xtraTabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 160);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(792, 459);
            this.panel2.TabIndex = 7;
            // xtraTabControl1
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(792, 459);
            this.xtraTabControl1.TabIndex = 106;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // xtraTabPage1
            this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xtraTabPage1.Appearance.PageClient.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.xtraTabPage1.Appearance.PageClient.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage1.Appearance.PageClient.Options.UseBorderColor = true;
            this.xtraTabPage1.Controls.Add(this.label34);
            this.xtraTabPage1.Controls.Add(this.label32);
            this.xtraTabPage1.Controls.Add(this.label24);
            this.xtraTabPage1.Controls.Add(this.label20);
            this.xtraTabPage1.Controls.Add(this.label19);
            this.xtraTabPage1.Controls.Add(this.chkIsTSHYRY);
            this.xtraTabPage1.Controls.Add(this.chkIsXSFYDBGRY);
            this.xtraTabPage1.Controls.Add(this.label62);
            this.xtraTabPage1.Controls.Add(this.lbl10);
            this.xtraTabPage1.Controls.Add(this.lbl8);
            this.xtraTabPage1.Controls.Add(this.lbl7);
            this.xtraTabPage1.Controls.Add(this.cmbZY);
            this.xtraTabPage1.Controls.Add(this.chkZFGJJ);
            this.xtraTabPage1.Controls.Add(this.chkYLBXJ);
            this.xtraTabPage1.Controls.Add(this.chkJBYLBXJ);
            this.xtraTabPage1.Controls.Add(this.chkSYBYJ);
            this.xtraTabPage1.Controls.Add(this.lblSBQK);
            this.xtraTabPage1.Controls.Add(this.cmbXL);
            this.xtraTabPage1.Controls.Add(this.cmbZW);
            this.xtraTabPage1.Controls.Add(this.lblGH);
            this.xtraTabPage1.Controls.Add(this.label58);
            this.xtraTabPage1.Controls.Add(this.label54);
            this.xtraTabPage1.Controls.Add(this.lblXL);
            this.xtraTabPage1.Controls.Add(this.txtGH);
            this.xtraTabPage1.Controls.Add(this.txtHJSZD_GY);
            this.xtraTabPage1.Controls.Add(this.lblZY);
            this.xtraTabPage1.Controls.Add(this.lblHJSZD_GY);
            this.xtraTabPage1.Controls.Add(this.lblZW);
            this.xtraTabPage1.Controls.Add(this.txtKJYWRBM_GY);
            this.xtraTabPage1.Controls.Add(this.lblKJYWRBM_GY);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(783, 428);
            this.xtraTabPage1.Text = "雇员";
            // label34
            this.label34.BackColor = System.Drawing.SystemColors.Window;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.ForeColor = System.Drawing.Color.Red;
            this.label34.Location = new System.Drawing.Point(732, 103);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(13, 21);
            this.label34.TabIndex = 74;
            this.label34.Text = "*";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label32
            this.label32.BackColor = System.Drawing.SystemColors.Window;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(587, 103);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 21);
            this.label32.TabIndex = 73;
            this.label32.Text = "*";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label24
            this.label24.BackColor = System.Drawing.SystemColors.Window;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(438, 103);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 21);
            this.label24.TabIndex = 72;
            this.label24.Text = "*";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label20
            this.label20.BackColor = System.Drawing.SystemColors.Window;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(274, 104);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(13, 20);
            this.label20.TabIndex = 71;
            this.label20.Text = "*";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label19
            this.label19.BackColor = System.Drawing.SystemColors.Window;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(370, 63);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 21);
            this.label19.TabIndex = 70;
            this.label19.Text = "*";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // chkIsTSHYRY
            this.chkIsTSHYRY.Location = new System.Drawing.Point(201, 83);
            this.chkIsTSHYRY.Name = "chkIsTSHYRY";
            this.chkIsTSHYRY.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkIsTSHYRY.Properties.Appearance.Options.UseBackColor = true;
            this.chkIsTSHYRY.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.chkIsTSHYRY.Properties.Caption = "是否特殊行业人员";
            this.chkIsTSHYRY.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.chkIsTSHYRY.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkIsTSHYRY.Size = new System.Drawing.Size(182, 21);
            this.chkIsTSHYRY.TabIndex = 6;
            this.chkIsTSHYRY.CheckedChanged += new System.EventHandler(this.chkIsTSHYRY_CheckedChanged);
            // chkIsXSFYDBGRY
            this.chkIsXSFYDBGRY.Location = new System.Drawing.Point(23, 84);
            this.chkIsXSFYDBGRY.Name = "chkIsXSFYDBGRY";
            this.chkIsXSFYDBGRY.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkIsXSFYDBGRY.Properties.Appearance.Options.UseBackColor = true;
            this.chkIsXSFYDBGRY.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.chkIsXSFYDBGRY.Properties.Caption = "是否销售费用大包干人员";
            this.chkIsXSFYDBGRY.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.chkIsXSFYDBGRY.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkIsXSFYDBGRY.Size = new System.Drawing.Size(181, 21);
            this.chkIsXSFYDBGRY.TabIndex = 5;
            this.chkIsXSFYDBGRY.Visible = false;
            // label62
            this.label62.BackColor = System.Drawing.SystemColors.Window;
            this.label62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label62.ForeColor = System.Drawing.Color.Red;
            this.label62.Location = new System.Drawing.Point(370, 63);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(13, 21);
            this.label62.TabIndex = 68;
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl10
            this.lbl10.ForeColor = System.Drawing.Color.Red;
            this.lbl10.Location = new System.Drawing.Point(735, 68);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(8, 8);
            this.lbl10.TabIndex = 66;
            this.lbl10.Text = "*";
            this.lbl10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl8
            this.lbl8.BackColor = System.Drawing.SystemColors.Window;
            this.lbl8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl8.ForeColor = System.Drawing.Color.Red;
            this.lbl8.Location = new System.Drawing.Point(732, 43);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size(13, 21);
            this.lbl8.TabIndex = 65;
            this.lbl8.Text = "*";
            this.lbl8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl7
            this.lbl7.BackColor = System.Drawing.SystemColors.Window;
            this.lbl7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl7.ForeColor = System.Drawing.Color.Red;
            this.lbl7.Location = new System.Drawing.Point(370, 43);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(13, 21);
            this.lbl7.TabIndex = 64;
            this.lbl7.Text = "*";
            this.lbl7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // cmbZY
            this.cmbZY.EditValue = "";
            this.cmbZY.Location = new System.Drawing.Point(126, 43);
            this.cmbZY.Name = "cmbZY";
            this.cmbZY.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbZY.Properties.Appearance.Options.UseFont = true;
            this.cmbZY.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbZY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbZY.Properties.Items.AddRange(new object[] {
            "司机",
            "医生",
            "程序员"});
            this.cmbZY.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbZY.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbZY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbZY.Size = new System.Drawing.Size(245, 21);
            this.cmbZY.TabIndex = 2;
            // chkZFGJJ
            this.chkZFGJJ.EditValue = true;
            this.chkZFGJJ.Location = new System.Drawing.Point(599, 103);
            this.chkZFGJJ.Name = "chkZFGJJ";
            this.chkZFGJJ.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkZFGJJ.Properties.Appearance.Options.UseBackColor = true;
            this.chkZFGJJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.chkZFGJJ.Properties.Caption = "住房公积金";
            this.chkZFGJJ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.chkZFGJJ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkZFGJJ.Size = new System.Drawing.Size(146, 21);
            this.chkZFGJJ.TabIndex = 10;
            // chkYLBXJ
            this.chkYLBXJ.EditValue = true;
            this.chkYLBXJ.Location = new System.Drawing.Point(450, 103);
            this.chkYLBXJ.Name = "chkYLBXJ";
            this.chkYLBXJ.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkYLBXJ.Properties.Appearance.Options.UseBackColor = true;
            this.chkYLBXJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.chkYLBXJ.Properties.Caption = "医疗保险金";
            this.chkYLBXJ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.chkYLBXJ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkYLBXJ.Size = new System.Drawing.Size(163, 21);
            this.chkYLBXJ.TabIndex = 9;
            // chkJBYLBXJ
            this.chkJBYLBXJ.EditValue = true;
            this.chkJBYLBXJ.Location = new System.Drawing.Point(288, 103);
            this.chkJBYLBXJ.Name = "chkJBYLBXJ";
            this.chkJBYLBXJ.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkJBYLBXJ.Properties.Appearance.Options.UseBackColor = true;
            this.chkJBYLBXJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.chkJBYLBXJ.Properties.Caption = "养老保险金";
            this.chkJBYLBXJ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.chkJBYLBXJ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkJBYLBXJ.Size = new System.Drawing.Size(163, 21);
            this.chkJBYLBXJ.TabIndex = 8;
            // chkSYBYJ
            this.chkSYBYJ.EditValue = true;
            this.chkSYBYJ.Location = new System.Drawing.Point(126, 103);
            this.chkSYBYJ.Name = "chkSYBYJ";
            this.chkSYBYJ.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkSYBYJ.Properties.Appearance.Options.UseBackColor = true;
            this.chkSYBYJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.chkSYBYJ.Properties.Caption = "失业保险金";
            this.chkSYBYJ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.chkSYBYJ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkSYBYJ.Size = new System.Drawing.Size(148, 21);
            this.chkSYBYJ.TabIndex = 7;
            // lblSBQK
            this.lblSBQK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSBQK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSBQK.Location = new System.Drawing.Point(23, 103);
            this.lblSBQK.Name = "lblSBQK";
            this.lblSBQK.Size = new System.Drawing.Size(104, 21);
            this.lblSBQK.TabIndex = 54;
            this.lblSBQK.Text = "社保情况：";
            this.lblSBQK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cmbXL
            this.cmbXL.EditValue = "";
            this.cmbXL.Location = new System.Drawing.Point(126, 63);
            this.cmbXL.Name = "cmbXL";
            this.cmbXL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbXL.Properties.Appearance.Options.UseFont = true;
            this.cmbXL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbXL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbXL.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbXL.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbXL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbXL.Size = new System.Drawing.Size(245, 21);
            this.cmbXL.TabIndex = 4;
            // cmbZW
            this.cmbZW.EditValue = "";
            this.cmbZW.Location = new System.Drawing.Point(499, 43);
            this.cmbZW.Name = "cmbZW";
            this.cmbZW.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbZW.Properties.Appearance.Options.UseFont = true;
            this.cmbZW.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbZW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbZW.Properties.Items.AddRange(new object[] {
            "高层",
            "中层",
            "普通"});
            this.cmbZW.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbZW.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbZW.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbZW.Size = new System.Drawing.Size(234, 21);
            this.cmbZW.TabIndex = 3;
            // lblGH
            this.lblGH.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGH.Location = new System.Drawing.Point(23, 23);
            this.lblGH.Name = "lblGH";
            this.lblGH.Size = new System.Drawing.Size(104, 21);
            this.lblGH.TabIndex = 12;
            this.lblGH.Text = "工号：";
            this.lblGH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label58
            this.label58.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label58.Location = new System.Drawing.Point(382, 82);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(363, 21);
            this.label58.TabIndex = 15;
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label54
            this.label54.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label54.Location = new System.Drawing.Point(22, 84);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(182, 21);
            this.label54.TabIndex = 15;
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblXL
            this.lblXL.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblXL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblXL.Location = new System.Drawing.Point(23, 63);
            this.lblXL.Name = "lblXL";
            this.lblXL.Size = new System.Drawing.Size(104, 21);
            this.lblXL.TabIndex = 15;
            this.lblXL.Text = "学历：";
            this.lblXL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtGH
            this.txtGH.BackColor = System.Drawing.SystemColors.Window;
            this.txtGH.BorderColor = System.Drawing.Color.Black;
            this.txtGH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGH.HotColor = System.Drawing.Color.Red;
            this.txtGH.Location = new System.Drawing.Point(126, 23);
            this.txtGH.MaxByteLength = 0;
            this.txtGH.MaxLength = 20;
            this.txtGH.Name = "txtGH";
            this.txtGH.Size = new System.Drawing.Size(257, 21);
            this.txtGH.TabIndex = 1;
            // txtHJSZD_GY
            this.txtHJSZD_GY.BorderColor = System.Drawing.Color.Black;
            this.txtHJSZD_GY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHJSZD_GY.HotColor = System.Drawing.Color.Red;
            this.txtHJSZD_GY.Location = new System.Drawing.Point(499, 63);
            this.txtHJSZD_GY.MaxByteLength = 100;
            this.txtHJSZD_GY.MaxLength = 100;
            this.txtHJSZD_GY.Name = "txtHJSZD_GY";
            this.txtHJSZD_GY.Size = new System.Drawing.Size(246, 21);
            this.txtHJSZD_GY.TabIndex = 6;
            // lblZY
            this.lblZY.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblZY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZY.Location = new System.Drawing.Point(23, 43);
            this.lblZY.Name = "lblZY";
            this.lblZY.Size = new System.Drawing.Size(104, 21);
            this.lblZY.TabIndex = 16;
            this.lblZY.Text = "职业：";
            this.lblZY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblHJSZD_GY
            this.lblHJSZD_GY.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHJSZD_GY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHJSZD_GY.Location = new System.Drawing.Point(382, 63);
            this.lblHJSZD_GY.Name = "lblHJSZD_GY";
            this.lblHJSZD_GY.Size = new System.Drawing.Size(118, 21);
            this.lblHJSZD_GY.TabIndex = 18;
            this.lblHJSZD_GY.Text = "户籍所在地：";
            this.lblHJSZD_GY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblZW
            this.lblZW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblZW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZW.Location = new System.Drawing.Point(382, 43);
            this.lblZW.Name = "lblZW";
            this.lblZW.Size = new System.Drawing.Size(118, 21);
            this.lblZW.TabIndex = 19;
            this.lblZW.Text = "职务：";
            this.lblZW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtKJYWRBM_GY
            this.txtKJYWRBM_GY.BackColor = System.Drawing.SystemColors.Window;
            this.txtKJYWRBM_GY.BorderColor = System.Drawing.Color.Black;
            this.txtKJYWRBM_GY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKJYWRBM_GY.Enabled = false;
            this.txtKJYWRBM_GY.HotColor = System.Drawing.Color.Red;
            this.txtKJYWRBM_GY.Location = new System.Drawing.Point(499, 23);
            this.txtKJYWRBM_GY.MaxByteLength = 0;
            this.txtKJYWRBM_GY.Name = "txtKJYWRBM_GY";
            this.txtKJYWRBM_GY.ReadOnly = true;
            this.txtKJYWRBM_GY.Size = new System.Drawing.Size(246, 21);
            this.txtKJYWRBM_GY.TabIndex = 11;
            // lblKJYWRBM_GY
            this.lblKJYWRBM_GY.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblKJYWRBM_GY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKJYWRBM_GY.Location = new System.Drawing.Point(382, 23);
            this.lblKJYWRBM_GY.Name = "lblKJYWRBM_GY";
            this.lblKJYWRBM_GY.Size = new System.Drawing.Size(118, 21);
            this.lblKJYWRBM_GY.TabIndex = 21;
            this.lblKJYWRBM_GY.Text = "扣缴义务人识别码：";
            this.lblKJYWRBM_GY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // xtraTabPage2
            this.xtraTabPage2.Appearance.PageClient.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xtraTabPage2.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage2.Controls.Add(this.chkIsXGZJYRY);
            this.xtraTabPage2.Controls.Add(this.lbl11);
            this.xtraTabPage2.Controls.Add(this.lblKJYWRBM_FGY);
            this.xtraTabPage2.Controls.Add(this.txtGZDWMC);
            this.xtraTabPage2.Controls.Add(this.lblGZDWMC);
            this.xtraTabPage2.Controls.Add(this.txtKJYWRBM_FGY);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageEnabled = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(783, 428);
            this.xtraTabPage2.Text = "非雇员";
            // chkIsXGZJYRY
            this.chkIsXGZJYRY.Location = new System.Drawing.Point(23, 86);
            this.chkIsXGZJYRY.Name = "chkIsXGZJYRY";
            this.chkIsXGZJYRY.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkIsXGZJYRY.Properties.Appearance.Options.UseBackColor = true;
            this.chkIsXGZJYRY.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.chkIsXGZJYRY.Properties.Caption = "是否下岗再就业人员";
            this.chkIsXGZJYRY.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.chkIsXGZJYRY.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkIsXGZJYRY.Size = new System.Drawing.Size(387, 21);
            this.chkIsXGZJYRY.TabIndex = 77;
            this.chkIsXGZJYRY.CheckedChanged += new System.EventHandler(this.chkIsXGZJYRY_CheckedChanged);
            // lbl11
            this.lbl11.ForeColor = System.Drawing.Color.Red;
            this.lbl11.Location = new System.Drawing.Point(397, 72);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(8, 8);
            this.lbl11.TabIndex = 63;
            this.lbl11.Text = "*";
            this.lbl11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblKJYWRBM_FGY
            this.lblKJYWRBM_FGY.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblKJYWRBM_FGY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKJYWRBM_FGY.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKJYWRBM_FGY.Location = new System.Drawing.Point(23, 46);
            this.lblKJYWRBM_FGY.Name = "lblKJYWRBM_FGY";
            this.lblKJYWRBM_FGY.Size = new System.Drawing.Size(115, 21);
            this.lblKJYWRBM_FGY.TabIndex = 49;
            this.lblKJYWRBM_FGY.Text = "扣缴义务人识别号：";
            this.lblKJYWRBM_FGY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtGZDWMC
            this.txtGZDWMC.BorderColor = System.Drawing.Color.Black;
            this.txtGZDWMC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGZDWMC.HotColor = System.Drawing.Color.Red;
            this.txtGZDWMC.Location = new System.Drawing.Point(137, 66);
            this.txtGZDWMC.MaxByteLength = 0;
            this.txtGZDWMC.MaxLength = 50;
            this.txtGZDWMC.Name = "txtGZDWMC";
            this.txtGZDWMC.Size = new System.Drawing.Size(273, 21);
            this.txtGZDWMC.TabIndex = 1;
            // lblGZDWMC
            this.lblGZDWMC.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGZDWMC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGZDWMC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGZDWMC.Location = new System.Drawing.Point(23, 66);
            this.lblGZDWMC.Name = "lblGZDWMC";
            this.lblGZDWMC.Size = new System.Drawing.Size(115, 21);
            this.lblGZDWMC.TabIndex = 54;
            this.lblGZDWMC.Text = "工作单位名称：";
            this.lblGZDWMC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtKJYWRBM_FGY
            this.txtKJYWRBM_FGY.BackColor = System.Drawing.SystemColors.Window;
            this.txtKJYWRBM_FGY.BorderColor = System.Drawing.Color.Black;
            this.txtKJYWRBM_FGY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKJYWRBM_FGY.Enabled = false;
            this.txtKJYWRBM_FGY.HotColor = System.Drawing.Color.Red;
            this.txtKJYWRBM_FGY.Location = new System.Drawing.Point(137, 46);
            this.txtKJYWRBM_FGY.MaxByteLength = 0;
            this.txtKJYWRBM_FGY.Name = "txtKJYWRBM_FGY";
            this.txtKJYWRBM_FGY.ReadOnly = true;
            this.txtKJYWRBM_FGY.Size = new System.Drawing.Size(273, 21);
            this.txtKJYWRBM_FGY.TabIndex = 2;
            // xtraTabPage3
            this.xtraTabPage3.Appearance.PageClient.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xtraTabPage3.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage3.Controls.Add(this.lbl13);
            this.xtraTabPage3.Controls.Add(this.lbl12);
            this.xtraTabPage3.Controls.Add(this.lbl14);
            this.xtraTabPage3.Controls.Add(this.label6);
            this.xtraTabPage3.Controls.Add(this.lblKJYWRBM_GD);
            this.xtraTabPage3.Controls.Add(this.lblGSGB);
            this.xtraTabPage3.Controls.Add(this.txtGSGB);
            this.xtraTabPage3.Controls.Add(this.txtHJSZD_GD);
            this.xtraTabPage3.Controls.Add(this.lblGRGB);
            this.xtraTabPage3.Controls.Add(this.txtGRGB);
            this.xtraTabPage3.Controls.Add(this.lblHJSZD_GD);
            this.xtraTabPage3.Controls.Add(this.txtKJYWRBM_GD);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.PageEnabled = false;
            this.xtraTabPage3.Size = new System.Drawing.Size(783, 428);
            this.xtraTabPage3.Text = "股东";
            // lbl13
            this.lbl13.BackColor = System.Drawing.SystemColors.Window;
            this.lbl13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl13.ForeColor = System.Drawing.Color.Red;
            this.lbl13.Location = new System.Drawing.Point(620, 50);
            this.lbl13.Name = "lbl13";
            this.lbl13.Size = new System.Drawing.Size(12, 21);
            this.lbl13.TabIndex = 74;
            this.lbl13.Text = "*";
            this.lbl13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl12
            this.lbl12.BackColor = System.Drawing.SystemColors.Window;
            this.lbl12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl12.ForeColor = System.Drawing.Color.Red;
            this.lbl12.Location = new System.Drawing.Point(333, 50);
            this.lbl12.Name = "lbl12";
            this.lbl12.Size = new System.Drawing.Size(12, 21);
            this.lbl12.TabIndex = 73;
            this.lbl12.Text = "*";
            this.lbl12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl14
            this.lbl14.ForeColor = System.Drawing.Color.Red;
            this.lbl14.Location = new System.Drawing.Point(622, 76);
            this.lbl14.Name = "lbl14";
            this.lbl14.Size = new System.Drawing.Size(8, 8);
            this.lbl14.TabIndex = 71;
            this.lbl14.Text = "*";
            this.lbl14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label6
            this.label6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(333, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(299, 21);
            this.label6.TabIndex = 58;
            // lblKJYWRBM_GD
            this.lblKJYWRBM_GD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblKJYWRBM_GD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKJYWRBM_GD.Location = new System.Drawing.Point(23, 30);
            this.lblKJYWRBM_GD.Name = "lblKJYWRBM_GD";
            this.lblKJYWRBM_GD.Size = new System.Drawing.Size(142, 21);
            this.lblKJYWRBM_GD.TabIndex = 49;
            this.lblKJYWRBM_GD.Text = "扣缴义务人识别码：";
            this.lblKJYWRBM_GD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblGSGB
            this.lblGSGB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGSGB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGSGB.Location = new System.Drawing.Point(23, 50);
            this.lblGSGB.Name = "lblGSGB";
            this.lblGSGB.Size = new System.Drawing.Size(142, 21);
            this.lblGSGB.TabIndex = 57;
            this.lblGSGB.Text = "公司股本（投资）总额：";
            this.lblGSGB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtGSGB
            this.txtGSGB.BackColor = System.Drawing.SystemColors.Window;
            this.txtGSGB.BorderColor = System.Drawing.Color.Black;
            this.txtGSGB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGSGB.Enabled = false;
            this.txtGSGB.HotColor = System.Drawing.Color.Red;
            this.txtGSGB.Location = new System.Drawing.Point(164, 50);
            this.txtGSGB.MaxByteLength = 0;
            this.txtGSGB.MaxLength = 16;
            this.txtGSGB.Name = "txtGSGB";
            this.txtGSGB.Size = new System.Drawing.Size(170, 21);
            this.txtGSGB.TabIndex = 10;
            this.txtGSGB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // txtHJSZD_GD
            this.txtHJSZD_GD.BorderColor = System.Drawing.Color.Black;
            this.txtHJSZD_GD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHJSZD_GD.HotColor = System.Drawing.Color.Red;
            this.txtHJSZD_GD.Location = new System.Drawing.Point(164, 70);
            this.txtHJSZD_GD.MaxByteLength = 100;
            this.txtHJSZD_GD.MaxLength = 50;
            this.txtHJSZD_GD.Name = "txtHJSZD_GD";
            this.txtHJSZD_GD.Size = new System.Drawing.Size(468, 21);
            this.txtHJSZD_GD.TabIndex = 3;
            // lblGRGB
            this.lblGRGB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGRGB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGRGB.Location = new System.Drawing.Point(344, 50);
            this.lblGRGB.Name = "lblGRGB";
            this.lblGRGB.Size = new System.Drawing.Size(128, 21);
            this.lblGRGB.TabIndex = 55;
            this.lblGRGB.Text = "个人股本（投资）额：";
            this.lblGRGB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtGRGB
            this.txtGRGB.BorderColor = System.Drawing.Color.Black;
            this.txtGRGB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGRGB.HotColor = System.Drawing.Color.Red;
            this.txtGRGB.Location = new System.Drawing.Point(471, 50);
            this.txtGRGB.MaxByteLength = 0;
            this.txtGRGB.MaxLength = 16;
            this.txtGRGB.Name = "txtGRGB";
            this.txtGRGB.Size = new System.Drawing.Size(150, 21);
            this.txtGRGB.TabIndex = 2;
            this.txtGRGB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // lblHJSZD_GD
            this.lblHJSZD_GD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHJSZD_GD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHJSZD_GD.Location = new System.Drawing.Point(23, 70);
            this.lblHJSZD_GD.Name = "lblHJSZD_GD";
            this.lblHJSZD_GD.Size = new System.Drawing.Size(142, 21);
            this.lblHJSZD_GD.TabIndex = 46;
            this.lblHJSZD_GD.Text = "户籍所在地：";
            this.lblHJSZD_GD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtKJYWRBM_GD
            this.txtKJYWRBM_GD.BackColor = System.Drawing.SystemColors.Window;
            this.txtKJYWRBM_GD.BorderColor = System.Drawing.Color.Black;
            this.txtKJYWRBM_GD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKJYWRBM_GD.Enabled = false;
            this.txtKJYWRBM_GD.HotColor = System.Drawing.Color.Red;
            this.txtKJYWRBM_GD.Location = new System.Drawing.Point(164, 30);
            this.txtKJYWRBM_GD.MaxByteLength = 0;
            this.txtKJYWRBM_GD.Name = "txtKJYWRBM_GD";
            this.txtKJYWRBM_GD.ReadOnly = true;
            this.txtKJYWRBM_GD.Size = new System.Drawing.Size(170, 21);
            this.txtKJYWRBM_GD.TabIndex = 4;
            // xtraTabPage4
            this.xtraTabPage4.Appearance.PageClient.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xtraTabPage4.Appearance.PageClient.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.xtraTabPage4.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage4.Appearance.PageClient.Options.UseBorderColor = true;
            this.xtraTabPage4.Controls.Add(this.cmbYJZHSJ);
            this.xtraTabPage4.Controls.Add(this.cmbJWZW);
            this.xtraTabPage4.Controls.Add(this.txtJWDZYW);
            this.xtraTabPage4.Controls.Add(this.label4);
            this.xtraTabPage4.Controls.Add(this.cmbZfd);
            this.xtraTabPage4.Controls.Add(this.label41);
            this.xtraTabPage4.Controls.Add(this.label18);
            this.xtraTabPage4.Controls.Add(this.cmbSFYRJ);
            this.xtraTabPage4.Controls.Add(this.label2);
            this.xtraTabPage4.Controls.Add(this.label15);
            this.xtraTabPage4.Controls.Add(this.label11);
            this.xtraTabPage4.Controls.Add(this.label10);
            this.xtraTabPage4.Controls.Add(this.label9);
            this.xtraTabPage4.Controls.Add(this.label8);
            this.xtraTabPage4.Controls.Add(this.label7);
            this.xtraTabPage4.Controls.Add(this.label3);
            this.xtraTabPage4.Controls.Add(this.cmbLJSJYJ);
            this.xtraTabPage4.Controls.Add(this.label1);
            this.xtraTabPage4.Controls.Add(this.cmbFDF);
            this.xtraTabPage4.Controls.Add(this.detLJSJ);
            this.xtraTabPage4.Controls.Add(this.label116);
            this.xtraTabPage4.Controls.Add(this.txtJNZFD);
            this.xtraTabPage4.Controls.Add(this.label113);
            this.xtraTabPage4.Controls.Add(this.lblJNZFD);
            this.xtraTabPage4.Controls.Add(this.btnCRJJL);
            this.xtraTabPage4.Controls.Add(this.btnQTRZDW);
            this.xtraTabPage4.Controls.Add(this.lbl20);
            this.xtraTabPage4.Controls.Add(this.lbl16);
            this.xtraTabPage4.Controls.Add(this.lbl35);
            this.xtraTabPage4.Controls.Add(this.lbl34);
            this.xtraTabPage4.Controls.Add(this.lbl33);
            this.xtraTabPage4.Controls.Add(this.lbl32);
            this.xtraTabPage4.Controls.Add(this.lbl25);
            this.xtraTabPage4.Controls.Add(this.lbl23);
            this.xtraTabPage4.Controls.Add(this.lbl24);
            this.xtraTabPage4.Controls.Add(this.label50);
            this.xtraTabPage4.Controls.Add(this.cmbJNZW);
            this.xtraTabPage4.Controls.Add(this.label47);
            this.xtraTabPage4.Controls.Add(this.lbl22);
            this.xtraTabPage4.Controls.Add(this.lbl21);
            this.xtraTabPage4.Controls.Add(this.lbl15);
            this.xtraTabPage4.Controls.Add(this.cmbGJ);
            this.xtraTabPage4.Controls.Add(this.label14);
            this.xtraTabPage4.Controls.Add(this.label16);
            this.xtraTabPage4.Controls.Add(this.label17);
            this.xtraTabPage4.Controls.Add(this.label21);
            this.xtraTabPage4.Controls.Add(this.txtJWPQDWDZZW);
            this.xtraTabPage4.Controls.Add(this.txtJWPQDWDZYW);
            this.xtraTabPage4.Controls.Add(this.txtJWPQDWMCYW);
            this.xtraTabPage4.Controls.Add(this.txtJWPQDWMCZW);
            this.xtraTabPage4.Controls.Add(this.label22);
            this.xtraTabPage4.Controls.Add(this.label23);
            this.xtraTabPage4.Controls.Add(this.label43);
            this.xtraTabPage4.Controls.Add(this.txtJNSPDWLXDH);
            this.xtraTabPage4.Controls.Add(this.label82);
            this.xtraTabPage4.Controls.Add(this.txtJNSPDWYZBM);
            this.xtraTabPage4.Controls.Add(this.label80);
            this.xtraTabPage4.Controls.Add(this.label91);
            this.xtraTabPage4.Controls.Add(this.txtJNSPDWMC);
            this.xtraTabPage4.Controls.Add(this.label81);
            this.xtraTabPage4.Controls.Add(this.txtJNSPDWSWDJZH);
            this.xtraTabPage4.Controls.Add(this.label46);
            this.xtraTabPage4.Controls.Add(this.txtJNSPDWDZ);
            this.xtraTabPage4.Controls.Add(this.label79);
            this.xtraTabPage4.Controls.Add(this.txtJNRZDWYZBM);
            this.xtraTabPage4.Controls.Add(this.label44);
            this.xtraTabPage4.Controls.Add(this.txtJNRZDWMC);
            this.xtraTabPage4.Controls.Add(this.label45);
            this.xtraTabPage4.Controls.Add(this.txtJNRZDWLXDH);
            this.xtraTabPage4.Controls.Add(this.label48);
            this.xtraTabPage4.Controls.Add(this.label49);
            this.xtraTabPage4.Controls.Add(this.txtJNRZDWDZ);
            this.xtraTabPage4.Controls.Add(this.txtJNRZDWSWDJZH);
            this.xtraTabPage4.Controls.Add(this.detRJSJ);
            this.xtraTabPage4.Controls.Add(this.cmbJWZFD);
            this.xtraTabPage4.Controls.Add(this.label12);
            this.xtraTabPage4.Controls.Add(this.label13);
            this.xtraTabPage4.Controls.Add(this.cmbZY_WJ);
            this.xtraTabPage4.Controls.Add(this.cmbSSXDGJM);
            this.xtraTabPage4.Controls.Add(this.label53);
            this.xtraTabPage4.Controls.Add(this.label300);
            this.xtraTabPage4.Controls.Add(this.label40);
            this.xtraTabPage4.Controls.Add(this.label76);
            this.xtraTabPage4.Controls.Add(this.label75);
            this.xtraTabPage4.Controls.Add(this.txtJWDZZW);
            this.xtraTabPage4.Controls.Add(this.label29);
            this.xtraTabPage4.Controls.Add(this.txtNSRBM);
            this.xtraTabPage4.Controls.Add(this.txtNSRSBH);
            this.xtraTabPage4.Controls.Add(this.txtXMYW);
            this.xtraTabPage4.Controls.Add(this.txtRZQX);
            this.xtraTabPage4.Controls.Add(this.txtLJDD);
            this.xtraTabPage4.Controls.Add(this.label52);
            this.xtraTabPage4.Controls.Add(this.label78);
            this.xtraTabPage4.Controls.Add(this.label301);
            this.xtraTabPage4.Controls.Add(this.label77);
            this.xtraTabPage4.Controls.Add(this.label33);
            this.xtraTabPage4.Controls.Add(this.label74);
            this.xtraTabPage4.Controls.Add(this.label73);
            this.xtraTabPage4.Controls.Add(this.label56);
            this.xtraTabPage4.Controls.Add(this.txtCSDYW);
            this.xtraTabPage4.Controls.Add(this.txtLDJYZHM);
            this.xtraTabPage4.Controls.Add(this.txtCSDZW);
            this.xtraTabPage4.Controls.Add(this.label71);
            this.xtraTabPage4.Controls.Add(this.label72);
            this.xtraTabPage4.Controls.Add(this.cmbDS);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.PageEnabled = false;
            this.xtraTabPage4.Size = new System.Drawing.Size(783, 428);
            this.xtraTabPage4.Text = "外籍人员（境内无住所个人）";
            // cmbYJZHSJ
            this.cmbYJZHSJ.EditValue = "30天";
            this.cmbYJZHSJ.Location = new System.Drawing.Point(590, 165);
            this.cmbYJZHSJ.Name = "cmbYJZHSJ";
            this.cmbYJZHSJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbYJZHSJ.Properties.Appearance.Options.UseFont = true;
            this.cmbYJZHSJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbYJZHSJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYJZHSJ.Properties.Items.AddRange(new object[] {
            "30天",
            "3个月",
            "1年"});
            this.cmbYJZHSJ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbYJZHSJ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbYJZHSJ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbYJZHSJ.Size = new System.Drawing.Size(159, 21);
            this.cmbYJZHSJ.TabIndex = 209;
            // cmbJWZW
            this.cmbJWZW.EditValue = "";
            this.cmbJWZW.Location = new System.Drawing.Point(90, 145);
            this.cmbJWZW.Name = "cmbJWZW";
            this.cmbJWZW.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbJWZW.Properties.Appearance.Options.UseFont = true;
            this.cmbJWZW.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbJWZW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbJWZW.Properties.Items.AddRange(new object[] {
            "高层",
            "中层",
            "普通"});
            this.cmbJWZW.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbJWZW.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbJWZW.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbJWZW.Size = new System.Drawing.Size(120, 21);
            this.cmbJWZW.TabIndex = 208;
            // txtJWDZYW
            this.txtJWDZYW.BorderColor = System.Drawing.Color.Black;
            this.txtJWDZYW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJWDZYW.HotColor = System.Drawing.Color.Red;
            this.txtJWDZYW.Location = new System.Drawing.Point(148, 105);
            this.txtJWDZYW.MaxByteLength = 200;
            this.txtJWDZYW.MaxLength = 128;
            this.txtJWDZYW.Name = "txtJWDZYW";
            this.txtJWDZYW.Size = new System.Drawing.Size(601, 21);
            this.txtJWDZYW.TabIndex = 10;
            // label4
            this.label4.BackColor = System.Drawing.SystemColors.Window;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(737, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 21);
            this.label4.TabIndex = 207;
            this.label4.Text = "*";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // cmbZfd
            this.cmbZfd.EditValue = "境内";
            this.cmbZfd.Location = new System.Drawing.Point(90, 205);
            this.cmbZfd.Name = "cmbZfd";
            this.cmbZfd.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbZfd.Properties.Appearance.Options.UseFont = true;
            this.cmbZfd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbZfd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cmbZfd.Properties.Items.AddRange(new object[] {
            "境内",
            "境外",
            "境内和境外"});
            this.cmbZfd.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbZfd.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbZfd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbZfd.Size = new System.Drawing.Size(91, 21);
            this.cmbZfd.TabIndex = 202;
            // label41
            this.label41.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label41.Location = new System.Drawing.Point(16, 205);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(75, 21);
            this.label41.TabIndex = 203;
            this.label41.Text = "支付地：";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label18
            this.label18.BackColor = System.Drawing.SystemColors.Window;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(284, 165);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(12, 21);
            this.label18.TabIndex = 201;
            this.label18.Text = "*";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // cmbSFYRJ
            this.cmbSFYRJ.EditValue = "否";
            this.cmbSFYRJ.Location = new System.Drawing.Point(148, 165);
            this.cmbSFYRJ.Name = "cmbSFYRJ";
            this.cmbSFYRJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbSFYRJ.Properties.Appearance.Options.UseFont = true;
            this.cmbSFYRJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbSFYRJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSFYRJ.Properties.Items.AddRange(new object[] {
            "否",
            "是"});
            this.cmbSFYRJ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbSFYRJ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbSFYRJ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSFYRJ.Size = new System.Drawing.Size(137, 21);
            this.cmbSFYRJ.TabIndex = 17;
            this.cmbSFYRJ.SelectedIndexChanged += new System.EventHandler(this.cmbSFYRJ_SelectedIndexChanged_1);
            // label2
            this.label2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(16, 165);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 21);
            this.label2.TabIndex = 200;
            this.label2.Text = "是否已入境：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label15
            this.label15.BackColor = System.Drawing.SystemColors.Window;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(340, 331);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(8, 8);
            this.label15.TabIndex = 199;
            this.label15.Text = "*";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label11
            this.label11.BackColor = System.Drawing.SystemColors.Window;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(736, 309);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(8, 8);
            this.label11.TabIndex = 198;
            this.label11.Text = "*";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label10
            this.label10.BackColor = System.Drawing.SystemColors.Window;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(473, 291);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(8, 8);
            this.label10.TabIndex = 197;
            this.label10.Text = "*";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label9
            this.label9.BackColor = System.Drawing.SystemColors.Window;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(342, 271);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(8, 8);
            this.label9.TabIndex = 196;
            this.label9.Text = "*";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label8
            this.label8.BackColor = System.Drawing.SystemColors.Window;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(736, 249);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(8, 8);
            this.label8.TabIndex = 195;
            this.label8.Text = "*";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label7
            this.label7.BackColor = System.Drawing.SystemColors.Window;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(402, 231);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(8, 8);
            this.label7.TabIndex = 194;
            this.label7.Text = "*";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label3
            this.label3.BackColor = System.Drawing.SystemColors.Window;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(284, 185);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 21);
            this.label3.TabIndex = 192;
            this.label3.Text = "*";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // cmbLJSJYJ
            this.cmbLJSJYJ.EditValue = "否";
            this.cmbLJSJYJ.Location = new System.Drawing.Point(148, 185);
            this.cmbLJSJYJ.Name = "cmbLJSJYJ";
            this.cmbLJSJYJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbLJSJYJ.Properties.Appearance.Options.UseFont = true;
            this.cmbLJSJYJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbLJSJYJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLJSJYJ.Properties.Items.AddRange(new object[] {
            "否",
            "是"});
            this.cmbLJSJYJ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbLJSJYJ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbLJSJYJ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLJSJYJ.Size = new System.Drawing.Size(137, 21);
            this.cmbLJSJYJ.TabIndex = 20;
            this.cmbLJSJYJ.SelectedIndexChanged += new System.EventHandler(this.cmbLJSJYJ_SelectedIndexChanged_1);
            // label1
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(16, 185);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 21);
            this.label1.TabIndex = 189;
            this.label1.Text = "预计离境时间可预期：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cmbFDF
            this.cmbFDF.EditValue = "不是由外籍人员所在公司的常设机构或固定基地所负担";
            this.cmbFDF.Location = new System.Drawing.Point(295, 145);
            this.cmbFDF.Name = "cmbFDF";
            this.cmbFDF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbFDF.Properties.Appearance.Options.UseFont = true;
            this.cmbFDF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbFDF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFDF.Properties.Items.AddRange(new object[] {
            "由境内企业负担或由外籍人员所在公司的常设机构或固定基地所负担",
            "不是由境内企业负担或不是由外籍人员所在公司的常设机构或固定基地所负担"});
            this.cmbFDF.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbFDF.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFDF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFDF.Size = new System.Drawing.Size(203, 21);
            this.cmbFDF.TabIndex = 22;
            // detLJSJ
            this.detLJSJ.EditValue = "";
            this.detLJSJ.Enabled = false;
            this.detLJSJ.Location = new System.Drawing.Point(386, 185);
            this.detLJSJ.Name = "detLJSJ";
            this.detLJSJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.detLJSJ.Properties.Appearance.Options.UseFont = true;
            this.detLJSJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.detLJSJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detLJSJ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.detLJSJ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.detLJSJ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detLJSJ.Size = new System.Drawing.Size(114, 21);
            this.detLJSJ.TabIndex = 21;
            // label116
            this.label116.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label116.Location = new System.Drawing.Point(211, 145);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(85, 21);
            this.label116.TabIndex = 188;
            this.label116.Text = "工资负担方：";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtJNZFD
            this.txtJNZFD.BorderColor = System.Drawing.Color.Black;
            this.txtJNZFD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJNZFD.HotColor = System.Drawing.Color.Red;
            this.txtJNZFD.Location = new System.Drawing.Point(541, 205);
            this.txtJNZFD.MaxByteLength = 0;
            this.txtJNZFD.MaxLength = 25;
            this.txtJNZFD.Name = "txtJNZFD";
            this.txtJNZFD.Size = new System.Drawing.Size(208, 21);
            this.txtJNZFD.TabIndex = 24;
            // label113
            this.label113.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label113.Location = new System.Drawing.Point(295, 145);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(205, 21);
            this.label113.TabIndex = 184;
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label113.Visible = false;
            // lblJNZFD
            this.lblJNZFD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblJNZFD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblJNZFD.Location = new System.Drawing.Point(443, 205);
            this.lblJNZFD.Name = "lblJNZFD";
            this.lblJNZFD.Size = new System.Drawing.Size(99, 21);
            this.lblJNZFD.TabIndex = 185;
            this.lblJNZFD.Text = "境内支付地：";
            this.lblJNZFD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // btnCRJJL
            this.btnCRJJL.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCRJJL.Location = new System.Drawing.Point(443, 429);
            this.btnCRJJL.Name = "btnCRJJL";
            this.btnCRJJL.Size = new System.Drawing.Size(130, 23);
            this.btnCRJJL.TabIndex = 135;
            this.btnCRJJL.Text = "出入境记录...";
            this.btnCRJJL.UseVisualStyleBackColor = false;
            // btnQTRZDW
            this.btnQTRZDW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnQTRZDW.Location = new System.Drawing.Point(615, 429);
            this.btnQTRZDW.Name = "btnQTRZDW";
            this.btnQTRZDW.Size = new System.Drawing.Size(130, 23);
            this.btnQTRZDW.TabIndex = 39;
            this.btnQTRZDW.Text = "其他任职单位...";
            this.btnQTRZDW.UseVisualStyleBackColor = false;
            // lbl20
            this.lbl20.BackColor = System.Drawing.SystemColors.Window;
            this.lbl20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl20.ForeColor = System.Drawing.Color.Red;
            this.lbl20.Location = new System.Drawing.Point(737, 25);
            this.lbl20.Name = "lbl20";
            this.lbl20.Size = new System.Drawing.Size(12, 21);
            this.lbl20.TabIndex = 173;
            this.lbl20.Text = "*";
            this.lbl20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl20.Visible = false;
            // lbl16
            this.lbl16.BackColor = System.Drawing.SystemColors.Window;
            this.lbl16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl16.ForeColor = System.Drawing.Color.Red;
            this.lbl16.Location = new System.Drawing.Point(489, 5);
            this.lbl16.Name = "lbl16";
            this.lbl16.Size = new System.Drawing.Size(14, 21);
            this.lbl16.TabIndex = 171;
            this.lbl16.Text = "*";
            this.lbl16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl35
            this.lbl35.BackColor = System.Drawing.SystemColors.Window;
            this.lbl35.ForeColor = System.Drawing.Color.Red;
            this.lbl35.Location = new System.Drawing.Point(737, 410);
            this.lbl35.Name = "lbl35";
            this.lbl35.Size = new System.Drawing.Size(8, 8);
            this.lbl35.TabIndex = 166;
            this.lbl35.Text = "*";
            this.lbl35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl34
            this.lbl34.BackColor = System.Drawing.SystemColors.Window;
            this.lbl34.ForeColor = System.Drawing.Color.Red;
            this.lbl34.Location = new System.Drawing.Point(737, 390);
            this.lbl34.Name = "lbl34";
            this.lbl34.Size = new System.Drawing.Size(8, 8);
            this.lbl34.TabIndex = 165;
            this.lbl34.Text = "*";
            this.lbl34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl33
            this.lbl33.BackColor = System.Drawing.SystemColors.Window;
            this.lbl33.ForeColor = System.Drawing.Color.Red;
            this.lbl33.Location = new System.Drawing.Point(737, 371);
            this.lbl33.Name = "lbl33";
            this.lbl33.Size = new System.Drawing.Size(8, 8);
            this.lbl33.TabIndex = 164;
            this.lbl33.Text = "*";
            this.lbl33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl32
            this.lbl32.BackColor = System.Drawing.SystemColors.Window;
            this.lbl32.ForeColor = System.Drawing.Color.Red;
            this.lbl32.Location = new System.Drawing.Point(737, 351);
            this.lbl32.Name = "lbl32";
            this.lbl32.Size = new System.Drawing.Size(8, 8);
            this.lbl32.TabIndex = 163;
            this.lbl32.Text = "*";
            this.lbl32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl25
            this.lbl25.BackColor = System.Drawing.SystemColors.Window;
            this.lbl25.ForeColor = System.Drawing.Color.Red;
            this.lbl25.Location = new System.Drawing.Point(737, 151);
            this.lbl25.Name = "lbl25";
            this.lbl25.Size = new System.Drawing.Size(8, 8);
            this.lbl25.TabIndex = 161;
            this.lbl25.Text = "*";
            this.lbl25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl23
            this.lbl23.BackColor = System.Drawing.SystemColors.Window;
            this.lbl23.ForeColor = System.Drawing.Color.Red;
            this.lbl23.Location = new System.Drawing.Point(737, 91);
            this.lbl23.Name = "lbl23";
            this.lbl23.Size = new System.Drawing.Size(8, 8);
            this.lbl23.TabIndex = 159;
            this.lbl23.Text = "*";
            this.lbl23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl24
            this.lbl24.BackColor = System.Drawing.SystemColors.Window;
            this.lbl24.ForeColor = System.Drawing.Color.Red;
            this.lbl24.Location = new System.Drawing.Point(737, 110);
            this.lbl24.Name = "lbl24";
            this.lbl24.Size = new System.Drawing.Size(8, 10);
            this.lbl24.TabIndex = 158;
            this.lbl24.Text = "*";
            this.lbl24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label50
            this.label50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label50.Location = new System.Drawing.Point(295, 125);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(48, 21);
            this.label50.TabIndex = 44;
            this.label50.Text = "职业：";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label50.Visible = false;
            // cmbJNZW
            this.cmbJNZW.EditValue = "";
            this.cmbJNZW.Location = new System.Drawing.Point(386, 145);
            this.cmbJNZW.Name = "cmbJNZW";
            this.cmbJNZW.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbJNZW.Properties.Appearance.Options.UseFont = true;
            this.cmbJNZW.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbJNZW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbJNZW.Properties.Items.AddRange(new object[] {
            "高层",
            "中层",
            "普通"});
            this.cmbJNZW.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbJNZW.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbJNZW.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbJNZW.Size = new System.Drawing.Size(114, 21);
            this.cmbJNZW.TabIndex = 15;
            // label47
            this.label47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label47.Location = new System.Drawing.Point(295, 145);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(92, 21);
            this.label47.TabIndex = 47;
            this.label47.Text = "境内职务：";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lbl22
            this.lbl22.BackColor = System.Drawing.SystemColors.Window;
            this.lbl22.ForeColor = System.Drawing.Color.Red;
            this.lbl22.Location = new System.Drawing.Point(737, 71);
            this.lbl22.Name = "lbl22";
            this.lbl22.Size = new System.Drawing.Size(8, 8);
            this.lbl22.TabIndex = 157;
            this.lbl22.Text = "*";
            this.lbl22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl21
            this.lbl21.BackColor = System.Drawing.SystemColors.Window;
            this.lbl21.ForeColor = System.Drawing.Color.Red;
            this.lbl21.Location = new System.Drawing.Point(737, 51);
            this.lbl21.Name = "lbl21";
            this.lbl21.Size = new System.Drawing.Size(8, 8);
            this.lbl21.TabIndex = 156;
            this.lbl21.Text = "*";
            this.lbl21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lbl15
            this.lbl15.BackColor = System.Drawing.SystemColors.Window;
            this.lbl15.ForeColor = System.Drawing.Color.Red;
            this.lbl15.Location = new System.Drawing.Point(240, 11);
            this.lbl15.Name = "lbl15";
            this.lbl15.Size = new System.Drawing.Size(8, 8);
            this.lbl15.TabIndex = 155;
            this.lbl15.Text = "*";
            this.lbl15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label14
            this.label14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(16, 385);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(165, 41);
            this.label14.TabIndex = 154;
            this.label14.Text = "境外派遣公司地址：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label16
            this.label16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(16, 345);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(165, 41);
            this.label16.TabIndex = 153;
            this.label16.Text = "境外派遣公司名称：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label17
            this.label17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Location = new System.Drawing.Point(180, 405);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 21);
            this.label17.TabIndex = 152;
            this.label17.Text = "英文：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label21
            this.label21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Location = new System.Drawing.Point(180, 385);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 21);
            this.label21.TabIndex = 151;
            this.label21.Text = "中文：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtJWPQDWDZZW
            this.txtJWPQDWDZZW.BorderColor = System.Drawing.Color.Black;
            this.txtJWPQDWDZZW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJWPQDWDZZW.HotColor = System.Drawing.Color.Red;
            this.txtJWPQDWDZZW.Location = new System.Drawing.Point(248, 385);
            this.txtJWPQDWDZZW.MaxByteLength = 200;
            this.txtJWPQDWDZZW.MaxLength = 200;
            this.txtJWPQDWDZZW.Name = "txtJWPQDWDZZW";
            this.txtJWPQDWDZZW.Size = new System.Drawing.Size(501, 21);
            this.txtJWPQDWDZZW.TabIndex = 37;
            // txtJWPQDWDZYW
            this.txtJWPQDWDZYW.BorderColor = System.Drawing.Color.Black;
            this.txtJWPQDWDZYW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJWPQDWDZYW.HotColor = System.Drawing.Color.Red;
            this.txtJWPQDWDZYW.Location = new System.Drawing.Point(248, 405);
            this.txtJWPQDWDZYW.MaxByteLength = 0;
            this.txtJWPQDWDZYW.MaxLength = 128;
            this.txtJWPQDWDZYW.Name = "txtJWPQDWDZYW";
            this.txtJWPQDWDZYW.Size = new System.Drawing.Size(501, 21);
            this.txtJWPQDWDZYW.TabIndex = 38;
            // txtJWPQDWMCYW
            this.txtJWPQDWMCYW.BorderColor = System.Drawing.Color.Black;
            this.txtJWPQDWMCYW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJWPQDWMCYW.HotColor = System.Drawing.Color.Red;
            this.txtJWPQDWMCYW.Location = new System.Drawing.Point(248, 365);
            this.txtJWPQDWMCYW.MaxByteLength = 200;
            this.txtJWPQDWMCYW.MaxLength = 100;
            this.txtJWPQDWMCYW.Name = "txtJWPQDWMCYW";
            this.txtJWPQDWMCYW.Size = new System.Drawing.Size(501, 21);
            this.txtJWPQDWMCYW.TabIndex = 36;
            // txtJWPQDWMCZW
            this.txtJWPQDWMCZW.BorderColor = System.Drawing.Color.Black;
            this.txtJWPQDWMCZW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJWPQDWMCZW.HotColor = System.Drawing.Color.Red;
            this.txtJWPQDWMCZW.Location = new System.Drawing.Point(248, 345);
            this.txtJWPQDWMCZW.MaxByteLength = 200;
            this.txtJWPQDWMCZW.MaxLength = 100;
            this.txtJWPQDWMCZW.Name = "txtJWPQDWMCZW";
            this.txtJWPQDWMCZW.Size = new System.Drawing.Size(501, 21);
            this.txtJWPQDWMCZW.TabIndex = 35;
            // label22
            this.label22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Location = new System.Drawing.Point(180, 365);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 21);
            this.label22.TabIndex = 148;
            this.label22.Text = "英文：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label23
            this.label23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Location = new System.Drawing.Point(180, 345);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(69, 21);
            this.label23.TabIndex = 147;
            this.label23.Text = "中文：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label43
            this.label43.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label43.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label43.Location = new System.Drawing.Point(351, 325);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(93, 21);
            this.label43.TabIndex = 144;
            this.label43.Text = "联系电话：";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtJNSPDWLXDH
            this.txtJNSPDWLXDH.BorderColor = System.Drawing.Color.Black;
            this.txtJNSPDWLXDH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJNSPDWLXDH.HotColor = System.Drawing.Color.Red;
            this.txtJNSPDWLXDH.Location = new System.Drawing.Point(443, 325);
            this.txtJNSPDWLXDH.MaxByteLength = 0;
            this.txtJNSPDWLXDH.MaxLength = 20;
            this.txtJNSPDWLXDH.Name = "txtJNSPDWLXDH";
            this.txtJNSPDWLXDH.Size = new System.Drawing.Size(306, 21);
            this.txtJNSPDWLXDH.TabIndex = 34;
            // label82
            this.label82.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label82.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label82.Location = new System.Drawing.Point(16, 325);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(124, 21);
            this.label82.TabIndex = 142;
            this.label82.Text = "邮政编码：";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtJNSPDWYZBM
            this.txtJNSPDWYZBM.BorderColor = System.Drawing.Color.Black;
            this.txtJNSPDWYZBM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJNSPDWYZBM.HotColor = System.Drawing.Color.Red;
            this.txtJNSPDWYZBM.Location = new System.Drawing.Point(139, 325);
            this.txtJNSPDWYZBM.MaxByteLength = 0;
            this.txtJNSPDWYZBM.MaxLength = 6;
            this.txtJNSPDWYZBM.Name = "txtJNSPDWYZBM";
            this.txtJNSPDWYZBM.Size = new System.Drawing.Size(214, 21);
            this.txtJNSPDWYZBM.TabIndex = 33;
            // label80
            this.label80.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label80.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label80.Location = new System.Drawing.Point(16, 285);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(165, 21);
            this.label80.TabIndex = 140;
            this.label80.Text = "境内受聘或签约单位名称：";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtJNSPDWMC
            this.txtJNSPDWMC.BorderColor = System.Drawing.Color.Black;
            this.txtJNSPDWMC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJNSPDWMC.HotColor = System.Drawing.Color.Red;
            this.txtJNSPDWMC.Location = new System.Drawing.Point(180, 285);
            this.txtJNSPDWMC.MaxByteLength = 100;
            this.txtJNSPDWMC.MaxLength = 100;
            this.txtJNSPDWMC.Name = "txtJNSPDWMC";
            this.txtJNSPDWMC.Size = new System.Drawing.Size(302, 21);
            this.txtJNSPDWMC.TabIndex = 30;
            // label81
            this.label81.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label81.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label81.Location = new System.Drawing.Point(481, 285);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(112, 21);
            this.label81.TabIndex = 138;
            this.label81.Text = "税务登记证号码：";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtJNSPDWSWDJZH
            this.txtJNSPDWSWDJZH.BorderColor = System.Drawing.Color.Black;
            this.txtJNSPDWSWDJZH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJNSPDWSWDJZH.HotColor = System.Drawing.Color.Red;
            this.txtJNSPDWSWDJZH.Location = new System.Drawing.Point(592, 285);
            this.txtJNSPDWSWDJZH.MaxByteLength = 0;
            this.txtJNSPDWSWDJZH.MaxLength = 20;
            this.txtJNSPDWSWDJZH.Name = "txtJNSPDWSWDJZH";
            this.txtJNSPDWSWDJZH.Size = new System.Drawing.Size(157, 21);
            this.txtJNSPDWSWDJZH.TabIndex = 31;
            // label46
            this.label46.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label46.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label46.Location = new System.Drawing.Point(16, 305);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(124, 21);
            this.label46.TabIndex = 136;
            this.label46.Text = "地址：";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtJNSPDWDZ
            this.txtJNSPDWDZ.BorderColor = System.Drawing.Color.Black;
            this.txtJNSPDWDZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJNSPDWDZ.HotColor = System.Drawing.Color.Red;
            this.txtJNSPDWDZ.Location = new System.Drawing.Point(139, 305);
            this.txtJNSPDWDZ.MaxByteLength = 0;
            this.txtJNSPDWDZ.MaxLength = 128;
            this.txtJNSPDWDZ.Name = "txtJNSPDWDZ";
            this.txtJNSPDWDZ.Size = new System.Drawing.Size(610, 21);
            this.txtJNSPDWDZ.TabIndex = 32;
            // label79
            this.label79.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label79.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label79.Location = new System.Drawing.Point(351, 265);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(93, 21);
            this.label79.TabIndex = 134;
            this.label79.Text = "联系电话：";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtJNRZDWYZBM
            this.txtJNRZDWYZBM.BorderColor = System.Drawing.Color.Black;
            this.txtJNRZDWYZBM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJNRZDWYZBM.HotColor = System.Drawing.Color.Red;
            this.txtJNRZDWYZBM.Location = new System.Drawing.Point(141, 265);
            this.txtJNRZDWYZBM.MaxByteLength = 0;
            this.txtJNRZDWYZBM.MaxLength = 6;
            this.txtJNRZDWYZBM.Name = "txtJNRZDWYZBM";
            this.txtJNRZDWYZBM.Size = new System.Drawing.Size(211, 21);
            this.txtJNRZDWYZBM.TabIndex = 28;
            // label44
            this.label44.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label44.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label44.Location = new System.Drawing.Point(16, 225);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(126, 21);
            this.label44.TabIndex = 132;
            this.label44.Text = "境内任职单位名称：";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtJNRZDWMC
            this.txtJNRZDWMC.BorderColor = System.Drawing.Color.Black;
            this.txtJNRZDWMC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJNRZDWMC.HotColor = System.Drawing.Color.Red;
            this.txtJNRZDWMC.Location = new System.Drawing.Point(141, 225);
            this.txtJNRZDWMC.MaxByteLength = 100;
            this.txtJNRZDWMC.MaxLength = 100;
            this.txtJNRZDWMC.Name = "txtJNRZDWMC";
            this.txtJNRZDWMC.Size = new System.Drawing.Size(270, 21);
            this.txtJNRZDWMC.TabIndex = 25;
            // label45
            this.label45.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label45.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label45.Location = new System.Drawing.Point(16, 265);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(126, 21);
            this.label45.TabIndex = 130;
            this.label45.Text = "邮政编码：";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtJNRZDWLXDH
            this.txtJNRZDWLXDH.BorderColor = System.Drawing.Color.Black;
            this.txtJNRZDWLXDH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJNRZDWLXDH.HotColor = System.Drawing.Color.Red;
            this.txtJNRZDWLXDH.Location = new System.Drawing.Point(443, 265);
            this.txtJNRZDWLXDH.MaxByteLength = 40;
            this.txtJNRZDWLXDH.MaxLength = 20;
            this.txtJNRZDWLXDH.Name = "txtJNRZDWLXDH";
            this.txtJNRZDWLXDH.Size = new System.Drawing.Size(306, 21);
            this.txtJNRZDWLXDH.TabIndex = 29;
            // label48
            this.label48.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label48.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label48.Location = new System.Drawing.Point(16, 245);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(126, 21);
            this.label48.TabIndex = 128;
            this.label48.Text = "境内任职单位地址：";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label49
            this.label49.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label49.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label49.Location = new System.Drawing.Point(410, 225);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(183, 21);
            this.label49.TabIndex = 127;
            this.label49.Text = "境内任职单位税务登记证号码：";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtJNRZDWDZ
            this.txtJNRZDWDZ.BorderColor = System.Drawing.Color.Black;
            this.txtJNRZDWDZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJNRZDWDZ.HotColor = System.Drawing.Color.Red;
            this.txtJNRZDWDZ.Location = new System.Drawing.Point(141, 245);
            this.txtJNRZDWDZ.MaxByteLength = 100;
            this.txtJNRZDWDZ.MaxLength = 100;
            this.txtJNRZDWDZ.Name = "txtJNRZDWDZ";
            this.txtJNRZDWDZ.Size = new System.Drawing.Size(608, 21);
            this.txtJNRZDWDZ.TabIndex = 27;
            // txtJNRZDWSWDJZH
            this.txtJNRZDWSWDJZH.BorderColor = System.Drawing.Color.Black;
            this.txtJNRZDWSWDJZH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJNRZDWSWDJZH.HotColor = System.Drawing.Color.Red;
            this.txtJNRZDWSWDJZH.Location = new System.Drawing.Point(592, 225);
            this.txtJNRZDWSWDJZH.MaxByteLength = 20;
            this.txtJNRZDWSWDJZH.MaxLength = 20;
            this.txtJNRZDWSWDJZH.Name = "txtJNRZDWSWDJZH";
            this.txtJNRZDWSWDJZH.Size = new System.Drawing.Size(157, 21);
            this.txtJNRZDWSWDJZH.TabIndex = 26;
            // detRJSJ
            this.detRJSJ.EditValue = "";
            this.detRJSJ.Enabled = false;
            this.detRJSJ.Location = new System.Drawing.Point(386, 165);
            this.detRJSJ.Name = "detRJSJ";
            this.detRJSJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.detRJSJ.Properties.Appearance.Options.UseFont = true;
            this.detRJSJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.detRJSJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detRJSJ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.detRJSJ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.detRJSJ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detRJSJ.Size = new System.Drawing.Size(114, 21);
            this.detRJSJ.TabIndex = 18;
            // cmbJWZFD
            this.cmbJWZFD.EditValue = "";
            this.cmbJWZFD.Enabled = false;
            this.cmbJWZFD.Location = new System.Drawing.Point(284, 205);
            this.cmbJWZFD.Name = "cmbJWZFD";
            this.cmbJWZFD.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbJWZFD.Properties.Appearance.Options.UseFont = true;
            this.cmbJWZFD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbJWZFD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbJWZFD.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbJWZFD.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbJWZFD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbJWZFD.Size = new System.Drawing.Size(160, 21);
            this.cmbJWZFD.TabIndex = 23;
            // label12
            this.label12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(16, 85);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 41);
            this.label12.TabIndex = 114;
            this.label12.Text = "境外地址：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label13
            this.label13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(16, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 42);
            this.label13.TabIndex = 113;
            this.label13.Text = "出生地：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cmbZY_WJ
            this.cmbZY_WJ.EditValue = "";
            this.cmbZY_WJ.Location = new System.Drawing.Point(342, 125);
            this.cmbZY_WJ.Name = "cmbZY_WJ";
            this.cmbZY_WJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbZY_WJ.Properties.Appearance.Options.UseFont = true;
            this.cmbZY_WJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbZY_WJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbZY_WJ.Properties.Items.AddRange(new object[] {
            "司机",
            "医生",
            "程序员"});
            this.cmbZY_WJ.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbZY_WJ.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbZY_WJ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbZY_WJ.Size = new System.Drawing.Size(158, 21);
            this.cmbZY_WJ.TabIndex = 12;
            this.cmbZY_WJ.Visible = false;
            // cmbSSXDGJM
            this.cmbSSXDGJM.EditValue = "否";
            this.cmbSSXDGJM.Location = new System.Drawing.Point(130, 25);
            this.cmbSSXDGJM.Name = "cmbSSXDGJM";
            this.cmbSSXDGJM.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbSSXDGJM.Properties.Appearance.Options.UseFont = true;
            this.cmbSSXDGJM.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbSSXDGJM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSSXDGJM.Properties.Items.AddRange(new object[] {
            "否",
            "是"});
            this.cmbSSXDGJM.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbSSXDGJM.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbSSXDGJM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSSXDGJM.Size = new System.Drawing.Size(123, 21);
            this.cmbSSXDGJM.TabIndex = 6;
            // label53
            this.label53.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label53.Location = new System.Drawing.Point(16, 5);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(75, 21);
            this.label53.TabIndex = 40;
            this.label53.Text = "姓名(英)：";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label300
            this.label300.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label300.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label300.Location = new System.Drawing.Point(255, 25);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(98, 21);
            this.label300.TabIndex = 40;
            this.label300.Text = "纳税人识别号：";
            this.label300.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label40
            this.label40.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label40.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label40.Location = new System.Drawing.Point(180, 205);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(116, 21);
            this.label40.TabIndex = 104;
            this.label40.Text = "境外支付地：";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label76
            this.label76.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label76.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label76.Location = new System.Drawing.Point(90, 105);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(59, 21);
            this.label76.TabIndex = 73;
            this.label76.Text = "英文：";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label75
            this.label75.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label75.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label75.Location = new System.Drawing.Point(90, 85);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(59, 21);
            this.label75.TabIndex = 72;
            this.label75.Text = "中文：";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtJWDZZW
            this.txtJWDZZW.BorderColor = System.Drawing.Color.Black;
            this.txtJWDZZW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJWDZZW.HotColor = System.Drawing.Color.Red;
            this.txtJWDZZW.Location = new System.Drawing.Point(148, 85);
            this.txtJWDZZW.MaxByteLength = 200;
            this.txtJWDZZW.MaxLength = 128;
            this.txtJWDZZW.Name = "txtJWDZZW";
            this.txtJWDZZW.Size = new System.Drawing.Size(601, 21);
            this.txtJWDZZW.TabIndex = 9;
            // label29
            this.label29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Location = new System.Drawing.Point(501, 5);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(115, 21);
            this.label29.TabIndex = 100;
            this.label29.Text = "外籍纳税人编码：";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtNSRBM
            this.txtNSRBM.BackColor = System.Drawing.SystemColors.Window;
            this.txtNSRBM.BorderColor = System.Drawing.Color.Black;
            this.txtNSRBM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNSRBM.HotColor = System.Drawing.Color.Red;
            this.txtNSRBM.Location = new System.Drawing.Point(615, 5);
            this.txtNSRBM.MaxByteLength = 0;
            this.txtNSRBM.MaxLength = 25;
            this.txtNSRBM.Name = "txtNSRBM";
            this.txtNSRBM.Size = new System.Drawing.Size(123, 21);
            this.txtNSRBM.TabIndex = 3;
            // txtNSRSBH
            this.txtNSRSBH.BackColor = System.Drawing.SystemColors.Window;
            this.txtNSRSBH.BorderColor = System.Drawing.Color.Black;
            this.txtNSRSBH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNSRSBH.HotColor = System.Drawing.Color.Red;
            this.txtNSRSBH.Location = new System.Drawing.Point(352, 25);
            this.txtNSRSBH.MaxByteLength = 0;
            this.txtNSRSBH.MaxLength = 25;
            this.txtNSRSBH.Name = "txtNSRSBH";
            this.txtNSRSBH.Size = new System.Drawing.Size(386, 21);
            this.txtNSRSBH.TabIndex = 3;
            // txtXMYW
            this.txtXMYW.BorderColor = System.Drawing.Color.Black;
            this.txtXMYW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtXMYW.HotColor = System.Drawing.Color.Red;
            this.txtXMYW.Location = new System.Drawing.Point(90, 5);
            this.txtXMYW.MaxByteLength = 100;
            this.txtXMYW.MaxLength = 80;
            this.txtXMYW.Name = "txtXMYW";
            this.txtXMYW.Size = new System.Drawing.Size(162, 21);
            this.txtXMYW.TabIndex = 1;
            // txtRZQX
            this.txtRZQX.BorderColor = System.Drawing.Color.Black;
            this.txtRZQX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRZQX.HotColor = System.Drawing.Color.Red;
            this.txtRZQX.Location = new System.Drawing.Point(590, 145);
            this.txtRZQX.MaxByteLength = 0;
            this.txtRZQX.MaxLength = 25;
            this.txtRZQX.Name = "txtRZQX";
            this.txtRZQX.Size = new System.Drawing.Size(159, 21);
            this.txtRZQX.TabIndex = 16;
            // txtLJDD
            this.txtLJDD.BorderColor = System.Drawing.Color.Black;
            this.txtLJDD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLJDD.HotColor = System.Drawing.Color.Red;
            this.txtLJDD.Location = new System.Drawing.Point(590, 185);
            this.txtLJDD.MaxByteLength = 0;
            this.txtLJDD.MaxLength = 25;
            this.txtLJDD.Name = "txtLJDD";
            this.txtLJDD.Size = new System.Drawing.Size(159, 21);
            this.txtLJDD.TabIndex = 16;
            // label52
            this.label52.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label52.Location = new System.Drawing.Point(499, 145);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(92, 21);
            this.label52.TabIndex = 41;
            this.label52.Text = "任职期限：";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label78
            this.label78.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label78.Location = new System.Drawing.Point(295, 185);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(92, 21);
            this.label78.TabIndex = 83;
            this.label78.Text = "预计离境时间：";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label301
            this.label301.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label301.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label301.Location = new System.Drawing.Point(500, 185);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(91, 21);
            this.label301.TabIndex = 83;
            this.label301.Text = "预计离境地点：";
            this.label301.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label77
            this.label77.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label77.Location = new System.Drawing.Point(499, 165);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(92, 21);
            this.label77.TabIndex = 81;
            this.label77.Text = "预计在华时间：";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label33
            this.label33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.Location = new System.Drawing.Point(16, 25);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(115, 21);
            this.label33.TabIndex = 59;
            this.label33.Text = "税收协定国居民：";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label74
            this.label74.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label74.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label74.Location = new System.Drawing.Point(295, 165);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(92, 21);
            this.label74.TabIndex = 78;
            this.label74.Text = "入境时间：";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label73
            this.label73.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label73.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label73.Location = new System.Drawing.Point(16, 145);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(75, 21);
            this.label73.TabIndex = 77;
            this.label73.Text = "境外职务：";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label56
            this.label56.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label56.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label56.Location = new System.Drawing.Point(16, 125);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(133, 21);
            this.label56.TabIndex = 75;
            this.label56.Text = "劳动就业证号码：";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtCSDYW
            this.txtCSDYW.BorderColor = System.Drawing.Color.Black;
            this.txtCSDYW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCSDYW.HotColor = System.Drawing.Color.Red;
            this.txtCSDYW.Location = new System.Drawing.Point(148, 65);
            this.txtCSDYW.MaxByteLength = 100;
            this.txtCSDYW.MaxLength = 128;
            this.txtCSDYW.Name = "txtCSDYW";
            this.txtCSDYW.Size = new System.Drawing.Size(601, 21);
            this.txtCSDYW.TabIndex = 8;
            // txtLDJYZHM
            this.txtLDJYZHM.BackColor = System.Drawing.SystemColors.Window;
            this.txtLDJYZHM.BorderColor = System.Drawing.Color.Black;
            this.txtLDJYZHM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLDJYZHM.HotColor = System.Drawing.Color.Red;
            this.txtLDJYZHM.Location = new System.Drawing.Point(148, 125);
            this.txtLDJYZHM.MaxByteLength = 0;
            this.txtLDJYZHM.MaxLength = 20;
            this.txtLDJYZHM.Name = "txtLDJYZHM";
            this.txtLDJYZHM.Size = new System.Drawing.Size(148, 21);
            this.txtLDJYZHM.TabIndex = 11;
            // txtCSDZW
            this.txtCSDZW.BorderColor = System.Drawing.Color.Black;
            this.txtCSDZW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCSDZW.HotColor = System.Drawing.Color.Red;
            this.txtCSDZW.Location = new System.Drawing.Point(148, 45);
            this.txtCSDZW.MaxByteLength = 100;
            this.txtCSDZW.MaxLength = 128;
            this.txtCSDZW.Name = "txtCSDZW";
            this.txtCSDZW.Size = new System.Drawing.Size(601, 21);
            this.txtCSDZW.TabIndex = 7;
            // label71
            this.label71.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label71.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label71.Location = new System.Drawing.Point(90, 65);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(59, 21);
            this.label71.TabIndex = 69;
            this.label71.Text = "英文：";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label72
            this.label72.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label72.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label72.Location = new System.Drawing.Point(90, 45);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(59, 21);
            this.label72.TabIndex = 68;
            this.label72.Text = "中文：";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cmbDS
            this.cmbDS.EditValue = "否";
            this.cmbDS.Location = new System.Drawing.Point(590, 125);
            this.cmbDS.Name = "cmbDS";
            this.cmbDS.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbDS.Properties.Appearance.Options.UseFont = true;
            this.cmbDS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbDS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDS.Properties.Items.AddRange(new object[] {
            "否",
            "是"});
            this.cmbDS.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbDS.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbDS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDS.Size = new System.Drawing.Size(159, 21);
            this.cmbDS.TabIndex = 13;
            this.cmbDS.Visible = false;
            // panel3
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.btnDown);
            this.panel3.Controls.Add(this.btnUp);
            this.panel3.Controls.Add(this.btnAdd);
            this.panel3.Controls.Add(this.btnExit);
            this.panel3.Controls.Add(this.btnOK);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 619);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(792, 31);
            this.panel3.TabIndex = 64;
            // btnDown
            this.btnDown.Enabled = false;
            this.btnDown.Location = new System.Drawing.Point(396, 3);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(75, 23);
            this.btnDown.TabIndex = 8;
            this.btnDown.Text = "下一条(&N)";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // btnUp
            this.btnUp.Enabled = false;
            this.btnUp.Location = new System.Drawing.Point(304, 3);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(75, 23);
            this.btnUp.TabIndex = 7;
            this.btnUp.Text = "上一条(&P)";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // btnAdd
            this.btnAdd.Location = new System.Drawing.Point(488, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // label25
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(277, 172);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(8, 21);
            this.label25.TabIndex = 62;
            this.label25.Text = "*";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label26
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Location = new System.Drawing.Point(353, 87);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(289, 21);
            this.label26.TabIndex = 59;
            // label27
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.Location = new System.Drawing.Point(22, 108);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(104, 21);
            this.label27.TabIndex = 54;
            this.label27.Text = "社保情况：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label28
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Location = new System.Drawing.Point(22, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(104, 21);
            this.label28.TabIndex = 12;
            this.label28.Text = "工号：";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label30
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Location = new System.Drawing.Point(22, 66);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(104, 21);
            this.label30.TabIndex = 15;
            this.label30.Text = "学历：";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label31
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Location = new System.Drawing.Point(22, 45);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 21);
            this.label31.TabIndex = 16;
            this.label31.Text = "职业：";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label35
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.Location = new System.Drawing.Point(22, 87);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(104, 21);
            this.label35.TabIndex = 18;
            this.label35.Text = "户籍所在地：";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label37
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label37.Location = new System.Drawing.Point(353, 45);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(104, 21);
            this.label37.TabIndex = 19;
            this.label37.Text = "职务：";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label38
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label38.Location = new System.Drawing.Point(353, 66);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(104, 21);
            this.label38.TabIndex = 30;
            this.label38.Text = "所属部门：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label55
            this.label55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label55.Location = new System.Drawing.Point(353, 25);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(104, 21);
            this.label55.TabIndex = 21;
            this.label55.Text = "纳税人识别号：";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // NSRJCXX
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 650);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "NSRJCXX";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工基础信息维护";
            this.Load += new System.EventHandler(this.NSRJCXX_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detCSRQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbXB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJMYYLX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSFZZLX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsGD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsGY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCJLSGL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGJ.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTSHYRY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsXSFYDBGRY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZFGJJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYLBXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJBYLBXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSYBYJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbXL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZW.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsXGZJYRY.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYJZHSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJWZW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZfd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSFYRJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLJSJYJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFDF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detLJSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJNZW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detRJSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJWZFD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZY_WJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSSXDGJM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDS.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
