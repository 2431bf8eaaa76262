/*
 * Dialog for adding a new user or editing an existing one, with account, name, password, role and
 * two Y/N access flags. The parameterless constructor opens a blank form. The ID constructor loads
 * that user's row and fills in the fields. GetRoles fills the role list and keeps the role DataSet
 * in ds_role, which GetRoleIDBYName later searches to turn the chosen description back into a
 * numeric role ID. On OK, btn_ok_Click checks the inputs in a fixed order, checks that the account
 * is unused, then updates the user when _ID is set or adds one otherwise, and logs the result.
 */
namespace PeldaLin.GARVODOR.UserAdmin
{
    using PeldaLin.GARVODOR.GlobalInfo;
    using PeldaLin.GARVODOR.LogServices;
    using PeldaLin.GARVODOR.MsgService;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class UserAdd : Form
    {
        private Button btnCancel;
        private Button btnOK;
        /// <summary>
        /// Index 0 and 1 of both flag combos stand for "N" and "Y" through ChangeIndex and
        /// ChangeValue; InitializeComponent hides these combos.
        /// </summary>
        private ComboBox cmbAllowedToAccessGS;
        private ComboBox cmbAllowedToAccessSBF;
        private ComboBox cmbModule;
        private readonly IContainer components;
        /// <summary>
        /// Role table loaded by GetRoles; GetRoleIDBYName reads each row's "description" and "ID"
        /// columns, so GetRoles must run before a save.
        /// </summary>
        private DataSet ds_role;
        /// <summary>
        /// An empty string means add mode; any other value is the edited user's ID and switches
        /// btn_ok_Click to the update path.
        /// </summary>
        private readonly string _ID = "";
        /// <summary>
        /// Stored password read in edit mode and copied into both password boxes, so an unchanged
        /// form passes the match check.
        /// </summary>
        private readonly string _password = "";
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label lblAccount;
        private Label lblCheckPwd;
        private Label lblModule;
        private Label lblName;
        private Label lblPassword;
        private TextBox txtAccount;
        private TextBox txtCheckPwd;
        private TextBox txtName;
        private TextBox txtPassword;

        /// <summary>
        /// Add mode: both flags start at index 1, which ChangeValue turns into "Y", and since _ID
        /// is empty GetRoles selects no role.
        /// </summary>
        public UserAdd()
        {
            this.InitializeComponent();
            this.cmbAllowedToAccessGS.SelectedIndex = 1;
            this.cmbAllowedToAccessSBF.SelectedIndex = 1;
            this.GetRoles();
        }

        /// <summary>
        /// Edit mode: _ID is set first because GetRoles reads it to preselect the assigned role;
        /// only the first returned row is used, and with no row the fields stay blank.
        /// </summary>
        public UserAdd( string ID )
        {
            this.InitializeComponent();
            this.cmbAllowedToAccessGS.SelectedIndex = 1;
            this.cmbAllowedToAccessSBF.SelectedIndex = 1;
            this._ID = ID;
            DataSet users = Users.getUsers( this._ID );
            int count = users.Tables[ 0 ].Rows.Count;
            if ( count > 0 ) {
                this.txtAccount.Text = users.Tables[ 0 ].Rows[ 0 ][ "UserName" ].ToString().Trim();
                this.txtName.Text = users.Tables[ 0 ].Rows[ 0 ][ "Description" ].ToString().Trim();
                this._password = users.Tables[ 0 ].Rows[ 0 ][ "password" ].ToString().Trim();
                this.txtPassword.Text = this._password;
                this.txtCheckPwd.Text = this._password;
                this.GetRoles();
                // Column text other than exactly "Y" gives index 0, for example "y" or "" become
                // "N" on the next save.
                this.cmbAllowedToAccessGS.SelectedIndex = this.ChangeIndex( users.Tables[ 0 ].Rows[ 0 ][ "AllowedToAccessGS" ].ToString() );
                this.cmbAllowedToAccessSBF.SelectedIndex = this.ChangeIndex( users.Tables[ 0 ].Rows[ 0 ][ "AllowedToAccessSBF" ].ToString() );
            }
        }

        /// <summary>
        /// Maps "Y" to 1 and everything else, null included, to 0.
        /// </summary>
        private int ChangeIndex( string s )
        {
            string str;
            if ( ( str = s ) != null ) {
                if ( str == "Y" ) {
                    return 1;
                }
                if ( str == "N" ) {
                    return 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// Maps 0 to "N" and any other index, including -1 for no selection, to "Y".
        /// </summary>
        private string ChangeValue( int i )
        {
            switch ( i ) {
                case 0:
                    return "N";

                case 1:
                    return "Y";
            }
            return "Y";
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( this.components != null ) ) {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void btn_cancel_Click( object sender, EventArgs e )
        {
            base.Close();
        }

        /// <summary>
        /// DialogResult is reset to None so that a failed check keeps the dialog open. The checks
        /// run in this order: account not empty, account free of % ' -- &amp; { }, name not empty,
        /// both passwords equal, a role chosen, and the account not held by another user. The first
        /// failure shows its message and stops.
        /// </summary>
        private void btn_ok_Click( object sender, EventArgs e )
        {
            base.DialogResult = DialogResult.None;
            if ( this.txtAccount.Text.Trim() == "" ) {
                MessageDialog.Show( 1120101, new object[ 0 ] );
                this.txtAccount.Focus();
            } else {
                if ( ( ( ( ( ( this.txtAccount.Text.IndexOf( "%" ) != -1 ) || ( this.txtAccount.Text.IndexOf( "'" ) != -1 ) ) || ( this.txtAccount.Text.IndexOf( "--" ) != -1 ) ) || ( this.txtAccount.Text.IndexOf( "&" ) != -1 ) ) || ( this.txtAccount.Text.IndexOf( "{" ) != -1 ) ) || ( this.txtAccount.Text.IndexOf( "}" ) != -1 ) ) {
                    MessageDialog.Show( 1120102, new object[ 0 ] );
                } else if ( this.txtName.Text.Trim() == "" ) {
                    MessageDialog.Show( 1120103, new object[ 0 ] );
                    this.txtName.Focus();
                } else {
                    if ( this.txtName.Text.IndexOf( "'" ) != -1 ) {
                        this.txtName.Text.Replace( "'", "''" );
                    }
                    if ( this.txtPassword.Text != this.txtCheckPwd.Text ) {
                        MessageDialog.Show( 1120104, new object[ 0 ] );
                        this.txtPassword.Focus();
                    } else if ( this.cmbModule.SelectedIndex == -1 ) {
                        MessageDialog.Show( 1120105, new object[ 0 ] );
                        this.cmbModule.Focus();
                    } else {
                        // IsHasAccount gets the user's own ID in edit mode and "-1" in add mode.
                        string iD = "";
                        if ( this._ID == string.Empty ) {
                            iD = "-1";
                        } else {
                            iD = this._ID;
                        }
                        if ( Users.IsHasAccount( iD, this.txtAccount.Text.Trim() ) ) {
                            MessageDialog.Show( 1120106, new object[ 0 ] );
                            this.txtAccount.Focus();
                        } else {
                            if ( this._ID != string.Empty ) {
                                try {
                                    // Update path: the name is passed with each ' doubled and the
                                    // password is taken trimmed from the confirm box; the role ID
                                    // comes from the selected description.
                                    if ( Users.UpdateUser( this._ID, this.txtAccount.Text.Trim(), this.txtName.Text.Replace( "'", "''" ).Trim(), this.txtCheckPwd.Text.Trim(), this.GetRoleIDBYName( this.cmbModule.SelectedItem.ToString() ), this.ChangeValue( this.cmbAllowedToAccessGS.SelectedIndex ), this.ChangeValue( this.cmbAllowedToAccessSBF.SelectedIndex ) ) ) {
                                        LogService.WriteLog( LogType.Normal, this.txtAccount.Text.Trim() + "修改成功！" );
                                        MessageDialog.Show( 1120107, new object[ 0 ] );
                                    } else {
                                        LogService.WriteLog( LogType.Normal, this.txtAccount.Text.Trim() + "修改失败！" );
                                        MessageDialog.Show( 1120108, new object[ 0 ] );
                                    }
                                } catch ( Exception exception ) {
                                    // Both the log line and the message include the full exception
                                    // text.
                                    LogService.WriteLog( LogType.Normal, this.txtAccount.Text.Trim() + "修改失败！" + exception );
                                    MessageDialog.Show( 1120109, new object[] { exception.ToString() } );
                                }
                            } else {
                                try {
                                    // GetAvailableID is called again for as long as
                                    // Users.IsExistID returns false for the candidate ID.
                                    long availableID = SysInfo.GetAvailableID();
                                    while ( !Users.IsExistID( availableID.ToString() ) ) {
                                        availableID = SysInfo.GetAvailableID();
                                    }
                                    // Add path: unlike the update path, this passes the password
                                    // untrimmed from the first box, and null in the fifth
                                    // argument.
                                    if ( Users.addUser( availableID, this.txtAccount.Text.Trim(), this.txtName.Text.Replace( "'", "''" ).Trim(), this.txtPassword.Text, null, this.GetRoleIDBYName( this.cmbModule.SelectedItem.ToString() ), this.ChangeValue( this.cmbAllowedToAccessGS.SelectedIndex ), this.ChangeValue( this.cmbAllowedToAccessSBF.SelectedIndex ) ) ) {
                                        LogService.WriteLog( LogType.Normal, this.txtAccount.Text.Trim() + "添加成功！" );
                                        MessageDialog.Show( 1120111, new object[ 0 ] );
                                    } else {
                                        LogService.WriteLog( LogType.Normal, this.txtAccount.Text.Trim() + "添加失败！" );
                                        MessageDialog.Show( 1120112, new object[ 0 ] );
                                    }
                                } catch ( Exception exception ) {
                                    LogService.WriteLog( LogType.Normal, this.txtAccount.Text.Trim() + "添加失败！" + exception );
                                    MessageDialog.Show( 1120113, new object[] { exception.ToString() } );
                                }
                            }
                            // Reached after success, after a reported failure and after a caught
                            // exception alike, so the dialog always returns OK once a save has
                            // been tried.
                            base.DialogResult = DialogResult.OK;
                            base.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Items are added in row order as trimmed descriptions. In edit mode the first assigned
        /// role's description, untrimmed, is selected, which matches only if it equals a trimmed
        /// item.
        /// </summary>
        private void GetRoles()
        {
            this.cmbModule.Items.Clear();
            this.ds_role = Roles.getRoles();
            int count = this.ds_role.Tables[ 0 ].Rows.Count;
            for ( int i = 0; i < count; i++ ) {
                string[] items = new string[] { this.ds_role.Tables[ 0 ].Rows[ i ][ "description" ].ToString().Trim() };
                this.cmbModule.Items.AddRange( items );
            }
            if ( this._ID != string.Empty ) {
                DataSet assignRoles = Roles.getAssignRoles( this._ID );
                if ( assignRoles.Tables[ 0 ].Rows.Count > 0 ) {
                    this.cmbModule.SelectedItem = assignRoles.Tables[ 0 ].Rows[ 0 ][ "description" ].ToString();
                }
            }
        }

        /// <summary>
        /// Linear search by exact text: with duplicate descriptions the first row wins, and -1 is
        /// returned when nothing matches.
        /// </summary>
        private int GetRoleIDBYName( string name )
        {
            int roleId = -1;
            int count = this.ds_role.Tables[ 0 ].Rows.Count;
            for ( int i = 0; i < count; i++ ) {
                if ( name == this.ds_role.Tables[ 0 ].Rows[ i ][ "description" ].ToString().Trim() ) {
                    roleId = Convert.ToInt32( this.ds_role.Tables[ 0 ].Rows[ i ][ "ID" ] );
                    return roleId;
                }
            }
            return roleId;
        }

        /// <summary>
        /// Lays out the form. The account and password boxes allow 32 characters (0x20) and the
        /// name box 64 (0x40), and both password boxes mask with '*'. The two flag combos, their
        /// labels and their red markers are created hidden, and the OK and Cancel handlers and the
        /// Load handler are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtAccount = new TextBox();
            this.btnCancel = new Button();
            this.txtCheckPwd = new TextBox();
            this.lblCheckPwd = new Label();
            this.txtPassword = new TextBox();
            this.lblPassword = new Label();
            this.txtName = new TextBox();
            this.lblAccount = new Label();
            this.cmbModule = new ComboBox();
            this.lblModule = new Label();
            this.btnOK = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.cmbAllowedToAccessGS = new ComboBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.cmbAllowedToAccessSBF = new ComboBox();
            this.label9 = new Label();
            base.SuspendLayout();
            this.lblName.Location = new Point( 0x10, 60 );
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size( 80, 0x17 );
            this.lblName.TabIndex = 9;
            this.lblName.Text = "姓名：";
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            this.txtAccount.BackColor = SystemColors.Window;
            this.txtAccount.Location = new Point( 0x63, 0x19 );
            this.txtAccount.MaxLength = 0x20;
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new Size( 0xd8, 0x15 );
            this.txtAccount.TabIndex = 1;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point( 0xba, 0xec );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size( 0x4b, 0x17 );
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "退出(&X)";
            this.btnCancel.Click += new EventHandler( this.btn_cancel_Click );
            this.txtCheckPwd.Location = new Point( 0x63, 0x85 );
            this.txtCheckPwd.MaxLength = 0x20;
            this.txtCheckPwd.Name = "txtCheckPwd";
            this.txtCheckPwd.PasswordChar = '*';
            this.txtCheckPwd.Size = new Size( 0xd8, 0x15 );
            this.txtCheckPwd.TabIndex = 4;
            this.lblCheckPwd.Location = new Point( 0x10, 0x84 );
            this.lblCheckPwd.Name = "lblCheckPwd";
            this.lblCheckPwd.Size = new Size( 80, 0x17 );
            this.lblCheckPwd.TabIndex = 4;
            this.lblCheckPwd.Text = "确认密码：";
            this.lblCheckPwd.TextAlign = ContentAlignment.MiddleLeft;
            this.txtPassword.Location = new Point( 0x63, 0x61 );
            this.txtPassword.MaxLength = 0x20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size( 0xd8, 0x15 );
            this.txtPassword.TabIndex = 3;
            this.lblPassword.Location = new Point( 0x10, 0x60 );
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size( 80, 0x17 );
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "密码：";
            this.lblPassword.TextAlign = ContentAlignment.MiddleLeft;
            this.txtName.Location = new Point( 0x63, 0x3d );
            this.txtName.MaxLength = 0x40;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size( 0xd8, 0x15 );
            this.txtName.TabIndex = 2;
            this.lblAccount.Location = new Point( 0x10, 0x18 );
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new Size( 80, 0x17 );
            this.lblAccount.TabIndex = 0;
            this.lblAccount.Text = "登录帐号：";
            this.lblAccount.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbModule.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbModule.FormattingEnabled = true;
            this.cmbModule.Location = new Point( 0x63, 0xa9 );
            this.cmbModule.Name = "cmbModule";
            this.cmbModule.Size = new Size( 0xd8, 0x14 );
            this.cmbModule.TabIndex = 5;
            this.lblModule.Location = new Point( 0x10, 0xa8 );
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new Size( 80, 0x17 );
            this.lblModule.TabIndex = 13;
            this.lblModule.Text = "权限：";
            this.lblModule.TextAlign = ContentAlignment.MiddleLeft;
            this.btnOK.Location = new Point( 0x3d, 0xec );
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size( 0x4b, 0x17 );
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "保存(&S)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler( this.btn_ok_Click );
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point( 0x141, 0x18 );
            this.label1.Name = "label1";
            this.label1.Size = new Size( 0x13, 0x17 );
            this.label1.TabIndex = 15;
            this.label1.Text = "*";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point( 0x141, 0xa7 );
            this.label2.Name = "label2";
            this.label2.Size = new Size( 0x13, 0x17 );
            this.label2.TabIndex = 0x10;
            this.label2.Text = "*";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point( 0x141, 0x80 );
            this.label3.Name = "label3";
            this.label3.Size = new Size( 0x13, 0x17 );
            this.label3.TabIndex = 0x11;
            this.label3.Text = "*";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point( 0x141, 0x5d );
            this.label4.Name = "label4";
            this.label4.Size = new Size( 0x13, 0x17 );
            this.label4.TabIndex = 0x12;
            this.label4.Text = "*";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point( 0x141, 60 );
            this.label5.Name = "label5";
            this.label5.Size = new Size( 0x13, 0x17 );
            this.label5.TabIndex = 0x13;
            this.label5.Text = "*";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point( 0x141, 0xcb );
            this.label6.Name = "label6";
            this.label6.Size = new Size( 0x13, 0x17 );
            this.label6.TabIndex = 0x16;
            this.label6.Text = "*";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            this.label6.Visible = false;
            this.cmbAllowedToAccessGS.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAllowedToAccessGS.FormattingEnabled = true;
            this.cmbAllowedToAccessGS.Items.AddRange( new object[] { "否", "是" } );
            this.cmbAllowedToAccessGS.Location = new Point( 0x63, 0xcc );
            this.cmbAllowedToAccessGS.Name = "cmbAllowedToAccessGS";
            this.cmbAllowedToAccessGS.RightToLeft = RightToLeft.No;
            this.cmbAllowedToAccessGS.Size = new Size( 0xd8, 0x14 );
            this.cmbAllowedToAccessGS.TabIndex = 20;
            this.cmbAllowedToAccessGS.Visible = false;
            this.label7.Location = new Point( 0x10, 0xc4 );
            this.label7.Name = "label7";
            this.label7.Size = new Size( 80, 0x22 );
            this.label7.TabIndex = 0x15;
            this.label7.Text = "是否允许访问个税数据：";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            this.label7.Visible = false;
            this.label8.Location = new Point( 0x10, 0xe7 );
            this.label8.Name = "label8";
            this.label8.Size = new Size( 80, 0x22 );
            this.label8.TabIndex = 0x18;
            this.label8.Text = "是否允许访问社保费明细：";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            this.label8.Visible = false;
            this.cmbAllowedToAccessSBF.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAllowedToAccessSBF.FormattingEnabled = true;
            this.cmbAllowedToAccessSBF.Items.AddRange( new object[] { "否", "是" } );
            this.cmbAllowedToAccessSBF.Location = new Point( 0x63, 0xef );
            this.cmbAllowedToAccessSBF.Name = "cmbAllowedToAccessSBF";
            this.cmbAllowedToAccessSBF.RightToLeft = RightToLeft.No;
            this.cmbAllowedToAccessSBF.Size = new Size( 0xd8, 0x14 );
            this.cmbAllowedToAccessSBF.TabIndex = 0x17;
            this.cmbAllowedToAccessSBF.Visible = false;
            this.label9.ForeColor = Color.Red;
            this.label9.Location = new Point( 0x141, 0xef );
            this.label9.Name = "label9";
            this.label9.Size = new Size( 0x13, 0x17 );
            this.label9.TabIndex = 0x19;
            this.label9.Text = "*";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            this.label9.Visible = false;
            base.AutoScaleBaseSize = new Size( 6, 14 );
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size( 0x15c, 0x135 );
            base.Controls.Add( this.label9 );
            base.Controls.Add( this.label8 );
            base.Controls.Add( this.cmbAllowedToAccessSBF );
            base.Controls.Add( this.label6 );
            base.Controls.Add( this.label7 );
            base.Controls.Add( this.cmbAllowedToAccessGS );
            base.Controls.Add( this.label5 );
            base.Controls.Add( this.label4 );
            base.Controls.Add( this.label3 );
            base.Controls.Add( this.label2 );
            base.Controls.Add( this.label1 );
            base.Controls.Add( this.btnOK );
            base.Controls.Add( this.lblModule );
            base.Controls.Add( this.cmbModule );
            base.Controls.Add( this.lblName );
            base.Controls.Add( this.txtAccount );
            base.Controls.Add( this.btnCancel );
            base.Controls.Add( this.txtCheckPwd );
            base.Controls.Add( this.lblCheckPwd );
            base.Controls.Add( this.txtPassword );
            base.Controls.Add( this.lblPassword );
            base.Controls.Add( this.txtName );
            base.Controls.Add( this.lblAccount );
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "UserAdd";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "用户信息";
            base.Load += new EventHandler( this.UserAdd_Load );
            base.ResumeLayout( false );
            base.PerformLayout();
        }

        /// <summary>
        /// In edit mode this sets the '*' mask and the window background again, to the same values
        /// InitializeComponent already gave them.
        /// </summary>
        private void UserAdd_Load( object sender, EventArgs e )
        {
            if ( this._ID != string.Empty ) {
                this.txtPassword.PasswordChar = '*';
                this.txtCheckPwd.PasswordChar = '*';
                this.txtAccount.BackColor = SystemColors.Window;
            }
        }
    }
}
