/*
 * Shows a dialog that adds a role or edits an existing one, chosen by whether a role name was
 * passed to the constructor. In edit mode the load handler fills the text boxes, and OK passes the
 * new name, the old name and the description to Roles.UpdateRole. Otherwise OK calls
 * Roles.addRoles.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.UserAdmin
{
	/// <summary>
	/// RoleAdd 的摘要说明。
	/// </summary>
	public class RoleAdd : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_RoleName;
        private System.Windows.Forms.TextBox txt_RoleDescription;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_chancel;
        /// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Original role name and description; an empty _Name means add mode.
        /// </summary>
        string _Name = "";
        string _Text = "";

		public RoleAdd()
		{
            InitializeComponent();
        }

        /// <summary>
        /// Opens the dialog in edit mode for the role called name with description text.
        /// </summary>
        public RoleAdd(string name, string text)
        {
            _Name = name;
            _Text = text;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing)
            {
                if(components != null)
                    components.Dispose();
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_RoleName = new System.Windows.Forms.TextBox();
            this.txt_RoleDescription = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_chancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "角色名称：";
            // 
            // txt_RoleName
            // 
            this.txt_RoleName.Location = new System.Drawing.Point(96, 16);
            this.txt_RoleName.Name = "txt_RoleName";
            this.txt_RoleName.Size = new System.Drawing.Size(224, 21);
            this.txt_RoleName.TabIndex = 1;
            // 
            // txt_RoleDescription
            // 
            this.txt_RoleDescription.Location = new System.Drawing.Point(96, 48);
            this.txt_RoleDescription.Multiline = true;
            this.txt_RoleDescription.Name = "txt_RoleDescription";
            this.txt_RoleDescription.Size = new System.Drawing.Size(224, 96);
            this.txt_RoleDescription.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 23);
            this.label3.TabIndex = 4;
            this.label3.Text = "角色描述：";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(72, 192);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 5;
            this.btn_ok.Text = "确认";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_chancel
            // 
            this.btn_chancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_chancel.Location = new System.Drawing.Point(192, 192);
            this.btn_chancel.Name = "btn_chancel";
            this.btn_chancel.Size = new System.Drawing.Size(75, 23);
            this.btn_chancel.TabIndex = 6;
            this.btn_chancel.Text = "取消";
            this.btn_chancel.Click += new System.EventHandler(this.btn_chancel_Click);
            // 
            // RoleAdd
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(352, 273);
            this.Controls.Add(this.btn_chancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_RoleDescription);
            this.Controls.Add(this.txt_RoleName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RoleAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.RoleAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            // Resetting to None keeps the dialog open when validation fails below; AcceptButton
            // would otherwise close it.
            this.DialogResult = DialogResult.None;
            if (txt_RoleName.Text.Trim() == "")
            {
                MessageBox.Show("角色名称不能为空，请重新输入！");
                return;
            }

            try
            {
                // Chooses add or update from how the dialog was constructed, not from the current
                // text box values.
                if (_Name == "")
                {

                    Roles.addRoles(txt_RoleName.Text, txt_RoleDescription.Text);
                    MessageBox.Show("添加成功！");

                }
                else
                {
                    // The old name _Name identifies the role being renamed; the text box holds the
                    // new name.
                    Roles.UpdateRole(txt_RoleName.Text, _Name, txt_RoleDescription.Text);
                    MessageBox.Show("修改成功！");
                    
                }

            }
            catch (Exception ee)
            {
                MessageBox.Show("操作失败！" + ee.ToString());
            }
            // Reached after either branch, including after the catch has shown an error, so the
            // caller sees OK in both cases.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_chancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void RoleAdd_Load(object sender, EventArgs e)
        {
            // In edit mode, sets the edit title and shows the stored name and description;
            // otherwise sets the add title.
            if (_Name != "")
            {
                this.Text = "修改角色";
                txt_RoleName.Text = _Name;
                txt_RoleDescription.Text = _Text;
            }
            else
            {
                this.Text = "添加角色";
            }
        }


    }
}
