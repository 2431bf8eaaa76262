// Stands in for the Info-ZIP command-line program zip.exe, as the callers start it:
//   zip.exe [-P password] "archive.zip" file1 file2 ...
// The files (relative to the working directory) are added to the archive, which is created when missing.
// Like the original it runs alone (the callers copy only zip.exe): the zip library is loaded from its resources.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using ICSharpCode.SharpZipLib.Zip;

namespace Zip
{
    static class Program
    {
        static int Main(string[] args)
        {
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                if (!e.Name.StartsWith("ICSharpCode.SharpZipLib,")) return null;
                using (Stream r = typeof(Program).Assembly.GetManifestResourceStream("ICSharpCode.SharpZipLib.dll"))
                using (MemoryStream m = new MemoryStream())
                {
                    r.CopyTo(m);
                    return Assembly.Load(m.ToArray());
                }
            };
            return Run(args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static int Run(string[] args)
        {
            int i = 0;
            string password = null;
            if (args.Length > 1 && args[0] == "-P")
            {
                password = args[1];
                i = 2;
            }
            if (args.Length - i < 2)
            {
                Console.Error.WriteLine("usage: zip [-P password] archive.zip file ...");
                return 16;
            }
            string archive = args[i++];
            using (ZipFile zip = File.Exists(archive) ? new ZipFile(archive) : ZipFile.Create(archive))
            {
                if (password != null)
                    zip.Password = password;
                zip.BeginUpdate();
                for (; i < args.Length; i++)
                {
                    if (!File.Exists(args[i]))
                    {
                        Console.Error.WriteLine("zip warning: name not matched: " + args[i]);
                        continue;
                    }
                    zip.Add(args[i], Path.GetFileName(args[i]));
                    Console.WriteLine("  adding: " + Path.GetFileName(args[i]));
                }
                zip.CommitUpdate();
            }
            return 0;
        }
    }
}
