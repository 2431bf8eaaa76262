/*
 * Points the inherited data provider at a password-protected Jet OLE DB file named
 * GARVODORSystem.DAT in the executable's folder, then connects through the base SetDataAccess.
 */
using System;
using System.Windows.Forms;
using System.IO;

using Microsoft.Win32;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.DataProveder;

namespace PeldaLin.GARVODOR.DataProveder.Service
{
    /// <summary>
    /// SystemDataAccessProveder DataService. 
    /// </summary>
    public class SystemDataProviderService : DataProviderService
    {
        private SystemDataProviderService()
            :
            base()
        {
            string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\GARVODORSystem.DAT";
            // The driver type and connection string are assigned before SetDataAccess runs,
            // because that call connects with them.
            customsec.DataBaseProvider = DBDriver.MICROSOFTJETOLEDB;
            connString = "provider=microsoft.jet.oledb.4.0; data source="
                + path + "; Jet OLEDB:Database Password=<db-password>";

            try
            {
                SetDataAccess();
            }
            catch (Exception)
            {
                MessageBox.Show("无法连接系统数据库，请与供应商联系！", "错误信息", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Any connection failure shows an error box and asks the application to exit, but
                // the constructor still returns normally.
                Application.Exit();
            }
        }
    }
}
