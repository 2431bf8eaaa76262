/*
 * Starts a named SQL Server service, launches the SQL Server service manager if the registry gives
 * its install path, then attaches the database files from the Data folder to that instance. The
 * service step must succeed before the import runs: any failure there prints the reason, waits for
 * a key and returns. Import errors are reported the same way.
 */
using System;
using System.Data.SqlClient;
using System.ServiceProcess;
using System.Windows.Forms;
using Microsoft.Win32; 
using System.Diagnostics; 

namespace StartSqlInst
{
    class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            ServiceController GARVODORService = new ServiceController("MSSQL$GARVODOR_SQL_INST"); //数据库服务实例名

            Console.WriteLine("正在启动数据库服务。。。");
            //启动数据库服务
            try
            {
                // Only Stopped and Paused need an action; in any other state the code just waits
                // below.
                switch (GARVODORService.Status)
                {
                    case ServiceControllerStatus.Stopped:
                        GARVODORService.Start();
                        break;
                    case ServiceControllerStatus.Paused:
                        GARVODORService.Continue();
                        break;
                }
                // Returns at once if already running; after 60 seconds it throws, and the outer
                // catch reports it.
                GARVODORService.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 60));

                //启动SQLServer服务管理器
                try
                {
                    // The empty catch below swallows any failure here, so a missing manager never
                    // blocks the import.
                    Microsoft.Win32.RegistryKey rkTemp = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Microsoft SQL Server\\80\\Tools\\ClientSetup", false);
                    if (rkTemp != null)
                    {
                        string runStr = (string)rkTemp.GetValue("SQLPath") + "\\Binn\\sqlmangr.exe";
                        Process p = new Process();
                        p.StartInfo.FileName = runStr;  //设定需要执行的命令
                        p.StartInfo.UseShellExecute = false;    //不使用系统外壳程序启动
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden; //不显示窗口
                        p.Start();
                        // Close frees this handle only; the launched manager keeps running.
                        p.Close();
                    }
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("启动数据库服务失败，原因：");
                Console.WriteLine(ex.Message);
                Console.WriteLine("按任意键退出！");
                while (Console.Read() == 0) ;
                GARVODORService.Close();
                return;
            }
            GARVODORService.Close();

            Console.WriteLine("正在导入数据。。。");
            string filePath = Application.StartupPath + "\\..\\Data";
            // Doubles single quotes so the path fits inside a T-SQL string literal, e.g.
            // C:\O'Neil\Data becomes C:\O''Neil\Data.
            string sqlFilePath = filePath.Replace("'", "''");
            //导入数据
            SqlConnection cnn = new SqlConnection("Data Source=localhost\\GARVODOR_SQL_INST;User ID=sa;password=YOUR_PASSWORD");
            SqlCommand cmd = new SqlCommand();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // Attaches the existing MDF and LDF files as the GARVODOR database instead of
                // creating empty files.
                cmd.CommandText = "use master;"
                    + "if  not exists (select name from sysdatabases where DB_ID('GARVODOR')  is not null )"
                    + "create database GARVODOR on (name =garvodor_data,filename='" + sqlFilePath + "\\GARVODOR_Data.MDF')"
                    + "log on(name=garvodor_log,filename='" + sqlFilePath + "\\GARVODOR_Log.LDF')for attach;";
                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                Console.WriteLine("导入数据失败，原因：");
                Console.WriteLine(err.Message);
                Console.WriteLine("按任意键退出！");
                while (Console.Read() == 0) ;
            }
            // Runs after both success and failure.
            if (cnn != null) cnn.Close();
        }
    }
}
