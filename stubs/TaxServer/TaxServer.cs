// Stands in for the tax bureau's server: the HTTP service that takes tiripPackage requests at
// NetParamSection DataServer/SecurityDataServer, and the FTP server (UpdateServer) that holds update
// packages and bulletin files. Answers are computed from the request and the files under data/;
// every request is stored under the store folder.
// Usage: mono TaxServer.exe HTTPPORT FTPPORT [DATADIR] [STOREDIR]
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace TaxServer
{
    public static class Program
    {
        static readonly Encoding GB = Encoding.GetEncoding("gb2312");
        static string dataDir, storeDir;
        static int httpPort, ftpPort, seq;

        public static void Main(string[] args)
        {
            string home = AppDomain.CurrentDomain.BaseDirectory;
            httpPort = int.Parse(args[0]);
            ftpPort = int.Parse(args[1]);
            dataDir = args.Length > 2 ? args[2] : Path.Combine(home, "../data");
            storeDir = args.Length > 3 ? args[3] : Path.Combine(home, "store");
            Directory.CreateDirectory(storeDir);
            new Thread(() => Ftp.Run(ftpPort, File.ReadAllLines(Path.Combine(dataDir, "ftpusers.txt")), Fetch)) { IsBackground = true }.Start();
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + httpPort + "/");
            http.Start();
            Console.WriteLine("listening");
            while (true)
            {
                HttpListenerContext ctx = http.GetContext();
                byte[] reply;
                try
                {
                    MemoryStream ms = new MemoryStream();
                    ctx.Request.InputStream.CopyTo(ms);
                    reply = GB.GetBytes(Answer(GB.GetString(ms.ToArray())));
                }
                catch (Exception ex)
                {
                    ctx.Response.StatusCode = 500;
                    reply = GB.GetBytes(ex.Message);
                }
                ctx.Response.ContentType = "application/octet-stream";
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>Answers one tiripPackage request (":>>" header optional).</summary>
        public static string Answer(string body)
        {
            if (body.StartsWith(":>>")) body = body.Substring(3);
            XmlDocument req = new XmlDocument();
            req.LoadXml(body);
            XmlElement root = req.DocumentElement;
            string sid = Text(root, "identity/serviceId");
            string nsr = Text(root, "identity/nsrdzdah");
            bool zip = Text(root, "contentControl/zip/isZip") == "true";
            XmlDocument content = new XmlDocument();
            XmlNode sub = root.SelectSingleNode("businessContent/subPackage/content");
            string c = sub == null ? "" : sub.InnerText;
            if (zip && c.Length > 0) c = Encoding.Default.GetString(GUnzip(Convert.FromBase64String(c)));
            if (c.Length > 0) content.LoadXml(c);
            File.WriteAllText(Path.Combine(storeDir, string.Format("{0:D4}_{1}.xml", Interlocked.Increment(ref seq), sid)), c.Length > 0 ? content.OuterXml : body);
            XmlElement biz = content.DocumentElement;
            switch (sid)
            {
                case "bbxxcx":
                    return Version(sid, nsr, biz, false);
                case "http_update":
                    return Version(sid, nsr, biz, true);
                case "ggxx":
                    return Bulletins(sid, nsr, biz);
                case "kjywrxxcx":
                case "EntInfoNetTaxAll":
                case "EntInfoNetTaxAllUpdate":
                    return Enterprise(sid, nsr, biz);
                case "gscscx":
                    return TaxParams(sid, nsr, biz);
                default:
                    return Package(sid, nsr, "0", "不支持的服务：" + sid, false);
            }
        }

        static string Version(string sid, string nsr, XmlElement biz, bool file)
        {
            XmlElement v = Load("version.xml");
            string cur = Text(biz, "mqbbh"), bbh = Text(v, "bbh"), wjm = "bbh" + bbh + ".zip";
            if (file)
            {
                if (Text(biz, "filename") != wjm)
                    return Package(sid, nsr, "0", "没有升级包：" + Text(biz, "filename"), false);
                return Package(sid, nsr, "1", "", false, sid, "<taxML>" + Convert.ToBase64String(UpdatePack()) + "</taxML>");
            }
            bool newer = decimal.Parse(bbh) > decimal.Parse(cur.Length > 0 ? cur : "0");
            return Package(sid, nsr, "1", "", false, sid, "<taxML><nsrdzdah>" + Esc(Text(biz, "nsrdzdah")) + "</nsrdzdah><cpxh>" + Esc(Text(biz, "cpxh"))
                + "</cpxh><mqbbh>" + Esc(cur) + "</mqbbh><bbh>" + bbh + "</bbh><wjm>" + (newer ? wjm : "") + "</wjm><sjfwqdz>"
                + (newer ? "ftp://127.0.0.1:" + ftpPort + "/update" : "") + "</sjfwqdz><sbdz>http://127.0.0.1:" + httpPort + "/</sbdz></taxML>");
        }

        /// <summary>FTP files: data/ftp/, and the current update package under /update/.</summary>
        static byte[] Fetch(string path)
        {
            if (path == "/update/bbh" + Text(Load("version.xml"), "bbh") + ".zip") return UpdatePack();
            string f = Path.GetFullPath(Path.Combine(dataDir, "ftp") + path), root = Path.GetFullPath(Path.Combine(dataDir, "ftp")) + "/";
            return f.StartsWith(root) && File.Exists(f) ? File.ReadAllBytes(f) : null;
        }

        /// <summary>The update package: data/update/ zipped.</summary>
        public static byte[] UpdatePack()
        {
            MemoryStream ms = new MemoryStream();
            string src = Path.Combine(dataDir, "update");
            using (ZipArchive za = new ZipArchive(ms, ZipArchiveMode.Create, true))
                foreach (string f in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
                    using (Stream s = za.CreateEntry(f.Substring(src.Length + 1)).Open())
                    {
                        byte[] b = File.ReadAllBytes(f);
                        s.Write(b, 0, b.Length);
                    }
            return ms.ToArray();
        }

        static string Bulletins(string sid, string nsr, XmlElement biz)
        {
            long last = long.Parse(Text(biz, "LASTREQUESTSERNO") is string s && s.Length > 0 ? s : "0");
            string zgjg = Text(biz, "ZGJGDM");
            StringBuilder sb = new StringBuilder("<GGLIST>");
            foreach (XmlElement gg in Load("gg.xml").SelectNodes("GG"))
                if (long.Parse(Text(gg, "xh")) > last && (Text(gg, "ZGJGDM").Length == 0 || Text(gg, "ZGJGDM") == zgjg))
                    sb.Append(gg.OuterXml);
            return Package(sid, nsr, "1", "", false, "1", sb.Append("</GGLIST>").ToString());
        }

        static string Enterprise(string sid, string nsr, XmlElement biz)
        {
            string key = Text(biz, "nsrsbh");
            if (key.Length == 0) key = Text(biz, "nsrdzdah");
            if (key.Length == 0) key = nsr;
            XmlElement qy = Load("qyxx.xml").SelectNodes("qy").Cast<XmlElement>().FirstOrDefault(e => Text(e, "NSRSBH") == key || Text(e, "DJXH") == key);
            if (qy == null)
                return Package(sid, nsr, "0", "未查询到该识别号对应的企业信息：" + key, true);
            string tag = sid == "EntInfoNetTaxAllUpdate" ? "updateqyjcxxreturn" : sid == "kjywrxxcx" ? "kjywrxx" : "qyjcxxreturn";
            string row = "<" + tag + ">" + qy.InnerXml + "</" + tag + ">";
            return Package(sid, nsr, "1", "", true, sid == "kjywrxxcx" ? sid : "iedscommonreturn", "<taxML>" + row + "</taxML>");
        }

        static string TaxParams(string sid, string nsr, XmlElement biz)
        {
            string[][] map = { new[] { "DM_SB_SZ_SSKCS", "SL" }, new[] { "DM_ZCGZ_KCBZ", "ZCGZ_KCBZ" }, new[] { "DM_FZCGZ_KCBZ", "FZCGZ_KCBZ" },
                               new[] { "DM_JCHT_MZE", "JCHT_MZE" }, new[] { "DM_JMRYLX", "JMRYLX" } };
            XmlElement all = Load("gscs.xml");
            StringBuilder sb = new StringBuilder("<business><CtaisSession><RETURNCONTENT>");
            int n = 0;
            foreach (string[] m in map)
            {
                XmlNode sec = all.SelectSingleNode(m[0]);
                string since = Text(biz, m[1]);
                if (sec == null) continue;
                string newest = sec.SelectNodes("*/XGRQ").Cast<XmlNode>().Select(x => DateTime.Parse(x.InnerText).ToString("yyyyMMdd")).DefaultIfEmpty("").Max();
                if (string.CompareOrdinal(newest, since.Length > 0 ? since : "0") > 0)
                {
                    sb.Append(sec.OuterXml);
                    n++;
                }
            }
            sb.Append("</RETURNCONTENT></CtaisSession></business>");
            return Package(sid, nsr, "1", "", true, "iedscommonreturn", "<taxML><gxbs>" + n + "</gxbs></taxML>", "gscscxReturn", sb.ToString());
        }

        /// <summary>A reply package; parts are (id, content) pairs, zipped as GZip+Base64 of gb2312 when zip.</summary>
        static string Package(string sid, string nsr, string code, string msg, bool zip, params string[] parts)
        {
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"gb2312\"?><tiripPackage version=\"SW-LN-2006\"><identity><serviceId>")
                .Append(Esc(sid)).Append("</serviceId><channelId>a001</channelId><nsrdzdah>").Append(Esc(nsr))
                .Append("</nsrdzdah></identity><contentControl><zip><isZip>").Append(zip ? "true" : "false")
                .Append("</isZip><zipType>GZip</zipType></zip><encrypt><isEncrypt>false</isEncrypt></encrypt><code><isCode>")
                .Append(zip ? "true" : "false").Append("</isCode><codeType>Base64</codeType></code></contentControl><routerSession/><businessContent>");
            for (int i = 0; i + 1 < parts.Length; i += 2)
                sb.Append("<subPackage><id>").Append(parts[i]).Append("</id><content>")
                  .Append(zip ? Convert.ToBase64String(GZip(GB.GetBytes(parts[i + 1]))) : "<![CDATA[" + parts[i + 1] + "]]>").Append("</content></subPackage>");
            return sb.Append("</businessContent><returnState><returnCode>").Append(code).Append("</returnCode><returnMessage>")
                     .Append(Esc(msg)).Append("</returnMessage></returnState></tiripPackage>").ToString();
        }

        static XmlElement Load(string name)
        {
            XmlDocument d = new XmlDocument();
            d.Load(Path.Combine(dataDir, name));
            return d.DocumentElement;
        }

        static string Text(XmlNode n, string path)
        {
            XmlNode x = n == null ? null : n.SelectSingleNode(path);
            return x == null ? "" : x.InnerText.Trim();
        }

        static string Esc(string s) { return SecurityElement.Escape(s); }

        static byte[] GZip(byte[] b)
        {
            MemoryStream ms = new MemoryStream();
            using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress, true)) gz.Write(b, 0, b.Length);
            return ms.ToArray();
        }

        static byte[] GUnzip(byte[] b)
        {
            MemoryStream ms = new MemoryStream();
            using (GZipStream gz = new GZipStream(new MemoryStream(b), CompressionMode.Decompress)) gz.CopyTo(ms);
            return ms.ToArray();
        }
    }
}
