// Stands in for the tax bureau's FTP server (UpdateServer): login, PWD/CWD, TYPE, PORT/PASV/EPSV, SIZE, RETR.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TaxServer
{
    /// <summary>
    /// Serves a minimal FTP dialogue on loopback, with one background thread per client, and any
    /// error silently ends that client's session. Login succeeds when "user:password" appears in
    /// users. File bytes come from fetch, where null gives 550. A PASV or EPSV listener serves one
    /// RETR and is then closed; otherwise RETR dials the last PORT address.
    /// </summary>
    static class Ftp
    {
        public static void Run(int port, string[] users, Func<string, byte[]> fetch)
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, port);
            l.Start();
            while (true)
            {
                TcpClient c = l.AcceptTcpClient();
                new Thread(() => { try { Session(c, users, fetch); } catch { } finally { c.Close(); } }) { IsBackground = true }.Start();
            }
        }

        static void Session(TcpClient c, string[] users, Func<string, byte[]> fetch)
        {
            NetworkStream ns = c.GetStream();
            StreamReader r = new StreamReader(ns, Encoding.ASCII);
            Action<string> say = s => { byte[] b = Encoding.ASCII.GetBytes(s + "\r\n"); ns.Write(b, 0, b.Length); };
            string user = null, cwd = "/";
            bool auth = false;
            IPEndPoint active = null;
            TcpListener passive = null;
            say("220 TaxServer");
            string line;
            while ((line = r.ReadLine()) != null)
            {
                int sp = line.IndexOf(' ');
                string cmd = (sp < 0 ? line : line.Substring(0, sp)).ToUpperInvariant(), arg = sp < 0 ? "" : line.Substring(sp + 1);
                string path = arg.StartsWith("/") ? arg : cwd.TrimEnd('/') + "/" + arg;
                if (cmd == "USER") { user = arg; say("331 password"); }
                else if (cmd == "PASS") { auth = users.Contains(user + ":" + arg); say(auth ? "230 ok" : "530 login incorrect"); }
                else if (cmd == "QUIT") { say("221 bye"); return; }
                else if (!auth) say("530 not logged in");
                else if (cmd == "PWD") say("257 \"" + cwd + "\"");
                else if (cmd == "CWD") { cwd = path; say("250 ok"); }
                else if (cmd == "CDUP") { cwd = cwd.TrimEnd('/'); cwd = cwd.Substring(0, Math.Max(1, cwd.LastIndexOf('/'))); say("250 ok"); }
                else if (cmd == "TYPE" || cmd == "OPTS" || cmd == "NOOP") say("200 ok");
                else if (cmd == "SYST") say("215 UNIX");
                else if (cmd == "PORT")
                {
                    int[] p = arg.Split(',').Select(int.Parse).ToArray();
                    active = new IPEndPoint(IPAddress.Parse(string.Join(".", p.Take(4))), p[4] * 256 + p[5]);
                    say("200 ok");
                }
                else if (cmd == "PASV" || cmd == "EPSV")
                {
                    passive = new TcpListener(IPAddress.Loopback, 0);
                    passive.Start();
                    int pp = ((IPEndPoint)passive.LocalEndpoint).Port;
                    say(cmd == "PASV" ? "227 Entering Passive Mode (127,0,0,1," + pp / 256 + "," + pp % 256 + ")" : "229 Entering Extended Passive Mode (|||" + pp + "|)");
                }
                else if (cmd == "SIZE") { byte[] d = fetch(path); say(d == null ? "550 not found" : "213 " + d.Length); }
                else if (cmd == "RETR")
                {
                    byte[] d = fetch(path);
                    if (d == null) { say("550 not found"); continue; }
                    say("150 opening data connection");
                    TcpClient dc;
                    if (passive != null) { dc = passive.AcceptTcpClient(); passive.Stop(); passive = null; }
                    else { dc = new TcpClient(); dc.Connect(active); }
                    using (dc) dc.GetStream().Write(d, 0, d.Length);
                    say("226 transfer complete");
                }
                else say("502 not implemented");
            }
        }
    }
}
