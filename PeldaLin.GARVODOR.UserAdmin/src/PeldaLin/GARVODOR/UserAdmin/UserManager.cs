/*
 * A Windows Forms dialog for managing users and roles. The user list comes from Users.getUsers,
 * and each item's Tag holds the user ID; edit, delete and password change act on the selected item
 * through SelectedUser. The role combo box is filled from Roles.getRoles into ds_role, so a combo
 * index is also a row index, and RoleID depends on that. Choosing a role rebuilds the module tree,
 * recursively through AddNode, and the assigned-module list; assigning or removing calls modules
 * and then rebuilds both.
 */
namespace PeldaLin.GARVODOR.UserAdmin
{
    using PeldaLin.GARVODOR.BaseClasses;
    using PeldaLin.GARVODOR.LoginService;
    using PeldaLin.GARVODOR.LogServices;
    using PeldaLin.GARVODOR.MsgService;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 系统用户管理：用户的修改、删除、密码，角色的修改及其模块
    /// </summary>
    public class UserManager : Form
    {
        private Button btnAssign;
        private Button btnChangePwd;
        private Button btnClose;
        private Button btnDelete;
        private Button btnEdit;
        private Button btnEditRole;
        private Button btnRemove;
        private ComboBox cmbRole;
        private readonly IContainer components;
        private DataSet ds_role;
        private GroupBox grpRole;
        private GroupBox grpUser;
        private Label lblAssign;
        private Label lblCheckPwd;
        private Label lblModules;
        private Label lblPassword;
        private Label lblRole;
        private ListView lvAssign;
        private ListView lvUsers;
        private TreeView tvModules;
        private TextBox txtCheckPwd;
        private TextBox txtPassword;

