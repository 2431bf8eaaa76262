/*
 * Takes a DataSet of person records from the caller, adds the columns the grid is bound to, and
 * fills them from the source fields of each row. It then shows the result in a read-only grid. The
 * DataSet constructor must be used, because Load binds to the first table. The OK button closes
 * with DialogResult.Yes, and the cancel button just closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    public partial class frmFPKCCXsync : Form
    {
        /// <summary>
        /// Holds the prepared data. It stays an empty DataSet with no tables when only the
        /// parameterless constructor runs.
        /// </summary>
        DataSet _dsData = new DataSet();

        PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dps = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;

        private bool isOK;

        public frmFPKCCXsync()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the data is prepared. The caller's DataSet
        /// is changed in place, and that same object is kept.
        /// </summary>
        public frmFPKCCXsync(DataSet ds) : this()
        {
            ds = initDs(ds);
            _dsData = ds;
        }

        /// <summary>
        /// 资料初始化，把获取的资料转成正式的资料
        /// </summary>
        private DataSet initDs(DataSet dataSet)
        {
            // Adding a column whose name already exists throws DuplicateNameException. So a
            // DataSet can pass through here only once, and it must not already contain any of
            // these names.
            dataSet.Tables[0].Columns.Add("GDBZ",System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("GYBZ", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("WJRYBZ", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("ZT", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("GH", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("XMZW", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("SFZZLX", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("SFZZHM", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("XL", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("ZY", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("ZW", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("DZYXDZ", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("HJSZD", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("GZDWMC", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("SFCJYLBX", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("SFCJJBYLBX", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("SFCJJBSSYBX", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("SFCJZFGJJ", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("XZQH_DM", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("JMYYLX", System.Type.GetType("System.String"));
            dataSet.Tables[0].Columns.Add("IsCJLSGL", System.Type.GetType("System.String"));
            // Every source column read below must exist in Tables[0], or the indexer throws.
            // DBNull.ToString() gives an empty string, so a null source value becomes "". For
            // example, IF_INVESTOR "Y" becomes GDBZ "Y", which the grid's combo shows as 是.
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dataSet.Tables[0].Rows[i];
                dataSet.Tables[0].Rows[i]["GDBZ"] = dr["IF_INVESTOR"].ToString();
                dataSet.Tables[0].Rows[i]["GYBZ"] = dr["IF_EMPLOYEE"].ToString();
                // WJRYBZ is always set to "N", while ZT, XZQH_DM, JMYYLX and IsCJLSGL are left
                // empty for every row.
                dataSet.Tables[0].Rows[i]["WJRYBZ"] = "N";
                dataSet.Tables[0].Rows[i]["ZT"] = "";
                dataSet.Tables[0].Rows[i]["GH"] = dr["WORKER_ID"].ToString();
                dataSet.Tables[0].Rows[i]["XMZW"] = dr["PERSON_NAME"].ToString();
                dataSet.Tables[0].Rows[i]["SFZZLX"] = dr["SFZZLX_DM"].ToString();
                dataSet.Tables[0].Rows[i]["SFZZHM"] = dr["PERSON_ID"].ToString();
                dataSet.Tables[0].Rows[i]["XL"] = dr["XL_DM"].ToString();
                dataSet.Tables[0].Rows[i]["ZY"] = dr["ZY_DM"].ToString();
                dataSet.Tables[0].Rows[i]["ZW"] = dr["ZW_DM"].ToString();
                dataSet.Tables[0].Rows[i]["DZYXDZ"] = dr["TP_EMAIL"].ToString();
                dataSet.Tables[0].Rows[i]["HJSZD"] = dr["TP_REG_ADDR"].ToString();
                dataSet.Tables[0].Rows[i]["GZDWMC"] = dr["TP_GZDW"].ToString();
                dataSet.Tables[0].Rows[i]["SFCJYLBX"] = dr["TP_OI"].ToString();
                dataSet.Tables[0].Rows[i]["SFCJJBYLBX"] = dr["TP_MI"].ToString();
                dataSet.Tables[0].Rows[i]["SFCJJBSSYBX"] = dr["TP_UI"].ToString();
                dataSet.Tables[0].Rows[i]["SFCJZFGJJ"] = dr["TP_HF"].ToString();
                dataSet.Tables[0].Rows[i]["XZQH_DM"] = "";
                dataSet.Tables[0].Rows[i]["JMYYLX"] = "";
                dataSet.Tables[0].Rows[i]["IsCJLSGL"] = "";
            }
            return dataSet;
        }

        private void frmFPKCCXsync_Load(object sender, EventArgs e)
        {
            // Tables[0] must exist at this point. That holds only when the DataSet constructor has
            // run.
            gridControl1.DataSource = _dsData.Tables[0].DefaultView;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            isOK = false;
            this.Close();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // A caller using ShowDialog gets Yes back. The cancel path does not set DialogResult,
            // and closing a modal form that way returns Cancel.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }
    }
}
