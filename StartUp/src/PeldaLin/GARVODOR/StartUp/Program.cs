/*
 * Launches the main GARVODOR program after preparing its data and applying updates. Main opens an
 * append log, takes a named mutex so only one launcher runs, and reads a FROMIEDP or RELOGIN first
 * argument. If GARVODOR is already running, a plain launch brings its window forward and quits,
 * while FROMIEDP or RELOGIN waits for it to exit. Then, in order, it migrates data through Util,
 * runs the version-filtered SQL script, applies and fetches update packages (plain launches only),
 * starts GARVODOR.exe, and closes the progress window, the log and the mutex in ExitProg.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.IO;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
namespace PeldaLin.GARVODOR.StartUp
{
  static class Program
  {
    /// <summary>
    /// Set from the first argument in Main; together with isrelog it decides whether a running
    /// GARVODOR is waited for and whether the update steps are skipped.
    /// </summary>
    private static bool isfromGARVODOR;
    /// <summary>
    /// Also adds " relogself" to the arguments StartMainExe passes to GARVODOR.exe.
    /// </summary>
    private static bool isrelog;

    /// <summary>
    /// Opened by Main and closed by EndWriteStLog; it stays null if the log file could not be
    /// opened.
    /// </summary>
    private static StreamWriter wrstlog = null;
    public static Mutex mutex;

    [DllImport("User32.dll")]
    private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

    [DllImport("User32.dll")]
    private static extern bool SetForegroundWindow(IntPtr hWnd);


    [DllImport("User32.dll")]
    private static extern IntPtr FindWindow([MarshalAs(UnmanagedType.LPStr)] string classname, [MarshalAs(UnmanagedType.LPStr)] string windowname);

    /// <summary>
    /// 向启动写日志
    /// </summary>
    public static void WriteLoginLog(string msg)
    {
      
      // With no open writer the null reference is caught here, so logging quietly does nothing.
      // The writer does not autoflush, so lines may reach the file only when EndWriteStLog closes
      // it.
      try
      {
        wrstlog.WriteLine(msg);
      }
      catch { }
    }

    private static void EndWriteStLog()
    {
      try
      {
        if (wrstlog != null)
        {
          wrstlog.Close();
        }
      }
      catch
      {

      }

    }


    /// <summary>
    /// 应用程序的主入口点。
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
      try
      {
        string dir = Application.StartupPath + "\\Log";
        if (!Directory.Exists(dir))
        {
          Directory.CreateDirectory(dir);
        }
        string logfilepath = dir + "\\login.log";
        wrstlog = new StreamWriter(logfilepath, true);
        WriteLoginLog(@"----------------------------------------------------------------------");

      }
      catch
      {

      }
      
      bool isnew = true;

      try
      {
        // The mutex is requested already owned; isnew comes back false when another launcher holds
        // it, and this one then exits at once. If creating it throws, isnew keeps its true value
        // and startup goes on with no mutex.
        mutex = new Mutex(true, "655925DF-662E-4108-AC8C-FB7DE0C2A3D0", out isnew);
      }
      catch
      {

      }
      if (!isnew)
      {
        EndWriteStLog();
        return;
      }

      isfromGARVODOR = (args.Length >= 1 && args[0] == "FROMIEDP");
      isrelog = (args.Length >= 1 && args[0] == "RELOGIN");
      Process[] runingprocesses = null;
      try
      {
        runingprocesses = Process.GetProcessesByName("GARVODOR");
      }
      catch
      {

      }

      // Only the first process named GARVODOR is considered.
      Process runprocess = (runingprocesses != null && runingprocesses.Length > 0) ? runingprocesses[0] : null;
      if (runprocess != null)
      {
        if (isfromGARVODOR || isrelog)
        {
          #region  等待主进程退出
          try
          {
            // A timeout makes WaitForExit return false without throwing, so startup continues with
            // no log line; the catch logs only when the wait itself throws.
            runprocess.WaitForExit(10000);

          }
          catch
          {
            string tip = isfromGARVODOR ? "升级启动程序" : "重新启动程序";
            WriteLoginLog(string.Format("在{0}过程中，主程序无法正常终止(等待退出时间：10秒)", tip));

          }
          #endregion
        }
        else
        {
          // A plain launch while GARVODOR runs only brings that window forward and exits, with no
          // update or start.
          HandleRunningInstance();
          ExitProg();
          return;
        }
      }

      UpdateProgress.Begin();
      UpdateProgress.SetMessage("正在启动，请稍候.....");
      UpdateProgress.SetMessage("INITDATA_CUR");
      
   
   
      WriteLoginLog("检查是否需要数据迁移...");
      // This is the first use of Util, so its static constructor builds the connection from the
      // config here. A successful migration switches config and connection to SQLite; a failed one
      // is only logged, and startup goes on either way.
      if (Util.IsNeedDataTransffer())
      {
        WriteLoginLog("需要进行数据迁移");
        string tmp=string.Empty;
        if (Util.TransfferData(out tmp))
        {
          WriteLoginLog("数据迁移成功");
          string filepath = Application.StartupPath + @"\..\Data\GARVODOR.MDB";
        }
        else
        {
          WriteLoginLog("数据迁移失败，错误信息：" + "\r\n" + tmp);
        }
      }
      else
      {
        WriteLoginLog("不需要进行数据迁移");

      }

      //先根据初始化脚本看是否需要执行
      if (File.Exists(Application.StartupPath + "\\updateSql.sql"))
      {
        UpdateProgress.SetMessage("正在初始化数据，请稍候.....");
        // The script runs after migration, so it applies to the database now configured; a script
        // that DoUpdate copies in later in this run is applied only at the next start.
        DoUpDataBaseWithSqlFile(Application.StartupPath + "\\updateSql.sql");
      }

      WriteLoginLog(ReadConfigSrv.GetVersionString() + "   " + DateTime.Now.ToString("G"));
      UpdateProgress.SetMessage("INITDATA_OK");
      //取升级
      if (!isrelog && !isfromGARVODOR)
      {
        // This first call applies packages left in updateZipPath by an earlier run; whatever
        // DoGetUpdateZip puts there is applied by the second call.
        DoUpdate();
        DoGetUpdateZip();

        //实施确认命令式升级
        UpdateProgress.SetMessage("UPDATE_CUR");
        DoUpdate();
        UpdateProgress.SetMessage("UPDATE_OK");
      }
      else
      {
        UpdateProgress.SetMessage("CHECKUPDATE_OK");
        UpdateProgress.SetMessage("GETPATCH_OK");
        UpdateProgress.SetMessage("UPDATE_OK");
      }

      StartMainExe();

      ExitProg();
    }

    private static void ExitProg()
    {
      //退出进度窗体
      UpdateProgress.End();
      EndWriteStLog();
      try
      {
        if (mutex != null)
        {
          mutex.ReleaseMutex();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// 根据同目录下的sql脚本升级
    /// </summary>
    /// <param name="sqlfile"></param>
    private static void DoUpDataBaseWithSqlFile(string sqlfile)
    {
      //读取数据库当前版本号
      string dbversion = string.Empty;
      // If the query fails or the table is empty, dbversion stays empty and the whole script is
      // taken.
      DataTable dt = Util.GetDataTable("select VersionNo from GARVODOR_System");
      if (dt != null && dt.Rows.Count > 0)
      {
        dbversion = dt.Rows[0][0].ToString();
      }
      List<string> ls = new List<string>();
      try{
        System.IO.FileStream fs = System.IO.File.OpenRead(sqlfile);
        System.IO.StreamReader sr = new System.IO.StreamReader(fs);
        bool isAdd = false;
        if (string.IsNullOrEmpty(dbversion))
        {
          isAdd = true;
        }

        // With version 1.2 and lines "--Version:1.1", "A", "--Version:1.2", "B", "--Version:1.3",
        // "C", the list becomes "B", "--Version:1.3", "C": lines are skipped until the marker
        // equal to the version, then every non-blank line, later markers included, is kept. No
        // matching marker means nothing runs. Each trimmed line is one statement.
        while (sr.Peek() >= 0)
        {
          string s = sr.ReadLine().Trim();
          if (!string.IsNullOrEmpty(s))
          {
            if ((!isAdd) && s.StartsWith("--Version:", true, null))
            {
              // The prefix "--Version:" is matched ignoring case and is 10 characters long; the
              // rest must equal the stored version exactly.
              string curver = s.Substring(10);
              if (curver == dbversion)
              {
                isAdd = true;
              }

            }
            else
            {
              if (isAdd)
              {
                ls.Add(s);
              }
            }
          }
        }
        sr.Close();
      }
      catch(Exception ex)
      {
        WriteLoginLog(string.Format("读取数据库升级脚本文件出错，错误原因：{0}", ex.Message));
        // A read error drops the whole script, so no statement runs.
        return;
      }
      if (ls.Count > 0)
      {
        Util.DoUpDataBase(ls);
        WriteLoginLog(string.Format("升级数据库，升级前版本：{0}", string.IsNullOrEmpty(dbversion)?"版本号为空":dbversion));
      }
      
    }

    /// <summary>
    /// Extracts each zip in updateZipPath into updateExtrac, runs setup.exe from there if present,
    /// and copies its updateSql.sql over the script Main runs at startup. A failing step jumps to
    /// CLEAN, which also runs on success, so failed packages are discarded as well.
    /// </summary>
    private static void DoUpdate()
    {
      if (!Directory.Exists(Application.StartupPath + "\\updateZipPath"))
      {
        return;
      }
      string zipfolder = Application.StartupPath + "\\updateExtrac";
      string[] allzipfiles = null;
      try
      {
        allzipfiles = Directory.GetFiles(Application.StartupPath + "\\updateZipPath", "*.zip", SearchOption.TopDirectoryOnly);
      }
      catch
      {

      }

      if (allzipfiles != null && allzipfiles.Length >= 1)
      {
        WriteLoginLog("开始升级。。。");
        if (!Directory.Exists(zipfolder))
        {
          try
          {
            Directory.CreateDirectory(zipfolder);
          }
          catch
          {
            WriteLoginLog(string.Format( "不能创建解压缩目录：{0},，升级中断", zipfolder));
            goto CLEAN;
          }
        }
      }
      // The empty array covers a failed GetFiles. All packages extract into one folder, so a later
      // package overwrites any same path from an earlier one.
      foreach (string curzipfile in allzipfiles ?? new string[0])
      {
        try
        {

          Util.ExtractZip(curzipfile, zipfolder);
        }
        catch
        {
          // Before stopping, a file of the same name under GARVODORDownFiles in the common
          // application data folder is deleted.
          string tmpfolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
          tmpfolder = tmpfolder + @"\GARVODORDownFiles\"+Path.GetFileName(curzipfile);
          if (File.Exists(tmpfolder))
          {
            try
            {
              File.Delete(tmpfolder);
            }
            catch
            {
            }
          }
          WriteLoginLog(string.Format( "解压升级包：{0}失败，升级中断", curzipfile));
          goto CLEAN;
        }
        WriteLoginLog(string.Format("解压升级包：{0}成功", curzipfile));
        
      }

      //先找Setup.Exe看有没有
      string setupfile = zipfolder + "\\setup.exe";
      if (File.Exists(setupfile))
      {
        WriteLoginLog("存在Setup.exe升级文件");
        UpdateProgress.SetMessage("正在更新系统，请稍候.....");
        Process p = new Process();
        p.StartInfo.FileName = setupfile;
        p.StartInfo.UseShellExecute = false;
        // Setup runs with the parent of the start-up folder as its working directory.
        p.StartInfo.WorkingDirectory = Application.StartupPath + "\\..\\";
        bool setupresult = true;
        try
        {

          p.Start();
        }
        catch
        {
          setupresult = false;
        }
        if (setupresult)
        {
          try
          {
            // Setup still running after 60 seconds counts as failed and the script copy is
            // skipped; the process is not stopped.
            setupresult = p.WaitForExit(60000);
          }
          catch
          {
          }
        }
        p.Close();
        if (setupresult)
        {
          WriteLoginLog("解压升级包Setup.exe成功");
        }
        else
        {
          WriteLoginLog("解压升级包Setup.exe失败，升级中断");
          goto CLEAN;
        }
      }

      //把Sql语句拷贝到原来位置
      string bussniessupdatefile = zipfolder + "\\updateSql.sql";
      if (File.Exists(bussniessupdatefile))
      {
        if (File.Exists(Application.StartupPath + "\\updateSql.sql"))
        {
          try
          {
            // Clearing read-only lets the overwriting copy below succeed.
            File.SetAttributes(Application.StartupPath + "\\updateSql.sql", FileAttributes.Normal | FileAttributes.Archive);
          }
          catch
          {
          }

        }
        try
        {
          File.Copy(bussniessupdatefile, Application.StartupPath + "\\updateSql.sql", true);
        }
        catch
        {
          WriteLoginLog("拷贝升级脚本失败，升级失败");
          goto CLEAN;
        }
        WriteLoginLog("拷贝升级脚本成功");
      }
      //删除解压缩目录
    CLEAN:
      {
        string errmsg;
        // ClearAndDeleteDir removes updateExtrac itself, while ClearDir empties updateZipPath but
        // keeps the folder.
        if (!Util.ClearAndDeleteDir(zipfolder, out errmsg))
        {
          WriteLoginLog(string.Format("试图删除目录：{0}失败，错误原因：{1}", zipfolder, errmsg));
        }
        if (!Util.ClearDir(Application.StartupPath + "\\updateZipPath", out errmsg))
        {
          WriteLoginLog(string.Format("试图清理目录：{0}失败，错误原因：{1}", Application.StartupPath + "\\updateZipPath", errmsg));
        }

      }

    }

    /// <summary>
    /// Makes sure updateZipPath exists and hands it to Updater; if the folder cannot be created,
    /// Updater is not called.
    /// </summary>
    private static void DoGetUpdateZip()
    {
      string updateFolder = Application.StartupPath + @"\updateZipPath" + @"\";
      UpdateProgress.SetMessage("正在检查是否需要升级，请稍候.....");
      try
      {
        if (!Directory.Exists(updateFolder))
        {
          Directory.CreateDirectory(updateFolder);
        }
      }
      catch
      {
        WriteLoginLog(string.Format("创建下载文件保存目录：{0}失败", updateFolder));
        return;
      }
      Updater us = new Updater("bbxxcx",string.Empty);
      UpdateProgress.SetMessage("正在获取升级文件，请稍候.....");
      us.GetUpdatePackFromServer( updateFolder );
    }

    private static void StartMainExe()
    {
      UpdateProgress.SetMessage("STARTIEDP_CUR");
      Process p = new Process();
      p.StartInfo.FileName = Application.StartupPath + Path.DirectorySeparatorChar + "GARVODOR.exe";

      // The launcher does not wait for GARVODOR.exe; once it starts, Main goes on to ExitProg. A
      // failed start only shows an error box.
      p.StartInfo.Arguments = "89A2885A-0421-4037-A7FD-B83C0A2052A3";
      if (isrelog)
      {
        p.StartInfo.Arguments = p.StartInfo.Arguments + " relogself";
      }
      
      p.StartInfo.UseShellExecute = false;
      
      try
      {
        p.Start();
        UpdateProgress.SetMessage("STARTIEDP_OK");
      }
      catch
      {
        MessageBox.Show( @"主启动失败，请和软件供应商联系！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
      }

    }

    /// <summary>
    /// 处理应用程序已经运行的情况。
    /// </summary>
    private static void HandleRunningInstance()
    {
      IntPtr handl = IntPtr.Zero;
      try
      {
        Process[] runingprocesses = Process.GetProcessesByName("GARVODOR");
        // Any failure, such as the process having exited, leaves the handle zero, as does a
        // process with no main window; then nothing is shown.
        handl = runingprocesses[0].MainWindowHandle;
      }
      catch
      {
      }

      if (handl != IntPtr.Zero)
        {
        // 5 is SW_SHOW.
        ShowWindowAsync(handl, 5);
        SetForegroundWindow(handl);//将需要显示的程序做最前端显示。
        }
    }
  }
}
