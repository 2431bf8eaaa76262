/*
 * Asks a remote server whether a newer program version exists and fetches the update package, by
 * FTP from a semicolon-separated server list or else over HTTP. The constructor collects identity
 * values from a database table, and connection and proxy settings from ReadConfigSrv.
 * GetRequestMsg wraps these into a GZip-compressed, Base64 payload inside an XML envelope, and
 * GetReqData posts it and unwraps the CDATA reply. GetUpdatePackFromServer drives the sequence:
 * CheckVersion fills bbh, wjm and updateServerList from the reply, then the download routes are
 * tried in turn. The HTTP route reuses GetReqData after overwriting getfile and serviceid, so the
 * instance's request state changes between calls.
 */
using System;
using System.Text;
using System.Net;
using System.Xml;
using System.IO;
using System.Windows.Forms;

using PeldaLin.GARVODOR.BaseClasses;
namespace PeldaLin.GARVODOR.StartUp
{
    public  class Updater
    {
        /// <summary>
        /// Static, so all Updater instances share one address, and every constructor call
        /// overwrites it with the configured data server.
        /// </summary>
        private static String serverURI = string.Empty;
        /// <summary>
        /// Both flags stay false unless the configuration turns them on; GetReqData reads them on
        /// every request.
        /// </summary>
        private bool PROXYENABLE = false;
        private bool AUTHENABLE = false;
        /// <summary>
        /// getfile and serviceid feed GetRequestMsg; when getfile is non-empty the request also
        /// names that file in a filename element.
        /// </summary>
        private string getfile;
        private string serviceid;

        /// <summary>
        /// These start empty and are sent as they are if the table has no row; GetRespXml may later
        /// overwrite them from a reply.
        /// </summary>
        private string nsrdzdah = string.Empty;
        private string nsrmc = string.Empty;
        public string cpxh = "GARVODOR_Standard_001";
        private string mqbbh = string.Empty;
        /// <summary>
        /// bbh, wjm and updateServerList are filled only by GetRespXml and are read by CheckVersion
        /// and GetUpdatePackFromServer.
        /// </summary>
        public string bbh = string.Empty;
        public string wjm = string.Empty;
        public string updateServerList=string.Empty;

        /// <summary>
        /// The port is kept as text and parsed only when a request is built, so a non-numeric value
        /// shows up in GetReqData, not here.
        /// </summary>
        private string proxySrv = string.Empty;
        private string proxyPort = string.Empty;
        private string User = string.Empty;
        private string Pass = string.Empty;
        /// <summary>
        /// 升級環境的構造函數
        /// </summary>
        public Updater(string serviceid, string getfile)
        {
            //纳税人登记代码
            System.Data.DataTable dt = Util.GetDataTable("select NSRDZDAH,MC from GARVODOR_KJYWRJCXX");
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first row is used. With a null table or no rows, both fields stay
                // empty.
                nsrdzdah = dt.Rows[0]["NSRDZDAH"].ToString();
                nsrmc = dt.Rows[0]["MC"].ToString();
            }
            //版本
            mqbbh = ReadConfigSrv.GetVersionString();
            //服务器地址
            serverURI = ReadConfigSrv.GetDataServer();
            this.getfile = getfile;
            this.serviceid = serviceid;

