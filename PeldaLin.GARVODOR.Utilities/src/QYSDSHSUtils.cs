/*
 * Keeps two tables of tax info items in step for the year before SysInfo.DeclarationYear: the
 * shared FT_TaxInfo_TaxInfo and FT_TaxInfo_TaxInfo_Personalized, whose rows belong to one taxpayer
 * through nsrdzdah. On initialization, if the current taxpayer has no personalized rows for that
 * year, they are first seeded from the insert statements in an update SQL script, or failing that
 * by copying the shared rows. The personalized rows then replace the shared rows for that year.
 * Every statement is built by string concatenation and run as its own call on the
 * DataProviderService singleton.
 */
using System;
using System.Collections.Generic;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.Utilities
{
    /// <summary>
    /// 企业所得税核算
    /// </summary>
    public class QYSDSHSUtils
    {
        /// <summary>
        /// Column list used by the copies in both directions, so both tables need these columns;
        /// nsrdzdah is not in it and is handled separately.
        /// </summary>
        private const string TAXINFO_FIELDS = "iTaxInfoID,cYear,cTaxInfoCode,cTaxInfoName,cTaxInfoValue,cTaxInfoType,"
               + "iTaxInfoLen,cTaxInfoFrom,cTaxInfoFormula,iTaxInfoSortID,cDataValid,cShowExpression,bChoiceFlag,"
               + "cHelp,iOrder,iEnpInfoID,cWSH,cTaxInfoSortCode,bReadOnly,cXZName,cXZCode";
        

        /// <summary>
        /// 初始化企业所得税计算数据项(在“领导决策”->“企业所得税”->“个性化配置”页面使用)
        /// </summary>        
        /// <param name="updateSqlFileName">升级包脚本文件名</param>
        public static void initializePersonalTaxInfoTaxInfo(string updateSqlFileName)
        {
            // Seeding happens only when no personalized rows exist, so an existing personalization
            // is never overwritten here; the copy of shared rows is the fallback when the script
            // yields no insert lines or throws.
            if (!IsHasPersonalTaxInfo())
            {                
                if (!FillPersonalTaxInfoRowsFromUpdateSQLFile(updateSqlFileName))
                {
                    CopyPublicTaxInfoToPersonalTaxInfo();
                }                
            }            
            // Runs in every case, so the shared rows for the year are replaced by personalized
            // ones even when those were just copied from them.
            CopyPersonalTaxInfoToPublicTaxInfoInternal();            
        }
        private static void CopyPersonalTaxInfoToPublicTaxInfoInternal()
        {
            // int.Parse throws on a non-numeric DeclarationYear, and nothing here catches it.
            int declaraYear = int.Parse(SysInfo.DeclarationYear) - 1;

            DataProviderService dataService = Singleton<DataProviderService>.Instance;
            string sql = "DELETE FROM FT_TaxInfo_TaxInfo WHERE cYear='" + declaraYear + "'";
            dataService.ExcuteCommandWithNonData(sql);
            // Only the current taxpayer's rows are copied, and the nsrdzdah column is dropped
            // because it is not in TAXINFO_FIELDS.
            sql = " INSERT INTO FT_TaxInfo_TaxInfo (" + TAXINFO_FIELDS
                + ") "
                + " SELECT " + TAXINFO_FIELDS + " FROM FT_TaxInfo_TaxInfo_Personalized "
                + " WHERE cYear='" + declaraYear + "' AND nsrdzdah=" + SysInfo.CurrentNSRDZDAH;
            dataService.ExcuteCommandWithNonData(sql);
        }


        /// <summary>
        /// 判断用户是否有个性化数据项
        /// </summary>
        /// <returns>如果有个性化数据项，返回true;否则返回false.</returns>
        private static bool IsHasPersonalTaxInfo()
        {
            int declaraYear = int.Parse(SysInfo.DeclarationYear) - 1;

            DataProviderService dataService = Singleton<DataProviderService>.Instance;

            // nsrdzdah is concatenated without quotes while cYear is quoted and compared as text.
            string sql = "SELECT COUNT(*) FROM FT_TaxInfo_TaxInfo_Personalized WHERE nsrdzdah=" + SysInfo.CurrentNSRDZDAH
                + " AND cYear='" + declaraYear + "'";
            return int.Parse(dataService.GetScalar(sql).ToString()) > 0;
        }


        /// <summary>
        /// 确定个性化数据项的取值
        /// </summary>       
        public static void CopyPersonalTaxInfoToPublicTaxInfo()
        {
            // Entry point that skips seeding and copies only when personalized rows already exist.
            if (IsHasPersonalTaxInfo())
            {
                CopyPersonalTaxInfoToPublicTaxInfoInternal();
            }
        }

        /// <summary>
        /// 将数据项相关个性化设置拷贝到默认的数据项表中
        /// </summary>
        public static void CopyPublicTaxInfoToPersonalTaxInfo()
        {
            int declaraYear = int.Parse(SysInfo.DeclarationYear) - 1;

            DataProviderService dataService = Singleton<DataProviderService>.Instance;
            string sql = "DELETE FROM FT_TaxInfo_TaxInfo_Personalized WHERE nsrdzdah=" + SysInfo.CurrentNSRDZDAH 
                + " AND cYear='" + declaraYear + "'";
            dataService.ExcuteCommandWithNonData(sql);
            // Every shared row of the year is copied, and the current nsrdzdah is written into
            // each copy as a literal value.
            sql = "INSERT INTO FT_TaxInfo_TaxInfo_Personalized (" + TAXINFO_FIELDS + ",nsrdzdah) "
                + "SELECT " + TAXINFO_FIELDS + "," + SysInfo.CurrentNSRDZDAH
                + " FROM FT_TaxInfo_TaxInfo WHERE cYear='" + declaraYear + "'";
            dataService.ExcuteCommandWithNonData(sql);
        }

        /// <summary>
        /// Returns true only when at least one insert line was found and every collected statement
        /// ran; any exception returns false, and statements already executed stay applied.
        /// </summary>
        private static bool FillPersonalTaxInfoRowsFromUpdateSQLFile(string filename)
        {
            int declaraYear = int.Parse(SysInfo.DeclarationYear) - 1;            
            List<string> sqlCmds = new List<string>();

            try
            {
                // The marker must match the start of a trimmed line exactly, spacing included,
                // though case is ignored.
                string markDeleteCommand = "delete from FT_TaxInfo_TaxInfo where cYear='" + declaraYear + "'";
                System.IO.StreamReader sr = new System.IO.StreamReader(filename);
                bool beginFlag = false;

                while (sr.Peek() >= 0)
                {
                    string line = sr.ReadLine().Trim();
                    if (!string.IsNullOrEmpty(line))
                    {
                        if (line.StartsWith(markDeleteCommand,true,null))
                        {
                            // Once the marker is seen, the flag stays set for the rest of the
                            // file.
                            beginFlag = true;
                        }
                        if (beginFlag)
                        {
                            // Requiring "(" right after the table name keeps inserts into longer
                            // table names, such as the personalized table, from matching.
                            if (line.StartsWith("insert into FT_TaxInfo_TaxInfo(", true, null))
                            {
                                // The cut keeps everything from "(" on, so "INSERT INTO
                                // FT_TaxInfo_TaxInfo(a,b) values(1,2)" becomes "insert into
                                // FT_TaxInfo_TaxInfo_Personalized(a,b) values(1,2)".
                                line = "insert into FT_TaxInfo_TaxInfo_Personalized" + line.Substring("insert into FT_TaxInfo_TaxInfo".Length);
                                sqlCmds.Add(line);
                            }
                            else if (line.StartsWith("--Version:", true, null))
                            {
                                // A version header after the marker ends the block, so later
                                // sections of the script are not read.
                                break;
                            }                        
                        }
                    }
                }
                sr.Close();

                // False makes the caller fall back to copying the shared rows.
                if (sqlCmds.Count == 0)
                {
                    return false;
                }

                DataProviderService dataService = Singleton<DataProviderService>.Instance;
                foreach (string sql in sqlCmds)
                {
                    dataService.ExcuteCommandWithNonData(sql);
                }
                // The script's inserts leave nsrdzdah null, so those rows, and any other rows with
                // a null nsrdzdah, are given to the current taxpayer.
                dataService.ExcuteCommandWithNonData("UPDATE FT_TaxInfo_TaxInfo_Personalized SET nsrdzdah=" + SysInfo.CurrentNSRDZDAH 
                        + " WHERE nsrdzdah is null");
                return true;
            }
            catch (Exception)
            {
                return false;
            }           
        }
    }
}
