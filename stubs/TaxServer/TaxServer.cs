// Stands in for the tax bureau's server: the HTTP service that takes tiripPackage requests at
// NetParamSection DataServer/SecurityDataServer, and the FTP server (UpdateServer) that holds update
// packages and bulletin files. Answers are computed from the request and the files under data/;
// every request is stored under the store folder.
// Usage: mono TaxServer.exe HTTPPORT FTPPORT [DATADIR] [STOREDIR]
//        mono TaxServer.exe export NSRSBH OUTDIR HTTPPORT FTPPORT [DATADIR]   (writes the taxpayer's set-up files)
using System;
using System.Collections.Generic;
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
            if (args[0] == "export")
            {
                dataDir = args.Length > 5 ? args[5] : Path.Combine(home, "../data");
                Environment.ExitCode = Export(args);
                return;
            }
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

        /// <summary>
        /// Export mode (mono TaxServer.exe export NSRSBH OUTDIR HTTPPORT FTPPORT [DATADIR]): writes the set-up files the
        /// tax office hands the taxpayer NSRSBH (data/csh.xml): NSRSBH_qyxx.xml, the company information (sub-packages
        /// kjywrxxcx and zhscb, whose root row gives this server's addresses), and NSRDZDAH.xml, the business data
        /// (one sub-package per table). Plain (unzipped) packages, gb2312.
        /// </summary>
        static int Export(string[] args)
        {
            string nsrsbh = args[1], outDir = args[2];
            httpPort = int.Parse(args[3]);
            ftpPort = int.Parse(args[4]);
            XmlElement nsr = Load("csh.xml").SelectNodes("nsr").Cast<XmlElement>().FirstOrDefault(e => Text(e, "kjywrxx/nsrsbh") == nsrsbh);
            if (nsr == null)
            {
                Console.Error.WriteLine("no set-up data for " + nsrsbh);
                return 1;
            }
            string djxh = Text(nsr, "kjywrxx/nsrdzdah"), url = "http://127.0.0.1:" + httpPort + "/";
            StringBuilder zhscb = new StringBuilder("<zhscb><root><SBURL>").Append(url).Append("</SBURL><SBSSLURL>").Append(url)
                .Append("</SBSSLURL><SJURL>127.0.0.1:").Append(ftpPort).Append("</SJURL>");
            StringBuilder biz = new StringBuilder();
            foreach (XmlElement e in nsr.ChildNodes.OfType<XmlElement>())
                if (e.Name == "ZGSWJG") zhscb.Append(e.OuterXml);
            zhscb.Append("</root></zhscb>");
            string[] parts = TableParts(nsr);
            Directory.CreateDirectory(outDir);
            // unboxfile reads each sub-package's paramList, so the files carry one (the taxpayer).
            Func<string, string> withParams = x => x.Replace("</content></subPackage>", "</content><paramList><name>nsrdzdah</name><value>" + djxh + "</value></paramList></subPackage>");
            File.WriteAllBytes(Path.Combine(outDir, nsrsbh + "_qyxx.xml"), GB.GetBytes(withParams(Package("kjywrxxcx", djxh, "1", "", false,
                "kjywrxxcx", "<kjywrxxcx>" + nsr.SelectSingleNode("kjywrxx").OuterXml + "</kjywrxxcx>", "zhscb", zhscb.ToString()))));
            File.WriteAllBytes(Path.Combine(outDir, djxh + ".xml"), GB.GetBytes(withParams(Package("ywcsh", djxh, "1", "", false, parts))));
            Console.WriteLine(Path.Combine(outDir, nsrsbh + "_qyxx.xml"));
            Console.WriteLine(Path.Combine(outDir, djxh + ".xml"));
            return 0;
        }

        /// <summary>The business tables of a taxpayer in csh.xml (registered taxes, approvals), one sub-package (id, rows) per table.</summary>
        static string[] TableParts(XmlElement nsr)
        {
            var tables = nsr.ChildNodes.OfType<XmlElement>().Where(e => e.Name != "kjywrxx" && e.Name != "ZGSWJG").GroupBy(e => e.Name);
            return tables.SelectMany(g => new[] { g.Key, "<" + g.Key + "S>" + string.Concat(g.Select(e => e.OuterXml)) + "</" + g.Key + "S>" }).ToArray();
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
                case "fpkc":
                    return InvoiceStock(sid, nsr, biz);
                case "xmgl_bdc_fpsc":
                case "xmgl_jz_fpsc":
                    return InvoiceUpload(sid, nsr, biz);
                case "xmgl_bdc_jgcx":
                case "xmgl_jz_jgcx":
                    return ProjectAudit(sid, nsr, biz);
                case "ccsmxsc":
                    return CarShipTaxUpload(sid, nsr, biz);
                case "kk":
                case "kkquery":
                    return Payment(sid, nsr, biz);
                case "ETAX_EAI":
                case "CoreProcess":
                case "S12N6432":
                    return Entrusted(sid, nsr, biz);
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
            // the registration query also hands on the taxpayer's registered taxes and approvals (csh.xml), as the set-up file does,
            // and its invoice settings (upload period, stock sync mode, number of invoicing clients) with the company row
            XmlElement reg = sid == "EntInfoNetTaxAll" ? Load("csh.xml").SelectNodes("nsr").Cast<XmlElement>().FirstOrDefault(e => Text(e, "kjywrxx/nsrdzdah") == Text(qy, "DJXH")) : null;
            string fp = reg == null ? "" : string.Concat(reg.SelectNodes("kjywrxx/sfyxfpcz|kjywrxx/fptbfs|kjywrxx/fpscqx|kjywrxx/fpkhdsl").Cast<XmlElement>().Select(e => e.OuterXml));
            string row = "<" + tag + ">" + qy.InnerXml + fp + "</" + tag + ">";
            string[] parts = new[] { sid == "kjywrxxcx" ? sid : "iedscommonreturn", "<taxML>" + row + "</taxML>" };
            return Package(sid, nsr, "1", "", true, reg == null ? parts : parts.Concat(TableParts(reg)).ToArray());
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

        /// <summary>Invoice stock the bureau allocated to the taxpayer (data/fpkc.xml, by NSRSBH).</summary>
        static string InvoiceStock(string sid, string nsr, XmlElement biz)
        {
            string key = Text(biz, "nsrsbh");
            StringBuilder sb = new StringBuilder("<taxML>");
            foreach (XmlElement kc in Load("fpkc.xml").SelectNodes("fpkc"))
                if (Text(kc, "nsrsbh") == key)
                    sb.Append(kc.OuterXml);
            return Package(sid, nsr, "1", "", false, sid, sb.Append("</taxML>").ToString());
        }

        /// <summary>Project invoices uploaded before issuing: each taxML row needs its invoice number and amount;
        /// the accepted rows are kept under the store folder (uploaded_invoices.xml).</summary>
        static string InvoiceUpload(string sid, string nsr, XmlElement biz)
        {
            XmlNodeList rows = biz == null ? null : biz.SelectNodes("/taxML/*/taxML");
            if (rows == null || rows.Count == 0)
                return Package(sid, nsr, "1", "", false, sid, "<taxML><ITEM><returnCode>2000</returnCode><returnMessage>没有发票数据</returnMessage></ITEM></taxML>");
            foreach (XmlElement row in rows)
                if (Text(row, "FPHM").Length == 0 || !decimal.TryParse(Text(row, "FPJE"), out decimal _))
                    return Package(sid, nsr, "1", "", false, sid, "<taxML><ITEM><returnCode>2001</returnCode><returnMessage>发票号码或金额不正确</returnMessage></ITEM></taxML>");
            lock (storeDir)
                File.AppendAllText(Path.Combine(storeDir, "uploaded_invoices.xml"), string.Concat(rows.Cast<XmlElement>().Select(r => r.OuterXml)) + "\n");
            return Package(sid, nsr, "1", "", false, sid, "<taxML><ITEM><returnCode>1000</returnCode><returnMessage>上传成功，共" + rows.Count + "张</returnMessage></ITEM></taxML>");
        }

        /// <summary>Review results of the projects a taxpayer submitted (xmgl_bdc_jgcx: real estate, xmgl_jz_jgcx: construction):
        /// each queried row (QYDXMBH, XMMC) is looked up in the bureau's decisions (data/xmgl.xml, by taxpayer, project kind and
        /// name); a decided project comes back with returnCode 1003 (approved, with the bureau's project number and the tax items
        /// it determined) or 1004 (rejected) and the reviewers' opinions, any other with 1002 (still under review).</summary>
        static string ProjectAudit(string sid, string nsr, XmlElement biz)
        {
            XmlNodeList rows = biz == null ? null : biz.SelectNodes("/taxML/*/*[QYDXMBH]");
            if (rows == null || rows.Count == 0)
                return Package(sid, nsr, "0", "没有需要查询的项目", false);
            string kind = sid == "xmgl_bdc_jgcx" ? "B" : "J";
            StringBuilder sb = new StringBuilder("<taxML>");
            foreach (XmlElement row in rows)
            {
                string who = nsr.Length > 0 ? nsr : Text(row, "NSRDZDAH");
                XmlElement xm = Load("xmgl.xml").SelectNodes("xm").Cast<XmlElement>()
                    .FirstOrDefault(e => Text(e, "nsrdzdah") == who && Text(e, "lx") == kind && Text(e, "XMMC") == Text(row, "XMMC"));
                string code = xm == null ? "1002" : Text(xm, "returnCode");
                sb.Append("<ITEM><QYDXMBH>").Append(Esc(Text(row, "QYDXMBH"))).Append("</QYDXMBH><XMMC>").Append(Esc(Text(row, "XMMC")))
                    .Append("</XMMC><SWDXMBH>").Append(Esc(xm == null ? Text(row, "SWDXMBH") : Text(xm, "SWDXMBH"))).Append("</SWDXMBH><returnCode>").Append(code)
                    .Append("</returnCode><returnDate>").Append(xm == null ? DateTime.Today.ToString("yyyy-MM-dd") : Text(xm, "returnDate")).Append("</returnDate>");
                foreach (string yj in new[] { "SSGLYYJ", "ZGKSYJ", "ZGSWJGYJ" })
                    sb.Append("<").Append(yj).Append("><CLYJ>").Append(Esc(xm == null ? "" : Text(xm, yj))).Append("</CLYJ></").Append(yj).Append(">");
                if (code == "1003")
                    sb.Append("<NSSXHDXX>").Append(string.Concat(xm.SelectNodes("XXMX").Cast<XmlElement>().Select(x => x.OuterXml))).Append("</NSSXHDXX>");
                sb.Append("</ITEM>");
            }
            return Package(sid, nsr, "1", "", false, sid, sb.Append("</taxML>").ToString());
        }

        /// <summary>Vehicle and vessel tax withheld by an insurer: each ccxx needs plate, engine number, owner ID and
        /// HJJE = YNSE - JMSE + ZNJ; accepted rows are kept per taxpayer and month (ccsmx_NSR_yyyyMM.xml, a resend replaces them).</summary>
        static string CarShipTaxUpload(string sid, string nsr, XmlElement biz)
        {
            XmlNodeList rows = biz == null ? null : biz.SelectNodes("/taxML/ccsmx/ccxx");
            string ny = biz == null ? "" : Text(biz, "ccsmx/bxgssbskssny");
            if (rows == null || rows.Count == 0)
                return Package(sid, nsr, "0", "没有车船税明细", false);
            int i = 0;
            decimal total = 0;
            foreach (XmlElement row in rows)
            {
                i++;
                decimal ynse, jmse, znj, hjje;
                if (Text(row, "CCPH").Length == 0 || Text(row, "FDJHM").Length == 0 || Text(row, "YZSBM").Length == 0)
                    return Package(sid, nsr, "0", "第" + i + "条明细缺少车船牌号、发动机号码或业主识别号", false);
                if (!decimal.TryParse(Text(row, "YNSE"), out ynse) || !decimal.TryParse(Text(row, "JMSE"), out jmse) || !decimal.TryParse(Text(row, "ZNJ"), out znj)
                    || !decimal.TryParse(Text(row, "HJJE"), out hjje) || hjje != ynse - jmse + znj)
                    return Package(sid, nsr, "0", "第" + i + "条明细的税额不正确", false);
                total += hjje;
            }
            lock (storeDir)
                File.WriteAllText(Path.Combine(storeDir, "ccsmx_" + nsr + "_" + ny.Replace("-", "") + ".xml"), biz.SelectSingleNode("/taxML/ccsmx").OuterXml);
            return Package(sid, nsr, "1", "", false, sid, "<taxML><ITEM><returnCode>1000</returnCode><returnMessage>接收车船税明细" + rows.Count + "条，税款合计" + total + "元</returnMessage></ITEM></taxML>");
        }

        /// <summary>Online payment (kk: debit the tax of filing sbid; kkquery: the debit's result). Tax is debited only for a
        /// filing this server received (a stored sbb request carrying the sbid); none reaches it, so nothing is paid: kk tells
        /// that no tax is due under that sbid, kkquery whether a debit was asked for it.</summary>
        static string Payment(string sid, string nsr, XmlElement biz)
        {
            string sbid = Text(biz, "sbid");
            Func<string, bool> received = s => Directory.GetFiles(storeDir, "*_" + s + ".xml").Any(f => File.ReadAllText(f).Contains("<sbid>" + Esc(sbid) + "</sbid>"));
            if (sid == "kk")
                return Package(sid, nsr, "0", received("sbb") ? "扣款未成功：银行未扣款" : "扣款未成功：没有申报ID为" + sbid + "的应缴税款", false);
            bool asked = Directory.GetFiles(storeDir, "*_kk.xml").Any(f => File.ReadAllText(f).Contains("<sbid>" + Esc(sbid) + "</sbid>"));
            return Package(sid, nsr, "0", asked ? "扣款未成功：申报ID为" + sbid + "的税款未扣" : "没有申报ID为" + sbid + "的扣款记录", false);
        }

        /// <summary>Entrusted collection (委托代征; ETAX_EAI, CoreProcess, S12N6432 by the content's action or CLASSPATH): the
        /// collectors' registrations (uploadwtdzxx: each needs ZJLX, ZJHM, NSRMC; the bureau gives each person an archive number
        /// NSRDZDAH; a resent person keeps his) and the collection details (uploaddzxxmx: each needs a registered collector, by
        /// his archive number NSRDZDAH when the row carries it, else by DZID, the ID he was uploaded with; and YNSE = YSSDE * SL
        /// to the cent) are kept per taxpayer (wtdz_NSR.xml); query gives back what was
        /// kept (queryOBJ BDZRXX or DZXX); WTDZSxpmdm gives the collection items and rates (data/wtdzpm.xml) valid today.
        /// Accepted rows are answered by their ID (ITEM/ID) in iedscommonreturn's CtaisSession; nothing accepted is an error.</summary>
        static string Entrusted(string sid, string nsr, XmlElement biz)
        {
            string action = Text(biz, "action"), obj = Text(biz, "queryOBJ");
            StringBuilder sb = new StringBuilder("<business><CtaisSession><RETURNCODE>00</RETURNCODE><RETURNMESG>成功</RETURNMESG>");
            Func<string> reply = () => Package(sid, nsr, "1", "", true, "iedscommonreturn", sb.Append("</CtaisSession></business>").ToString());
            if (Text(biz, "CLASSPATH") == "ctais.business.eai.tax.gs12wys.WTDZSxpmdm")
            {
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                XmlElement pm = Load("wtdzpm.xml");
                foreach (XmlElement xm in pm.SelectNodes("ITEM"))
                    if (string.CompareOrdinal(Text(xm, "YXQ_Q"), today) <= 0 && string.CompareOrdinal(today, Text(xm, "YXQ_Z")) <= 0)
                    {
                        sb.Append(xm.OuterXml);
                        foreach (XmlElement p in pm.SelectNodes("ZSPM[ZSXM_DM='" + Text(xm, "ZSXM_DM") + "']"))
                            sb.Append(p.OuterXml);
                    }
                return reply();
            }
            lock (storeDir)
            {
                string file = Path.Combine(storeDir, "wtdz_" + nsr + ".xml");
                XmlDocument kept = new XmlDocument();
                if (File.Exists(file)) kept.Load(file); else kept.LoadXml("<wtdz/>");
                XmlElement root = kept.DocumentElement;
                List<string> refused = new List<string>();
                int accepted = 0;
                if (action == "uploadwtdzxx")
                {
                    foreach (XmlElement row in biz.SelectNodes("/taxML/WTDZRXX/ITEM"))
                    {
                        string zjlx = Text(row, "ZJLX"), zjhm = Text(row, "ZJHM");
                        if (zjlx.Length == 0 || zjhm.Length == 0 || Text(row, "NSRMC").Length == 0)
                        {
                            refused.Add("ID为" + Text(row, "ID") + "的被代征人缺少证件类型、证件号码或名称");
                            continue;
                        }
                        XmlElement old = root.SelectNodes("BDZR").Cast<XmlElement>().FirstOrDefault(e => Text(e, "ZJLX") == zjlx && Text(e, "ZJHM") == zjhm);
                        string dah = old != null ? Text(old, "NSRDZDAH") : "9" + nsr.PadLeft(10, '0').Substring(0, 10) + (root.SelectNodes("BDZR").Count + 1).ToString("D6");
                        if (old != null) root.RemoveChild(old);
                        XmlElement e2 = kept.CreateElement("BDZR");
                        foreach (string c in new[] { "ID", "ZJLX", "ZJHM", "NSRMC", "LXDH", "NSRDZ", "SCJX", "SSHY", "NSRSBH" })
                            e2.AppendChild(kept.CreateElement(c)).InnerText = Text(row, c);
                        e2.AppendChild(kept.CreateElement("NSRDZDAH")).InnerText = dah;
                        root.AppendChild(e2);
                        sb.Append("<ITEM><ID>").Append(Esc(Text(row, "ID"))).Append("</ID><NSRDZDAH>").Append(dah).Append("</NSRDZDAH></ITEM>");
                        accepted++;
                    }
                }
                else if (action == "uploaddzxxmx")
                {
                    foreach (XmlElement row in biz.SelectNodes("/taxML/DZXXMX/ITEM"))
                    {
                        string dzid = Text(row, "DZID"), dah = Text(row, "NSRDZDAH");
                        XmlElement dzr = root.SelectNodes("BDZR").Cast<XmlElement>().FirstOrDefault(e => dah.Length > 0 ? Text(e, "NSRDZDAH") == dah : dzid.Length > 0 && Text(e, "ID") == dzid);
                        decimal yssde, sl, ynse;
                        if (dzr == null)
                            refused.Add("ID为" + Text(row, "ID") + "的代征明细的代征人未登记");
                        else if (!decimal.TryParse(Text(row, "YSSDE"), out yssde) || !decimal.TryParse(Text(row, "SL"), out sl) || !decimal.TryParse(Text(row, "YNSE"), out ynse)
                            || Math.Round(yssde * sl, 2) != ynse)
                            refused.Add("ID为" + Text(row, "ID") + "的代征明细应纳税额不等于应税所得额乘税率");
                        else
                        {
                            XmlElement e2 = kept.CreateElement("DZXX");
                            string[][] map = { new[] { "NSRMC", "NSRMC" }, new[] { "ZZLX", "ZZLX" }, new[] { "DJSBH", "SBH" }, new[] { "ZSXM", "ZSPM" }, new[] { "ZSPM", "SM" },
                                               new[] { "YNSSDE", "YSSDE" }, new[] { "SL", "SL" }, new[] { "YNSE", "YNSE" } };
                            e2.AppendChild(kept.CreateElement("NSRDZDAH")).InnerText = Text(dzr, "NSRDZDAH");
                            foreach (string[] m in map)
                                e2.AppendChild(kept.CreateElement(m[0])).InnerText = Text(row, m[1]);
                            root.AppendChild(e2);
                            sb.Append("<ITEM><ID>").Append(Esc(Text(row, "ID"))).Append("</ID></ITEM>");
                            accepted++;
                        }
                    }
                }
                else if (action == "query" && (obj == "BDZRXX" || obj == "DZXX"))
                {
                    foreach (XmlElement e in root.SelectNodes(obj == "BDZRXX" ? "BDZR" : "DZXX"))
                    {
                        sb.Append("<ITEM>");
                        foreach (XmlElement c in e.ChildNodes.OfType<XmlElement>())
                            if (c.Name != "ID") sb.Append(c.OuterXml);
                        sb.Append("</ITEM>");
                    }
                    return reply();
                }
                else
                    return Package(sid, nsr, "0", "不支持的委托代征请求：" + (action.Length > 0 ? action + obj : sid), false);
                if (accepted == 0)
                    return Package(sid, nsr, "0", refused.Count == 0 ? "没有上传的数据" : string.Join("；", refused), false);
                kept.Save(file);
                return reply();
            }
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
