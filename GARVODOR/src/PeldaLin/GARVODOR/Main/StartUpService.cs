/*
 * Starts the desktop client in a fixed order. It first waits for a running StartUp process to
 * exit, then copies any pending files from the Update1 folder into the startup directory. If
 * Startup.exe was among them, it relaunches that program and stops; otherwise it runs the main
 * startup sequence. That sequence picks a taxpayer code, shows the login dialog and, on a first
 * login, syncs enterprise data, tax deduction standards and business settings under a splash
 * window. It then downloads announcements and runs the workbench form. The steps pass data through
 * static SysInfo fields: the taxpayer code set early is read by the later sync and import steps.
 * Failures are appended to Log\Login.log instead of being raised.
 */
using System;
using System.Diagnostics;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.DataProveder.Service;
using System.Windows.Forms;
using PeldaLin.GARVODOR.Except;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.BaseClasses;
using MainForm.Properties;
using System.IO;
using Microsoft.Win32;
using PeldaLin.GARVODOR.KJYWRXX;
using PeldaLin.GARVODOR.ComManagement.Message;
using PeldaLin.GARVODOR.Update;
using telnozo.Data;
using telnozo.util;
using PeldaLin.GARVODOR.GGSrv;
namespace PeldaLin.GARVODOR.Main
{
    class StartUpService
    {
        private StartUpService()
        {
        }

        /// <summary>
        /// Appends one line to Log\Login.log under the startup directory, creating the Log folder
        /// first if needed. If the folder cannot be created or the write fails, the message is
        /// silently dropped, so logging never interrupts startup.
        /// </summary>
        private void WriteLoginLog(string msg)
        {
            if (!Directory.Exists(Application.StartupPath + @"\Log"))
            {
                try
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\Log");
                }
                catch
                {
                    return;
                }
            }            
            try
            {
                // The true argument opens the file in append mode, so each call adds a line
                // instead of replacing the log.
                StreamWriter sw = new StreamWriter(Application.StartupPath + @"\Log\Login.log", true);
                sw.WriteLine(msg);
                sw.Close();
            }
            catch
            {
            }
        }


        /// <summary>
        /// 等待StartUp进程退出
        /// </summary>
        /// <returns>是否在超时前退出</returns>
        private bool WaitForStartupProcessExit()
        {
            // Starts as true, so if WaitForExit throws, the method still reports success and
            // startup carries on.
            bool bResult = true;
            Process pProcess = null;

            try
            {
                //根据进程名称查找
                Process[] pArrProcesses = Process.GetProcessesByName("StartUp");
                // Only the first process with this name is waited on; any others are not
                // considered.
                if ((pArrProcesses != null) && pArrProcesses.Length > 0)
                {
                    pProcess = pArrProcesses[0];
                }
            }
            catch
            {
            }

            // Finding no process, or a failed lookup, counts as already exited.
            if (pProcess == null)
            {
                return true;
            }
            try
            {
                //等待退出,最长100秒
                bResult = pProcess.WaitForExit(1000 * 100);            
            }
            catch 
            {            
            }

            // A timeout is only logged; StartUpApp ignores the result and continues either way.
            if (!bResult)
            {
                WriteLoginLog("等待启动程序退出，时间超时(等待时间：10秒)");
            }

            return bResult;
        }