            if (ReadConfigSrv.ISUSEPROXY()) //启用代理
            {
                PROXYENABLE = true;
                // If the configured array has fewer than two entries, the exception is swallowed
                // and PROXYENABLE stays true. The port parse in GetReqData then fails, and that
                // call returns an empty document.
                try
                {
                    String[] keys = ReadConfigSrv.GetPROXYServer();
                    proxySrv = keys[0];
                    proxyPort = keys[1];
                  
                }
                catch
                {
                }

            }
            // Checked independently of the proxy switch, but GetReqData applies these credentials
            // only when PROXYENABLE is also true.
            if (ReadConfigSrv.ISPROXYNEEDAUTH())//代理是否需验证
            {
                AUTHENABLE = true;
                try
                {
                    string[] keys = ReadConfigSrv.GetProxyAuthInfo();
                    User = keys[0];
                    Pass = keys[1];
                   
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// 根据输入参数，生成报文
        /// </summary>
        /// <returns></returns>
        private string GetRequestMsg()
        {
            // The inner document carries the identity, product code and current version, plus the
            // requested file name when there is one.
            String NsrXMl = "<?xml version=\"1.0\" encoding=\"gb2312\"?>" +
                               "<taxML" +
                               " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"" +
                               " xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"" +
                               " version=\"SW-LN-2006\">"
                               + "<nsrdzdah>" + this.nsrdzdah + "</nsrdzdah>"
                               + "<nsrmc>" + this.nsrmc + "</nsrmc>"
                               + "<cpxh>" + this.cpxh + "</cpxh>"
                               + "<mqbbh>" + this.mqbbh + "</mqbbh>";
            //文件下載調用
            if (string.IsNullOrEmpty(this.getfile) == false)
            {
                NsrXMl += "<filename>" + this.getfile + "</filename>";
            }
            NsrXMl += "</taxML>";
            // After this step the text is pure Base64, so it can be placed inside the content
            // element of the envelope without any escaping.
            NsrXMl = GZipCompress(NsrXMl);
            // The envelope's isZip/GZip and isCode/Base64 flags describe the encoding applied just
            // above, and serviceid selects the request type. The fixed leading characters are sent
            // before the XML declaration exactly as written.
            return ":>><?xml version=\"1.0\" encoding=\"gb2312\"?>" +
                                "<tiripPackage" +
                                " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"" +
                                " xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"" +
                                " version=\"SW-LN-2006\">" +
                                 "<identity>" +
                                "<serviceId>" + serviceid + "</serviceId>" +
                                "<channelId>a001</channelId>" +
                                "<nsrdzdah>" + nsrdzdah + "</nsrdzdah>" +
                                "<password></password>" +
                                "</identity>" +
                                "<contentControl>" +
                                 "<zip>" +
                                "<isZip>true</isZip>" +
                                "<zipType>GZip</zipType>" +
                                 "</zip>" +
                                 "<encrypt>" +
                                 "<isEncrypt>false</isEncrypt>" +
                                 "</encrypt>" +
                                 "<code>" +
                                 "<isCode>true</isCode>" +
                                 "<codeType>Base64</codeType>" +
                                 "</code>" +
                                 "</contentControl>" +
                                 "<routerSession>" +
                                 "<paramList>" +
                                 "<name>GARVODOR_VERSION</name>" +
                                 "<value>st</value>" +
                                 "</paramList>" +
                                 "</routerSession>" +
                                 "<businessContent>" +
                                 "<subPackage>" +
                                 "<id>bbxxcx</id>" +
                                 "<content>" + NsrXMl + "</content>" +
                                 "</subPackage>" +
                                 "</businessContent>" +
                                 "<returnState>" +
                                 "<returnCode/>" +
                                 "<returnMessage/>" +
                                 "</returnState>" +
                                 "</tiripPackage>";

        }

        /// <summary>
        /// 使Http发送请求，并取得返回结果
        /// </summary>
        /// <returns>返回报文中的业务内容XML</returns>
        public XmlDocument GetReqData()
        {
            // Local copies are taken so the request uses the values present when the call starts.
            string serverUri = serverURI;
            string proxysrv = proxySrv;
            XmlDocument TIRIPRes = new XmlDocument();
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                // A malformed or empty serverURI makes Create throw a non-web exception, which the
                // general catch below turns into an empty result.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(serverUri);
                request.Timeout = ReadConfigSrv.GetTimeout();
                request.Method = "POST";
                request.ContentType = "application/octet-stream";
                string Msg = GetRequestMsg();
                // Encoded as GB2312 to match the encoding named in the envelope's declaration.
                byte[] MsgToSend = System.Text.Encoding.GetEncoding("GB2312").GetBytes(Msg);
                //启用代理												
                if (this.PROXYENABLE == true)
                {
                    // int.Parse throws on an empty or non-numeric port; the general catch then
                    // swallows that exception.
                    request.Proxy = new WebProxy(proxysrv, int.Parse(proxyPort));
                    if (AUTHENABLE == true)
                    {
                        NetworkCredential myCred = new NetworkCredential(User, Pass);
                        request.Proxy.Credentials = myCred;
                    }
                }
                //发送请求
                Stream stream = request.GetRequestStream();
                stream.Write(MsgToSend, 0, MsgToSend.Length);
                stream.Close();

                //获取请求结果
                WebResponse response = request.GetResponse();
                Stream sm = response.GetResponseStream();
                // The response body is read in 1000-byte chunks until Read returns 0, and each
                // chunk is decoded as GB2312 and appended to sb.
                byte[] mBuffer = new byte[1000];
                StringBuilder sb = new StringBuilder();
                int read;
                do
                {
                    read = sm.Read(mBuffer, 0, 1000);
                    if (read > 0)
                        sb.Append(System.Text.Encoding.GetEncoding("GB2312").GetString(mBuffer, 0, read));

                } while (read > 0);

                string st = sb.ToString();
                

                // A reply that is not well-formed XML throws here and ends in the general catch.
                TIRIPRes.LoadXml(st);

                sm.Close();
                response.Close();

                // Only the first child of content is used and it must be a CDATA section. A
                // missing content element (null from SelectSingleNode) or a non-CDATA child both
                // lead to the empty result.
                XmlNode BPackage = TIRIPRes.DocumentElement.SelectSingleNode("businessContent/subPackage/content").ChildNodes[0];
                if (BPackage == null || BPackage.NodeType != XmlNodeType.CDATA)
                {
                    throw new Exception();
                }
                // The CDATA text is itself an XML document, and it becomes the return value.
                xmlDoc.LoadXml(BPackage.Value);

            }
            catch (WebException)
            {
                // Network failures and timeouts are rethrown to the caller. Every other failure is
                // swallowed, and the method returns a document with no DocumentElement, so callers
                // must check for that.
                throw;
            }
            catch (Exception)
            {
            }
            return xmlDoc;
        }
        /// <summary>
        /// 给数据成员赋值
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <param name="sourPath"></param>
        public void GetRespXml(XmlDocument xmldoc, string sourPath)
        {
            // An empty document from GetReqData makes DocumentElement null, and the
            // NullReferenceException goes to the caller. Only direct children are examined,
            // matched by exact element name; unknown names are ignored, and a repeated name keeps
            // its last value.
            XmlNode itemNode = xmldoc.DocumentElement.CloneNode(true);
            foreach (XmlNode Node in itemNode.ChildNodes)
            {
                try
                {
                    if (Node.Name.Equals("nsrdzdah"))
                        nsrdzdah = Node.InnerText;
                    if (Node.Name.Equals("nsrmc"))
                        nsrmc = Node.InnerText;
                    if (Node.Name.Equals("cpxh"))
                        cpxh = Node.InnerText;
                    if (Node.Name.Equals("mqbbh"))
                        mqbbh = Node.InnerText;
                    if (Node.Name.Equals("bbh"))
                        bbh = Node.InnerText;
                    if (Node.Name.Equals("wjm"))
                        wjm = Node.InnerText;
                    // The server list is trimmed here and again in GetUpdatePackFromServer before
                    // it is split.
                    if (Node.Name.Equals("sjfwqdz"))
                        updateServerList = Node.InnerText.Trim();
                }
                catch
                {
                    // Any exception stops the scan, but values already assigned from earlier nodes
                    // are kept.
                    return;
                }
            }
        }
        /// <summary>
        /// 得到升級包
        /// </summary>
        /// <param name="saveToLocalPath"></param>
        public void GetUpdatePackFromServer(string saveToLocalPath)
        {
           UpdateProgress.SetMessage("CHECKUPDATE_CUR");
            // Must run first: it is the only step here that fills wjm and updateServerList, which
            // everything below reads.
            CheckVersion();         
           UpdateProgress.SetMessage("CHECKUPDATE_OK");
           UpdateProgress.SetMessage("GETPATCH_CUR");

            // If CheckVersion failed silently, wjm keeps its earlier value (initially empty), so
            // the method reports GETPATCH_OK without downloading anything.
            string filename=wjm.Trim();
        
            //wjm 為空，表示不需要下載升級包
            if (string.IsNullOrEmpty(filename))
            {
               
                UpdateProgress.SetMessage("GETPATCH_OK");
                return;
            }

            updateServerList = updateServerList.Trim();
            //如果支持所有在線升級服務器的地址為空，則調用HTTP方式在線升級
            if (string.IsNullOrEmpty(updateServerList)) 
            {
                // With no server list, HTTP is the only attempt. GETPATCH_OK is sent only on
                // success, and there is no further fallback.
                if (DownloadUpdatePackFromHttpServer(filename, saveToLocalPath))
                    UpdateProgress.SetMessage("GETPATCH_OK");
                return;
            }
            bool bFlag = false;
            String[] updateServerSets = updateServerList.Split(';');
            String mainServerUri = updateServerSets[0];
            for (int i = 1; i < updateServerSets.Length; i++)
            {
                String slaveServerUri= updateServerSets[i].Trim();
                if (DownloadUpdatePackFromFtpServer(slaveServerUri, filename, saveToLocalPath) == true)
                {
                    bFlag = true;
                    break;
                }
            }
            if (bFlag == false)
            {
                bFlag = DownloadUpdatePackFromFtpServer(mainServerUri, filename, saveToLocalPath);
            }


            //如果主服务器下载升级包失败
            if (bFlag == false)
            {
                bFlag = DownloadUpdatePackFromHttpServer(filename, saveToLocalPath);           
            }
            // If every route fails, there is no exception and no OK message; the caller can only
            // notice the missing message.
            if (bFlag)
                UpdateProgress.SetMessage("GETPATCH_OK");
        }
        /// <summary>
        /// 通过FTP方式从升级服务器上下载升级包
        /// </summary>
        /// <param name="remoteFilename">远程升级包名称</param>
        /// <param name="saveToLocalPath">下载后存放的文件夹</param>
        private bool DownloadUpdatePackFromFtpServer(String serverUri,string remoteFilename, String saveToLocalPath)
        {
            if (!serverUri.EndsWith("/"))
                serverUri += "/";
            FileStream outputStream = null;
            try
            {
                
                if (!saveToLocalPath.EndsWith("\\"))
                    saveToLocalPath += "\\";
                // Rejecting names with directory parts or invalid characters keeps the written
                // file inside saveToLocalPath. The rejection goes through the catch, so it logs a
                // failure and returns false.
                if (!IsPlainFileName(remoteFilename))
                    throw new ArgumentException("remoteFilename");
                // FileMode.Create truncates any existing file of the same name before the transfer
                // starts.
                outputStream = new FileStream(saveToLocalPath +"\\"+remoteFilename, FileMode.Create);
                FtpUtil.DownLoadFile(serverUri + remoteFilename, outputStream, new string[0]);
                outputStream.Close();
                // Setting the stream to null after closing it stops the finally block from closing
                // it a second time; the same pattern appears in the HTTP method.
                outputStream = null;
                Program.WriteLoginLog("从 "+serverUri+" 下载升级包 "+ remoteFilename + " 成功!");
            }
            catch
            {
                Program.WriteLoginLog("从 " + serverUri + " 下载升级包 "+ remoteFilename + " 失败!");
                return false;
            }
            finally
            {
                if (outputStream != null)
                    outputStream.Close();
            }
            return true;
        }

        /// <summary>
        /// 使用http下载升级包
        /// </summary>
        /// <param name="remoteFilename"></param>
        /// <param name="saveToLocalPath"></param>
        public bool DownloadUpdatePackFromHttpServer(string remoteFilename, string saveToLocalPath)
        {
            // These overwrite the instance's request state, so GetRequestMsg adds the filename
            // element and uses the http_update service id. Both values stay set for any later
            // GetReqData call on this instance.
            this.getfile = remoteFilename;
            serviceid = "http_update";
            FileStream outputStream = null;
            try
            {
                if (!IsPlainFileName(remoteFilename))
                    throw new ArgumentException("remoteFilename");
                // The file is created before the request so that any failure can be cleaned up by
                // deleting it in the catch.
                outputStream = new FileStream(saveToLocalPath + "\\" + remoteFilename, FileMode.Create);
                // A WebException from GetReqData is caught below. An empty document has a null
                // DocumentElement, so the next line throws and the method also returns false.
                XmlDocument xmlDoc = GetReqData();
               
                string content = xmlDoc.DocumentElement.InnerText;
                // The reply's root text is treated as the Base64 of the whole package, and its
                // decoded bytes are written unchanged.
                byte[] data = Convert.FromBase64String(content);
                outputStream.Write(data, 0, data.Length);
                outputStream.Close();
                outputStream = null;
                Program.WriteLoginLog(String.Format("从http下载升级包{0}成功", remoteFilename));
            }
            catch
            {
                Program.WriteLoginLog(String.Format("从http下载升级包{0}失败", remoteFilename));
                if (outputStream != null)
                {
                    outputStream.Close();
                    outputStream = null;
                    File.Delete(saveToLocalPath + "\\" + remoteFilename);
                }
                return false;
            }
            finally
            {
                if (outputStream != null)
                    outputStream.Close();
            }
            return true;
        }
        /// <summary>
        /// 检查版本
        /// </summary>
        public void CheckVersion()
        {
            try
            {
                // Every failure here, including network errors, is swallowed, so the caller
                // continues with whatever bbh, wjm and updateServerList held before.
                XmlDocument xm = GetReqData();
                if (xm != null)
                {
                    GetRespXml(xm, null);
                    // Versions are compared as decimals, not as text: mqbbh "1.5" and bbh "1.10"
                    // parse to 1.5 and 1.10, so no prompt is shown. A non-numeric version throws
                    // and is swallowed by the catch.
                    if (this.mqbbh != string.Empty && this.bbh != string.Empty && decimal.Parse(mqbbh) < decimal.Parse(bbh))
                    {
                        // The dialog only informs and waits for the user to close it; the update
                        // proceeds whatever the answer.
                        MessageBox.Show(UpdateProgress.ProgressForm, "系统将要进行升级,为了保证您的升级能顺利进行,\n继续前请先暂时退出安全卫士等安防软件!");
                    }
                }
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Examples: "" and ".." are rejected; "sub\\pack.zip" is rejected because GetFileName
        /// returns "pack.zip"; "pack.zip" is accepted.
        /// </summary>
        private static bool IsPlainFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || fileName.Trim('.').Length == 0)
                return false;
            return fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && Path.GetFileName(fileName) == fileName;
        }

        private static string GZipCompress(string inString)
        {
            // Text is encoded with Encoding.Default, not with the GB2312 used for the outer
            // envelope.
            byte[] inString2Bytes = System.Text.Encoding.Default.GetBytes(inString);
            byte[] outBytes = GZipCompress(inString2Bytes);
            return System.Convert.ToBase64String(outBytes);
        }
        private static string GZipUnCompress(string inString)
        {
            string outString = string.Empty;
            if (inString.Trim().Length > 0)
            {
                try
                {
                    byte[] inBytes = System.Convert.FromBase64String(inString);
                    outString = System.Text.Encoding.GetEncoding("gb2312").GetString(GZipUnCompress(inBytes));
                }
                catch (Exception)
                {
                    throw new Exception("数据转换过程中出现错误。");
                }
            }
            else
            {
                throw new Exception("要解压缩的数据为空。");
            } 
            return outString;
        } 

        private static byte[] GZipCompress(byte[] inBytes)
        {
            byte[] buf = inBytes;
            MemoryStream ms = new MemoryStream();
            // leaveOpen is true so that ms stays readable after gs.Close. That Close also writes
            // the GZip trailer, so it must happen before ms.Length is read.
            System.IO.Compression.GZipStream gs = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true);
            gs.Write(buf, 0, buf.Length);
            gs.Close();
            byte[] outbuf = new byte[ms.Length];
            ms.Seek(0, SeekOrigin.Begin);
            ms.Read(outbuf, 0, outbuf.Length);
            return outbuf;
        }
        /// <summary>
        /// Decompresses twice: the first pass only counts the output bytes, then the stream is
        /// rewound and a second pass fills an array of exactly that size. Example: 250 output bytes
        /// are counted as 100, 100 and 50, giving a 250-byte array.
        /// </summary>
        public static byte[] GZipUnCompress(byte[] inBytes)
        {
            byte[] buf = inBytes;
            MemoryStream ms = new MemoryStream();
            ms.Write(buf, 0, buf.Length);
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            System.IO.Compression.GZipStream gs = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Decompress, true);
            buf = new byte[100];
            int length = ReadAllBytesFromStream(gs, buf);
            gs.Close();
           ms.Seek(0, System.IO.SeekOrigin.Begin);
            gs = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Decompress, true);
            buf = new byte[length];
            int offset = 0;
            // Read may return fewer bytes than requested, so the loop continues until the array is
            // full; stopping on 0 guards against a second pass that yields less than the first.
            while (offset < length)
            {
                int read = gs.Read(buf, offset, length - offset);
                if (read == 0)
                    break;
                offset += read;
            }
            gs.Close();
            return buf;
        }
        private static int ReadAllBytesFromStream(Stream stream, byte[] buffer)
        {
            int offset = 0;
            int totalCount = 0;
            while (true)
            {
                // Each read overwrites the start of the buffer, since only the count matters. The
                // buffer must hold at least 100 bytes.
                int bytesRead = stream.Read(buffer, 0, 100);
                if (bytesRead == 0)//读取到文件的末尾
                {
                    break;
                }
                offset += bytesRead;
                totalCount += bytesRead;
            }
            return totalCount;
        }
    }
}
