/*
 * A form for assigning projects to client machines and exporting each client's assignments to an
 * encrypted file. The left list holds projects from two registration tables that have no row in
 * GARVODOR_XMFP, and the right list holds rows already assigned to the client picked in the combo
 * box. The add and remove buttons insert or delete a GARVODOR_XMFP row first, and only move the
 * list item when that command reports success. Export reads the selected client's rows back,
 * serializes them to XML as an EXPORT object, and writes the bytes through TripleDES to a .xmr
 * file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.FPServer
{
	[PlugRedenTypeAttribute(PlugRedenType.PlugIn)]
	public class frmXMGLFP : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.ListBox listSour;
		private System.Windows.Forms.ListBox listDest;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnExport;
		private System.Windows.Forms.ComboBox icmbClient;
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared data access instance used for every query and command in this form.
        /// </summary>
        DataProviderService dpsrv = Singleton<DataProviderService>.Instance;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the controls and wires the click and selection handlers; btnExit has DialogResult
		/// OK, so clicking it closes the form when it is shown modally.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.listSour = new System.Windows.Forms.ListBox();
			this.listDest = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btnExport = new System.Windows.Forms.Button();
			this.icmbClient = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "请选择客户端";
			// 
			// btnExit
			// 
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnExit.Location = new System.Drawing.Point(539, 322);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(81, 24);
			this.btnExit.TabIndex = 6;
			this.btnExit.Text = "退出(&E)";
			this.btnExit.UseVisualStyleBackColor = true;
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new System.Drawing.Point(284, 187);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(64, 24);
			this.btnRemove.TabIndex = 7;
			this.btnRemove.Text = "<<";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(284, 114);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(64, 24);
			this.btnAdd.TabIndex = 4;
			this.btnAdd.Text = ">>";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// listSour
			// 
			this.listSour.FormattingEnabled = true;
			this.listSour.ItemHeight = 12;
			this.listSour.Location = new System.Drawing.Point(12, 83);
			this.listSour.Name = "listSour";
			this.listSour.Size = new System.Drawing.Size(251, 232);
			this.listSour.TabIndex = 8;
			// 
			// listDest
			// 
			this.listDest.FormattingEnabled = true;
			this.listDest.ItemHeight = 12;
			this.listDest.Location = new System.Drawing.Point(367, 83);
			this.listDest.Name = "listDest";
			this.listDest.Size = new System.Drawing.Size(253, 232);
			this.listDest.TabIndex = 9;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 10;
			this.label2.Text = "待分配项目";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(365, 62);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 11;
			this.label3.Text = "已分配项目";
			// 
			// btnExport
			// 
			this.btnExport.Location = new System.Drawing.Point(367, 321);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(110, 24);
			this.btnExport.TabIndex = 12;
			this.btnExport.Text = "分配项目导出(&E)";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// icmbClient
			// 
			this.icmbClient.FormattingEnabled = true;
			this.icmbClient.Location = new System.Drawing.Point(95, 23);
			this.icmbClient.Name = "icmbClient";
			this.icmbClient.Size = new System.Drawing.Size(179, 20);
			this.icmbClient.TabIndex = 13;
			this.icmbClient.SelectedIndexChanged += new System.EventHandler(this.icmbClient_SelectedIndexChanged);
			// 
			// frmXMGLFP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(630, 358);
			this.Controls.Add(this.icmbClient);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.listDest);
			this.Controls.Add(this.listSour);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmXMGLFP";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "项目分配";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public frmXMGLFP()
		{
			InitializeComponent();
            // The unassigned list is filled before the clients are loaded; setting SelectedIndex
            // to 0 then raises SelectedIndexChanged, which fills listDest. If there are no
            // clients, listDest stays empty.
            this.InitNotFPXMs();
            this.InitClients();
            if (this.icmbClient.Items.Count > 0)
                this.icmbClient.SelectedIndex = 0;
		}
        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        private void InitClients()
        {
            // Reads the first table of the returned DataSet and expects ClientID (parsed as int)
            // and ClientName columns; an unparsable ClientID throws.
            System.Data.DataSet ds = FPServer.GetValidClient();
            foreach (System.Data.DataRow drv in ds.Tables[0].Rows)
            {
                CXMGLClient client = new CXMGLClient(int.Parse(drv["ClientID"].ToString()), drv["ClientName"].ToString());
                this.icmbClient.Items.Add(client);
            }
        }
        private void InitNotFPXMs()
        {
            // The subquery excludes any project number present in GARVODOR_XMFP for any client or
            // NSRDZDAH, so a project assigned anywhere never shows as unassigned.
            System.Data.DataTable dtp = this.dpsrv.GetTable("select XMBH,XMMC from GARVODOR_XMGL_BDCYDJB where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and XMBH not in(select XMBH from GARVODOR_XMFP)");
            System.Data.DataTable dtj = this.dpsrv.GetTable("select XMBH,XMMC from GARVODOR_XMGL_JZYDJB where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and XMBH not in(select XMBH from GARVODOR_XMFP)");
            this.listSour.BeginUpdate();
            this.listSour.Items.Clear();
            System.Data.DataRow dr;
            foreach (object osb in dtp.Rows)
            {
                dr = (System.Data.DataRow)osb;
                this.listSour.Items.Add(new CXM(dr["XMBH"].ToString(), dr["XMMC"].ToString()));
            }
            // Rows from the second table are appended after the first; a project number present in
            // both tables appears twice.
            foreach (object osb in dtj.Rows)
            {
                dr = (System.Data.DataRow)osb;
                this.listSour.Items.Add(new CXM(dr["XMBH"].ToString(), dr["XMMC"].ToString()));
            }
            this.listSour.EndUpdate();
        }

        private void icmbClient_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only raised when the index changes, so reselecting the same client does not reload;
            // the cast assumes every combo item is a CXMGLClient.
            CXMGLClient client = (CXMGLClient)this.icmbClient.SelectedItem;
            System.Data.DataTable dt = this.dpsrv.GetTable("select XMBH,XMMC from GARVODOR_XMFP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and ClientID=" + client.ClientID.ToString());
            this.listDest.BeginUpdate();
            this.listDest.Items.Clear();
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                this.listDest.Items.Add(new CXM(dr["XMBH"].ToString(), dr["XMMC"].ToString()));
            }
            this.listDest.EndUpdate();
        }
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // With nothing selected in the source list there is nothing to assign, so the click is
            // ignored silently.
            if (this.listSour.SelectedIndex == -1) return;
            if (this.icmbClient.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("请先选择一个客户端！", "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            CXM xm = (CXM)this.listSour.SelectedItem;
            // Stores the project number, name and both client fields in one row; the list items
            // move only if the command returns true, so a failed insert leaves both lists
            // unchanged.
            if (this.dpsrv.ExcuteCommandWithNonData("insert into GARVODOR_XMFP(NSRDZDAH,XMBH,XMMC,ClientId,ClientName)values(" +
                SysInfo.CurrentNSRDZDAH.ToString() + ",'" + SqlQuote(xm.XMBH) + "','" + SqlQuote(xm.XMMC) + "'," +((CXMGLClient)this.icmbClient.SelectedItem).ClientID.ToString() + ",'" + SqlQuote(((CXMGLClient)this.icmbClient.SelectedItem).ClientName) + "')"))
            {
                this.listDest.Items.Add(new CXM(xm.XMBH, xm.XMMC));
                // Removes by reference: CXM does not override Equals, so this matches the exact
                // selected instance.
                this.listSour.Items.Remove(xm);
            }
        }
        private void btnRemove_Click(object sender, System.EventArgs e)
        {
            if (this.listDest.SelectedIndex == -1) return;
            CXM xm = (CXM)this.listDest.SelectedItem;
            // Deletes by NSRDZDAH and project number only, not ClientID, so every assignment row
            // for that project under the current NSRDZDAH is removed.
            if (this.dpsrv.ExcuteCommandWithNonData("delete from GARVODOR_XMFP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and XMBH='" + SqlQuote(xm.XMBH) + "'"))
            {
                // The project goes back to the source list as a new instance, placed at the end
                // rather than in its original position.
                this.listSour.Items.Add(new CXM(xm.XMBH, xm.XMMC));
                this.listDest.Items.Remove(xm);
            }
        }
        /// <summary>
        /// Returns false only when encryption or the file write throws; the query and XML
        /// serialization run outside the try, so their exceptions reach the caller.
        /// </summary>
        private bool BuildExport(CXMGLClient client, string savepath)
        {
            bool retvalue = true;
			EXPORT export = new EXPORT();
			export.CLIENT = client;
			export.NSRDZDAH = SysInfo.CurrentNSRDZDAH;
            System.Data.DataTable dt = this.dpsrv.GetTable("select XMBH,XMMC from GARVODOR_XMFP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and ClientID=" + client.ClientID.ToString());
            // With no assigned rows XMS stays null, and the export holds only the client and
            // NSRDZDAH.
            if (dt.Rows.Count > 0)
            {
                export.XMS = new CXM[dt.Rows.Count];
                for (int i=0;i<dt.Rows.Count;i++)
                {
                    export.XMS[i] = new CXM(dt.Rows[i]["XMBH"].ToString(), dt.Rows[i]["XMMC"].ToString());
                }
            }
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(EXPORT));
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            serializer.Serialize(stream, export);
            // The stream must be rewound after serializing, otherwise Read starts at the end and
            // copies nothing.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            byte[] buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            try
            {
                System.Security.Cryptography.TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                byte[] rgbKey = Encoding.ASCII.GetBytes("PLACEHOLDER_24_BYTE_KEY!");
                byte[] rgbIV = new byte[] { 0x09, 0x2D, 0x8B, 0x19, 0x3A, 0xB7, 0xD9, 0x33 };
                // Encrypts with a fixed key and IV in the provider's default CBC mode with PKCS7
                // padding, so output length rounds up to the next multiple of 8, e.g. 1000 XML
                // bytes become 1008.
                System.Security.Cryptography.ICryptoTransform transform = des.CreateEncryptor(rgbKey, rgbIV);
                // FileMode.Create overwrites an existing file at the same path.
                System.IO.FileStream output = new System.IO.FileStream(savepath, System.IO.FileMode.Create);
                System.Security.Cryptography.CryptoStream cryoStream = new System.Security.Cryptography.CryptoStream(output, transform, System.Security.Cryptography.CryptoStreamMode.Write);
                cryoStream.Write(buffer, 0, buffer.Length);
                // Closing the CryptoStream flushes the final padded block; without it the file
                // would be truncated.
                cryoStream.Close();
                output.Close();
            }
            catch
            {
                retvalue = false;
            }
            return retvalue;
        }

        private void btnExport_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.ShowNewFolderButton = true;
            folder.Description = "选择分配项目导出文件的保存路径";
            if (folder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A null selection means no client, so the export stops without a message.
                CXMGLClient client = (CXMGLClient)this.icmbClient.SelectedItem;
                if (client == null) return;
                string savepath = folder.SelectedPath;
                // The client name is inserted as-is, followed by a twelve-digit timestamp to the
                // minute, so two exports for one client within the same minute share a path.
                savepath = savepath + "\\xmgl_" + client.ClientName + "_" + System.DateTime.Now.ToString("yyyyMMddHHmm") + ".xmr";
                if (!this.BuildExport(client, savepath))
                {
                    System.Windows.Forms.MessageBox.Show("项目导出失败，无法成功写入文件信息！", "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("项目已经成功导出！", "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }
	}
    /// <summary>
    /// Parameterless constructor and public setters let XmlSerializer rebuild this type; ToString
    /// supplies the combo box display text.
    /// </summary>
    [Serializable()]
    public class CXMGLClient
    {
        private int clientid;
        private string clientname;
        public CXMGLClient() { }
        public CXMGLClient(int clientid, string clientname)
        {
            this.clientid = clientid;
            this.clientname = clientname;
        }
        public int ClientID
        {
            get { return this.clientid; }
            set { this.clientid = value; }
        }
        public string ClientName
        {
            get { return this.clientname; }
            set { this.clientname = value; }
        }
        public override string ToString()
        {
            return this.clientname;
        }
    }
    /// <summary>
    /// Project number and name pair; ToString returns the name, which is what both list boxes
    /// display.
    /// </summary>
    [Serializable()]
    public class CXM
    {
        private string xmbh;
        private string xmmc;
        public CXM() { }
        public CXM(string xmbh, string xmmc)
        {
            this.xmbh = xmbh;
            this.xmmc = xmmc;
        }
        public string XMBH
        {
            get { return this.xmbh; }
            set { this.xmbh = value; }
        }
        public string XMMC
        {
            get { return this.xmmc; }
            set { this.xmmc = value; }
        }
        public override string ToString()
        {
            return this.xmmc;
        }
    }
    /// <summary>
    /// Root object of the export file: the client, the NSRDZDAH it was exported under, and its
    /// assigned projects.
    /// </summary>
    [Serializable()]
    public class EXPORT
    {
        private CXMGLClient client;
        private decimal nsrdzdah;
        private CXM[] cxms;
        public EXPORT() { }
        public CXMGLClient CLIENT
        {
            get { return this.client; }
            set { this.client = value; }
        }
        public decimal NSRDZDAH
        {
            get { return this.nsrdzdah; }
            set { this.nsrdzdah = value; }
        }
        /// <summary>
        /// Each array entry is written as an element named XMS inside the XMS array element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("XMS")]
        public CXM[] XMS
        {
            get { return this.cxms; }
            set { this.cxms = value; }
        }
    }
}
