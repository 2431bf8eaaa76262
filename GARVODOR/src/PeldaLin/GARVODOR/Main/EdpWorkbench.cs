/*
 * Builds the maximized MDI main window. The constructor hands the bar manager to the status bar
 * service, fills the menu with the current user's modules, then initialises the shared full
 * business status for the declaration year and month. Each menu item carries its module code in
 * Tag, and a click passes that code to OpenModule. OpenModule looks up the plugin assembly, class
 * and constructor arguments in PulgSection, creates the form by reflection, and shows it as a
 * dialog, an owned window or an MDI child according to its PlugRedenType attribute.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.LoginService;
using PeldaLin.GARVODOR.StatusBarSrv;
using PeldaLin.GARVODOR.UserAdmin;

namespace PeldaLin.GARVODOR.Main
{
    /// <summary>
    /// 主窗口：菜单列出当前用户的模块（GARVODOR_modules），按插件表 PulgSection 打开
    /// </summary>
    public class EdpWorkbench : Form
    {
        private MenuStrip mainMenu = new MenuStrip();
        private BarManager barManager = new BarManager();

        public EdpWorkbench()
        {
            this.Name = "EdpWorkbench";
            this.Text = "示例电子办税平台 - " + SysInfo.CurrentKJYWRMC;
            this.IsMdiContainer = true;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.WindowState = FormWindowState.Maximized;
            this.MainMenuStrip = mainMenu;
            this.Controls.Add(mainMenu);
            barManager.Form = this;
            Singleton<StatusBarService>.Instance.Attch(barManager);
            LoadModules();
            // 当期申报（申报所属期的首次申报）的综合申报状态，申报表窗口据此取流水号、判断能否修改和生成
            Singleton<FullBizStatusService>.Instance.Init(false, SysInfo.DeclarationYear + SysInfo.DeclarationMonth, 1, 1);
        }

        /// <summary>
        /// Finds the logged-in user's ID by a case-insensitive name match over all users; if
        /// several rows match, the last one wins, and with no match UserID keeps its default. It
        /// then fetches that user's modules and adds only leaf modules to the menu, each under its
        /// non-leaf parent. A null module set leaves the menu empty.
        /// </summary>
        private void LoadModules()
        {
            UserInfo ui = new UserInfo();
            string name = Singleton<LogInService>.Instance.CurrentUser.UserName.ToLower();
            foreach (DataRow row in Users.getUsers().Tables[0].Rows)
            {
                if (row["UserName"].ToString().ToLower() == name)
                    ui.UserID = Convert.ToInt32(row["ID"]);
            }
            DataSet ds = modules.GetMyModules(ui);
            if (ds == null)
                return;
            Hashtable menus = new Hashtable();
            // Rows are visited in ModuleCode order, so items appear in code order and each parent
            // menu is created at the position of its first child.
            foreach (DataRow row in ds.Tables[0].Select("", "ModuleCode"))
            {
                if (row["IsLastLevel"].ToString() == "0")
                    continue;
                ToolStripMenuItem item = new ToolStripMenuItem(row["ModuleName"].ToString());
                item.Tag = row["ModuleCode"].ToString();
                item.Click += new EventHandler(ModuleItem_Click);
                string parent = row["ParentCode"].ToString();
                // Doubling quotes keeps the parent code a valid filter literal, e.g. O'K becomes
                // 'O''K'.
                DataRow[] p = ds.Tables[0].Select("IsLastLevel = 0 and ModuleCode = '" + parent.Replace("'", "''") + "'");
                // A leaf whose parent is not a non-leaf row in this user's set goes straight onto
                // the top menu.
                if (p.Length == 0)
                {
                    mainMenu.Items.Add(item);
                    continue;
                }
                // The hashtable holds one top-level item per parent code, so later children join
                // the existing drop-down instead of creating a second menu with the same name.
                if (!menus.ContainsKey(parent))
                    menus[parent] = mainMenu.Items.Add(p[0]["ModuleName"].ToString());
                ((ToolStripMenuItem)menus[parent]).DropDownItems.Add(item);
            }
        }

        private void ModuleItem_Click(object sender, EventArgs e)
        {
            OpenModule((string)((ToolStripItem)sender).Tag);
        }

        /// <summary>
        /// 按模块ID从插件表取程序集、类名和构造参数，反射创建后按类的 PlugRedenType 显示
        /// </summary>
        public void OpenModule(string moduleid)
        {
            PulgSection plugs = Singleton<ApplicationCfg>.Instance.GetCustomSection<PulgSection>("PulgSection");
            // The plugin path from the configuration is resolved against the application's startup
            // folder.
            Assembly asm = Assembly.LoadFrom(Path.Combine(Application.StartupPath, plugs.GetPulgPath(moduleid)));
            Type type = asm.GetType(plugs.GetPlugClassName(moduleid), true);
            string args = plugs.GetPlugClassArgs(moduleid);
            // The args are text; each is converted to the type of the constructor parameter it fills (an int flag, an enum name).
            object[] a = string.IsNullOrEmpty(args) ? new object[0] : Array.ConvertAll(args.Split(','), x => (object)x);
            // Only the parameter count selects the constructor, and the first one GetConstructors
            // returns with that count is used; with no configured arguments the parameterless
            // constructor is chosen.
            ConstructorInfo ctor = Array.Find(type.GetConstructors(), c => c.GetParameters().Length == a.Length);
            ParameterInfo[] ps = ctor.GetParameters();
            for (int i = 0; i < a.Length; i++)
                a[i] = TypeDescriptor.GetConverter(ps[i].ParameterType).ConvertFromInvariantString((string)a[i]);
            Form form = (Form)ctor.Invoke(a);
            PlugRedenTypeAttribute attr = (PlugRedenTypeAttribute)Attribute.GetCustomAttribute(type, typeof(PlugRedenTypeAttribute));
            // A class without the attribute is shown as a modal dialog; any value other than
            // Dialog, PopUp or Normal makes the form an MDI child of this window.
            switch (attr == null ? PlugRedenType.Dialog : attr.PlugRedenType)
            {
                case PlugRedenType.Dialog:
                case PlugRedenType.PopUp:
                    form.ShowDialog(this);
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here once the dialog returns; modeless forms dispose themselves on
                    // close.
                    form.Dispose();
                    break;
                case PlugRedenType.Normal:
                    form.Show(this);
                    break;
                default:
                    form.MdiParent = this;
                    form.Show();
                    break;
            }
        }
    }
}
