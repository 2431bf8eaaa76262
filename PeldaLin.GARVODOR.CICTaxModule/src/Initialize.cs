/*
 * Sets the shared settings that the tax module's data layer reads, and fills the enterprise's
 * tables for the year from a policy template the first time that enterprise and year are used.
 * InitializeConfig writes the database type, connection string, paths, enterprise identity,
 * accounting year and period into ApplicationConfig. It also hooks two handlers that send
 * unhandled exceptions to the log. It then counts the enterprise's tax information categories for
 * that year and calls CopyModal only when the count is zero. CopyModal reads the accounting year
 * and enterprise ID from ApplicationConfig, so InitializeConfig must set them before it runs.
 */
using System;
using System.Windows.Forms;
using JalraDex.Controls;
using JalraDex.Data;
using ConnectionType = telnozo.Data.ConnectionType;
using JalraDex.util;
using ElriVia;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.AppConfigService;

namespace PeldaLin.GARVODOR.CICTaxModule
{
    public class Initialize
    {
        /// <summary>
        /// 初始化配置信息
        /// </summary>
        public static void InitializeConfig()
        {
            JalraDex.util.FileUtil.PathExist(Application.StartupPath + "\\log", true);    //创建log文件夹
            // UI-thread exceptions reach the first handler, and exceptions from other threads
            // reach the second, which can log them but cannot stop the process from ending.
            System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            // Only SQL Server and Access are mapped; any other DBType leaves DatabaseType as it
            // was. For Access, the database file is expected in a data folder beside the startup
            // folder.
            if (SysInfo.DBType == DataBaseType.SQLServer)
            {
                ApplicationConfig.DatabaseType = ConnectionType.SqlServer;
            }
            else if (SysInfo.DBType == DataBaseType.Access)
            {
                ApplicationConfig.DatabaseType = ConnectionType.OleDb;
                ApplicationConfig.DataBaseName = Application.StartupPath + @"\..\data\GARVODOR.mdb";
            }
            // The path is the executable's folder followed by ..\BizCode\, and the trailing
            // separator lets callers append file names directly.
            ApplicationConfig.BizCodePath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + System.IO.Path.DirectorySeparatorChar.ToString() + @"..\BizCode" + System.IO.Path.DirectorySeparatorChar.ToString();
            // The connection string comes from the DataBaseSection of the application
            // configuration, whichever database type was chosen above.
            DataBaseSection dbSection = Singleton<ApplicationCfg>.Instance.GetCustomSection<DataBaseSection>("DataBaseSection");
            ApplicationConfig.ConnectionString = dbSection.ConnectionString;
            ApplicationConfig.EnpInfoID = EnterpriseInfo.NSRDZDAH;
            ApplicationConfig.TaxRegCode = SysInfo.CurrentNSRSBH;
            ApplicationConfig.EnpInfoName = EnterpriseInfo.MC;
            //应退数据从所属年度的上一年度取
            int yearTemp = int.Parse(SysInfo.DeclarationYear);
            // int.Parse throws if DeclarationYear is not a whole number. A declaration year Y
            // gives AccYear Y-1 as a string, and both the count query and CopyModal filter on that
            // value.
            string accyear = (yearTemp - 1).ToString();
            ApplicationConfig.AccYear = accyear; //年度
            ApplicationConfig.AccPeriod = "-1";      //-1期间为年度
            //初始化数据折旧函数
            telnozoFormula.Initmei();
            //本纳税人本年度尚无涉税参数类别时，拷贝所得税政策模板
            if (DataUtil.GetIFromSQL("select count(*) as iCount from FT_TaxInfo_TaxInfoSort where cYear = '" + accyear + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString()) == 0)
            {
                // CopyModal inserts rows into FT_TaxInfo_TaxInfoSort for this year and enterprise,
                // so after it succeeds the count is nonzero and later starts skip the copy,
                // provided the template holds any 13998 codes eight characters long.
                CopyModal();
            }
        }

        /// <summary>
        /// Once a ThreadException handler is attached, Windows Forms stops showing its default
        /// error dialog for UI-thread exceptions, so writing the log is the only reaction.
        /// </summary>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Logger.WriteLog(e.Exception.ToString());
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Logger.WriteLog(e.ExceptionObject.ToString());
        }


