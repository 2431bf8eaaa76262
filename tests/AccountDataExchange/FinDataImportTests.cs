using System.Collections;
using System.Collections.Generic;
using System.IO;
using JalraDex.Data;
using JalraDex.util;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PubDBClass;
using Xunit;

namespace Enterprise.Tests.AccountDataExchange
{
    // Finance-data import from text exports (Kingdee 98 WJN.INI, national standard 2004 GSSM.txt), as 007's
    // FinChoiceForm runs it: read subjects and balances, map them to the model subjects, save the indicator values.
    // (A text import used to open an OleDb connection it has not got for fixed-asset values, and the detail-indicator
    // query used SQL Server's left(), which SQLite cannot parse.)
    [Collection("Database")]
    public class FinDataImportTests
    {
        static string Dir(string name) => Path.GetFullPath(Path.Combine(TestDatabase.Bin, "..", "tests", "AccountDataExchange", name));

        static void Db()
        {
            TestDatabase.Reset();
            telnozo.Data.Connection.IConnection = Singleton<DataProviderService>.Instance.CurrentDbConnection;
            ApplicationConfig.DatabaseType = telnozo.Data.ConnectionType.GARVODOR;
            ApplicationConfig.AccYear = CICTaxModule.CICTaxSettingsTests.TaxYear();
            ApplicationConfig.EnpInfoID = 7;
            ApplicationConfig.DataImportFirst = true;
            // the year's model (subjects, indicators, their links) ships; the taxpayer's indicators are copied from it as the module does
            Assert.True(PeldaLin.GARVODOR.CICTaxModule.Initialize.CopyModal());
        }

        static IList Read(FinSoftChoice fs, string path, List<string> shown)
        {
            IList lists = null;
            shown.AddRange(ModalDialogs.Run(() => lists = fs.DataType == "98文本文件"
                ? FTBusModalSubject.FindText98Subject(path, fs) : FTBusModalSubject.FindText2004Subject(path, fs)));
            return lists;
        }

        [Theory]
        [InlineData("98文本文件", "Kingdee98/WJN.INI")]
        [InlineData("2004文本文件", "Standard2004")]
        public void TextExportIsImportedAndSaved(string dataType, string path)
        {
            Db();
            FinSoftChoice fs = new FinSoftChoice { DataType = dataType, SoftWareVersion = dataType, DbFile = Dir(path) };
            IList subjects = new ArrayList();
            for (int kind = 1; kind <= 5; kind++) subjects.Add(FTBusModalSubject.FindSubject(ApplicationConfig.AccYear, kind));
            var shown = new List<string>();
            IList import = Read(fs, fs.DbFile, shown);

            Assert.Empty(shown);
            Assert.Equal("422", fs.Levels);
            var assets = new List<string>();
            foreach (FTBusModalSubject s in (IList)import[0]) assets.Add(s.CSubjectCode + " " + s.CSubjectName);
            Assert.Equal(new[] { "1001 现金", "1002 银行存款", "100201 银行存款-工商银行" }, assets);
            FTBusModalSubject credit = (FTBusModalSubject)((IList)import[1])[0];
            Assert.Equal(new[] { 800d, 0d, 150d }, new[] { credit.DBeginBal, credit.DYtDebit, credit.DYtCredit });

            IList mapping = FTBusModalSubjectMapping.FindAllSubjectMapping(ApplicationConfig.AccYear, 7, fs.SoftWareVersion);
            FTBusModalSubject.SubjectMapping(subjects, import, mapping);
            IList all = new ArrayList();
            foreach (IList l in import) foreach (object s in l) all.Add(s);
            IList lstAtt = FTBusModalASToTP.FindAll(ApplicationConfig.AccYear);
            var mx = new List<string>();
            foreach (FTBusModalBarget b in FTBusModalBarget.FindMXBargets(ApplicationConfig.AccYear, lstAtt, all, mapping)) mx.Add(b.CBargetCode);
            Assert.Equal(new[] { "13002", "1300201" }, mx);
            IList bargetMapping = FTBusPubDicTPToFinAccsub.FindAll(ApplicationConfig.AccYear, 7, fs.SoftWareVersion);
            bargetMapping.Add(new FTBusPubDicTPToFinAccsub { CBargetCode = "1300201", CFinAccSubCode = "100201" });
            string err = FTBusModalSubject.SetBargetData(lstAtt, mapping, bargetMapping, all, CapitalMapping.FindAllCapitalMapping(ApplicationConfig.AccYear, 7, fs.SoftWareVersion), fs);

            Assert.Null(err);
            Assert.Equal("1000|600|200", DataUtil.GetSFromSQL("select dInit || '|' || dDebit || '|' || dCredit from FT_GL_TaxPropertyData where cBargetCode = '1300101'"));
            Assert.Equal("0|300|0", DataUtil.GetSFromSQL("select dInit || '|' || dDebit || '|' || dCredit from FT_GL_TaxPropertyData where cBargetCode = '1300201'"));
            Assert.Equal("1001", DataUtil.GetSFromSQL("select cSubjectCodeImport from FT_BusModal_SubjectMapping where iEnpInfoID = 7 and cSubjectCode = '1001'"));
            Assert.Equal("100201", DataUtil.GetSFromSQL("select cFinAccSubCode from FT_BusPubDic_TPToFinAccsubs where iEnpInfoID = 7 and cBargetCode = '1300201'"));
            Assert.Equal(fs.DbFile, PTWADataImportInfo.FindDataImportInfo("7", dataType).DBFile);
        }

