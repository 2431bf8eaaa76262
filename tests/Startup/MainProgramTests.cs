using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.Generic.Security.Cryptography;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.LoginService;
using PeldaLin.GARVODOR.Main;
using PeldaLin.GARVODOR.Net;
using PeldaLin.GARVODOR.UserAdmin;
using Xunit;

namespace Enterprise.Tests.Startup
{
    /// <summary>GARVODOR.exe from Program.Main on: taxpayer registration, login, sync, workbench, user administration.</summary>
    [Collection("Database")]
    public class MainProgramTests : Workbench
    {
        // The start's splash window is no form a user answers: the start closes it itself.
        internal static void Main(Action<Form> handle)
        {
            Drive(f => { if (!(f is SplashFormNew)) handle(f); }, () => typeof(Login).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
        }

        internal static void LogIn(Form f, string user, string pwd)
        {
            Field<ComboBoxEdit>(f, "txtUsername").Text = user;
            Field<TextEdit>(f, "txtPassword").Text = pwd;
            Click(f, "btnOK_Click");
        }

        // A left click as the X server delivers it (XplatUI.SendMessage into the window procedure), so an
        // error in its handler reaches Application.ThreadException as a user's click does.
        static void MouseClick(ToolStripItem item)
        {
            Type xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI"), msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
            MethodInfo send = xplat.GetMethod("SendMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            IntPtr at = (IntPtr)(((item.Bounds.Y + 3) << 16) | (item.Bounds.X + 3));
            send.Invoke(null, new object[] { item.Owner.Handle, Enum.ToObject(msg, 0x200), IntPtr.Zero, at });
            send.Invoke(null, new object[] { item.Owner.Handle, Enum.ToObject(msg, 0x201), (IntPtr)1, at });
            send.Invoke(null, new object[] { item.Owner.Handle, Enum.ToObject(msg, 0x202), IntPtr.Zero, at });
        }

        static ToolStripMenuItem Item(Form w, string menu, string item)
        {
            return ((ToolStripMenuItem)w.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == menu)).DropDownItems.Cast<ToolStripMenuItem>().First(i => i.Text == item);
        }

        // Job 2: with no taxpayer, frmGetKHXX fetches and saves one (an unknown one is refused with the
        // server's message); the next start opens Login first.
        [Fact]
        public void FirstStartRegistersTaxpayerNextStartGoesToLogin()
        {
            TestDatabase.Reset();
            WithTaxServer(() =>
            {
                List<string> shown = new List<string>();
                Action<Form> handle = f =>
                {
                    shown.Add(f.Name);
                    if (f is frmGetKHXX)
                    {
                        Field<TextBox>(f, "txtTXMM").Text = "123456";
                        Field<TextBox>(f, "txtNSRSBH").Text = "000000000000000";
                        Click(f, "btnOK_Click");
                        Field<TextBox>(f, "txtNSRSBH").Text = Nsrsbh;
                        Click(f, "btnOK_Click");
                    }
                    else
                        f.Close();
                };
                Main(handle);
                Assert.Equal(new[] { "frmGetKHXX", "", "Login" }, shown);
                Assert.Equal(Djxh, Scalar("select NSRDZDAH from GARVODOR_KJYWRJCXX"));
                Assert.Equal("123456", new CryptoUtils().DecryptRC2(Scalar("select CREDIT from GARVODOR_KJYWRJCXX")));
                // with it its registered taxes and the bank the bureau debits
                Assert.Equal("04,06,02,02,07,13,15,08", Scalar("select group_concat(ZSXM_DM) from (select ZSXM_DM from GARVODOR_DJ_SZ where NSRDZDAH = '" + Djxh + "' order by XH)"));
                Assert.Equal("示例银行 6222000000000001", Scalar("select KKKHYH||' '||KKYHZH from GARVODOR_KJYWRJCXX"));

                shown.Clear();
                Main(handle);
                Assert.Equal(new[] { "Login" }, shown);
            });
        }

        // Job 3: a wrong password is refused with its message; the right one logs in and is remembered.
        [Fact]
        public void LoginChecksSaltedPasswordAndRemembersUser()
        {
            LoggedIn();
            Open("0101", f =>
            {
                if (f is UserAdd)
                {
                    Field<TextBox>(f, "txtAccount").Text = "zhang";
                    Field<TextBox>(f, "txtName").Text = "张会计";
                    Field<TextBox>(f, "txtPassword").Text = Field<TextBox>(f, "txtCheckPwd").Text = "pw1";
                    Field<ComboBox>(f, "cmbModule").SelectedIndex = 0;
                    Click(f, "btn_ok_Click");
                }
                else
                    f.Close();
            });
            Singleton<LogInService>.Instance.SaveLoginUser("admin");
            Singleton<LogInService>.Instance.CurrentUser = null;
            List<string> texts = new List<string>();
            DialogResult r = DialogResult.None;
            Drive(f =>
            {
                if (f is Login)
                {
                    texts.Add(Field<ComboBoxEdit>(f, "txtUsername").Text);
                    LogIn(f, "zhang", "wrong");
                    texts.Add(Singleton<LogInService>.Instance.CurrentUser == null ? "" : Singleton<LogInService>.Instance.CurrentUser.UserName);
                    LogIn(f, "zhang", "pw1");
                }
                else
                {
                    texts.Add(f.Text);
                    f.Close();
                }
            }, () => r = new Login().ShowDialog());
            Assert.Equal(DialogResult.OK, r);
            Assert.Equal(new[] { "admin", "错误信息", "" }, texts.Take(3));
            Assert.Equal("zhang", Singleton<LogInService>.Instance.CurrentUser.UserName);
            Assert.Equal("张会计", SysInfo.CurrentOperatorName);
            Assert.Equal("Y", Scalar("select login from GARVODOR_Users where UserName='zhang'"));

            string last = null;
            Drive(f => { last = Field<ComboBoxEdit>(f, "txtUsername").Text; f.Close(); }, () => new Login().ShowDialog());
            Assert.Equal("zhang", last);
        }

        // Job 4 and 5: after login the taxpayer and tax tables come from the server and bulletins are fetched;
        // the workbench shows the status bar and the user's modules; an unhandled error shows ExceptionBox and is logged.
        [Fact]
        public void StartSyncsWithServerAndOpensWorkbench()
        {
            LoggedIn();
            // an installation whose plug-in table lacks the entry of a module the menu lists
            string cfg = Path.Combine(TestDatabase.Bin, "PeldaLin.GARVODOR.Config");
            File.WriteAllLines(cfg, File.ReadAllLines(cfg).Where(l => !l.Contains("<Plug key=\"0102\"")));
            TestDatabase.Taxpayer(SysInfo.CurrentNSRDZDAH);
            string log = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "ErrorLog.txt");
            File.Delete(log);
            string[] status = null, menu = null;
            List<string> boxes = new List<string>();
            WithTaxServer(() => Main(f =>
            {
                if (f is Login)
                    LogIn(f, "admin", "");
                else if (f is EdpWorkbench)
                {
                    status = Field<BarManager>(f, "barManager").Items.Cast<BarItem>().Select(i => i.Caption).ToArray();
                    menu = f.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => new[] { m.Text }.Concat(m.DropDownItems.Cast<ToolStripItem>().Select(i => "-" + i.Text))).ToArray();
                    ((ToolStripMenuItem)f.MainMenuStrip.Items[0]).ShowDropDown();
                    MouseClick(Item(f, "系统管理", "添加角色"));
                    f.Close();
                }
                else
                {
                    boxes.Add(f.GetType().Name);
                    f.Close();
                }
            }));
            Assert.Equal("12101000000", Scalar("select ZGSWJG_DM from GARVODOR_KJYWRJCXX"));
            Assert.Equal("7", Scalar("select count(*) from GARVODOR_DM_SL"));
            Assert.Equal("关于个人所得税扣缴申报的公告", Scalar("select BT from GARVODOR_GGInfos"));
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "..", "Bulletin", "2026", "12", "gg0001.txt")));
            Assert.Equal(new[] { "当前用户：admin", "当前日期：" + DateTime.Now.ToString("yyyy年MM月dd日"), "软件版本：" + SysInfo.VersionNo, "企业：示例科技有限公司" }, status);
            Assert.Equal(new[] { "系统管理", "-添加用户", "-添加角色", "-系统用户管理" }, menu.Take(4));
            // Each Program.Main run in this process adds StartUp's ThreadException handler once more.
            Assert.Equal("ExceptionBox", boxes.Distinct().Single());
            Assert.Contains("PulgSection.GetPulgPath", File.ReadAllText(log));
        }

        // Job 4: a server that does not answer stops none of the start: its messages are shown and the workbench opens.
        [Fact]
        public void StartWithoutServerStillOpensWorkbench()
        {
            LoggedIn();
            List<string> shown = new List<string>();
            Main(f =>
            {
                shown.Add(f.Name);
                if (f is Login)
                    LogIn(f, "admin", "");
                else
                    f.Close();
            });
            Assert.Equal(new[] { "Login", "", "", "EdpWorkbench" }, shown);
            Assert.Equal("0", Scalar("select count(*) from GARVODOR_DM_SL"));
        }

        // Job 4's tax table sync: a newer reply one of whose rows lacks a field fails and leaves the table as the last
        // sync wrote it, so the next sync asks for those rows again.
        [Fact]
        public void TaxTableReplyWithIncompleteRowKeepsTable()
        {
            TestDatabase.Reset();
            string reply = "<business><CtaisSession>" + File.ReadAllText(Path.Combine(TestDatabase.Bin, "..", "stubs", "TaxServer", "data", "gscs.xml")) + "</CtaisSession></business>";
            Assert.Equal("解析报文，更新税率成功", GSCSCX_BO.ResoveReturnMsg(reply));
            Assert.Equal("解析报文，更新税率失败", GSCSCX_BO.ResoveReturnMsg(reply.Replace("2026-01-01", "2026-06-01").Replace("<SSKCS>1410</SSKCS>", "")));
            Assert.Equal("7 20260101", Scalar("select count(*) from GARVODOR_DM_SL") + " " + GSCSCX_BO.getZHXGRQ("GARVODOR_DM_SL"));
        }

        // A message box's code (its text when it has none); null for another form.
        static string Msg(Form f)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (text == null) return null;
            Match code = Regex.Match(text.GetValue(f).ToString(), @"\[(\d{7})\]");
            return code.Success ? code.Groups[1].Value : text.GetValue(f).ToString();
        }

        static void Select(ListView list, string text)
        {
            list.Items.Cast<ListViewItem>().Single(i => i.Text == text).Selected = true;
        }

        // Job 6: admin adds a role and a user through the workbench's dialogs, gives the role its modules in
        // 系统用户管理 (a menu is refused, a module given by mistake is taken back) and edits the role there;
        // the new user logs in and sees just those modules.
        [Fact]
        public void NewUserWithNewRoleSeesOnlyItsModules()
        {
            // The workbench opens after the start has loaded the taxpayer (its status bar shows it).
            LoggedIn();
            List<string> shown = new List<string>();
            EdpWorkbench admin = new EdpWorkbench();
            Drive(f =>
            {
                shown.Add(Msg(f) ?? f.Name);
                if (f is RoleAdd && Field<string>(f, "_Name") == "")
                {
                    Field<TextBox>(f, "txt_RoleName").Text = "出纳";
                    Field<TextBox>(f, "txt_RoleDescription").Text = "只管角色";
                    Click(f, "btn_ok_Click");
                }
                else if (f is RoleAdd)
                {
                    Assert.Equal("出纳 只管角色", Field<TextBox>(f, "txt_RoleName").Text + " " + Field<TextBox>(f, "txt_RoleDescription").Text);
                    Field<TextBox>(f, "txt_RoleDescription").Text = "角色与员工";
                    Click(f, "btn_ok_Click");
                }
                else if (f is UserAdd)
                {
                    Field<TextBox>(f, "txtAccount").Text = "li";
                    Field<TextBox>(f, "txtName").Text = "李出纳";
                    Field<TextBox>(f, "txtPassword").Text = Field<TextBox>(f, "txtCheckPwd").Text = "pw2";
                    Field<ComboBox>(f, "cmbModule").SelectedItem = "出纳";
                    Click(f, "btn_ok_Click");
                }
                else if (f is UserManager)
                {
                    Field<ComboBox>(f, "cmbRole").SelectedItem = "出纳";
                    TreeView tree = Field<TreeView>(f, "tvModules");
                    foreach (string code in new[] { "04", "0102", "0401", "1201" })
                    {
                        tree.SelectedNode = tree.Nodes.Find(code, true).Single();
                        Click(f, "btnAssign_Click");
                    }
                    ListView assigned = Field<ListView>(f, "lvAssign");
                    assigned.Items.Cast<ListViewItem>().Single(i => (string)i.Tag == "1201").Selected = true;
                    Click(f, "btnRemove_Click");
                    shown.Add(string.Join(",", assigned.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "/" + i.Text)));
                    Click(f, "btnEditRole_Click");
                    f.Close();
                }
                else if (f == admin)
                {
                    Item(f, "系统管理", "添加角色").PerformClick();
                    Item(f, "系统管理", "添加用户").PerformClick();
                    Item(f, "系统管理", "系统用户管理").PerformClick();
                    f.Close();
                }
                else
                    f.Close();
            }, () => Application.Run(admin));
            Assert.Equal(new[] { "EdpWorkbench", "RoleAdd", "添加成功！", "UserAdd", "1120111", "UserManager",
                "1120118", "系统管理/添加角色,员工信息/员工基础信息", "RoleAdd", "修改成功！" }, shown);
            Assert.Equal("出纳", Scalar("select r.Description from GARVODOR_Users u join GARVODOR_UserRole ur on ur.UserID=u.ID join GARVODOR_Roles r on r.ID=ur.RoleID where u.UserName='li'"));
            Assert.Equal("角色与员工", Scalar("select Memo from GARVODOR_Roles where Description='出纳'"));

            Drive(f => { if (f is Login) LogIn(f, "li", "pw2"); else f.Close(); }, () => new Login().ShowDialog());
            Assert.Equal("li", Singleton<LogInService>.Instance.CurrentUser.UserName);
            using (EdpWorkbench w = new EdpWorkbench())
                Assert.Equal(new[] { "系统管理/添加角色", "员工信息/员工基础信息" }, w.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>().Select(i => m.Text + "/" + i.Text)));
        }

        // Job 7: in 系统用户管理 admin changes a user's password (two that differ are refused), edits the user (an empty
        // name is refused and the dialog stays open), the user logs in with the new password; admin deletes the user
        // after confirming, but not himself, the user logged in.
        [Fact]
        public void UserManagerChangesPasswordEditsAndDeletesUser()
        {
            LoggedIn();
            List<string> shown = new List<string>();
            Action<Form> answer = f => { shown.Add(Msg(f)); f.DialogResult = DialogResult.Yes; };
            EdpWorkbench admin = new EdpWorkbench();
            Drive(f =>
            {
                if (Msg(f) != null)
                    answer(f);
                else if (f is UserAdd && Field<TextBox>(f, "txtAccount").Text == "")
                {
                    Field<TextBox>(f, "txtAccount").Text = "wang";
                    Field<TextBox>(f, "txtName").Text = "王五";
                    Field<TextBox>(f, "txtPassword").Text = Field<TextBox>(f, "txtCheckPwd").Text = "pw";
                    Field<ComboBox>(f, "cmbModule").SelectedIndex = 0;
                    Click(f, "btn_ok_Click");
                }
                else if (f is UserAdd)
                {
                    // clicked as a user clicks: the button, then, back in the dialog, the button again
                    Field<TextBox>(f, "txtName").Text = "";
                    Field<Button>(f, "btnOK").PerformClick();
                    Timer later = new Timer { Interval = 300, Enabled = true };
                    later.Tick += (s, e) =>
                    {
                        later.Dispose();
                        if (!f.Visible) return;
                        Field<TextBox>(f, "txtName").Text = "王会计";
                        Field<Button>(f, "btnOK").PerformClick();
                    };
                }
                else if (f is UserManager)
                {
                    Select(Field<ListView>(f, "lvUsers"), "wang");
                    Field<TextBox>(f, "txtPassword").Text = "new3";
                    Field<TextBox>(f, "txtCheckPwd").Text = "new4";
                    Click(f, "btnChangePwd_Click");
                    Field<TextBox>(f, "txtCheckPwd").Text = "new3";
                    Click(f, "btnChangePwd_Click");
                    Click(f, "btnEdit_Click");
                    f.Close();
                }
                else if (f == admin)
                {
                    Item(f, "系统管理", "添加用户").PerformClick();
                    Item(f, "系统管理", "系统用户管理").PerformClick();
                    f.Close();
                }
            }, () => Application.Run(admin));
            Assert.Equal("王会计", Scalar("select Description from GARVODOR_Users where UserName='wang'"));
            Drive(f => { if (f is Login) LogIn(f, "wang", "new3"); else f.Close(); }, () => new Login().ShowDialog());
            Assert.Equal("wang", Singleton<LogInService>.Instance.CurrentUser.UserName);

            Drive(f => { if (f is Login) LogIn(f, "admin", ""); else f.Close(); }, () => new Login().ShowDialog());
            Open("0103", f =>
            {
                if (Msg(f) != null)
                    answer(f);
                else
                {
                    Select(Field<ListView>(f, "lvUsers"), "admin");
                    Click(f, "btnDelete_Click");
                    Select(Field<ListView>(f, "lvUsers"), "wang");
                    Click(f, "btnDelete_Click");
                    f.Close();
                }
            });
            Assert.Equal(new[] { "1120111", "1120104", "1120117", "1120103", "1120107", "1120115", "1120116" }, shown);
            Assert.Equal("admin", Scalar("select group_concat(UserName) from GARVODOR_Users"));
            Assert.Equal("0", Scalar("select count(*) from GARVODOR_UserRole where UserID <> 0"));
        }
    }
}
