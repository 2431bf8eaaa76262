/*
 * Dialogs for the set-up program. Summary lists each table of a data set on its own tab.
 * FrmInitInfo asks whether to continue. DBSetting saves a SQL Server connection to the master
 * database for the server typed in. AttchDBFrm connects with whatever connection string the
 * DataBaseSection holds at that moment, such as the master one DBSetting saves, and attaches the
 * GARVODOR data files if that database is missing. Each dialog reports through DialogResult.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;

namespace SetupRgn
{
    /// <summary>Shows the initial data read for the set-up (each table of the data set in a grid of its own tab).</summary>
    public class Summary : Form
    {
        public Summary(DataSet ds)
        {
            Text = "初始化数据";
            ClientSize = new Size(600, 400);
            StartPosition = FormStartPosition.CenterScreen;
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            // A null data set gives a form with an empty tab control.
            if (ds != null)
            {
                foreach (DataTable t in ds.Tables)
                {
                    TabPage page = new TabPage(t.TableName);
                    // The grid is bound directly to the table, and ReadOnly stops any edits.
                    page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = t, ReadOnly = true });
                    tabs.TabPages.Add(page);
                }
            }
            Controls.Add(tabs);
        }
    }

    /// <summary>Tells what the set-up is about to do; OK goes on, Cancel stops it.</summary>
    public class FrmInitInfo : Form
    {
        public FrmInitInfo()
        {
            Text = "系统初始化";
            ClientSize = new Size(360, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Label lb = new Label { Text = "系统将导入纳税人的企业基础信息和业务初始化数据。", AutoSize = true, Location = new Point(16, 24) };
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(180, 100) };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(265, 100) };
            Controls.AddRange(new Control[] { lb, ok, cancel });
            // Enter and Esc map to OK and Cancel, and the caller reads the chosen result from
            // ShowDialog.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }

    /// <summary>Connection of the SQL Server editions: server, user and password, saved to DataBaseSection
    /// (database master, integrated security, as Program then rewrites it to the GARVODOR database).</summary>
    public class DBSetting : Form
    {
        private TextBox txtServer = new TextBox();

        public DBSetting()
        {
            Text = "数据服务器设置";
            ClientSize = new Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            // The server box starts with the value already configured.
            DataBaseSection db = Singleton<ApplicationCfg>.Instance.GetCustomSection<DataBaseSection>("DataBaseSection");
            txtServer.Text = db.Server;
            txtServer.SetBounds(100, 20, 230, 21);
            // This button has no DialogResult, so the form stays open until ok_Click has saved and
            // set the result itself.
            Button ok = new Button { Text = "确定", Location = new Point(180, 80) };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(265, 80) };
            ok.Click += new EventHandler(ok_Click);
            Controls.AddRange(new Control[] { new Label { Text = "服务器：", AutoSize = true, Location = new Point(16, 24) }, txtServer, ok, cancel });
            CancelButton = cancel;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            DataBaseSection db = Singleton<ApplicationCfg>.Instance.GetCustomSection<DataBaseSection>("DataBaseSection");
            // A new section is built rather than the old one changed: the provider, user and
            // backup path are copied over, and the server is trimmed input. Any property not set
            // here keeps the default of a new DataBaseSection.
            DataBaseSection sec = new DataBaseSection();
            sec.DataBaseType = DataBaseType.SQLServer;
            sec.DataBaseProvider = db.DataBaseProvider;
            sec.Server = txtServer.Text.Trim();
            sec.Database = "master";
            sec.User = db.User;
            sec.DataBaseAutoBackPath = db.DataBaseAutoBackPath;
            // The connection string uses Windows authentication, so the copied User does not
            // appear in it. For example, a server named "PC01" gives "Data Source=PC01;Initial
            // Catalog=master;Integrated Security=SSPI".
            sec.ConnectionString = "Data Source=" + sec.Server + ";Initial Catalog=master;Integrated Security=SSPI";
            Singleton<ApplicationCfg>.Instance.SetSection<DataBaseSection>("DataBaseSection", sec);
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Attaches the GARVODOR database to the local SQL Server instance of the single-machine editions.</summary>
    public class AttchDBFrm : Form
    {
        public AttchDBFrm()
        {
            Text = "附加数据库";
            ClientSize = new Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Label lb = new Label { Text = "将GARVODOR数据库附加到本机数据服务器。", AutoSize = true, Location = new Point(16, 24) };
            Button ok = new Button { Text = "确定", Location = new Point(180, 80) };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(265, 80) };
            ok.Click += new EventHandler(ok_Click);
            Controls.AddRange(new Control[] { lb, ok, cancel });
            CancelButton = cancel;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            DataBaseSection db = Singleton<ApplicationCfg>.Instance.GetCustomSection<DataBaseSection>("DataBaseSection");
            // The data folder sits beside the program folder, at StartupPath\..\Data.
            string dir = System.IO.Path.Combine(Application.StartupPath, System.IO.Path.Combine("..", "Data"));
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(db.ConnectionString))
            {
                // Any failure to open or execute leaves the handler by exception, so OK is set
                // only after a successful run.
                conn.Open();
                // The db_id test means an already attached GARVODOR database is left untouched, so
                // pressing OK twice does no harm. The file paths are passed as parameters.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("if db_id('GARVODOR') is null exec sp_attach_db @dbname = N'GARVODOR', @filename1 = @f1, @filename2 = @f2", conn);
                cmd.Parameters.AddWithValue("@f1", System.IO.Path.Combine(dir, "GARVODOR.mdf"));
                cmd.Parameters.AddWithValue("@f2", System.IO.Path.Combine(dir, "GARVODOR_log.ldf"));
                cmd.ExecuteNonQuery();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
