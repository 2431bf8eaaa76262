/*
 * Reads the rows of GARVODOR_WJRYMSMXB that match a WJRYID, TableCode and CID into a DataSet, and
 * writes an edited DataSet back to that same table, both through the shared DataProviderService
 * singleton. A caller fetches with GetWJRYXX, edits the returned rows, then passes the set to
 * UpdateSet. Field holds a key/value string pair that cannot change after construction.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.DataProveder.Service;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    public class WJRYMSSRMX
    {
        #region 写入表
        public static DataSet GetWJRYXX(int iWJRYID, string strTableCode, long CID)
        {
       
            string strTest;
            // Doubling single quotes keeps the code inside its SQL string literal, so O'B becomes
            // O''B; a null code is treated as empty.
            string safeTableCode = (strTableCode ?? "").Replace("'", "''");
            strTest = "select * from GARVODOR_WJRYMSMXB where WJRYID= " + iWJRYID + " and TableCode ='" + safeTableCode + "' and CID=" + CID;
           
              
            DataProviderService StaffSetService = Singleton<DataProviderService>.Instance;
             return StaffSetService.QueryData(strTest);
            
        
        }


        public static Boolean UpdateSet(DataSet DevGridDataSet)
        {
            DataProviderService RelatedSetService = Singleton<DataProviderService>.Instance;

            // The table name must match the one queried in GetWJRYXX, so edited rows are written
            // back to GARVODOR_WJRYMSMXB.
            return RelatedSetService.Update(DevGridDataSet, "GARVODOR_WJRYMSMXB");

        }
        #endregion   
  


    }

    public class Field
    {
        private readonly string fieldname = "";
        private readonly string fieldvalue = "";
        public Field(string key, string value)
        {
            fieldname = key;
            fieldvalue = value;
        }

        public string Key
        {
            get
            {
                return fieldname;
            }
        }
        public string Value
        {
            get
            {
                return fieldvalue;
            }
        }
    }


}