        //扣缴义务人启动程序
        public void StartUpApp()
        {
            // Waiting first gives the StartUp process a chance to exit before files in the startup
            // directory are overwritten below.
            WaitForStartupProcessExit(); //等待启动程序的退出

            // Pending update files sit in Update1; only its top-level files are copied, and
            // subfolders are ignored.
            string srcDir = Application.StartupPath + @"\Update1";

            #region 更新Startup.exe
            bool needUpdateStartUp = false;
            if (Directory.Exists(srcDir))
            {
                string[] needCopyFiles = null;
                try
                {
                    needCopyFiles = Directory.GetFiles(srcDir, "*.*", SearchOption.TopDirectoryOnly);
                }
                catch { }
                if ((needCopyFiles != null) && (needCopyFiles.Length > 0))
                {
                    // This check only writes to the log; the loop below copies every file whether
                    // or not Startup.exe is present.
                    if (File.Exists(srcDir + @"\Startup.exe"))
                    {
                        WriteLoginLog("升级包中存在Startup.exe文件");
                    }
                    else
                    {
                        WriteLoginLog("升级包中不存在Startup.exe文件");
                    }


                    foreach (string sFile in needCopyFiles)
                    {
                        // Each file lands under its own name directly in the startup directory,
                        // replacing any existing file there.
                        string desFile = Application.StartupPath + @"\" + Path.GetFileName(sFile);
                        try
                        {
                            // Resetting attributes lets the overwriting copy replace a read-only
                            // file; for a brand-new file this throws and is ignored.
                            File.SetAttributes(desFile, FileAttributes.Normal | FileAttributes.Archive);
                        }
                        catch { }

                        // Lower-casing makes the match case-insensitive, so "StartUp.EXE" also
                        // counts.
                        bool isStartUp = (Path.GetFileName(sFile).ToLower() == "startup.exe");
                        bool copied = false;
                        try
                        {
                            File.Copy(sFile, desFile, true);
                            copied = true;
                            if (isStartUp)
                            {
                                // The relaunch flag is set only when the Startup.exe copy actually
                                // succeeded.
                                needUpdateStartUp = true;
                                WriteLoginLog("更新Startup.exe成功");
                            }
                        }
                        catch
                        {
                            if (isStartUp)
                            {
                                WriteLoginLog("更新Startup.exe失败");
                            }
                        }

                        try
                        {
                            // Each source file is deleted only after its copy succeeded, so a
                            // file that failed to copy stays in Update1 for a later start.
                            if (copied)
                            {
                                File.Delete(sFile);
                            }
                        }
                        catch { }
                    }

                }
            }
            #endregion

            // After a successful Startup.exe update, this run only launches that program and never
            // calls StartUp(). If the launch fails, it is logged and nothing further runs.
            if (needUpdateStartUp)
            {
                Process proc = new Process();
                try
                {
                    proc.StartInfo.FileName = "Startup.exe";   //StartUp               
                    proc.StartInfo.UseShellExecute = false;
                    string StartUpArgList="FROMIEDP";
                    // The arguments are the literal token, two spaces, then the current taxpayer
                    // code. For example, a code of 12345 gives "FROMIEDP  12345".
                    StartUpArgList += "  " + SysInfo.CurrentNSRDZDAH.ToString();
                    proc.StartInfo.Arguments = StartUpArgList;

                    proc.Start();
                    WriteLoginLog("启动startup.exe成功");
                }
                catch
                {
                    WriteLoginLog("启动startup.exe失败");
                }                
            }
            else
            {
                StartUp();          
            }
        }

 

