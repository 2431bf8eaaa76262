/*
 * Runs a single-instance Windows Forms setup start-up that prepares the database connection and
 * then shows a setup wizard. Main takes a named mutex, and a second copy exits at once with code
 * 0. Unless the first argument is NOINST, Main starts the local SQL Server instance for standalone
 * and client editions, shows the connection and attach dialogs, and stores a DataBaseSection
 * pointing at the GARVODOR database. Main then calls DataProcessNoKey, which loads the message
 * list and shows the wizard. Success or an existing instance exits with 0; cancellation or failure
 * exits with 1722.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using PeldaLin.GARVODOR.AppConfigService;
using System.Diagnostics;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.Generic.Security;
using PeldaLin.GARVODOR.Generic.Security.Token;


namespace SetupRgn
{
    static class Program
    {
        /// <summary>
        /// Holds the working directory from before DataProcessNoKey switches it to the executable's
        /// folder.
        /// </summary>
        static string oldcurrentpath;
        /// <summary>
        /// Defaults to true; Main clears it only when the first argument is exactly NOINST, which
        /// skips all database preparation and goes straight to DataProcessNoKey.
        /// </summary>
        public static bool issetup = true;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool windowsauthen;

            // Both calls must run before any form is created; the framework rejects
            // SetCompatibleTextRenderingDefault once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length > 0)
            {
                // The comparison is case-sensitive and checks only the first argument, so "noinst"
                // or NOINST in a later position still runs the full setup.
                if (args[0] == "NOINST")
                {
                    issetup = false;
                }
            }

            // The out value is true only when this call created the named mutex, so a second copy
            // started while the first is alive receives false and takes the else branch.
            Mutex mutex = new Mutex(true, "SetupRgn", out windowsauthen);

            if (windowsauthen)
            {
                if (issetup)
                {
                    #region - 检测SQL服务器是否启动 -
                    // Edition data comes from SystemCfg, while connection data below comes from
                    // ApplicationCfg. The edition value read here also decides the attach step
                    // further down.
                    SystemInfoSection sis = Singleton<SystemCfg>.Instance.GetCustomSection<SystemInfoSection>("ApplicationSection");
                    // Only these three editions run the service start below and the attach dialog
                    // later; any other edition goes straight to the connection dialog.
                    if ((sis.EditionType == EditionType.Independent)
                    || (sis.EditionType == EditionType.ClientStandard)
                    || (sis.EditionType == EditionType.ClientPersonal))
                    {
                        // Runs cmd with net start for the named instance and waits for it to
                        // finish, so the instance has been asked to start before the connection
                        // dialog tries to reach it.
                        Process p = new Process();
                        p.StartInfo.FileName = "cmd";
                        p.StartInfo.Arguments = "/C net start MSSQL$GARVODOR_SQL_INST";
                        p.Start();
                        p.WaitForExit();
                        p.Close();
                    }
                    #endregion 检测SQL服务器是否启动

                    #region 连接数据库设置
                    // The connection dialog is shown only when the configured database type is SQL
                    // Server. Cancelling it exits with 1722 before any attach step runs.
                    DataBaseSection db = Singleton<ApplicationCfg>.Instance.GetCustomSection<DataBaseSection>("DataBaseSection");
                    if (db.DataBaseType == DataBaseType.SQLServer)
                    {
                        DBSetting dbsetting = new DBSetting();
                        if (dbsetting.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            Environment.Exit(1722);
                        }
                    }
                    #endregion 连接数据库设置

                    #region - 创建IEDP数据库 -
                    if ((sis.EditionType == EditionType.Independent)
                        || (sis.EditionType == EditionType.ClientStandard)
                        || (sis.EditionType == EditionType.ClientPersonal))
                    {
                        // Attaches or creates the application database. Any result other than OK
                        // exits with 1722, so the connection rewrite below runs only after a
                        // confirmed attach.
                        AttchDBFrm attchDB = new AttchDBFrm();
                        if (attchDB.ShowDialog() != DialogResult.OK)
                            Environment.Exit(1722);
                    }

                    #endregion -创建IEDP数据库 -

                    #region - 修改连接数据库 -

                    // The section is read again after the dialogs, so any settings they stored are
                    // the ones rewritten here.
                    db = Singleton<ApplicationCfg>.Instance.GetCustomSection<DataBaseSection>("DataBaseSection");
                    if (db.DataBaseType == DataBaseType.SQLServer)
                    {
                        DataProviderService dbService = Singleton<DataProviderService>.Instance;
                        string strConnection = db.ConnectionString;
                        // When the connection string contains ";Integrated Security=SSPI" it is
                        // cut there; a string without that clause is kept whole.
                        int lastIndex = strConnection.IndexOf(";Integrated Security=SSPI");
                        if (lastIndex >= 0)
                            strConnection = strConnection.Remove(lastIndex);
                        // Every occurrence of "master" is replaced. For example, "Data
                        // Source=.;Initial Catalog=master;User ID=sa" becomes "Data
                        // Source=.;Initial Catalog=GARVODOR;User ID=sa".
                        strConnection = strConnection.Replace("master", "GARVODOR");
                        // A fresh section is built rather than the loaded one being edited. It
                        // copies server, user and backup path from the old section and fixes the
                        // database name and provider.
                        DataBaseSection sec = new DataBaseSection();
                        sec.DataBaseProvider = default(DBDriver);
                        sec.DataBaseType = DataBaseType.SQLServer;
                        sec.ConnectionString = strConnection;
                        sec.DataBaseType = DataBaseType.SQLServer;
                        sec.Server = db.Server;
                        sec.Database = "GARVODOR";
                        sec.User = db.User;
                        sec.DataBaseAutoBackPath = db.DataBaseAutoBackPath;
                        // The section is saved to configuration first and then pushed to the data
                        // provider. As a result, both the stored settings and the connections
                        // opened later in this process use the GARVODOR database.
                        Singleton<ApplicationCfg>.Instance.SetSection<DataBaseSection>("DataBaseSection", sec);
                        dbService.UpdateDbConnection(sec);
                    }
                    #endregion - 修改连接数据库 -
                }

                // Reached both after full setup and when NOINST was given. The arguments are
                // passed through unchanged so the wizard sees them.
                DataProcessNoKey(args);
            }
            else
            {
                // A second instance ends quietly with code 0 and shows no message.
                Environment.Exit(0);
            }

            // Reached whenever DataProcessNoKey returns normally, for example when the wizard is
            // cancelled, so only an accepted wizard, or the personal tax edition that has none,
            // ends with code 0.
            Environment.Exit(1722);

        }

        /// <summary>
        /// 初始化SQLServer数据库
        /// </summary>
        /// <param name="errormsg"></param>
        /// <returns></returns>
        private static bool InitSqlServer(out string errormsg)
        {
            errormsg = string.Empty;
            var conifg = Singleton<ApplicationCfg>.Instance.GetCustomSection<DataBaseSection>("DataBaseSection");
            if (conifg.DataBaseType == DataBaseType.SQLServer)
            {
                var setting = new DBSetting();
                if (setting.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    errormsg = "您已经取消了数据服务器的连接设置，无法继续进行开户信息导入！";
                    return false;
                }
                return true;
            }
            else
                return true;
        }

        private static void DataProcess(string[] args)
        {
            oldcurrentpath = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Application.StartupPath;
            string initParam = "";
            UpdateProgress.Begin();
            UpdateProgress.SetMessage("准备系统初始化……");
            try
            {
                if (args.Length > 0)
                {
                    if (args[0].ToString() == "-d")
                    {
                        UpdateProgress.End();
                        {
                            SetupRoute route = new SetupRoute();
                            System.Data.DataSet dsKJYWR = route.ShowInitInfo();
                            Summary sum = new Summary(dsKJYWR);
                            sum.ShowDialog();
                        }
                        return;
                    }
                }
                if (!PeldaLin.GARVODOR.MsgService.MessageDialog.ReadMsgList())
                {
                    Environment.Exit(1722);
                    return;
                }

                UpdateProgress.SetMessage("验证USBKEY……");
                
                bool isTokenConn = TokenManage.IsTokenConn();
                UpdateProgress.End();
                if (!isTokenConn)
                {
                    var prompt = new TokenPrompt(true);
                    var result = prompt.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        UpdateProgress.Begin();
                        UpdateProgress.SetMessage("验证USBKEY……");
                        //初始化企业信息
                        SetupRoute route = new SetupRoute();
                        initParam = route.LoadEntInitParam();
                        UpdateProgress.End();
                        if (initParam != "")
                        {
                            MessageDialog.Show(1011001, initParam);
                            Environment.Exit(1722);
                        }
                        if (args.Length > 0)
                        {
                            if (args[0].ToString() == "-s")
                            {
                                System.Data.DataSet dsKJYWR = route.DSKJYWR;
                                Summary sum = new Summary(dsKJYWR);
                                sum.ShowDialog();
                            }
                        }
                        FrmInitInfo initInof = new FrmInitInfo();
                        initInof.ShowDialog();
                        if (!SysInfo.IsPersonalTaxEdition())
                        {
                            SetupWizard sw = new SetupWizard(SetupRoute._nsrdzdah);
                            if (sw.ShowDialog() == DialogResult.OK)
                                Environment.Exit(0);
                        }
                    }
                    else
                    {
                        Environment.Exit(1722);
                    }
                }
                else
                {
                    UpdateProgress.Begin();
                    //初始化企业信息
                    SetupRoute route = new SetupRoute();
                    initParam = route.LoadEntInitParam();
                    UpdateProgress.End();
                    //如果不为非空带回了错误消息
                    if (initParam != "")
                    {
                        MessageDialog.Show(1011001, initParam);
                        Environment.Exit(1722);
                    }
                    if (args.Length > 0)
                    {
                        if (args[0].ToString() == "-s")
                        {
                            System.Data.DataSet dsKJYWR = route.DSKJYWR;
                            Summary sum = new Summary(dsKJYWR);
                            sum.ShowDialog();
                        }
                    }
                    FrmInitInfo initInof = new FrmInitInfo();
                    if (initInof.ShowDialog() != DialogResult.OK)
                        Environment.Exit(1722);

                    if (!SysInfo.IsPersonalTaxEdition())
                    {
                        SetupWizard sw = new SetupWizard(SetupRoute._nsrdzdah);
                        if (sw.ShowDialog() == DialogResult.OK)
                            Environment.Exit(0);
                    }
                }
            }
            catch (Exception)
            {
                UpdateProgress.End();
                PeldaLin.GARVODOR.MsgService.MessageDialog.Show(1011001, initParam);
                Environment.Exit(1722);
            }
        }


        private static void DataProcessNoKey(string[] args)
        {
            // Switching to the startup folder makes relative file paths used by the message list
            // and wizard resolve against the executable's directory, not the caller's directory.
            oldcurrentpath = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Application.StartupPath;
            string initParam = "";

            try
            {
                // The message list must load before anything calls MessageDialog.Show. If loading
                // fails, the process exits with 1722 and no message is shown.
                if (!PeldaLin.GARVODOR.MsgService.MessageDialog.ReadMsgList())
                {
                    Environment.Exit(1722);
                    return;
                }

                // The personal tax edition has no wizard, so it exits with 0 immediately after the
                // message list loads.
                if (!SysInfo.IsPersonalTaxEdition())
                {
                    // The wizard receives the raw command-line arguments. An OK result ends the
                    // process with 0; any other result returns to Main.
                    SetupWizardNoKey sw = new SetupWizardNoKey(args);
                    if (sw.ShowDialog() == DialogResult.OK)
                        Environment.Exit(0);
                }
                else
                    Environment.Exit(0);
            }
            catch (Exception exp)
            {
                // initParam is still empty in this method, so the message shown is effectively
                // message 1011001 carrying only the exception text, followed by exit code 1722.
                UpdateProgress.End();
                PeldaLin.GARVODOR.MsgService.MessageDialog.Show(1011001, initParam + exp.Message);
                Environment.Exit(1722);
            }
        }
    }
}
