using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.CICTaxModule;
using PeldaLin.GARVODOR.DataProveder.Service;
using Xunit;

namespace Enterprise.Tests.CICTaxModule
{
    [Collection("Database")]
    public class CICTaxSettingsTests
    {
        // Opens the module's entry from the workbench; work(form) runs on the first form of type T, every
        // message box is answered Yes/OK and its text kept, each other dialog goes to dialog(form).
        static List<string> Open<T>(string code, Action<T> work, Action<Form> dialog = null) where T : Form
        {
            List<string> shown = new List<string>();
            Workbench.Open(code, f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is T) { work((T)f); f.Close(); }
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.Yes; }
                else if (dialog != null) dialog(f);
            });
            return shown;
        }

        // As after the start: the program hands its connection to the telnozo/JalraDex data layer (031 InitDataImport).
        internal static void LoggedIn()
        {
            Workbench.LoggedIn();
            telnozo.Data.Connection.IConnection = Singleton<DataProviderService>.Instance.CurrentDbConnection;
            telnozo.Data.ApplicationConfig.DatabaseType = telnozo.Data.ConnectionType.GARVODOR;
        }

        [Fact]
        public void OperatorAddedInUserFormIsSaved()
        {
            LoggedIn();
            List<string> shown = Open<UserMForm>("0707", f =>
            {
                Workbench.Click(f, "mnuOperationAdd_Click");
                Workbench.Field<TextBox>(f, "txtUserName").Text = "张会计";
                Workbench.Field<TextBox>(f, "txtUserMemo").Text = "财务";
                Workbench.Click(f, "mnuOperationSave_Click");
            });
            Assert.Empty(shown);
            Assert.Equal("张会计 财务 0 0 ", Workbench.Scalar("select cUserName||' '||ifnull(cUserMemo,'null')||' '||ifnull(bAccountStop,'null')||' '||ifnull(bSystem,'null')|| ' ' from FT_Menu_User where iUserCode <> 1"));
        }
    }
}