        public UserManager()
        {
            this.InitializeComponent();
            // InitializeComponent must run first because GetUsers and GetRoles fill controls it
            // creates. Setting the combo's SelectedIndex in GetRoles raises SelectedIndexChanged,
            // which loads the modules for the first role.
            this.GetUsers();
            this.GetRoles();
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( this.components != null ) ) {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void GetUsers()
        {
            this.lvUsers.Items.Clear();
            foreach ( DataRow row in Users.getUsers().Tables[ 0 ].Rows ) {
                ListViewItem item = this.lvUsers.Items.Add( row[ "UserName" ].ToString() );
                item.SubItems.Add( row[ "Description" ].ToString() );
                item.Tag = row[ "ID" ].ToString();
            }
        }

        private void GetRoles()
        {
            // Keeps the role position across reloads. On the first load SelectedIndex is -1, and
            // Math.Max turns that into 0, which picks the first role. For example, with index 2
            // selected and five roles reloaded, index 2 is selected again; with only two roles,
            // the test below fails and no role is selected.
            int index = Math.Max( this.cmbRole.SelectedIndex, 0 );
            this.cmbRole.Items.Clear();
            this.ds_role = Roles.getRoles();
            foreach ( DataRow row in this.ds_role.Tables[ 0 ].Rows ) {
                this.cmbRole.Items.Add( row[ "Description" ].ToString().Trim() );
            }
            if ( this.cmbRole.Items.Count > index ) {
                this.cmbRole.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Works only because cmbRole items are added in ds_role row order; callers need a role
        /// selected, since index -1 does not address a row.
        /// </summary>
        private string RoleID
        {
            get {
                return this.ds_role.Tables[ 0 ].Rows[ this.cmbRole.SelectedIndex ][ "ID" ].ToString();
            }
        }

        /// <summary>
        /// 可分配的模块（树）和已分配的模块
        /// </summary>
        private void GetModules()
        {
            this.tvModules.Nodes.Clear();
            this.lvAssign.Items.Clear();
            if ( this.cmbRole.SelectedIndex == -1 ) {
                return;
            }
            // Root modules are rows whose ParentCode is null or empty, sorted by ModuleCode;
            // AddNode then adds each root's descendants under it.
            foreach ( DataRow row in modules.getmodules( this.RoleID ).Tables[ 0 ].Select( "isnull(ParentCode,'') = ''", "ModuleCode" ) ) {
                this.AddNode( this.tvModules.Nodes, row[ "ModuleCode" ].ToString() );
            }
            this.tvModules.ExpandAll();
            if ( this.tvModules.Nodes.Count > 0 ) {
                this.tvModules.Nodes[ 0 ].EnsureVisible();
            }
            // An empty filter selects every row, sorted by ModuleCode; each item's Tag keeps the
            // code that btnRemove sends back.
            foreach ( DataRow row in modules.getAssignmodules( this.RoleID ).Tables[ 0 ].Select( "", "ModuleCode" ) ) {
                ListViewItem item = this.lvAssign.Items.Add( row[ "ModuleName" ].ToString() );
                item.SubItems.Add( row[ "parentname" ].ToString() );
                item.Tag = row[ "ModuleCode" ].ToString();
            }
        }

        /// <summary>
        /// Adds one node keyed by the module code, which btnAssign reads back as node.Name, then
        /// recurses into the role's child modules. The Tag stores IsLastLevel as a string. A code
        /// with no TreeNode row is skipped together with its whole subtree.
        /// </summary>
        private void AddNode( TreeNodeCollection nodes, string code )
        {
            DataTable dt = modules.TreeNode( code ).Tables[ 0 ];
            if ( dt.Rows.Count == 0 ) {
                return;
            }
            TreeNode node = nodes.Add( code, dt.Rows[ 0 ][ "ModuleName" ].ToString() );
            node.Tag = dt.Rows[ 0 ][ "IsLastLevel" ].ToString();
            foreach ( DataRow row in modules.getChildNode( this.RoleID, code ).Tables[ 0 ].Rows ) {
                this.AddNode( node.Nodes, row[ "ModuleCode" ].ToString() );
            }
        }

        /// <summary>
        /// Shows a message and returns null when no user is selected, so every caller must test for
        /// null.
        /// </summary>
        private ListViewItem SelectedUser()
        {
            if ( this.lvUsers.SelectedItems.Count == 0 ) {
                MessageDialog.Show( 1120114, new object[ 0 ] );
                return null;
            }
            return this.lvUsers.SelectedItems[ 0 ];
        }

        private void btnEdit_Click( object sender, EventArgs e )
        {
            ListViewItem item = this.SelectedUser();
            // The dialog gets the user ID from Tag; the list reloads only when the dialog returns
            // OK.
            if ( item != null && new UserAdd( ( string )item.Tag ).ShowDialog( this ) == DialogResult.OK ) {
                this.GetUsers();
            }
        }

        private void btnDelete_Click( object sender, EventArgs e )
        {
            ListViewItem item = this.SelectedUser();
            if ( item == null ) {
                return;
            }
            // A case-insensitive name match with the logged-in user blocks deleting one's own
            // account; any other user needs a Yes to the confirmation, which shows the name.
            if ( item.Text.ToLower() == Singleton<LogInService>.Instance.CurrentUser.UserName.ToLower() ) {
                MessageDialog.Show( 1120115, new object[ 0 ] );
            } else if ( MessageDialog.Show( 1120116, new object[] { item.Text } ) == DialogResult.Yes ) {
                Users.delUser( ( string )item.Tag );
                LogService.WriteLog( LogType.Normal, item.Text + "删除成功！" );
                this.GetUsers();
            }
        }

        private void btnChangePwd_Click( object sender, EventArgs e )
        {
            ListViewItem item = this.SelectedUser();
            if ( item == null ) {
                return;
            }
            // The only check is that both boxes match, so two empty boxes pass and set an empty
            // password.
            if ( this.txtPassword.Text != this.txtCheckPwd.Text ) {
                MessageDialog.Show( 1120104, new object[ 0 ] );
                this.txtPassword.Focus();
                return;
            }
            Users.ChangPwd( ( string )item.Tag, this.txtPassword.Text );
            LogService.WriteLog( LogType.Normal, item.Text + "修改密码成功！" );
            // Both boxes are cleared once the change is saved and logged.
            this.txtPassword.Text = this.txtCheckPwd.Text = "";
            MessageDialog.Show( 1120117, new object[ 0 ] );
        }

        private void cmbRole_SelectedIndexChanged( object sender, EventArgs e )
        {
            this.GetModules();
        }

        private void btnEditRole_Click( object sender, EventArgs e )
        {
            if ( this.cmbRole.SelectedIndex == -1 ) {
                MessageDialog.Show( 1120105, new object[ 0 ] );
                return;
            }
            // The row is taken by the combo index; its Description and Memo fill RoleAdd. After
            // OK, GetRoles keeps the position and GetModules reloads the tree.
            DataRow row = this.ds_role.Tables[ 0 ].Rows[ this.cmbRole.SelectedIndex ];
            if ( new RoleAdd( row[ "Description" ].ToString(), row[ "Memo" ].ToString() ).ShowDialog( this ) == DialogResult.OK ) {
                this.GetRoles();
                this.GetModules();
            }
        }

        private void btnAssign_Click( object sender, EventArgs e )
        {
            TreeNode node = this.tvModules.SelectedNode;
            // Only nodes whose Tag is "1" (IsLastLevel, set in AddNode) can be assigned; node.Name
            // is the module code.
            if ( node == null || ( string )node.Tag != "1" ) {
                MessageDialog.Show( 1120118, new object[ 0 ] );
                return;
            }
            modules.addRolemodule( this.RoleID, node.Name );
            this.GetModules();
        }

        private void btnRemove_Click( object sender, EventArgs e )
        {
            if ( this.lvAssign.SelectedItems.Count == 0 ) {
                MessageDialog.Show( 1120119, new object[ 0 ] );
                return;
            }
            // With MultiSelect off, the first selected item is the only one; its Tag holds the
            // ModuleCode.
            modules.delRolemodule( this.RoleID, ( string )this.lvAssign.SelectedItems[ 0 ].Tag );
            this.GetModules();
        }

        private void btnClose_Click( object sender, EventArgs e )
        {
            base.Close();
        }

        /// <summary>
        /// Both password boxes accept up to 32 characters. Because btnClose is the CancelButton,
        /// Esc closes the form as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpUser = new GroupBox();
            this.lvUsers = new ListView();
            this.btnEdit = new Button();
            this.btnDelete = new Button();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.lblCheckPwd = new Label();
            this.txtCheckPwd = new TextBox();
            this.btnChangePwd = new Button();
            this.grpRole = new GroupBox();
            this.lblRole = new Label();
            this.cmbRole = new ComboBox();
            this.btnEditRole = new Button();
            this.lblModules = new Label();
            this.tvModules = new TreeView();
            this.btnAssign = new Button();
            this.btnRemove = new Button();
            this.lblAssign = new Label();
            this.lvAssign = new ListView();
            this.btnClose = new Button();
            this.grpUser.SuspendLayout();
            this.grpRole.SuspendLayout();
            base.SuspendLayout();
            this.lvUsers.Columns.Add( "登录帐号", 110 );
            this.lvUsers.Columns.Add( "姓名", 150 );
            this.lvUsers.FullRowSelect = true;
            this.lvUsers.HideSelection = false;
            this.lvUsers.Location = new Point( 12, 20 );
            this.lvUsers.MultiSelect = false;
            this.lvUsers.Name = "lvUsers";
            this.lvUsers.Size = new Size( 276, 250 );
            this.lvUsers.TabIndex = 0;
            this.lvUsers.View = View.Details;
            this.btnEdit.Location = new Point( 12, 278 );
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size( 75, 23 );
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.Click += new EventHandler( this.btnEdit_Click );
            this.btnDelete.Location = new Point( 96, 278 );
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size( 75, 23 );
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.Click += new EventHandler( this.btnDelete_Click );
            this.lblPassword.Location = new Point( 12, 314 );
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size( 70, 23 );
            this.lblPassword.Text = "新密码：";
            this.lblPassword.TextAlign = ContentAlignment.MiddleLeft;
            this.txtPassword.Location = new Point( 84, 315 );
            this.txtPassword.MaxLength = 0x20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size( 204, 21 );
            this.txtPassword.TabIndex = 3;
            this.lblCheckPwd.Location = new Point( 12, 342 );
            this.lblCheckPwd.Name = "lblCheckPwd";
            this.lblCheckPwd.Size = new Size( 70, 23 );
            this.lblCheckPwd.Text = "确认密码：";
            this.lblCheckPwd.TextAlign = ContentAlignment.MiddleLeft;
            this.txtCheckPwd.Location = new Point( 84, 343 );
            this.txtCheckPwd.MaxLength = 0x20;
            this.txtCheckPwd.Name = "txtCheckPwd";
            this.txtCheckPwd.PasswordChar = '*';
            this.txtCheckPwd.Size = new Size( 204, 21 );
            this.txtCheckPwd.TabIndex = 4;
            this.btnChangePwd.Location = new Point( 198, 372 );
            this.btnChangePwd.Name = "btnChangePwd";
            this.btnChangePwd.Size = new Size( 90, 23 );
            this.btnChangePwd.TabIndex = 5;
            this.btnChangePwd.Text = "修改密码(&P)";
            this.btnChangePwd.Click += new EventHandler( this.btnChangePwd_Click );
            this.grpUser.Controls.Add( this.lvUsers );
            this.grpUser.Controls.Add( this.btnEdit );
            this.grpUser.Controls.Add( this.btnDelete );
            this.grpUser.Controls.Add( this.lblPassword );
            this.grpUser.Controls.Add( this.txtPassword );
            this.grpUser.Controls.Add( this.lblCheckPwd );
            this.grpUser.Controls.Add( this.txtCheckPwd );
            this.grpUser.Controls.Add( this.btnChangePwd );
            this.grpUser.Location = new Point( 8, 8 );
            this.grpUser.Name = "grpUser";
            this.grpUser.Size = new Size( 300, 408 );
            this.grpUser.TabIndex = 0;
            this.grpUser.Text = "用户";
            this.lblRole.Location = new Point( 12, 20 );
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new Size( 50, 23 );
            this.lblRole.Text = "角色：";
            this.lblRole.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbRole.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRole.Location = new Point( 64, 21 );
            this.cmbRole.Name = "cmbRole";
            this.cmbRole.Size = new Size( 200, 20 );
            this.cmbRole.TabIndex = 0;
            this.cmbRole.SelectedIndexChanged += new EventHandler( this.cmbRole_SelectedIndexChanged );
            this.btnEditRole.Location = new Point( 272, 20 );
            this.btnEditRole.Name = "btnEditRole";
            this.btnEditRole.Size = new Size( 90, 23 );
            this.btnEditRole.TabIndex = 1;
            this.btnEditRole.Text = "修改角色(&R)";
            this.btnEditRole.Click += new EventHandler( this.btnEditRole_Click );
            this.lblModules.Location = new Point( 12, 52 );
            this.lblModules.Name = "lblModules";
            this.lblModules.Size = new Size( 150, 18 );
            this.lblModules.Text = "可分配模块：";
            this.tvModules.HideSelection = false;
            this.tvModules.Location = new Point( 12, 72 );
            this.tvModules.Name = "tvModules";
            this.tvModules.Size = new Size( 170, 324 );
            this.tvModules.TabIndex = 2;
            this.btnAssign.Location = new Point( 190, 180 );
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.Size = new Size( 60, 23 );
            this.btnAssign.TabIndex = 3;
            this.btnAssign.Text = "添加 >>";
            this.btnAssign.Click += new EventHandler( this.btnAssign_Click );
            this.btnRemove.Location = new Point( 190, 216 );
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size( 60, 23 );
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "<< 删除";
            this.btnRemove.Click += new EventHandler( this.btnRemove_Click );
            this.lblAssign.Location = new Point( 258, 52 );
            this.lblAssign.Name = "lblAssign";
            this.lblAssign.Size = new Size( 150, 18 );
            this.lblAssign.Text = "已分配模块：";
            this.lvAssign.Columns.Add( "模块", 110 );
            this.lvAssign.Columns.Add( "所属", 70 );
            this.lvAssign.FullRowSelect = true;
            this.lvAssign.HideSelection = false;
            this.lvAssign.Location = new Point( 258, 72 );
            this.lvAssign.MultiSelect = false;
            this.lvAssign.Name = "lvAssign";
            this.lvAssign.Size = new Size( 190, 324 );
            this.lvAssign.TabIndex = 5;
            this.lvAssign.View = View.Details;
            this.grpRole.Controls.Add( this.lblRole );
            this.grpRole.Controls.Add( this.cmbRole );
            this.grpRole.Controls.Add( this.btnEditRole );
            this.grpRole.Controls.Add( this.lblModules );
            this.grpRole.Controls.Add( this.tvModules );
            this.grpRole.Controls.Add( this.btnAssign );
            this.grpRole.Controls.Add( this.btnRemove );
            this.grpRole.Controls.Add( this.lblAssign );
            this.grpRole.Controls.Add( this.lvAssign );
            this.grpRole.Location = new Point( 316, 8 );
            this.grpRole.Name = "grpRole";
            this.grpRole.Size = new Size( 460, 408 );
            this.grpRole.TabIndex = 1;
            this.grpRole.Text = "角色";
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point( 701, 424 );
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size( 75, 23 );
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "退出(&X)";
            this.btnClose.Click += new EventHandler( this.btnClose_Click );
            base.AutoScaleBaseSize = new Size( 6, 14 );
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size( 784, 456 );
            base.Controls.Add( this.grpUser );
            base.Controls.Add( this.grpRole );
            base.Controls.Add( this.btnClose );
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "UserManager";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "系统用户管理";
            this.grpUser.ResumeLayout( false );
            this.grpUser.PerformLayout();
            this.grpRole.ResumeLayout( false );
            base.ResumeLayout( false );
        }
    }
}
