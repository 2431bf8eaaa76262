/*
 * Loads the printer library by path, points CTAIS_AUX_PRINTER at a temp spool file, and drives a
 * POSPrint through one setup and one print. It then checks that every call reached the spool as
 * lines.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using CTAIS_AUXLib;
using Xunit;

namespace Enterprise.Tests.CTAISAUXLib
{
    public class CTAISAUXLibTests
    {
        [DllImport("libdl.so.2")] static extern IntPtr dlopen(string file, int mode);

        // The program finds bin/libole32.so (stubs/CTAIS_AUX) through LD_LIBRARY_PATH; the test loads it by path.
        [Fact]
        public void PrintJobReachesPrinter()
        {
            Assert.NotEqual(IntPtr.Zero, dlopen(Path.Combine(TestDatabase.Bin, "libole32.so"), 0x102));
            string spool = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("CTAIS_AUX_PRINTER", spool);
            POSPrint p = new POSPrintClass();
            p.PrinterSetup(931, 1910, 1);
            p.Print(3, 4, "<c>发票</c>", "<f/>");
            Marshal.ReleaseComObject(p);
            // Each call writes one line with its name and numbers, then one line per text
            // argument, in the order the calls were made.
            Assert.Equal(new[] { "PrinterSetup 931 1910 1", "Print 3 4", "<c>发票</c>", "<f/>" }, File.ReadAllLines(spool));
            File.Delete(spool);
        }
    }
}