        // A file of the wrong format is refused: its message is shown and the five subject lists stay empty (the 2004
        // reader's failure used to be swallowed while mapping, so the import went on and threw on the missing ledger row).
        [Theory]
        [InlineData("98文本文件", "Standard2004/GSSM.txt")]
        [InlineData("2004文本文件", "WrongFormat")]
        public void WrongFormatIsRefusedWithItsMessage(string dataType, string path)
        {
            Db();
            FinSoftChoice fs = new FinSoftChoice { DataType = dataType };
            var shown = new List<string>();
            IList import = Read(fs, Dir(path), shown);

            Assert.NotEmpty(shown);
            Assert.Equal(5, import.Count);
            foreach (IList l in import) Assert.Empty(l);
            Assert.Null(fs.Levels);
        }

        // Saving is all or nothing: when one indicator's update fails, everything is rolled back, the error text is
        // returned, and the connection stays usable (the finished transaction used to stick to every later command).
        [Fact]
        public void FailedSaveRollsBackEverything()
        {
            Db();
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData("update FT_BusModal_Barget set cCurrentAttribute = '' where cBargetCode = '1300201'");
            FinSoftChoice fs = new FinSoftChoice { DataType = "98文本文件", SoftWareVersion = "98" };
            IList all = new ArrayList { new FTBusModalSubject { CSubjectCode = "1001", DBeginBal = 1000 }, new FTBusModalSubject { CSubjectCode = "100201", DYtDebit = 300 } };
            IList mapping = new ArrayList { new FTBusModalSubjectMapping { CSubjectCode = "1001", CSubjectCodeImport = "1001" } };
            IList bargetMapping = new ArrayList { new FTBusPubDicTPToFinAccsub { CBargetCode = "1300201", CFinAccSubCode = "100201" } };

            string err = FTBusModalSubject.SetBargetData(FTBusModalASToTP.FindAll(ApplicationConfig.AccYear), mapping, bargetMapping, all, new ArrayList(), fs);

            Assert.NotNull(err);
            Assert.Equal("0|0|0", DataUtil.GetSFromSQL("select dInit || '|' || dDebit || '|' || dCredit from FT_GL_TaxPropertyData where cBargetCode = '1300101'"));
            Assert.Equal(0, DataUtil.GetIFromSQL("select count(*) from FT_BusModal_SubjectMapping"));
            Assert.Equal(0, DataUtil.GetIFromSQL("select count(*) from PT_WA_DataImportInfo"));
        }
    }
}
