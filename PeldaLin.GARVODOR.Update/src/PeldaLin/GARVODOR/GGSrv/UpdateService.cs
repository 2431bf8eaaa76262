/*
 * Downloads bulletins for the current taxpayer's tax office and keeps a local index of them in
 * GARVODOR_GGInfos. The network path posts an XML request built from the highest stored serial
 * number, reads a GB2312 reply whose CDATA content is a bulletin list, and fetches each listed
 * file by FTP. The local path copies the same layout from a folder instead. Each saved file lands
 * under Bulletin\year\month next to the application folder and gets a row flagged unread, which
 * GetFirstNewGG reads and UpdateGgreadState clears. All methods share one static connection and
 * command, chosen by database type from UpdateService settings, and each opens the connection when
 * it is closed.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using PeldaLin.GARVODOR.GlobalInfo;
using System.Net;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.FtpService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.Update;
using System.Collections.Generic;

namespace PeldaLin.GARVODOR.GGSrv
{
    public static class GGService
    {
        /// <summary>
        /// Runs on first use of GGService and picks the ADO.NET provider from DataBaseTypeString,
        /// ignoring case. Any other type value leaves the command null, so setting its connection
        /// throws and the type fails to initialize. For sqlite the adapter goes into _dbadapter
        /// rather than _dataAdapt, and GetGGFromDB reconciles the two. The office code is loaded
        /// last, so the queries below are scoped from the start.
        /// </summary>
        static GGService()
        {
            string connectString = UpdateService.DataBaseConecString;
            string dbType = UpdateService.DataBaseTypeString;
            switch (dbType.ToLower())
            {
                case "access":
                    _connection = new System.Data.OleDb.OleDbConnection(connectString);
                    _dbcommand = new System.Data.OleDb.OleDbCommand();
                    _dataAdapt = new System.Data.OleDb.OleDbDataAdapter();
                    break;
                case "sqlserver":
                    _connection = new System.Data.SqlClient.SqlConnection(connectString);
                    _dbcommand = new System.Data.SqlClient.SqlCommand();
                    _dataAdapt = new System.Data.SqlClient.SqlDataAdapter();
                    break;
                case "oracle":
                    _connection = new System.Data.OracleClient.OracleConnection(connectString);
                    _dbcommand = new System.Data.OracleClient.OracleCommand();
                    _dataAdapt = new System.Data.OracleClient.OracleDataAdapter();
                    break;
                case "sqlite":
                    _connection = new SQLiteConnection(connectString);
                    _dbcommand = new SQLiteCommand();
                    _dbadapter = new SQLiteDataAdapter();
                    break;
            }
            _dbcommand.Connection = _connection;
            GetBDZGSWJGDM();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example, it's
        /// becomes it''s. Null stays null, and concatenation turns it into an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// True when path resolves to somewhere under basePath. The base gets exactly one trailing
        /// separator, so C:\app\..\Bulletin becomes C:\Bulletin\ and C:\BulletinOld\x is rejected.
        /// The comparison ignores case. Any exception while resolving either path yields false.
        /// </summary>
        private static bool IsInsideFolder(string basePath, string path)
        {
            try
            {
                string root = Path.GetFullPath(basePath).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                string full = Path.GetFullPath(path);
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the server's bulletin list for the current office, or null when the CDATA text
        /// isn't valid XML. The body comes from GetRequestMsg and is posted as GB2312 bytes. The
        /// reply must have a CDATA section as the first child of
        /// businessContent/subPackage/content; otherwise an exception reaches the caller.
        /// </summary>
        private static XmlDocument GetGGlist(BoxRequestMsg boxRequestMsg)
        {
            string requestmsg = GetRequestMsg(boxRequestMsg);
            string requestUri = UpdateService.GGServerHostAddr;

            HttpWebRequest httprequest = (HttpWebRequest)HttpWebRequest.Create(requestUri);
            httprequest.Method = "POST";
            httprequest.ContentType = "application/octet-stream";
            // Proxy settings are optional: if reading or parsing them fails, such as an empty
            // ProxyServer or a non-numeric port, the request goes out without a proxy.
            try
            {
                if (UpdateService.ISUSEPROXY())
                {
                    string[] proxyValues = UpdateService.GetPROXYServer();
                    IWebProxy proxy = new WebProxy(proxyValues[0], int.Parse(proxyValues[1]));
                    if (UpdateService.ISPROXYNEEDAUTH())
                    {
                        string[] proxyAuthValues = UpdateService.GetProxyAuthInfo();
                        proxy.Credentials = new NetworkCredential(proxyAuthValues[0], proxyAuthValues[1]);
                    }
                    httprequest.Proxy = proxy;
                }
            }
            catch { }
            byte[] bytes = System.Text.Encoding.GetEncoding("GB2312").GetBytes(requestmsg);
            Stream stream = httprequest.GetRequestStream();
            stream.Write(bytes, 0, bytes.Length);
            stream.Close();
            WebResponse response = httprequest.GetResponse();
            Stream rsstream = response.GetResponseStream();
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("GB2312");
            StreamReader rsreader = new StreamReader(rsstream, encoding);
            string replystr = rsreader.ReadToEnd();
            rsreader.Close();
            rsstream.Close();
            response.Close();
            XmlDocument replydoc = new XmlDocument();
            replydoc.LoadXml(replystr);
            XmlNode contentnode = replydoc.DocumentElement.SelectSingleNode("businessContent/subPackage/content").ChildNodes[0];
            if (contentnode == null || contentnode.NodeType != XmlNodeType.CDATA)
                throw new Exception();
            XmlDocument ggdoc = new XmlDocument();
            try
            {
                ggdoc.LoadXml(contentnode.Value);
            }
            catch
            {
                ggdoc = null;
            }
            return ggdoc;
        }


        /// <summary>
        /// Saves each bulletin listed under the root of ggdoc and records it. A child missing any
        /// of the eight elements read below is skipped. isnetgg selects an FTP download from
        /// FtpServerAddr/ggxx/year/month/file; otherwise the file is copied from
        /// sourPath\year\month\file. A failed transfer skips that bulletin without touching the
        /// database.
        /// </summary>
        private static void DoGetGG(XmlDocument ggdoc, bool isnetgg, string sourPath)
        {
            string ftpuri = UpdateService.FtpServerAddr;
            string xh, fbn, fby, swjgdmfb, swjgmcfb, wjm, bt;
            string filepath, fileurifull, fileuri;
            XmlNode ggdocclone = ggdoc.DocumentElement.CloneNode(true);
            foreach (XmlNode node in ggdocclone.ChildNodes)
            {
                try
                {
                    xh = node.SelectSingleNode("xh").InnerText;
                    fbn = node.SelectSingleNode("FBM").InnerText;
                    fby = node.SelectSingleNode("FBY").InnerText;
                    string fbdate = node.SelectSingleNode("FBRQ").InnerText;
                    swjgdmfb = node.SelectSingleNode("SWJG_DM_FB").InnerText;
                    swjgmcfb = node.SelectSingleNode("SWJG_MC_FB").InnerText;
                    wjm = node.SelectSingleNode("GGWJKZM").InnerText;
                    bt = node.SelectSingleNode("BT").InnerText;
                }
                catch
                {
                    continue;
                }
                // The target is StartupPath\..\Bulletin\FBM\FBY\GGWJKZM. Names that resolve
                // outside Bulletin, for example through .. segments, are skipped before any
                // directory is created.
                filepath = System.Windows.Forms.Application.StartupPath + "\\..\\Bulletin\\" + fbn + "\\" + fby;
                fileurifull = filepath + "\\" + wjm;
                if (!IsInsideFolder(System.Windows.Forms.Application.StartupPath + "\\..\\Bulletin", fileurifull))
                {
                    continue;
                }
                if (!System.IO.Directory.Exists(filepath))
                {
                    System.IO.Directory.CreateDirectory(filepath);
                }
                // Replacing the attributes drops read-only on an existing file, so the download or
                // the overwriting copy can replace it.
                if (File.Exists(fileurifull))
                {
                    File.SetAttributes(fileurifull, FileAttributes.Archive | FileAttributes.Normal);
                }
                try
                {
                    if (isnetgg)
                    {
                        fileuri = ftpuri + "/ggxx/" + fbn + "/" + fby + "/" + wjm;
                        // The proxy is rebuilt for each file. A malformed proxy setting throws
                        // here, and the catch below skips that bulletin.
                        IWebProxy proxy = null;
                        if (UpdateService.ISUSEPROXY())
                        {
                            string[] proxyValues = UpdateService.GetPROXYServer();
                            proxy = new WebProxy(proxyValues[0], int.Parse(proxyValues[1]));
                            if (UpdateService.ISPROXYNEEDAUTH())
                            {
                                string[] proxyAuthValues = UpdateService.GetProxyAuthInfo();
                                proxy.Credentials = new NetworkCredential(proxyAuthValues[0], proxyAuthValues[1]);
                            }
                        }
                        FtpFuntions.DownLoadAndSaveFile(fileuri, proxy, fileurifull);
                    }
                    else
                    {
                        string sourceFile = sourPath + "\\" + fbn + "\\" + fby + "\\" + wjm;
                        if (!IsInsideFolder(sourPath, sourceFile))
                            continue;
                        System.IO.File.Copy(sourceFile, fileurifull, true);
                    }
                }
                catch
                {
                    continue;
                }

                // The connection stays open across the loop and is closed once after it. An
                // exception from Open escapes this method.
                if (_connection.State == ConnectionState.Closed)
                {
                    _connection.Open();
                }
                try
                {
                    // Deleting before inserting means a bulletin fetched again for the same
                    // serial, office, year and month ends up with one row. XGGBZ 'Y' marks it
                    // unread for GetFirstNewGG.
                    _dbcommand.CommandText = "delete from GARVODOR_GGInfos where xh='" + EscapeSql(xh) + "' and BDSWJG_DM='" + EscapeSql(BDZGSWJGDM) + "' and FBN='" + EscapeSql(fbn) + "' and FBY='" + EscapeSql(fby) + "'";
                    _dbcommand.ExecuteNonQuery();

                    _dbcommand.CommandText = "insert into GARVODOR_GGInfos(XH,FBN,FBY,BDSWJG_DM,FTPFWQWJM,SWJG_DM_FB,SWJG_MC_FB,BT,XGGBZ)values('" + EscapeSql(xh) + "','" + EscapeSql(fbn) + "','" + EscapeSql(fby) + "','" +
                        EscapeSql(BDZGSWJGDM) + "','" + EscapeSql(wjm.Trim()) + "','" + EscapeSql(swjgdmfb) + "','" + EscapeSql(swjgmcfb.Trim()) + "','" + EscapeSql(bt.Trim()) + "','Y')";
                    _dbcommand.ExecuteNonQuery();
                }
                catch
                {
                    // If either statement fails, the saved file is removed so it isn't left on
                    // disk without its row.
                    if (File.Exists(fileurifull))
                        File.Delete(fileurifull);
                }
            }
            _connection.Close();
        }

        /// <summary>
        /// Tax office code of the current taxpayer. Every GARVODOR_GGInfos query filters BDSWJG_DM
        /// by it, and it stays empty until a lookup succeeds.
        /// </summary>
        private static string BDZGSWJGDM = string.Empty;

        /// <summary>
        /// When the query finds no row, ExecuteScalar returns null and ToString throws. The catch
        /// swallows that, so the previous code is kept.
        /// </summary>
        private static void GetBDZGSWJGDM()
        {
            if (_connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }
            _dbcommand.CommandText = "select ZGSWJG_DM from GARVODOR_KJYWRJCXX where NSRDZDAH='" + EscapeSql(SysInfo.CurrentNSRDZDAH.ToString()) + "'";
            try
            {
                BDZGSWJGDM = _dbcommand.ExecuteScalar().ToString();
            }
            catch (Exception)
            {
            }
            _connection.Close();
        }

        /// <summary>
        /// Builds the XML request from the office code, the highest XH stored for that office and
        /// the taxpayer number. It then returns whatever the caller's delegate makes of it. With no
        /// stored rows, MAX gives DBNull, so the request asks from serial 0.
        /// </summary>
        private static string GetRequestMsg(BoxRequestMsg requestMsg)
        {
            if (_connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }
            _dbcommand.CommandText = "select MAX(XH) from GARVODOR_GGInfos where BDSWJG_DM='" + EscapeSql(BDZGSWJGDM) + "'";
            object dbReturn = _dbcommand.ExecuteScalar();
            string lastSer = dbReturn == DBNull.Value ? "0" : dbReturn.ToString();
            string requestMsg1 = "<?xml version=\"1.0\" encoding=\"GB2312\"?><GGREQUEST><ZGJGDM>" + BDZGSWJGDM + "</ZGJGDM><LASTREQUESTSERNO>" + lastSer +
                "</LASTREQUESTSERNO><NSRDZDAH>" + SysInfo.CurrentNSRDZDAH.ToString() + "</NSRDZDAH></GGREQUEST>";
            requestMsg1 = requestMsg(requestMsg1);
            _connection.Close();
            return requestMsg1;
        }

        /// <summary>
        /// Shared by every method here; each one overwrites CommandText on the single command, so
        /// calls must not overlap.
        /// </summary>
        private static IDbConnection _connection = null;
        private static IDbCommand _dbcommand = null;
        /// <summary>
        /// _dataAdapt is set for access, sqlserver and oracle; _dbadapter is set for sqlite.
        /// </summary>
        private static IDbDataAdapter _dataAdapt = null;
        private static IDbDataAdapter _dbadapter = null;

        /// <summary>
        /// Recreates bulletin files missing on disk from the GGContent column of the office's rows
        /// (columns 0 to 3 follow the select's order) and leaves existing files alone. The blob is
        /// read in 512-byte chunks at a growing offset until GetBytes returns 0; a 1300-byte blob
        /// reads 512, 512, 276, then 0. A read error stops the whole pass, and empty content
        /// produces no file.
        /// </summary>
        private static void GetGGForFpClient()
        {
            if (_connection.State == ConnectionState.Closed)
                _connection.Open();
            _dbcommand.CommandText = "select  FBN,FBY,FTPFWQWJM,GGContent from GARVODOR_GGInfos  where BDSWJG_DM='" + EscapeSql(BDZGSWJGDM) + "'";
            IDataReader reader = _dbcommand.ExecuteReader();
            string filepath = System.Windows.Forms.Application.StartupPath + "\\..\\Bulletin\\";
            byte[] buffer = new byte[512];
            while (reader.Read())
            {
                string filepathclient = reader.GetString(0) + "\\" + reader.GetString(1);
                string filename = reader.GetString(2);
                if (!IsInsideFolder(filepath, filepath + filepathclient + "\\" + filename))
                    continue;
                if (!File.Exists(filepath + filepathclient + "\\" + filename))
                {
                    if (!Directory.Exists(filepath + filepathclient))
                    {
                        Directory.CreateDirectory(filepath + filepathclient);
                    }
                    MemoryStream memstram = new MemoryStream();
                    long bufend = 0;
                    try
                    {
                        long size = reader.GetBytes(3, bufend, buffer, 0, 512);
                        while (size > 0)
                        {
                            memstram.Write(buffer, 0, (int)size);
                            bufend += size;
                            size = reader.GetBytes(3, bufend, buffer, 0, 512);
                        }
                    }
                    catch
                    {
                        reader.Close();
                        return;
                    }
                    if (memstram.Length > 0)
                    {
                        FileStream fs = new FileStream(filepath + filepathclient + "\\" + filename, FileMode.Create);
                        byte[] filebytes = new byte[memstram.Length];
                        memstram.Seek(0, SeekOrigin.Begin);
                        memstram.Read(filebytes, 0, (int)memstram.Length);
                        fs.Write(filebytes, 0, filebytes.Length);
                        memstram.Close();
                        fs.Close();
                    }
                }
            }
            reader.Close();
        }

        /// <summary>
        /// Network fetch. Every exception, whether from HTTP, the reply format or the database, is
        /// swallowed, so the caller gets no sign of success or failure.
        /// </summary>
        public static void GetGG(BoxRequestMsg boxRequestMsg)
        {
            try
            {
                // the tax office as it stands now: the sync before this, or another taxpayer, may have changed it
                GetBDZGSWJGDM();
                XmlDocument ggdoc = GetGGlist(boxRequestMsg);
                if (ggdoc != null)
                    DoGetGG(ggdoc, true, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Local import. Unlike the network overload, errors outside the per-bulletin handling
        /// reach the caller, such as a null ggdoc or a failed connection Open.
        /// </summary>
        public static void GetGG(XmlDocument ggdoc, string sourPath)
        {
            DoGetGG(ggdoc, false, sourPath);
        }

        /// <summary>
        /// Returns an unread bulletin of the current month whose file exists, or null. The yyyyMM
        /// text gives the year from its first four characters and a two-digit month, so FBY only
        /// matches when it is stored with a leading zero. The query runs through the
        /// DataProviderService singleton, not the shared connection. With no ORDER BY, the row
        /// picked among several unread ones is whichever comes first.
        /// </summary>
        public static GGRecord GetFirstNewGG()
        {
            GGRecord gg = null;
            DateTime d = DateTime.Now;
            string strym = d.ToString("yyyyMM");
            string strSql = "select BT,XH,FTPFWQWJM,XGGBZ";
            strSql += " from GARVODOR_GGInfos where  FBN='" + strym.Substring(0, 4) + "' and FBY='" + strym.Substring(4) + "' and BDSWJG_DM='" + EscapeSql(BDZGSWJGDM) + "'";
            DataProviderService _dataProvider = Singleton<DataProviderService>.Instance;

            DataSet ds = _dataProvider.QueryDataWithoutTranscation(strSql);
            DataRow dr = null;
            if (ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    string fileName = System.Windows.Forms.Application.StartupPath + "\\..\\Bulletin\\" + strym.Substring(0, 4) + "\\" + strym.Substring(4)
                        + "\\" + r["FTPFWQWJM"].ToString();
                    if (File.Exists(fileName) && r["XGGBZ"].ToString() == "Y")
                    {
                        dr = r;
                        break;
                    }
                }
                if (dr != null)
                {
                    gg = new GGRecord(dr["BT"].ToString(), dr["XH"].ToString(), strym.Substring(0, 4), strym.Substring(4), dr["FTPFWQWJM"].ToString());
                }
            }
            return gg;
        }

        /// <summary>
        /// 从数据库里获取公告信息
        /// </summary>
        public static List<GGRecord> GetGGFromDB()
        {
            // Rows are sorted newest year first, then newest month, by the columns' string order.
            // An error while executing or filling leaves the list empty instead of throwing.
            List<GGRecord> ggrecords = new List<GGRecord>();
            _dbcommand.CommandText = "select BT,XH,FBN,FBY,FTPFWQWJM from GARVODOR_GGInfos where BDSWJG_DM='" + EscapeSql(BDZGSWJGDM) + "' order by FBN desc,FBY desc";
            if (_connection.State == ConnectionState.Closed)
            { _connection.Open(); }
            // For sqlite the adapter already lives in _dbadapter; for the other providers it is
            // null until it is taken from _dataAdapt here.
            if (_dbadapter == null)
                _dbadapter = _dataAdapt;
            _dbadapter.SelectCommand = _dbcommand;
            DataSet ds = new DataSet();
            try
            {
                _dbcommand.ExecuteNonQuery();
                _dbadapter.Fill(ds);
            }
            catch { }
            _connection.Close();
            if (ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    ggrecords.Add(new GGRecord(r["BT"].ToString(), r["XH"].ToString(), r["FBN"].ToString(), r["FBY"].ToString(),
                        r["FTPFWQWJM"].ToString()));
                }
            }
            return ggrecords;

        }


        /// <summary>
        /// 更新公告阅读状态
        /// </summary>
        public static void UpdateGgreadState(GGRecord gg)
        {
            // Sets XGGBZ to 'N' for the bulletin matching year, month, serial and the current
            // office. The update runs in a transaction and is rolled back without any report if it
            // fails.
            string strSql = string.Empty;
            if (_connection.State == ConnectionState.Closed)
            { _connection.Open(); }
            strSql = "update GARVODOR_GGInfos set XGGBZ='N'";
            IDbTransaction trans = _connection.BeginTransaction();
            _dbcommand.CommandText = strSql + " where FBN='" + EscapeSql(gg.YEARSTRING) + "' and FBY='" + EscapeSql(gg.MONTHSTRING) + "' and BDSWJG_DM='"
                + EscapeSql(BDZGSWJGDM) + "' and XH='" + EscapeSql(gg.XH) + "'";
            // The command is enlisted before executing; providers such as SqlClient refuse to run
            // a command on a connection that has a pending transaction it isn't part of.
            _dbcommand.Transaction = trans;
            try
            {
                _dbcommand.ExecuteNonQuery();
                trans.Commit();
            }
            catch
            {
                trans.Rollback();
            }
            _connection.Close();


        }

    }

    /// <summary>
    /// Immutable bulletin description: title, serial, year and month as stored in FBN and FBY, and
    /// the file name from FTPFWQWJM. Together they locate the file under Bulletin\year\month.
    /// </summary>
    public class GGRecord
    {
        public GGRecord(string bt, string xh, string yearstr, string monthstr, string wjm)
        {
            this.bt = bt;
            this.xh = xh;
            this.yearstr = yearstr;
            this.monthstr = monthstr;
            this.wjm = wjm;
        }

        private string bt;
        private string xh;
        private string yearstr;
        private string monthstr;
        private string wjm;

        public string BT
        {
            get { return bt; }
        }

        public string XH
        {
            get { return xh; }
        }

        public string YEARSTRING
        {
            get { return yearstr; }
        }

        public string MONTHSTRING
        {
            get { return monthstr; }
        }

        public string WJM
        {
            get { return wjm; }
        }

    }
    /// <summary>
    /// Keeps a byte array, its bits and its Base64 text in step, and either constructor derives the
    /// other two forms. BitArray counts from the least significant bit of the first byte, so index
    /// 9 is bit 1 of bytes[1].
    /// </summary>
    class BitsString
    {
        System.Collections.BitArray _bitarray;
        byte[] bytes;
        string base64string;

        public BitsString(byte[] bytes)
        {
            this.bytes = bytes;
            _bitarray = new System.Collections.BitArray(bytes);
            base64string = Convert.ToBase64String(bytes);
        }

        public BitsString(string valuesString)
        {
            base64string = valuesString;
            bytes = Convert.FromBase64String(base64string);
            _bitarray = new System.Collections.BitArray(bytes);
        }

        public override string ToString()
        {
            return base64string;
        }

        public bool this[int index]
        {
            get { return _bitarray[index]; }
            // Writes back only when the bit actually changes: the bits are copied into the same
            // byte array and the Base64 text is recomputed for ToString. An index outside 0 to
            // 8×length−1 throws.
            set
            {
                if (_bitarray[index] != value)
                {
                    _bitarray[index] = value;
                    _bitarray.CopyTo(bytes, 0);
                    base64string = Convert.ToBase64String(bytes);
                }
            }
        }
    }

    /// <summary>
    /// GetRequestMsg hands it the XML request, and the string it returns is what GetGGlist posts.
    /// </summary>
    public delegate string BoxRequestMsg(string bizm);
}
