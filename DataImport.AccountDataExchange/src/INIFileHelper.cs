/*
 * Reads one value from an INI-style file through the Win32 GetPrivateProfileString call.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace DataImport.AccountDataExchange
{
    public class INIFileHelper
    {
        //SET
        [DllImport("kernel32")]
        private static extern Int64 WritePrivateProfileString(string section, string key, string val, string filePath);
        //GET
        [DllImport("kernel32")]
        private static extern Int32 GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, Int32 size, string filePath);
        //Value Size Limit
        public const int VALUE_SIZE = 255;
        public INIFileHelper()
        {

        }


        public static string GetFieldValueString(string sectionName, string fieldName, string path)
        {
            System.Text.StringBuilder strTmp = new System.Text.StringBuilder(VALUE_SIZE);
            // A missing key returns the "" default. The 255-character buffer includes the
            // terminator, so longer values come back truncated to 254 characters.
            GetPrivateProfileString(sectionName, fieldName, "", strTmp, VALUE_SIZE, path);
            return strTmp.ToString();

        }

    }
}
