/*
 * Lets the user choose a finance software source and enter its connection settings, then tests
 * them and stores them. InitgrdFin reads each XML template in the configured folder into a
 * FinSoftChoice entry in m_lstSoft, adds two fixed text-file entries, and binds display copies to
 * cbxFin in the same order. Choosing an entry loads its stored settings through BeforeConPage and
 * shows the Access, SQL Server or text panel. TextToObject copies the visible panel back into the
 * entry, GetConnection builds an OleDb connection from that entry, and TestDataBase opens and
 * closes it. OK validates and then saves inside a transaction, and the two setup buttons open
 * their forms only after a passing test and a save.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using PubDBClass;
using System.Xml;
using System.Data;
using telnozo.Data;
using telnozo.util;
using SqlLocator = JalraDex.util.SqlLocator;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.BaseClasses;
using System.IO;

namespace PeldaLin.GARVODOR.DataImport
{
	[PlugRedenType(PlugRedenType.OnlyShowBizStatus)]
	public class FinChoiceSet : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbxFin;
		/// <summary>
		/// Holds pnlAccess and pnlSql, both docked to fill it, so only their Visible flags decide
		/// which one shows.
		/// </summary>
		private System.Windows.Forms.Panel pnlClient;
		private System.Windows.Forms.Panel pnlSql;
		private System.Windows.Forms.ComboBox cbxDataBases;
		private System.Windows.Forms.TextBox txtSqlUserID;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtSqlPassword;
		private System.Windows.Forms.Label label11;
		/// <summary>
		/// Starts checked, so on first display the SQL user and password boxes are enabled.
		/// </summary>
		private System.Windows.Forms.RadioButton radSQLServer;
		private System.Windows.Forms.RadioButton radWindows;
		private System.Windows.Forms.ComboBox cbxServers;
		private System.Windows.Forms.Button btnTestSql;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel pnlAccess;
		private System.Windows.Forms.Button btnTestAccess;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Its handler turns the workgroup file, user and password controls on and off. They start
		/// disabled to match its unchecked state.
		/// </summary>
		private System.Windows.Forms.CheckBox chklSys;
		private System.Windows.Forms.TextBox txtUserID;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtSysPassword;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnChoiceSysMDb;
		private System.Windows.Forms.TextBox txtSysMDBFile;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnChoiceMDB;
		private System.Windows.Forms.TextBox txtMDBFile;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label labTitle;
		/// <summary>
		/// Opens the tax formula setup after a tested save. It is disabled for both text-file
		/// entries.
		/// </summary>
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Opens the wage item setup after a tested save. It is disabled for both text-file
		/// entries.
		/// </summary>
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Sits outside pnlClient, over roughly the same area, and is shown only for the two
		/// text-file formats.
		/// </summary>
		private System.Windows.Forms.Panel pnlText;
		private DevExpress.XtraEditors.SimpleButton btnChoiceTextPath;
		private System.Windows.Forms.TextBox txtTextPath;
		private System.Windows.Forms.Label labTextTitle;
		/// <summary>
		/// Used only to pick the folder for the 2004 text format.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Set in the constructor when there are no template files. A form cannot close before it
		/// is shown, so FinChoiceSet_Load closes it instead.
		/// </summary>
		private bool m_Close=false;

		/// <summary>
		/// One FinSoftChoice per XML template, followed by the two built-in text-file entries. The
		/// handlers edit these entries in place, and Save stores the selected one.
		/// </summary>
		private IList m_lstSoft;

		/// <summary>
		/// InitgrdFin must run after InitializeComponent, because it binds cbxFin and, through the
		/// selection change, fills panel controls that must already exist.
		/// </summary>
		public FinChoiceSet()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			InitgrdFin();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinChoiceSet));
			this.label1 = new System.Windows.Forms.Label();
			this.cbxFin = new System.Windows.Forms.ComboBox();
			this.pnlClient = new System.Windows.Forms.Panel();
			this.pnlAccess = new System.Windows.Forms.Panel();
			this.btnTestAccess = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chklSys = new System.Windows.Forms.CheckBox();
			this.txtUserID = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtSysPassword = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnChoiceSysMDb = new System.Windows.Forms.Button();
			this.txtSysMDBFile = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btnChoiceMDB = new System.Windows.Forms.Button();
			this.txtMDBFile = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.pnlSql = new System.Windows.Forms.Panel();
			this.cbxDataBases = new System.Windows.Forms.ComboBox();
			this.txtSqlUserID = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtSqlPassword = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.radSQLServer = new System.Windows.Forms.RadioButton();
			this.radWindows = new System.Windows.Forms.RadioButton();
			this.cbxServers = new System.Windows.Forms.ComboBox();
			this.btnTestSql = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.labTitle = new System.Windows.Forms.Label();
			this.pnlText = new System.Windows.Forms.Panel();
			this.btnChoiceTextPath = new DevExpress.XtraEditors.SimpleButton();
			this.txtTextPath = new System.Windows.Forms.TextBox();
			this.labTextTitle = new System.Windows.Forms.Label();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.pnlClient.SuspendLayout();
			this.pnlAccess.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.pnlSql.SuspendLayout();
			this.pnlText.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "选择财务软件：";
			// 
			// cbxFin
			// 
			this.cbxFin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxFin.Location = new System.Drawing.Point(92, 9);
			this.cbxFin.Name = "cbxFin";
			this.cbxFin.Size = new System.Drawing.Size(267, 20);
			this.cbxFin.TabIndex = 1;
			this.cbxFin.SelectedIndexChanged += new System.EventHandler(this.cbxFin_SelectedIndexChanged);
			// 
			// pnlClient
			// 
			this.pnlClient.Controls.Add(this.pnlAccess);
			this.pnlClient.Controls.Add(this.pnlSql);
			this.pnlClient.Location = new System.Drawing.Point(6, 79);
			this.pnlClient.Name = "pnlClient";
			this.pnlClient.Size = new System.Drawing.Size(482, 284);
			this.pnlClient.TabIndex = 2;
			// 
			// pnlAccess
			// 
			this.pnlAccess.Controls.Add(this.btnTestAccess);
			this.pnlAccess.Controls.Add(this.groupBox1);
			this.pnlAccess.Controls.Add(this.txtPassword);
			this.pnlAccess.Controls.Add(this.label2);
			this.pnlAccess.Controls.Add(this.btnChoiceMDB);
			this.pnlAccess.Controls.Add(this.txtMDBFile);
			this.pnlAccess.Controls.Add(this.label6);
			this.pnlAccess.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlAccess.Location = new System.Drawing.Point(0, 0);
			this.pnlAccess.Name = "pnlAccess";
			this.pnlAccess.Size = new System.Drawing.Size(482, 284);
			this.pnlAccess.TabIndex = 6;
			// 
			// btnTestAccess
			// 
			this.btnTestAccess.Location = new System.Drawing.Point(397, 251);
			this.btnTestAccess.Name = "btnTestAccess";
			this.btnTestAccess.Size = new System.Drawing.Size(75, 23);
			this.btnTestAccess.TabIndex = 6;
			this.btnTestAccess.Text = "测试连接";
			this.btnTestAccess.Click += new System.EventHandler(this.btnTestAccess_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chklSys);
			this.groupBox1.Controls.Add(this.txtUserID);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtSysPassword);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.btnChoiceSysMDb);
			this.groupBox1.Controls.Add(this.txtSysMDBFile);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Location = new System.Drawing.Point(11, 96);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(472, 144);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			// 
			// chklSys
			// 
			this.chklSys.Location = new System.Drawing.Point(16, -5);
			this.chklSys.Name = "chklSys";
			this.chklSys.Size = new System.Drawing.Size(104, 24);
			this.chklSys.TabIndex = 12;
			this.chklSys.Text = "用户与组权限";
			this.chklSys.CheckedChanged += new System.EventHandler(this.chklSys_CheckedChanged);
			// 
			// txtUserID
			// 
			this.txtUserID.Enabled = false;
			this.txtUserID.Location = new System.Drawing.Point(176, 64);
			this.txtUserID.Name = "txtUserID";
			this.txtUserID.Size = new System.Drawing.Size(248, 21);
			this.txtUserID.TabIndex = 11;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(119, 67);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 12);
			this.label5.TabIndex = 10;
			this.label5.Text = "用户名：";
			// 
			// txtSysPassword
			// 
			this.txtSysPassword.Enabled = false;
			this.txtSysPassword.Location = new System.Drawing.Point(176, 104);
			this.txtSysPassword.Name = "txtSysPassword";
			this.txtSysPassword.PasswordChar = '*';
			this.txtSysPassword.Size = new System.Drawing.Size(248, 21);
			this.txtSysPassword.TabIndex = 9;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(95, 108);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 12);
			this.label3.TabIndex = 8;
			this.label3.Text = "数据库密码：";
			// 
			// btnChoiceSysMDb
			// 
			this.btnChoiceSysMDb.Enabled = false;
			this.btnChoiceSysMDb.Location = new System.Drawing.Point(424, 24);
			this.btnChoiceSysMDb.Name = "btnChoiceSysMDb";
			this.btnChoiceSysMDb.Size = new System.Drawing.Size(33, 23);
			this.btnChoiceSysMDb.TabIndex = 7;
			this.btnChoiceSysMDb.Text = "...";
			this.btnChoiceSysMDb.Click += new System.EventHandler(this.btnChoiceSysMDb_Click);
			// 
			// txtSysMDBFile
			// 
			this.txtSysMDBFile.Enabled = false;
			this.txtSysMDBFile.Location = new System.Drawing.Point(176, 24);
			this.txtSysMDBFile.Name = "txtSysMDBFile";
			this.txtSysMDBFile.Size = new System.Drawing.Size(248, 21);
			this.txtSysMDBFile.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(48, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(125, 12);
			this.label4.TabIndex = 5;
			this.label4.Text = "选择系统数据库文件：";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(187, 45);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(248, 21);
			this.txtPassword.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(107, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "数据库密码：";
			// 
			// btnChoiceMDB
			// 
			this.btnChoiceMDB.Location = new System.Drawing.Point(435, 10);
			this.btnChoiceMDB.Name = "btnChoiceMDB";
			this.btnChoiceMDB.Size = new System.Drawing.Size(33, 23);
			this.btnChoiceMDB.TabIndex = 2;
			this.btnChoiceMDB.Text = "...";
			this.btnChoiceMDB.Click += new System.EventHandler(this.btnChoiceMDB_Click);
			// 
			// txtMDBFile
			// 
			this.txtMDBFile.Location = new System.Drawing.Point(187, 11);
			this.txtMDBFile.Name = "txtMDBFile";
			this.txtMDBFile.Size = new System.Drawing.Size(248, 21);
			this.txtMDBFile.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 16);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(179, 12);
			this.label6.TabIndex = 0;
			this.label6.Text = "选择所要获取的MDB数据库文件：";
			// 
			// pnlSql
			// 
			this.pnlSql.Controls.Add(this.cbxDataBases);
			this.pnlSql.Controls.Add(this.txtSqlUserID);
			this.pnlSql.Controls.Add(this.label10);
			this.pnlSql.Controls.Add(this.txtSqlPassword);
			this.pnlSql.Controls.Add(this.label11);
			this.pnlSql.Controls.Add(this.radSQLServer);
			this.pnlSql.Controls.Add(this.radWindows);
			this.pnlSql.Controls.Add(this.cbxServers);
			this.pnlSql.Controls.Add(this.btnTestSql);
			this.pnlSql.Controls.Add(this.label14);
			this.pnlSql.Controls.Add(this.label12);
			this.pnlSql.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSql.Location = new System.Drawing.Point(0, 0);
			this.pnlSql.Name = "pnlSql";
			this.pnlSql.Size = new System.Drawing.Size(482, 284);
			this.pnlSql.TabIndex = 5;
			// 
			// cbxDataBases
			// 
			this.cbxDataBases.Location = new System.Drawing.Point(87, 198);
			this.cbxDataBases.Name = "cbxDataBases";
			this.cbxDataBases.Size = new System.Drawing.Size(265, 20);
			this.cbxDataBases.TabIndex = 16;
			this.cbxDataBases.Enter += new System.EventHandler(this.cbxDataBases_Enter);
			// 
			// txtSqlUserID
			// 
			this.txtSqlUserID.Location = new System.Drawing.Point(87, 130);
			this.txtSqlUserID.Name = "txtSqlUserID";
			this.txtSqlUserID.Size = new System.Drawing.Size(265, 21);
			this.txtSqlUserID.TabIndex = 15;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(13, 136);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(77, 12);
			this.label10.TabIndex = 14;
			this.label10.Text = "系统用户名：";
			// 
			// txtSqlPassword
			// 
			this.txtSqlPassword.Location = new System.Drawing.Point(87, 164);
			this.txtSqlPassword.Name = "txtSqlPassword";
			this.txtSqlPassword.PasswordChar = '*';
			this.txtSqlPassword.Size = new System.Drawing.Size(265, 21);
			this.txtSqlPassword.TabIndex = 13;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(24, 168);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(65, 12);
			this.label11.TabIndex = 12;
			this.label11.Text = "系统口令：";
			// 
			// radSQLServer
			// 
			this.radSQLServer.Checked = true;
			this.radSQLServer.Location = new System.Drawing.Point(16, 88);
			this.radSQLServer.Name = "radSQLServer";
			this.radSQLServer.Size = new System.Drawing.Size(160, 24);
			this.radSQLServer.TabIndex = 9;
			this.radSQLServer.TabStop = true;
			this.radSQLServer.Text = "SQL Server 身份验证";
			this.radSQLServer.CheckedChanged += new System.EventHandler(this.radSQLServer_CheckedChanged);
			// 
			// radWindows
			// 
			this.radWindows.Location = new System.Drawing.Point(16, 56);
			this.radWindows.Name = "radWindows";
			this.radWindows.Size = new System.Drawing.Size(160, 24);
			this.radWindows.TabIndex = 8;
			this.radWindows.Text = "Windows 身份验证";
			// 
			// cbxServers
			// 
			this.cbxServers.Location = new System.Drawing.Point(86, 20);
			this.cbxServers.Name = "cbxServers";
			this.cbxServers.Size = new System.Drawing.Size(265, 20);
			this.cbxServers.TabIndex = 7;
			// 
			// btnTestSql
			// 
			this.btnTestSql.Location = new System.Drawing.Point(397, 251);
			this.btnTestSql.Name = "btnTestSql";
			this.btnTestSql.Size = new System.Drawing.Size(75, 23);
			this.btnTestSql.TabIndex = 6;
			this.btnTestSql.Text = "测试连接";
			this.btnTestSql.Click += new System.EventHandler(this.btnTestSql_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(13, 24);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(77, 12);
			this.label14.TabIndex = 0;
			this.label14.Text = "数据服务器：";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(12, 200);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(77, 12);
			this.label12.TabIndex = 5;
			this.label12.Text = "选择数据库：";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(114, 389);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(88, 23);
			this.button2.TabIndex = 18;
			this.button2.Text = "税务指标公式";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(17, 389);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(91, 23);
			this.button1.TabIndex = 17;
			this.button1.Text = "工资项目";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(327, 389);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 64;
			this.btnOk.Text = "确认(&O)";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(403, 389);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 63;
			this.btnCancel.Text = "取消(&C)";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// labTitle
			// 
			this.labTitle.Location = new System.Drawing.Point(-2, 32);
			this.labTitle.Name = "labTitle";
			this.labTitle.Size = new System.Drawing.Size(480, 40);
			this.labTitle.TabIndex = 65;
			// 
			// pnlText
			// 
			this.pnlText.Controls.Add(this.btnChoiceTextPath);
			this.pnlText.Controls.Add(this.txtTextPath);
			this.pnlText.Controls.Add(this.labTextTitle);
			this.pnlText.Location = new System.Drawing.Point(-2, 82);
			this.pnlText.Name = "pnlText";
			this.pnlText.Size = new System.Drawing.Size(494, 279);
			this.pnlText.TabIndex = 66;
			// 
			// btnChoiceTextPath
			// 
			this.btnChoiceTextPath.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnChoiceTextPath.Appearance.Options.UseFont = true;
			this.btnChoiceTextPath.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.btnChoiceTextPath.Image = ((System.Drawing.Image)(resources.GetObject("btnChoiceTextPath.Image")));
			this.btnChoiceTextPath.ImageIndex = 1;
			this.btnChoiceTextPath.Location = new System.Drawing.Point(415, 56);
			this.btnChoiceTextPath.Name = "btnChoiceTextPath";
			this.btnChoiceTextPath.Size = new System.Drawing.Size(24, 19);
			this.btnChoiceTextPath.TabIndex = 40;
			this.btnChoiceTextPath.Click += new System.EventHandler(this.btnChoiceTextPath_Click);
			// 
			// txtTextPath
			// 
			this.txtTextPath.Location = new System.Drawing.Point(166, 56);
			this.txtTextPath.Name = "txtTextPath";
			this.txtTextPath.Size = new System.Drawing.Size(248, 21);
			this.txtTextPath.TabIndex = 4;
			// 
			// labTextTitle
			// 
			this.labTextTitle.AutoSize = true;
			this.labTextTitle.Location = new System.Drawing.Point(49, 58);
			this.labTextTitle.Name = "labTextTitle";
			this.labTextTitle.Size = new System.Drawing.Size(77, 12);
			this.labTextTitle.TabIndex = 3;
			this.labTextTitle.Text = "财务数据文件";
			// 
			// FinChoiceSet
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(494, 441);
			this.Controls.Add(this.pnlText);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.labTitle);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.pnlClient);
			this.Controls.Add(this.cbxFin);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FinChoiceSet";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "导入财务软件信息设置";
			this.Load += new System.EventHandler(this.FinChoiceSet_Load);
			this.pnlClient.ResumeLayout(false);
			this.pnlAccess.ResumeLayout(false);
			this.pnlAccess.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.pnlSql.ResumeLayout(false);
			this.pnlSql.PerformLayout();
			this.pnlText.ResumeLayout(false);
			this.pnlText.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		//初始化数据源选择
		private void InitgrdFin()
		{
			//当前财务软件版本号
			string Version="";
			// Trimmed so that the exact comparison with each entry's SoftWareVersion below, which
			// picks the starting selection, is not spoiled by spaces.
			Version=PTWADataImportInfo.GetCurrSoftWareVersion().Trim();
			string path =telnozo.Data.ApplicationConfig.XMLPath;
			//检测是否文件存在
			if(!(Directory.Exists(path)))
			{
				// The form is only marked for closing here. m_lstSoft stays null and cbxFin stays
				// unbound, and FinChoiceSet_Load closes the form.
				MessageDialog.Show(1070428,new object[]{Constant.ModalFileNotExist});
				m_Close=true;
				return;
			}
			// Only .xml files directly in the folder are read. Entries, and so the combo items,
			// follow the order GetFiles returns them in.
			string[] files=Directory.GetFiles(path,"*.xml");
			if(files.Length==0)
			{
				MessageDialog.Show(1070429,new object[]{Constant.ModalFileNotExist});
				m_Close=true;
				return;
			}
			m_lstSoft=new ArrayList();

			// One XmlDocument serves every file, and each Load replaces its contents. A fresh
			// FinSoftChoice is still made for each file.
			XmlDocument doc=new XmlDocument();
			foreach(string file in files)
			{
				PubDBClass.FinSoftChoice soft=new PubDBClass.FinSoftChoice();
				doc.Load(file);
				
				// Every template must contain /CICTax/Describe, which is read without a null
				// check. The later sections are optional and skipped when absent.
				XmlNode root=doc.SelectSingleNode("/CICTax/Describe");
				foreach(XmlAttribute att in root.Attributes)
				{
					// Attribute names match in any letter case. Attributes with unknown names are
					// ignored.
					if(att.Name.ToLower()=="softwareversion")
					{
						soft.SoftWareVersion=att.InnerText;
					}
					else if(att.Name.ToLower()=="datatype")
					{
						soft.DataType=att.InnerText;
					}
				}
				
				// The DATABASE node supplies the template's default connection values and the
				// Title and Explain text shown in labTitle.
				root=doc.SelectSingleNode("/CICTax/DataImport/DATABASE");
				if(root!=null)
				{
					foreach(XmlAttribute att in root.Attributes)
					{
						if(att.Name.ToUpper()=="DBFILE")
						{
							soft.DbFile=att.InnerText;
						}
						else if(att.Name.ToUpper()=="DB_PWD")
						{
							soft.Password=att.InnerText;
						}
						else if(att.Name.ToUpper()=="SYSTEM_DB")
						{
							soft.SDbFile=att.InnerText;
							// The workgroup option is on exactly when the template gives a
							// non-empty system database file.
							soft.SysCheck=(soft.SDbFile.Length>0);
						}
						else if(att.Name.ToUpper()=="UID")
						{
							soft.UserID=att.InnerText;
						}
						else if(att.Name.ToUpper()=="PWD")
						{
							soft.SysPassword=att.InnerText;
						}
						else if(att.Name.ToUpper()=="TITLE")
						{
							soft.Title=att.InnerText;
						}
						else if(att.Name.ToUpper()=="EXPLAIN")
						{
							soft.Explain=att.InnerText;
						}
						else if(att.Name.ToUpper()=="GDDBFILE")
						{
							soft.CGDDBFile=att.InnerText;
						}
						else if(att.Name.ToUpper()=="GDPASSWORD")
						{
							soft.CGDPassword=att.InnerText;
						}                 
					}
				}
				
				// The WAAccount node gives the account name and its SQL.
				root=doc.SelectSingleNode("/CICTax/DataImport/GARVODOR/WAAccount");
				if(root!=null)
				{
					foreach(XmlAttribute att in root.Attributes)
					{
						if(att.Name.ToUpper()=="CNAME")
						{
							soft.WAAccountName=att.InnerText;
						}
						else if(att.Name.ToUpper()=="SQL")
						{
							soft.WAAccountSql=att.InnerText;
						}
					}
				}
				
				// The NSRXX node gives a table name and a SQL text whose placeholders are filled
				// just below.
				root=doc.SelectSingleNode("/CICTax/DataImport/GARVODOR/GARVODOR_NSRXX");
				if(root!=null)
				{
					foreach(XmlAttribute att in root.Attributes)
					{
						if(att.Name.ToUpper()=="TABLENAME")
						{
							soft.NSRTableName=att.InnerText;
						}
						else if(att.Name.ToUpper()=="SQL")
						{
							soft.NSRTableSQL=att.InnerText;
							// Placeholders are filled once, when the templates load. @NOW becomes
							// the current date as yyyy-MM-dd, so a dialog left open keeps the date
							// from when it was built.
							soft.NSRTableSQL=soft.NSRTableSQL.Replace("@TAXREGCODE",telnozo.Data.ApplicationConfig.TaxRegCode);
							soft.NSRTableSQL=soft.NSRTableSQL.Replace("@NOW",DateTime.Now.ToString("yyyy-MM-dd"));
						}
					}
				}

				root=doc.SelectSingleNode("/CICTax/DataImport/GARVODOR/PT_WA_Item");
				if(root!=null)
				{
					foreach(XmlAttribute att in root.Attributes)
					{
						if(att.Name.ToUpper()=="SQL")
						{
							soft.WAItemSQL=att.InnerText;
						}
					}
				}

				// The NoBaseData node describes the wage data table: its name, year, period and
				// order fields, a mapping flag and its SQL.
				root=doc.SelectSingleNode("/CICTax/DataImport/GARVODOR/PT_WA_NoBaseData");
				if(root!=null)
				{
					foreach(XmlAttribute att in root.Attributes)
					{
						if(att.Name.ToUpper()=="TABLENAME")
						{
							soft.WADataTableName=att.InnerText;
						}
						else if(att.Name.ToUpper()=="YFIELD")
						{
							soft.WADataYearField=att.InnerText;
						}
						else if(att.Name.ToUpper()=="PFIELD")
						{
							soft.WADataPeriodField=att.InnerText;
						}
						else if(att.Name.ToUpper()=="ORDERFIELD")
						{
							soft.WADataOrderField=att.InnerText;
						}
						else if(att.Name.ToUpper()=="FIELDMAPPING")
						{
							// Only the text TRUE, in any letter case, turns mapping on. Any other
							// value sets it off.
							soft.WADataFieldMapping=(att.InnerText.ToUpper()=="TRUE");
						}
						else if(att.Name.ToUpper()=="SQL")
						{
							soft.WADataSQL=att.InnerText;
							// @PERIOD becomes the configured accounting period at load time.
							soft.WADataSQL=soft.WADataSQL.Replace("@PERIOD",telnozo.Data.ApplicationConfig.AccPeriod);
						}
					}
				}
				
				// An entry is added for every template file, even one with no optional sections.
				m_lstSoft.Add(soft);
			}

			{//2004文本文件
				// Two built-in entries for the text-file standards follow the templates. They
				// carry only a version name and a DataType, and their path comes from stored
				// settings or the text panel.
				PubDBClass.FinSoftChoice soft=new PubDBClass.FinSoftChoice();
				soft.SoftWareVersion="2004年 信息技术 会计核算软件数据接口";
				soft.DataType="2004文本文件";
				m_lstSoft.Add(soft);
			}
			{
				PubDBClass.FinSoftChoice soft=new PubDBClass.FinSoftChoice();
				soft.SoftWareVersion="财务软件数据接口标准98-001号";
				soft.DataType="98文本文件";
				m_lstSoft.Add(soft);
			}

			// The combo gets lightweight FinSoft copies that hold only DataType and version for
			// display. The full data stays in m_lstSoft.
			IList lst=new ArrayList();
			int SelectedID=0;
			// The combo items are built in the same order as m_lstSoft, so a combo index is also
			// an m_lstSoft index. Every handler below depends on this when it indexes m_lstSoft
			// with cbxFin.SelectedIndex.
			for(int i=0;i<m_lstSoft.Count;i++)
			{
				PubDBClass.FinSoftChoice obj=(PubDBClass.FinSoftChoice)m_lstSoft[i];
				PubDBClass.FinSoft soft=new FinSoft();
				soft.DataType=obj.DataType;
				soft.SoftWareVersion=obj.SoftWareVersion;
				// If several entries share the current version, the last one is selected. With no
				// match, the first entry is selected.
				if(soft.SoftWareVersion==Version)
				{
					SelectedID=i;
				}
				lst.Add(soft);
			}
			// Binding the list can already select the first item and run
			// cbxFin_SelectedIndexChanged before the chosen index is set below.
			cbxFin.DataSource=lst;
			cbxFin.DisplayMember="SoftWareVersion";
			// Setting SelectedIndex raises cbxFin_SelectedIndexChanged. That loads any stored
			// settings for the entry and shows the matching panel.
			cbxFin.SelectedIndex=SelectedID;
		}
		// 得到数据连接对象
		private System.Data.IDbConnection GetConnection()
		{
			// A selected entry is required. Only the entry's fields are read, never the controls.
			PubDBClass.FinSoftChoice soft=(PubDBClass.FinSoftChoice)m_lstSoft[cbxFin.SelectedIndex];
			// Example: an Access entry with DbFile a.mdb, no workgroup and Password p produces
			// "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=a.mdb;Mode=Read;User ID=Admin;Jet
			// OLEDB:database Password=p". Text-file entries match neither branch and keep their
			// previous ConnectionString.
			if(soft.DataType=="Access数据库")
			{
				soft.ConnectionString="Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+soft.DbFile;
				// With a workgroup file, the user and password belong to that file. Without one,
				// Jet needs the Admin user, and only the database password applies.
				if(soft.SysCheck)
				{
					// Mode=Read opens the database read-only in both Access branches.
					soft.ConnectionString+=";Jet OLEDB:System database="+soft.SDbFile+";Mode=Read";
					if(soft.UserID.Length>0)
					{
						soft.ConnectionString+=";User ID="+soft.UserID;
					}
					if(soft.SysPassword.Length>0)
					{
						soft.ConnectionString+=";Password="+soft.SysPassword;
					}
				}
				else
				{
					soft.ConnectionString+=";Mode=Read;User ID=Admin";
					if(soft.Password.Length>0)
					{
						soft.ConnectionString+=";Jet OLEDB:database Password="+soft.Password;
					}
				}

			}
			else if(soft.DataType=="SQL Server数据库")
			{
				// Windows authentication leaves out the user ID and password.
				if(soft.SysCheck)
				{
					// Example: Server S and DbFile D give "...;Data Source=S;Initial Catalog=D"
					// with no user or password.
					soft.ConnectionString="Provider=SQLOLEDB;Integrated Security=SSPI;Persist Security Info=False;Data Source="+soft.Server+";Initial Catalog="+soft.DbFile;
				}
				else
				{
					soft.ConnectionString="Provider=SQLOLEDB;Persist Security Info=True;Initial Catalog="+soft.DbFile+";Data Source="+soft.Server;
					if(soft.UserID.Length>0)
					{
						soft.ConnectionString+=";User ID="+soft.UserID;
					}
					if(soft.Password.Length>0)
					{
						soft.ConnectionString+=";Password="+soft.Password;
					}
				}
			}
			// Through the provider factory: where OleDb is missing (Mono) this throws before a connection object exists,
			// whose finalizer would otherwise end the program.
			System.Data.IDbConnection conn=System.Data.Common.DbProviderFactories.GetFactory("System.Data.OleDb").CreateConnection();
			// The connection is returned unopened. Callers open it and close it themselves.
			conn.ConnectionString=soft.ConnectionString;
			return conn;
		}

		/// <summary>
		/// Copies whatever the visible panel holds into the selected entry. It must run before
		/// GetConnection, which reads only the entry. DbFile holds a file path for Access and the
		/// text formats, and a database name for SQL Server.
		/// </summary>
		private void TextToObject()
		{
			PubDBClass.FinSoftChoice soft=(PubDBClass.FinSoftChoice)m_lstSoft[cbxFin.SelectedIndex];
			if(soft.DataType=="Access数据库")
			{
				soft.DbFile=txtMDBFile.Text;
				soft.Password=txtPassword.Text;
				soft.SysCheck=chklSys.Checked;
				soft.SDbFile=txtSysMDBFile.Text;
				soft.UserID=txtUserID.Text;
				soft.SysPassword=txtSysPassword.Text;
			}
			else if(soft.DataType=="SQL Server数据库")
			{
				soft.DbFile=cbxDataBases.Text;
				soft.Server=cbxServers.Text;
				// For SQL Server, SysCheck means Windows authentication. For Access, it means a
				// workgroup system database.
				soft.SysCheck=radWindows.Checked;
				soft.UserID=txtSqlUserID.Text;
				soft.Password=txtSqlPassword.Text;
			}
			else if(soft.DataType=="2004文本文件")
			{
				// Both text formats keep their path in DbFile. TestValid checks whether that path
				// is a folder or a file.
				soft.DbFile=txtTextPath.Text;
			}
			else if(soft.DataType=="98文本文件")
			{
				soft.DbFile=txtTextPath.Text;
			}
		}

		//测试当前数据连接
		private string TestDataBase()
		{
			// Runs first so the test uses what is on screen, not the stored values. This also
			// leaves the tested values in the entry for a later Save.
			TextToObject();
			PubDBClass.FinSoftChoice soft=(PubDBClass.FinSoftChoice)m_lstSoft[cbxFin.SelectedIndex];
			try
			{
				IDbConnection conn=GetConnection();
				// Success means only that Open returned. Any exception, from building the
				// connection or from opening it, is turned into its Message.
				conn.Open();
				conn.Close();
				return null;
			}
			catch(Exception err)
			{
				return err.Message;
			}
		}

		private void FinChoiceSet_Load(object sender, EventArgs e)
		{
			if(m_Close)
			{
				Close();
			}
		}
		/// <summary>
		/// Stored settings for this tax code and version overwrite the template values in the list
		/// entry. Title and Explain always come from the template. SysCheck is stored as "1" for
		/// on.
		/// </summary>
		private void BeforeConPage(PubDBClass.FinSoftChoice fs )
		{
			// Settings are looked up by the configured tax code and the entry's version. Null
			// means nothing is stored, and the template values stay.
			PTWADataImportInfo info=PTWADataImportInfo.FindDataImportInfo(telnozo.Data.ApplicationConfig.TaxRegCode,fs.SoftWareVersion);
			if(info!=null)
			{
				fs.DbFile=info.DBFile;
				fs.SDbFile=info.SDBFile;
				fs.Password=info.Password;
				fs.SysPassword=info.SysPassword;
				fs.Server=info.Server;
				fs.UserID=info.UserID;
				// Any other stored value, including an empty one, means off.
				fs.SysCheck=(info.SysCheck=="1");
			}
		}
		private void cbxFin_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int SelectedID=cbxFin.SelectedIndex;
			// Both setup buttons are re-enabled on every change. The text-file branches below turn
			// them off again.
			button1.Enabled=true;
			button2.Enabled=true;
			// SelectedIndex is -1 when nothing is selected, and then nothing is loaded.
			if(SelectedID>=0)
			{
				PubDBClass.FinSoftChoice soft=(PubDBClass.FinSoftChoice)m_lstSoft[cbxFin.SelectedIndex];
				//取出存储的连接情况
				BeforeConPage(soft);
				if(soft.DataType=="Access数据库")
				{
					pnlAccess.Visible=true;
					pnlSql.Visible=false;
					pnlText.Visible=false;

					txtMDBFile.Text=soft.DbFile;
					txtPassword.Text=soft.Password;
					// Setting Checked raises chklSys_CheckedChanged, so the workgroup controls are
					// enabled to match the loaded value.
					chklSys.Checked=soft.SysCheck;
					txtSysMDBFile.Text=soft.SDbFile;
					txtUserID.Text=soft.UserID;
					txtSysPassword.Text=soft.SysPassword;
				}
				else if(soft.DataType=="SQL Server数据库")
				{
					pnlAccess.Visible=false;
					pnlSql.Visible=true;
					pnlText.Visible=false;

					// Server discovery runs again each time a SQL Server entry is selected. The
					// first server found is selected, and a stored server then replaces it below.
					string[] arr=SqlLocator.GetServers();
					cbxServers.Items.Clear();
					for(int i=0;i<arr.Length;i++)
					{
						cbxServers.Items.Add(arr[i]);
					}
					if(cbxServers.Items.Count>0)
					{
						cbxServers.SelectedIndex=0;
					}
					// A saved server that discovery did not find is added to the list, so it can
					// still be shown and chosen.
					if(!util.StringIsEmpty(soft.Server))
					{
						if(util.StringArrayIndexOf(arr,soft.Server)==-1)
						{
							cbxServers.Items.Add(soft.Server);
						}
						cbxServers.Text=soft.Server;
					}
					cbxDataBases.Text=soft.DbFile;
					// Setting both radios lets radSQLServer_CheckedChanged enable the user and
					// password boxes only for SQL Server authentication.
					radWindows.Checked=soft.SysCheck;
					radSQLServer.Checked=!soft.SysCheck;
					txtSqlUserID.Text=soft.UserID;
					txtSqlPassword.Text=soft.Password;
				}
				else if(soft.DataType=="2004文本文件")
				{
					pnlAccess.Visible=false;
					pnlSql.Visible=false;
					pnlText.Visible=true;
					labTextTitle.Text="财务数据文件路径：";
					txtTextPath.Text=soft.DbFile;
					//禁用导入选项
					button1.Enabled=false;
					button2.Enabled=false;
				}
				else if(soft.DataType=="98文本文件")
				{
					pnlAccess.Visible=false;
					pnlSql.Visible=false;
					pnlText.Visible=true;
					labTextTitle.Text="财务数据文件：";
					txtTextPath.Text=soft.DbFile;
					//禁用导入选项
					button1.Enabled=false;
					button2.Enabled=false;
				}
				// Shows the template's Title and Explain joined by a full-width colon.
				labTitle.Text=soft.Title+"："+soft.Explain;
			}

		}

		private void btnTestSql_Click(object sender, System.EventArgs e)
		{
			// Both test buttons arrive here, so a selected entry must exist. The sender and the
			// event args are not used.
			PubDBClass.FinSoftChoice soft=(PubDBClass.FinSoftChoice)m_lstSoft[cbxFin.SelectedIndex];
			// The empty-name check applies only to SQL Server. The Access test button reuses this
			// handler.
			if(soft.DataType=="SQL Server数据库" && cbxDataBases.Text.Length==0)
			{
				util.ShowInfoMessage("数据库名称不能为空！");
				return;
			}
			// A null result shows the success message, and anything else is passed to the error
			// message as its argument.
			string err=TestDataBase();
			if(err==null)
			{
				MessageDialog.Show(1070430,new object[0]);
			}
			else
			{
				MessageDialog.Show(1070431,new object[]{err});
			}
		}

		/// <summary>
		/// CheckFileExists allows only an existing file to be chosen. Cancelling leaves the path
		/// box unchanged.
		/// </summary>
		private void btnChoiceMDB_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg=new OpenFileDialog();
			dlg.Title="选择数据库文件";
			dlg.Filter="Access数据库文件(*.mdb)|*.mdb|"+
				"金蝶帐套文件(*.ais)|*.ais|"+
				"所有文件(*.*)|*.*";
			dlg.CheckFileExists=true;
			if(dlg.ShowDialog()==DialogResult.OK && dlg.FileName!=null)
			{
				txtMDBFile.Text=dlg.FileName;
			}
		}

		private void btnChoiceSysMDb_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg=new OpenFileDialog();
			dlg.Title="选择数据库文件";
			dlg.Filter="Access系统数据库文件(*.mda)|*.mda|"+
				"所有文件(*.*)|*.*";
			dlg.CheckFileExists=true;
			if(dlg.ShowDialog()==DialogResult.OK && dlg.FileName!=null)
			{
				txtSysMDBFile.Text=dlg.FileName;
			}
		}

		/// <summary>
		/// Unchecking disables the fields but keeps their text. TextToObject still copies that
		/// text, and GetConnection ignores it while SysCheck is false.
		/// </summary>
		private void chklSys_CheckedChanged(object sender, System.EventArgs e)
		{
			txtSysMDBFile.Enabled=chklSys.Checked;
			txtUserID.Enabled=chklSys.Checked;
			txtSysPassword.Enabled=chklSys.Checked;
			btnChoiceSysMDb.Enabled=chklSys.Checked;
		}

		/// <summary>
		/// Passes nulls, which the shared handler never reads.
		/// </summary>
		private void btnTestAccess_Click(object sender, System.EventArgs e)
		{
			btnTestSql_Click(null,null);
		}

		/// <summary>
		/// The two radios form a pair, so this handler runs on both transitions and covers Windows
		/// authentication too.
		/// </summary>
		private void radSQLServer_CheckedChanged(object sender, System.EventArgs e)
		{
			txtSqlUserID.Enabled=radSQLServer.Checked;
			txtSqlPassword.Enabled=radSQLServer.Checked;
		}

		/// <summary>
		/// Enter fires each time focus comes into the combo, so the database list is fetched again
		/// on every visit.
		/// </summary>
		private void cbxDataBases_Enter(object sender, System.EventArgs e)
		{
			// Listing databases needs a connection before any database is chosen, so the entry is
			// pointed at master for the probe. The finally block puts back the typed database name
			// and the previous connection string, so the probe never leaves master in the entry.
			TextToObject();
			PubDBClass.FinSoftChoice soft=(PubDBClass.FinSoftChoice)m_lstSoft[cbxFin.SelectedIndex];
			string backDb=soft.DbFile;
			string backCons=soft.ConnectionString;
			try
			{
				soft.DbFile="master";
				IDbConnection conn=GetConnection();
				// The connection is handed over unopened. The list comes from the server that the
				// connection string names.
				IList lst=SqlLocator.GetDataBases(conn);
				cbxDataBases.Items.Clear();
				// An empty list is reported to the user, but the combo is still cleared.
				if(lst.Count==0)
				{
					util.ShowInfoMessage("连接参数不正确,请重新设置！");
				}
				for(int i=0;i<lst.Count;i++)
				{
					cbxDataBases.Items.Add(lst[i].ToString());
				}
			}
			finally
			{
				soft.DbFile=backDb;
				soft.ConnectionString=backCons;
			}


		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Nothing is saved. Edits already copied into list entries stay only in memory.
			Close(); 
		}

		//设置保存到数据库
		private string Save(PubDBClass.FinSoftChoice fs)
		{
			// All update commands run in one transaction, so the stored settings are either
			// replaced completely or left unchanged. On failure the full exception text is logged
			// and returned. Null means success.
			IDbTransaction trans=Connection.BeginTransaction();
			try
			{
				// The update commands are built from the tax code and the whole entry, so every
				// field the entry holds is written.
				IList cmds=PubDBClass.PTWADataImportInfo.GetUpdateSql(telnozo.Data.ApplicationConfig.TaxRegCode,fs);
				for(int i=0;i<cmds.Count;i++)
				{
					string cmd=cmds[i].ToString();
					Connection.ExecuteNonQuery(cmd);
				}
				trans.Commit();
			}
			catch( Exception err )
			{
				trans.Rollback();
				Logger.WriteLog(err.ToString());
				return err.ToString();
			}
			return null;
		}

		/// <summary>
		/// Null means the checks passed. For the database types, the message is the connection
		/// error text.
		/// </summary>
		private string TestValid(PubDBClass.FinSoftChoice fs)
		{
			string strErr=null;
			if(fs.DataType=="Access数据库" || fs.DataType=="SQL Server数据库")
			{
				// TestDataBase copies the panel into the entry itself, so no separate TextToObject
				// call is needed here.
				strErr=TestDataBase();
			}
			else if(fs.DataType=="2004文本文件")
			{
				// Each check that fails overwrites strErr, so the message from the last failing
				// check is returned. The path is copied into the entry whether or not it passes.
				if(txtTextPath.Text.Length==0)
				{
					strErr="请输入财务数据文件路径！";
				}
				// Example: for an empty path, Directory.Exists("") is false, so both checks fail
				// and the invalid-path message is the one returned.
				if(!Directory.Exists(txtTextPath.Text))
				{
					strErr="财务数据文件路径不合法，请重新选择！";
				}
				TextToObject();
			}
			else if(fs.DataType=="98文本文件")
			{
				if(txtTextPath.Text.Length==0)
				{
					strErr="请输入财务数据文件！";
				}
				// The 98 format must point to an existing file rather than a folder, which matches
				// the .ini picker in btnChoiceTextPath_Click.
				if(!File.Exists(txtTextPath.Text))
				{
					strErr="财务数据文件不合法，请重新选择！";
				}
				TextToObject();
			}
			return strErr;
		}
		private void btnOk_Click(object sender, System.EventArgs e)
		{
		
			// This is the same entry that TestValid fills from the panel, so Save writes the
			// values just checked.
			PubDBClass.FinSoftChoice soft=(PubDBClass.FinSoftChoice)m_lstSoft[cbxFin.SelectedIndex];
			string strErr=TestValid(soft);
			if(strErr!=null)
			{
				// A failed test does not block saving. The user can save anyway, or choose No and
				// close without saving.
				if(MessageDialog.Show(1070432,new object[0])== DialogResult.Yes)
				{
					strErr=Save(soft);
					if(strErr==null) //退出
					{
						Close();
					}
					else
					{
						MessageDialog.Show(1070433,new object[]{strErr});
					}	
				}
				else
				{
					Close();
				}
				return;
			}
			else
			{
				// A passed test saves at once. On a save error the dialog stays open with the
				// entry unchanged in memory.
				strErr=Save(soft);
				if(strErr==null) //退出
				{
					Close();
				}
				else
				{
					MessageDialog.Show(1070434,new object[]{strErr});
				}
				return;
			}
		}

		/// <summary>
		/// Unlike OK, this refuses to save when the connection test fails. The prefix tells the
		/// user the message is about the connection.
		/// </summary>
		private string Save()
		{
			
			// Fetched before the test, but it is the same object that TestDataBase fills through
			// TextToObject, so the saved values are the tested ones.
			PubDBClass.FinSoftChoice soft=(PubDBClass.FinSoftChoice)m_lstSoft[cbxFin.SelectedIndex];
			string strErr=TestDataBase();
			if(strErr!=null)
			{
				strErr="导入财务软件连接参数不正确："+strErr;
				return strErr;
			}
			else
			{
				strErr=Save(soft);
				return strErr;
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// The wage-item setup opens only after the current settings pass the test and are
			// saved.
			string msg=Save();
			if(msg!=null)
			{
				util.ShowInfoMessage(msg);
				return;
			}
			// Opened modally with this form as owner, after the settings are already stored.
			WageItemForm frm = new WageItemForm();
			frm.ShowDialog(this);
		}


		private void button2_Click(object sender, System.EventArgs e)
		{
			// The tax-formula setup opens only after the current settings pass the test and are
			// saved.
			string msg=Save();
			if(msg!=null)
			{
				util.ShowInfoMessage(msg);
				return;
			}
			WageBargetItemForm frm = new WageBargetItemForm();
			frm.ShowDialog(this);
		}

		private void btnChoiceTextPath_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg=new OpenFileDialog();
			// The branch follows the selected entry's DataType. Other types do nothing.
			PubDBClass.FinSoftChoice soft=(PubDBClass.FinSoftChoice)m_lstSoft[cbxFin.SelectedIndex];
			// The 2004 standard takes a folder and the 98 standard a single .ini file. This
			// matches the folder and file checks in TestValid.
			if(soft.DataType=="2004文本文件")
			{
				folderBrowserDialog.Description="请选择2004标准数据文件路径"; 
				// Cancelling either picker leaves the current path unchanged.
				if(folderBrowserDialog.ShowDialog()==DialogResult.OK)
				{
					 txtTextPath.Text=folderBrowserDialog.SelectedPath;
				}
			}
			else if(soft.DataType=="98文本文件")
			{
				dlg.DefaultExt="ini";
				dlg.Filter="98标准格式文件 Files (*.ini)|*.ini|All Files (*.*)|*.*" ;
				dlg.CheckFileExists=true;
				if(dlg.ShowDialog()==DialogResult.OK && dlg.FileName!=null)
				{
					txtTextPath.Text=dlg.FileName;
				}
			}

		}

	}
}