        /// <summary>
        /// 拷贝所得税政策模板至年度表
        /// </summary>
        public static bool CopyModal()
        {
            // This stays true unless an exception is caught below, in which case the method
            // returns false after the rollback.
            bool flag = true;
            System.Collections.IList List = PubDBClass.CapitalMapping.FindAllCapitalType();
            // The capital type list and the transaction are obtained before the try, so a failure
            // in either goes to the caller instead of producing false.
            System.Data.IDbTransaction trans = Connection.BeginTransaction();

            try
            {
                AviProgressForm.ShowProgress("系统正在拷贝所得税政策模板，请稍侯...", true, "");

                try
                {
                    string strCompFX = "insert into FT_GL_TaxPropertyData(iEnpInfoID,"
                            + "cYear, "
                            + "cBargetCode,"
                            + "cBargetName,"
                            + "cBargetType,"
                            + "iBargetLen,"
                            + "cBargetFrom,"
                            + "bRelatAccount ,"
                            + "cBargetAttribute,"
                            + "cFirstAttribute,"
                            + "cCurrentAttribute, "
                            + "cFormulaSQL ,"
                            + "bIsPrimary,"
                            + "bIsBasic ,"
                            + "cDefaultFormula ,"
                            + "iOrder, "
                            + "cHelp, "
                            + "cExplain,"
                            + "bShow ,"
                            + "bAutoCalu,"
                            + "cDataValid, "
                            + "cShowExpression,"
                            + "cAutoRuleExpression,"
                            + "cReturnExpression,"
                            + "bReadOnly, "
                            + "cTaxKindID,"
                            + "bNull,"
                            + "cFTDiff,"
                            + "cBargetNameExpr,"
                            + "dDebit,"
                            + "dCredit,"
                            + "dInit)"
                            + "select " + ApplicationConfig.EnpInfoID.ToString() + ",cyear,cBargetCode,cBargetName,cBargetType,"
                            + "iBargetLen,cBargetFrom,bRelatAccount ,cBargetAttribute,cFirstAttribute,"
                            + "cCurrentAttribute, cFormulaSQL ,bIsPrimary,bIsBasic ,cDefaultFormula ,iOrder, cHelp, "
                            + "cExplain,bShow ,bAutoCalu,cDataValid, cShowExpression,cAutoRuleExpression,"
                            + "cReturnExpression,bReadOnly, cTaxKindID,bNull,cFTDiff,cBargetNameExpr,0.00,0.00,0.00 from FT_BusModal_Barget where "
                            +	"cYear = '" + ApplicationConfig.AccYear
                            + "' and (cBargetAttribute = '0' or cBargetAttribute = '1' or cBargetAttribute = '2' "
                            +" or cBargetAttribute = '5' or (cBargetCode like '13999%' and len(cBargetCode) > 5))";

                    // Template rows for AccYear are copied here with this enterprise's ID and
                    // zeroed debit, credit and opening amounts. A row qualifies if its attribute
                    // is 0, 1, 2 or 5, or if its code starts with 13999 and is longer than five
                    // characters.
                    Connection.ExecuteNonQuery(strCompFX);

                    //拷贝税收优惠其他分录到会计其他分录下面形成投资企业的分录节点
                    string strSortIn = "insert into FT_TaxInfo_TaxInfoSort(iEnpInfoID,cYear,cTaxInfoSortCode,cTaxInfoSortName,"
                                        + "cTaxKindID,bChoiceFlag,cBargetAttribute,iOrder) "
                                        + "select " + ApplicationConfig.EnpInfoID.ToString()
                                        + ",cyear,cBargetCode,cBargetName,cTaxKindID,'1',cBargetAttribute,iOrder from FT_BusModal_Barget where cyear = '"+ ApplicationConfig.AccYear
                                        + "' and cBargetCode like '13998%' and len(cBargetCode) = 8";
                    // Template codes that start with 13998 and are exactly eight characters long
                    // become this enterprise's tax information categories, each marked as chosen.
                    Connection.ExecuteNonQuery(strSortIn);

                    string strComIn = "insert into FT_TaxInfo_TaxInfo(iEnpInfoID,cYear,cTaxInfoCode,cTaxInfoName,cTaxInfoValue,"
                                    + "cTaxInfoType,iTaxInfoLen,cTaxInfoFrom,cTaxInfoFormula,cDataValid,"
                                    + "cShowExpression,bChoiceFlag,cHelp,iOrder) select " + ApplicationConfig.EnpInfoID.ToString()
                                    + ",cyear,cBargetCode,cBargetName,'',cBargetType,iBargetLen,cBargetFrom,"
                                    + "cFormulaSQL,cDataValid,cShowExpression,'1',cHelp,iOrder from FT_BusModal_Barget "
                                    + "where cyear = '" + ApplicationConfig.AccYear + "' and "
                                    + " cBargetCode like '13998%' and len(cBargetCode) = 11";
                    // Codes that start with 13998 and are exactly eleven characters long become
                    // tax information items with an empty value, each marked as chosen.
                    Connection.ExecuteNonQuery(strComIn);

                    for (int j = 0; j < List.Count; j++)
                    {
                        // Single quotes are doubled so the capital type can sit inside an SQL
                        // string literal.
                        string capitalType = List[j].ToString().Replace("'", "''");
                        //添加企业期初分字到期初表
                        Connection.ExecuteNonQuery("insert into T13017001001(cYear,iEnpInfoID,cType)  values('" + ApplicationConfig.AccYear
                               + "'," + ApplicationConfig.EnpInfoID + ",'"
                               + capitalType + "')");
                        // Each capital type gets one row in T13017001001 and twelve rows in
                        // T13017001002, numbered 1 to 12, so three types produce 3 + 36 = 39
                        // inserts.
                        for (int i = 1; i <= 12; i++)
                        {
                            Connection.ExecuteNonQuery("insert into T13017001002(cYear,iEnpInfoID,cType,F13017001002001)  values('"
                                   + ApplicationConfig.AccYear + "'," + ApplicationConfig.EnpInfoID + ",'" + capitalType
                                   + "','" + i.ToString() + "')");
                        }
                    }

                    // Commit is reached only after every insert above has run without throwing.
                    trans.Commit();
                }
                finally
                {
                    // This finally block runs before the outer catch, so the progress window
                    // closes before the rollback and the error message.
                    AviProgressForm.CloseProgress();
                }
            }
            catch (Exception ex)
            {
                flag = false;
                // The transaction begun above is undone, and the failure is reported both in the
                // log and in a message box.
                trans.Rollback();
                Logger.WriteLog(ex.ToString());
                util.ShowErrorMessage(Constant.CopyModal);
            }
            return flag;
        }
    }
}
