/*
 * Checks the configuration singletons. ApplicationCfg's shipped sections must read as SQLite
 * settings. SetSection must write a section to disk that a separate ConfigurationManager read can
 * see, and must keep the rest of the file intact. Each test starts from TestDatabase.Reset(). The
 * writing test puts back the file text it saved.
 */
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using Xunit;

namespace Enterprise.Tests.Core
{
    public class AppConfigTests
    {
        [Fact]
        public void ReadsShippedSectionsAndWritesOneBack()
        {
            TestDatabase.Reset();
            DataBaseSection db = Singleton<ApplicationCfg>.Instance.GetCustomSection<DataBaseSection>("DataBaseSection");
            Assert.Equal(DBDriver.SQLITE, db.DataBaseProvider);
            Assert.Equal(DataBaseType.SQLite, db.DataBaseType);
            Assert.Equal("Data Source=" + Application.StartupPath + "\\..\\Data\\GSIDP.DB;", db.ConnectionString);

            string file = Path.Combine(TestDatabase.Bin, "PeldaLin.System.Config");
            // The raw text is kept so the finally block can restore the file exactly, even when an
            // assertion fails partway through.
            string saved = File.ReadAllText(file);
            SystemCfg cfg = Singleton<SystemCfg>.Instance;
            SystemInfoSection sec = cfg.GetCustomSection<SystemInfoSection>("ApplicationSection");
            Assert.Equal(EditionType.Standard, sec.EditionType);
            string version = sec.Version;
            try
            {
                sec.Version = "9.9";
                cfg.SetSection("ApplicationSection", sec);
                // The file is read through ConfigurationManager instead of the singleton, so the
                // assertion sees what actually reached the file rather than a section held in
                // memory.
                var map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(Application.StartupPath, "PeldaLin.System.Config") };
                var reread = (SystemInfoSection)ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).GetSection("ApplicationSection");
                Assert.Equal("9.9", reread.Version);
                Assert.Equal(EditionType.Standard, reread.EditionType);
            }
            finally
            {
                // Writing the old version back through SetSection, then the saved text, leaves
                // both the singleton and the file as they were before the test.
                sec.Version = version;
                cfg.SetSection("ApplicationSection", sec);
                File.WriteAllText(file, saved);
            }
        }

        // The workbench has read the plug table when a form saves a section (setup's network section, an export path):
        // the file written keeps the plug table and the providers.
        [Fact]
        public void SavingASectionKeepsThePlugTableAndProviders()
        {
            TestDatabase.Reset();
            ApplicationCfg cfg = Singleton<ApplicationCfg>.Instance;
            // Reading the plug table first puts the workbench in the state the comment above
            // describes before the save happens.
            Assert.Equal("PeldaLin.GARVODOR.UserAdmin.dll", cfg.GetCustomSection<PulgSection>("PulgSection").GetPulgPath("0101"));
            DataBaseSection db = cfg.GetCustomSection<DataBaseSection>("DataBaseSection");
            cfg.SetSection("DataBaseSection", db);
            string text = File.ReadAllText(Path.Combine(TestDatabase.Bin, "PeldaLin.GARVODOR.Config"));
            Assert.Contains("<Plug key=\"0101\"", text);
            Assert.Contains("<add name=\"HttpNetProvider\"", text);
            // The same singleton still resolves the plug path after the write.
            Assert.Equal("PeldaLin.GARVODOR.UserAdmin.dll", cfg.GetCustomSection<PulgSection>("PulgSection").GetPulgPath("0101"));
        }
    }
}