        private void StartUp()
        {         

            // Both settings must be applied before any window is created;
            // SetCompatibleTextRenderingDefault throws if a window already exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Unhandled exceptions on the UI thread are routed to ExceptionService from here on.
            Application.ThreadException += Singleton<ExceptionService>.Instance.ExceptionEvent;

            // The returned section is not kept; only the call itself is made here.
            Singleton<SystemCfg>.Instance.GetCustomSection<SystemInfoSection>("ApplicationSection");

            //获取数据库类型
            DataBaseSection db = Singleton<ApplicationCfg>.Instance.GetCustomSection<DataBaseSection>("DataBaseSection");
            SysInfo.DBType = db.DataBaseType;

            // A code below 1 means no taxpayer is selected yet. The dialog and GetUniqueNSRDZDAH
            // must produce one, or startup ends before login.
            if (SysInfo.CurrentNSRDZDAH < 1)
            {
                frmGetKHXX frm = new frmGetKHXX();
                frm.ShowDialog();
                //更改企业单轨代码
                SysInfo.CurrentNSRDZDAH = SysInfo.GetUniqueNSRDZDAH();//获取唯一的纳税人单轨代码

                if (SysInfo.CurrentNSRDZDAH < 1)
                {
                    return;
                }
            }


            try
            {                
                Login login = new Login();

                // Cancelling or otherwise closing the login dialog without OK ends startup with no
                // workbench.
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }


                //如果不是重新登陆，重新同步，初始化基础信息
                if (!Program.isrelogself)
                {
                    SplashWindow.Begin();
                    SplashWindow.SetMessage("正在加载主程序，请稍侯 ...");

                    // Tokens like LOAD_CUR and LOAD_OK are sent through SetMessage in CUR/OK pairs
                    // around each phase, mixed with plain status text.
                    SplashWindow.SetMessage("LOAD_CUR");
                    SplashWindow.SetMessage("LOAD_OK");

                    SplashWindow.SetMessage("SYNC_CUR");
                    // EntDataSync and UpdateKFBZINFO swallow their own exceptions. Exceptions from
                    // InitBizSetting and InitDataImport reach the catch below and abort startup.
                    EntDataSync();
                    UpdateKFBZINFO();
                    InitBizSetting();
                    InitDataImport();

                    SplashWindow.SetMessage("SYNC_OK");

                    SplashWindow.SetMessage("GETGG_CUR");
                    SplashWindow.SetMessage("正在下载公告，请稍候...");
                    try
                    {
                        // CreateBzMsg is passed in to build the request envelope; an announcement
                        // download failure is ignored.
                        GGService.GetGG(CreateBzMsg);
                    }
                    catch { }
                    SplashWindow.SetMessage("GETGG_OK");
                }                
            }
            catch (Exception ex)
            {
                // Any login or initialization exception closes the splash, logs the message and
                // stack trace, shows an error box and ends startup without the workbench.
                SplashWindow.End();
                WriteLoginLog(string.Format("IEDP初始化错误：{0}，详细信息：{1}", ex.Message, ex.StackTrace));              
                MessageBox.Show("在初始化时引发了一个错误，已将此信息记入日志！","错误提示",MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SplashWindow.SetMessage("INITUI_CUR");

            EdpWorkbench workBench = new EdpWorkbench();
            SplashWindow.SetMessage("INITUI_OK");

            SplashWindow.End();
            // Blocks until the workbench closes, which ends the application's message loop.
            Application.Run(workBench);
        }

        /// <summary>
        /// Wraps bizm in a request envelope with fixed service, channel and credential fields. It
        /// adds one routerSession parameter and one businessContent package with id "1", then
        /// returns the string that boxMsg produces from it.
        /// </summary>
        public static string CreateBzMsg(string bizm)
        {
            MsgHelper msgh = new MsgHelper();
            msgh.serviceId = "ggxx";
            msgh.channelId = "a001";
            msgh.password = "aaa";
            msgh.nsrdzdah = "aaa";

            msgh.routerSession = new paramListType[1];
            msgh.routerSession[0] = new paramListType();
            msgh.routerSession[0].name = "GARVODOR_VERSION";
            // The version is formatted with two decimals after the product code and "#", so a
            // product code ABC with version 3.5 gives "ABC#3.50".
            msgh.routerSession[0].value = SysInfo.CPXLH + "#" + UpdateService.CurrentVersion.ToString("F2");

            msgh.businessContent = new subPackageType[1];
            msgh.businessContent[0] = new subPackageType();
            msgh.businessContent[0].id = "1";
            msgh.businessContent[0].content = bizm;
            // An outgoing request carries an empty return code and message.
            msgh.returnCode = "";
            msgh.returnMessage = "";

            MsgUtils msut = new MsgUtils();
            return msut.boxMsg(msgh);
        }

        /// <summary>
        /// 初始化导入数据配置信息
        /// </summary>
        private void InitDataImport()
        {
            decimal nsrdzdah = SysInfo.CurrentNSRDZDAH;
            ApplicationConfig.TaxRegCode = nsrdzdah.ToString();
            // The telnozo data layer shares the connection currently held by DataProviderService.
            telnozo.Data.Connection.IConnection = Singleton<DataProviderService>.Instance.CurrentDbConnection;
            // BizCode and Import are resolved from the parent of the executable's folder. For
            // example, an executable in X\Bin gives X\Bin\..\BizCode\.
            ApplicationConfig.BizCodePath = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + ".." + @"\BizCode" + Path.DirectorySeparatorChar;
            ApplicationConfig.XMLPath = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + ".." + @"\Import" + Path.DirectorySeparatorChar;
            telnozo.util.util.AppTitle = "示例电子办税平台";
            telnozo.util.FileUtil.PathExist(Application.StartupPath + "\\" + "log", true);
            ApplicationConfig.DatabaseType = telnozo.Data.ConnectionType.GARVODOR;
            ApplicationConfig.AccYear = SysInfo.GSSKSSYear;
            ApplicationConfig.AccPeriod = SysInfo.GSSKSSMonth;
            // Connections are set up from every type in the assembly that contains BDCYDJB.
            global::GARVODOR.EntityModels.ConnectionManager.InitSystemConnection(typeof(global::GARVODOR.XMGL.Models.BDCYDJB).Assembly.GetTypes());
            PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService fullBiz = Singleton<PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService>.Instance;
            // The tax rebuild runs only when all three conditions hold: project data is being
            // built, XMGL data can be built, and the report has not been applied.
            if (global::GARVODOR.XMGL.TaxAuto.TaxAutoFramework.IsBuildingProjectData && fullBiz.CanBuildXMGLData() && !fullBiz.XMGLReport_IsApply())
                new global::GARVODOR.XMGL.TaxAuto.BusinessRule.BR_TaxBuild().AutoReBuildTax();
        }

        /// <summary>
        /// 初始化业务数据
        /// </summary>
        private void InitBizSetting()
        {
            // Last month's exchange rates are added before business information is loaded.
            SysInfo.AddLastMonthExchangeRates();
            SysInfo.GetBizInfos();
        }

        #region 基础信息同步
        /// <summary>
        /// Looks up the credit for the current taxpayer code and requests enterprise information by
        /// taxpayer ID. Only a return code of "1" with a non-empty iedscommonreturn entry counts as
        /// a reply. GetKJYWRCJXXInstall returns an empty string on success; any other text is shown
        /// to the user. Every exception is swallowed, so startup continues.
        /// </summary>
        private void EntDataSync()
        {
            string message = string.Empty;

            SplashWindow.SetMessage("正在同步企业基础信息...");
            try
            {
                string dzdah = SysInfo.CurrentNSRDZDAH.ToString();
                string nsrsbh = SysInfo.CurrentNSRSBH.ToString();
                string credit = KJYWRJCXX_BO.GetCredit(dzdah);
                MsgHelper help = KJYWRJCXX_BO.EntInfoNetTaxAll(credit, nsrsbh);
                if (help.returnCode == "1" && help.contentsHT.ContainsKey("iedscommonreturn") && !string.IsNullOrEmpty(help.contentsHT["iedscommonreturn"].ToString()))
                {
                    message = KJYWRJCXX_BO.GetKJYWRCJXXInstall(help.contentsHT["iedscommonreturn"].ToString());
                    if (!message.Equals(string.Empty))
                    {
                        MessageBox.Show("扣缴义务人信息同步出错!" + message + "纳税人识别号：" + nsrsbh);
                    }
                }
                else
                {
                    MessageBox.Show("扣缴义务人信息同步出错!");
                }
            }
            catch
            {
            }
        }
      

        /// <summary>
        /// 同步个税参数，主要是同步扣费标准
        /// </summary>
        private void UpdateKFBZINFO()
        {
            SplashWindow.SetMessage("正在同步扣费标准信息...");
            try
            {
                // The same taxpayer code is used both to look up the credit and as the second
                // argument of the request.
                string dzdah = SysInfo.CurrentNSRDZDAH.ToString();
                string credit = KJYWRJCXX_BO.GetCredit(dzdah);

                MsgHelper help = GSCSCX_BO.EntInfoNetTaxAll(credit, dzdah);
                // Success is judged on the return code and the iedscommonreturn entry, while the
                // parsed content is read from the gscscxReturn entry.
                if (help.returnCode == "1" && help.contentsHT.ContainsKey("iedscommonreturn") && !string.IsNullOrEmpty(help.contentsHT["iedscommonreturn"].ToString()))
                {
                    GSCSCX_BO.ResoveReturnMsg(help.contentsHT["gscscxReturn"].ToString());
                }
                else
                {
                    MessageBox.Show("个税参数信息同步出错!");
                }
            }
            catch
            {

            }
        }
        #endregion
    }
}
