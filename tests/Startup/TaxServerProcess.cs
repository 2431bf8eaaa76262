/*
 * Starts the TaxServer stub as a Mono process on two loopback ports that are free at construction
 * time. It gives the stub a private temp directory, with a copy of the stub's data and a store
 * folder where the stub writes requests. Dispose kills the process and deletes the directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Enterprise.Tests.Startup
{
    /// <summary>Runs stubs/TaxServer on free loopback ports with a copy of its data.</summary>
    public sealed class TaxServerProcess : IDisposable
    {
        public readonly int HttpPort = FreePort(), FtpPort = FreePort();
        /// <summary>
        /// A new GUID for each instance means that two servers never share data or stored requests.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "taxsrv-" + Guid.NewGuid().ToString("N"));
        public string Data { get { return Path.Combine(Dir, "data"); } }
        public string Store { get { return Path.Combine(Dir, "store"); } }
        public string Url { get { return "http://127.0.0.1:" + HttpPort + "/"; } }
        readonly Process proc;

        public TaxServerProcess()
        {
            string stub = Path.GetFullPath(Path.Combine(TestDatabase.Bin, "..", "stubs", "TaxServer"));
            string exe = Path.Combine(stub, "out", "TaxServer.exe");
            Copy(Path.Combine(stub, "data"), Data);
            // The stub's arguments are, in order: the HTTP port, the FTP port, the data folder and
            // the store folder.
            proc = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} {2} \"{3}\" \"{4}\"", exe, HttpPort, FtpPort, Data, Store))
            { UseShellExecute = false, RedirectStandardOutput = true });
            // The constructor blocks until the stub writes its first line of output, which is
            // taken as the sign that it is ready for requests.
            proc.StandardOutput.ReadLine();
        }

        public static int FreePort()
        {
            // Port 0 makes the system choose a free port; the listener is stopped at once, so the
            // number is returned for others to bind.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        public static void Copy(string from, string to)
        {
            // Every subfolder is recreated under the target first, so each file copy has a folder
            // to land in; existing files are overwritten.
            foreach (string d in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(to + d.Substring(from.Length));
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(f, to + f.Substring(from.Length), true);
        }

        public void Dispose()
        {
            // Cleanup errors are ignored, so a process that has already exited or a locked file
            // does not fail the test.
            try { proc.Kill(); } catch { }
            try { Directory.Delete(Dir, true); } catch { }
        }
    }
}
