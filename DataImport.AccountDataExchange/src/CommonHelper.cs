/*
 * Shows an error message to the user in a Windows Forms message box.
 */
using System.Windows.Forms;

namespace DataImport.AccountDataExchange
{
    public class CommonHelper
    {
        public static void ShowErrMsg(string errMsg)
        {

            MessageBox.Show(errMsg);
        }

        public static void WriteLog(string msg)
        {

        }
    }
}
