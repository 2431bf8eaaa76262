/*
 * Imports a Kingdee ledger from its INI file. Import(fileName, accData) stores the INI path and
 * its folder in static fields shared by every instance, wraps a Kingdee98DataExchangeMap in a
 * DataExchangeProcess, and lets the AccountData map each section through it. Export is not
 * supported and returns false.
 */
using System;
using System.IO;

namespace DataImport.AccountDataExchange
{
    public class KingdeeDataExchanger : AccountDataExchanger
    {
        public KingdeeDataExchanger()
        {
        }

        static KingdeeDataExchanger()
        {
            AccountDataExchanger.AccountDirectoryPath = "";
            KingdeeINIFileFullPath = "";
        }

        /// <summary>
        /// Set by Import(fileName, accData); every ini read goes through it.
        /// </summary>
        public static string KingdeeINIFileFullPath;//WJN.INI完整文件路径.

        #region 金蝶INI文件的结构及字段定义
        //分段定义
        public const string KINGDEE_DATAFILE_NAME = "文件名";
        public const string KINGDEE_FIELD_COUNT = "字段数";
        public const string KINGDEE_FIELD = "字段";
        #endregion

        /// <summary>
        /// 导入金蝶账簿数据
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public  bool Import(string fileName, AccountData accData)
        {
            //账参 account directory path
            KingdeeINIFileFullPath = fileName;
            // Path.GetDirectoryName drops the trailing separator, so one is added back; for
            // example, "C:\data\a.ini" gives "C:\data\".
            AccountDataExchanger.AccountDirectoryPath = Path.GetDirectoryName(fileName) + "\\";

            //映射map
            Kingdee98DataExchangeMap kingdeeMap = new Kingdee98DataExchangeMap();

            //交换机process
            DataExchangeProcess process = new DataExchangeProcess(kingdeeMap);
            //执行交换
            return Import(fileName, accData, process);
        }

        /// <summary>
        /// Exceptions become false.
        /// </summary>
        public override bool Import(string fileName, AccountData accData, DataExchangeProcess process)
        {
            try
            {
                // Sections should already hold their tables from InitSectionValues, since this
                // path does not create them.
                accData.MappingData(process);
            }
            catch (Exception)
            {
                // A failure in any section abandons the rest of the import and only false is
                // reported.
                return false;
            }
            return true;
        }

        public override bool Export(string fileName, AccountData data, DataExchangeProcess process)
        {
            return false;
        }

        public static string GetFieldValueString(string iniSectionName, string fieldName)
        {
            // Reads from whichever INI file the latest Import set, so calling this first uses the
            // empty path from the static constructor.
            return INIFileHelper.GetFieldValueString(iniSectionName, fieldName, KingdeeINIFileFullPath);
        }
    }

    /// <summary>
    /// 复杂类型sectioninfo
    /// </summary>
    public class KingdeeComplexSectionInfo
    {
        public string SectionName;
        public string DataFileName;
        public int FieldCount;
        public KingdeeFieldInfo[] FieldInfos;
    }
}
