/*
 * Pulls a client record from the invoice message channel, rewrites the local client table from its
 * first row and, once the database command reports success, passes the client ID to
 * SysInfo.SaveClientID. A null data set, an empty result or a failed command each return false.
 */
using System;
using System.Data;
using System.Globalization;
using PeldaLin.GARVODOR.ComManagement;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// Imports the invoicing client's registration record and makes it the only row in
    /// GARVODOR_FP_Client.
    /// </summary>
    public class FPService
    {
        public static bool FPClientImport()
        {
            DataSet ds = PeldaLin.GARVODOR.ComManagement.Message.invoice.fpClientReceive();
            if (ds != null)
            {
                // Only the first row of the first table is used and any extra rows are ignored. An
                // empty result returns false without touching the table.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    // The delete and the insert are passed together in one call. Text values go
                    // through SqlText and numeric ones through SqlNumber before being spliced into
                    // the statements.
                    if (Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(new string[]{"delete from GARVODOR_FP_Client",
                        "INSERT INTO GARVODOR_FP_Client (ClientID,ClientName,ComunicationType,IsValid,[Note]) VALUES ("+
                            SqlNumber(dr["clientid"])+",'"+SqlText(dr["clientname"])+"','"+SqlText(dr["ComunicationType"])+"',"+SqlNumber(dr["isvalid"])+",'"+SqlText(dr["note"])+"')"}))
                    {
                        // The ID is saved only after the command returns true, so a failed write
                        // never reaches SysInfo.
                        SysInfo.SaveClientID(dr["clientid"].ToString());
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return false;
        }

        private static string SqlText(object value)
        {
            // Doubles each single quote so the value stays inside its quoted literal, e.g. it's
            // becomes it''s.
            return Convert.ToString(value).Replace("'", "''");
        }

        private static string SqlNumber(object value)
        {
            // Converts through decimal with the invariant culture, so a value of 12.50 comes out
            // as 12.50 with a dot separator whatever the machine's locale. A value that isn't
            // numeric makes Convert.ToDecimal throw.
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
