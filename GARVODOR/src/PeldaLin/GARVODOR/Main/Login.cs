/*
 * Shows a borderless login dialog that lists user names from dsUsers, shows the matching
 * description and checks the chosen name and typed password through the LogInService singleton.
 * Login_Load fills dsUsers and the combo, then preselects the saved last user. The selection and
 * text handlers read dsUsers to keep the description label current. On a Success result DoLogin
 * records the user in LogInService and SysInfo and sets DialogResult to OK, which closes the modal
 * dialog. Cancel sets DialogResult to Cancel, and a failed check keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.GARVODOR.LoginService;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.BaseClasses;
using DevExpress.XtraEditors;
using MainForm.Properties;
using PeldaLin.GARVODOR.UserAdmin;

namespace PeldaLin.GARVODOR.Main
{
    /// <summary>
    ///登录窗体
    /// </summary>
    public class Login : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblUserDescription;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private ComboBoxEdit txtUsername;
        private TextEdit txtPassword;
        /// <summary>
        /// Holds the user table that Login_Load assigns. It is null until then, and the handlers
        /// and getUserDescription read only its first table's UserName and Description columns.
        /// </summary>
        DataSet dsUsers;

        #region Dispose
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
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Besides layout, this wires every event handler the form uses. Because btnOK is the
        /// AcceptButton, pressing Enter also runs btnOK_Click and so DoLogin.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblUserDescription = new System.Windows.Forms.Label();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtUsername = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(222, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "登录帐号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(246, 169);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "密码：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(246, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "姓名：";
            // 
            // lblUserDescription
            // 
            this.lblUserDescription.AutoSize = true;
            this.lblUserDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblUserDescription.Location = new System.Drawing.Point(294, 139);
            this.lblUserDescription.Name = "lblUserDescription";
            this.lblUserDescription.Size = new System.Drawing.Size(29, 12);
            this.lblUserDescription.TabIndex = 13;
            this.lblUserDescription.Text = "姓名";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(293, 197);
            this.btnOK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 37;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(377, 197);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 38;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(293, 104);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUsername.Properties.LookAndFeel.SkinName = "iMaginary";
            this.txtUsername.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtUsername.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtUsername.Size = new System.Drawing.Size(159, 21);
            this.txtUsername.TabIndex = 39;
            this.txtUsername.SelectedIndexChanged += new System.EventHandler(this.txtUsername_SelectedIndexChanged);
            this.txtUsername.TextChanged += new System.EventHandler(this.txtUsername_TextChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(293, 164);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(159, 21);
            this.txtPassword.TabIndex = 41;
            // 
            // Login
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::MainForm.Properties.Resources.loginBg;
            this.ClientSize = new System.Drawing.Size(478, 296);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblUserDescription);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统登录";
            this.Load += new System.EventHandler(this.Login_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Login_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Login
        /// <summary>
        /// Only builds the controls. The user list and the preselection are loaded later, in
        /// Login_Load, when the form is first shown.
        /// </summary>
        public Login()
        {
            InitializeComponent();
        }
        #endregion

        #region OK_Click
        /// <summary>
        ///确定按钮事件处理代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Both a click and the Enter key arrive here.
            DoLogin();
        }

        private void DoLogin()
        {
            // An empty user name never reaches Authentication.
            if (string.IsNullOrEmpty(this.txtUsername.Text))
            {
                MessageDialog.Show(1030102);
                this.txtUsername.Focus();
                return;
            }

            // Only the user name is checked for emptiness; the password is passed as typed, even
            // when blank.
            User user = new User(this.txtUsername.Text, this.txtPassword.Text);

            switch (Singleton<LogInService>.Instance.Authentication(user))
            {
                case Result.Success:
                    // These steps run only on Success. The current user and operator name are set
                    // before the login status is saved. Setting DialogResult then closes this
                    // modal dialog.
                    Singleton<LogInService>.Instance.CurrentUser = user;
                    SysInfo.CurrentOperator = user.UserName;
                    // Looks the name up in dsUsers again. If no row matches, the operator name is
                    // set to an empty string.
                    SysInfo.CurrentOperatorName = getUserDescription(user.UserName);
                    Singleton<LogInService>.Instance.SetLoginStatus(user, true);
                    Singleton<LogInService>.Instance.SaveLoginUser(user.UserName);
                    this.DialogResult = DialogResult.OK;
                    break;
                default:
                    // Any result other than Success shows a message and leaves the dialog open for
                    // another try.
                    MessageDialog.Show(1030103);
                    break;
            }
        }
        #endregion

        #region Cancel_Click
        /// <summary>
        ///取消按钮事件处理代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // StartUp treats any result other than OK as exit.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region Login_Load
        /// <summary>
        /// Fills the user list and then preselects the last user who logged in. Each DataTable row
        /// adds exactly one item, in row order, so an item's index equals its row index in dsUsers.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            // Replaces any earlier table. The combo items are added below, so the combo and
            // dsUsers stay in step only if this runs once per form.
            dsUsers = Users.getUsers();

            foreach (DataRow row in dsUsers.Tables[0].Rows)
            {
                txtUsername.Properties.Items.Add(row["UserName"].ToString());
            }
            // The first user is the default when no last user is saved or the saved name is not in
            // the list.
            this.txtUsername.SelectedIndex = 0;

            string lastloginuser = Singleton<LogInService>.Instance.GetLastLoginUser().Trim().ToLower();

            if (lastloginuser != "")
            {
                // Example: a saved " Admin " becomes "admin" and selects an item shown as "ADMIN".
                // With no match, the selection stays at the first user.
                for (int i = 0; i < txtUsername.Properties.Items.Count; i++)
                {
                    // Both sides are trimmed and lower-cased, so case and surrounding spaces in
                    // the saved name do not stop the match.
                    if (lastloginuser == txtUsername.Properties.Items[i].ToString().Trim().ToLower())
                    {
                        txtUsername.SelectedIndex = i;
                        break;
                    }
                }
            }

            if (txtUsername.SelectedIndex >= 0)
            {
                // Uses the combo index as a row index. This holds only while the list gets one
                // item per row and no others.
                this.lblUserDescription.Text = dsUsers.Tables[0].Rows[txtUsername.SelectedIndex]["Description"].ToString();
            }
        }

        /// <summary>
        /// Returns the Description of the first row whose UserName matches. Example: "Admin"
        /// matches a row "admin", but "admin " does not. It is used by DoLogin and by the text
        /// handler.
        /// </summary>
        private string getUserDescription(string userName)
        {
            string UserDescription = string.Empty;

            for (int i = 0; i < dsUsers.Tables[0].Rows.Count; i++)
            {
                // The user name match ignores case but not spaces. If no row matches, an empty
                // description is returned.
                if (dsUsers.Tables[0].Rows[i]["UserName"].ToString().ToLower() == userName.ToLower())
                {
                    UserDescription = dsUsers.Tables[0].Rows[i]["Description"].ToString();
                    break;
                }
            }

            return UserDescription;
        }

        #endregion

        private void Login_MouseDown(object sender, MouseEventArgs e)
        {
            // The form has no border, so this runs on every mouse down in the client area.
            Utility.EnableClientAreaMoveable(this.Handle);
        }

        /// <summary>
        /// Reads the description by position, while the text handler reads it by name. Both write
        /// the same label.
        /// </summary>
        private void txtUsername_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtUsername.SelectedIndex >= 0)
            {
                // Same index-to-row mapping as on load; the name label follows the selected user.
                this.lblUserDescription.Text = dsUsers.Tables[0].Rows[txtUsername.SelectedIndex]["Description"].ToString();
            }
        }



        /// <summary>
        /// An unmatched name blanks the label, since getUserDescription returns an empty string.
        /// </summary>
        private void txtUsername_TextChanged(object sender, EventArgs e)
        {
            this.lblUserDescription.Text = getUserDescription(txtUsername.Text);
        }

        /// <summary>
        /// Works only when sender is a HyperLinkEdit, since the cast throws otherwise. MouseLeave
        /// sets the colour back to gray.
        /// </summary>
        private void HyperLink_MouseEnter(object sender, EventArgs e)
        {
            ((HyperLinkEdit)sender).ForeColor = Color.Red;
        }

        private void HyperLink_MouseLeave(object sender, EventArgs e)
        {
            ((HyperLinkEdit)sender).ForeColor = Color.DimGray;
        }
    }
}
