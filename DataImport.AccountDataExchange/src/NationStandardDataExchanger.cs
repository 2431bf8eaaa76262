/*
 * Runs a national-standard import. The public two-argument Import sets the shared directory and
 * the index file path, builds a map and an exchange process, and delegates to the override. The
 * override reports any mapping exception to the user and returns false.
 */
using System;

namespace DataImport.AccountDataExchange
{
    public class NationStandardDataExchanger : AccountDataExchanger
    {
        public const string INIFILE_NAME = "GSSM.txt";
        public static string INIFileFullPath;

        public NationStandardDataExchanger()
        {

        }


        public bool Import(string path, AccountData accData)
        {
            AccountDataExchanger.AccountDirectoryPath = path;
            // Plain concatenation: path "acc\" gives "acc\GSSM.txt", so path must end with a
            // separator.
            INIFileFullPath = path + INIFILE_NAME;

            //映射map
            NationStandardDataExchangeMap nsMap = new NationStandardDataExchangeMap();

            //交换机process
            DataExchangeProcess process = new DataExchangeProcess(nsMap);

            //执行交换
            return Import("", accData, process);

        }

        public override bool Import(string fileName, AccountData accData, DataExchangeProcess process)
        {
            try
            {
                accData.MappingData(process);
            }
            catch (Exception ex)
            {

                CommonHelper.ShowErrMsg(ex.Message);
                return false;
            }
            return true;
        }

        public override bool Export(string fileName, AccountData data, DataExchangeProcess process)
        {
            return false;
        }
    }
}
