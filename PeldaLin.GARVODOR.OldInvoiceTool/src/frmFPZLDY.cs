/*
 * Maps invoice type codes from an old invoice database to the current taxpayer's new invoice
 * types, then copies invoice records from the old database into garvodor_fp_kp. On load, the four
 * left editors are filled with distinct old type codes and the four right editors with new types
 * (the name is shown and the code is kept as the value). OK checks each pair and builds a
 * Hashtable from old code to new code. NewTransData then walks each GARVODOR_FP_KC stock range.
 * For each range it deletes rows imported earlier, inserts old issued invoices through
 * InsertDataNew and marks voided ones through UpdateFalidData. After all ranges, UpdateHymx fills
 * in the industry names.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.OldInvoiceTool
{
    public partial class frmFPZLDY : Form
    {
        public frmFPZLDY()
        {
            InitializeComponent();
        }
        #region 初始加载
        /// <summary>
        /// 初始化
        /// </summary>
        private void initCmb()
        {
            // All four old-type lists are cleared first so reloading does not duplicate entries.
            // Each list then gets the same distinct fplx values, so any old code can be chosen in
            // any row.
            this.comboBoxEdit1.Properties.Items.Clear();
            this.comboBoxEdit2.Properties.Items.Clear();
            this.comboBoxEdit3.Properties.Items.Clear();
            this.comboBoxEdit4.Properties.Items.Clear();

            string sql="select distinct(fplx) from fpkj_kjcom";
            DataSet ds = OldInvoice.QueryData(sql);
            // A null result leaves the lists empty. Rows are read from the table returned by
            // OldInvoice.CharsetConv, not from the raw DataSet.
            if (ds != null)
            {
                DataTable dt = OldInvoice.CharsetConv(ds);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    string str = dr["fplx"].ToString();
                    this.comboBoxEdit1.Properties.Items.Add(str);
                    this.comboBoxEdit2.Properties.Items.Add(str);
                    this.comboBoxEdit3.Properties.Items.Add(str);
                    this.comboBoxEdit4.Properties.Items.Add(str);
                }
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void initImgCmb()
        {
            // The new-type lists come from the current taxpayer's garvodor_fp_zl rows. Each item
            // shows FPZL_MC and carries FPZL_DM as its Value, which btnOK_Click later stores as
            // the mapped new code.
            this.imageComboBoxEdit1.Properties.Items.Clear();
            this.imageComboBoxEdit2.Properties.Items.Clear();
            this.imageComboBoxEdit3.Properties.Items.Clear();
            this.imageComboBoxEdit4.Properties.Items.Clear();

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            string sql = "select * from garvodor_fp_zl where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            DataSet ds = dps.QueryData(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    string str = dr["FPZL_MC"].ToString();
                    string Value = dr["FPZL_DM"].ToString();

                    // The same ImageComboBoxItem instance is added to all four editors. Image
                    // index -1 means no image is shown.
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem dx = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(str, Value, -1);

                    this.imageComboBoxEdit1.Properties.Items.Add(dx);
                    this.imageComboBoxEdit2.Properties.Items.Add(dx);
                    this.imageComboBoxEdit3.Properties.Items.Add(dx);
                    this.imageComboBoxEdit4.Properties.Items.Add(dx);
                }
            }
        }
        #endregion
        #region 发票种类对应设置
        /// <summary>
        /// CheckFillData
        /// </summary>
        public Boolean CheckFillData()
        {
            // Checks the four rows in order and stops at the first row whose old code is filled
            // but whose new type is empty; it focuses that new-type editor and returns false. Rows
            // with an empty old code are not checked, so a new type chosen on its own passes and
            // is later ignored.
            if (!string.IsNullOrEmpty(this.comboBoxEdit1.Text) && string.IsNullOrEmpty(this.imageComboBoxEdit1.Text))
            {
                this.imageComboBoxEdit1.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(this.comboBoxEdit2.Text) && string.IsNullOrEmpty(this.imageComboBoxEdit2.Text))
            {
                this.imageComboBoxEdit2.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(this.comboBoxEdit3.Text) && string.IsNullOrEmpty(this.imageComboBoxEdit3.Text))
            {
                this.imageComboBoxEdit3.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(this.comboBoxEdit4.Text) && string.IsNullOrEmpty(this.imageComboBoxEdit4.Text))
            {
                this.imageComboBoxEdit4.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// btnOK_Click
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // At least one old code must be given. With all four blank there is nothing to map,
            // and focus goes back to the first box.
            if (string.IsNullOrEmpty(this.comboBoxEdit1.Text.Trim()) && string.IsNullOrEmpty(this.comboBoxEdit2.Text) && string.IsNullOrEmpty(this.comboBoxEdit3.Text.Trim()) && string.IsNullOrEmpty(this.comboBoxEdit4.Text.Trim()))
            {
                MessageBox.Show("请输入旧发票系统的发票种类代码！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.comboBoxEdit1.Focus();
                return;
            }
            if (!CheckFillData())
            {
                MessageBox.Show("请选择对应的新发票软件中的发票种类！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // Keys are the trimmed old codes and values are the selected FPZL_DM values.
            // Hashtable.Add throws ArgumentException when a key is already present, and the catch
            // turns that into the duplicate-code warning. This stops the import before any data
            // changes.
            Hashtable ht = new Hashtable();
            try
            {
                if (!string.IsNullOrEmpty(this.comboBoxEdit1.Text.Trim()))
                {
                    ht.Add(this.comboBoxEdit1.Text.Trim(), this.imageComboBoxEdit1.Value);
                }
                if (!string.IsNullOrEmpty(this.comboBoxEdit2.Text.Trim()))
                {
                    ht.Add(this.comboBoxEdit2.Text.Trim(), this.imageComboBoxEdit2.Value);
                }
                if (!string.IsNullOrEmpty(this.comboBoxEdit3.Text.Trim()))
                {
                    ht.Add(this.comboBoxEdit3.Text.Trim(), this.imageComboBoxEdit3.Value);
                }
                if (!string.IsNullOrEmpty(this.comboBoxEdit4.Text.Trim()))
                {
                    ht.Add(this.comboBoxEdit4.Text.Trim(), this.imageComboBoxEdit4.Value);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("原发票种类代码不能重复！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only reached with a complete, duplicate-free mapping. The import runs directly on
            // the UI thread inside this click handler.
            NewTransData(ht);
        }
        /// <summary>
        /// NewTransData
        /// </summary>
        private void NewTransData(Hashtable ht)
        {
            // Each GARVODOR_FP_KC row of the current taxpayer supplies a start number FPQH, an end
            // number FPZH, a stock date RKRQ and the new invoice code FP_DM. InsertDataNew uses
            // FP_DM to check and rewrite the old codes.
            UpdateProgress.Begin();

            DataProviderService dps = Singleton<DataProviderService>.Instance;

            UpdateProgress.SetMessage("正在将旧发票系统部分数据导入到新系统中，请稍后.....");
            string sql = "select * from GARVODOR_FP_KC where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            System.Data.DataSet ds = dps.QueryData(sql);
            if (ds != null)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string fphmq = dr["FPQH"].ToString().Trim();
                    string fphmz = dr["FPZH"].ToString().Trim();
                    DateTime dtt = DateTime.Parse(dr["RKRQ"].ToString());

                    string fp_dm = dr["FP_DM"].ToString();
                    // Deleting first removes rows a previous run imported for this number range
                    // and date, so repeating the import does not leave two copies. Old invoices of
                    // the current taxpayer (qybm) in the range, dated on or after the stock date,
                    // are then inserted.
                    DeleteData(fphmz, fphmq, dtt);
                     // The fphm bounds are compared as strings. Numbers in a range must therefore
                     // share one width, padded with leading zeros, for the comparison to follow
                     // numeric order.
                     sql = "select * from fpkj_kjcom where qybm='" + SysInfo.CurrentNSRSBH + "' and fphm <= '" + SqlLiteral(fphmz) + "' and fphm >= '" + SqlLiteral(fphmq) + "' and kpsj>= DateFormat('" + dtt + "','yyyy-mm-dd')";
                    System.Data.DataSet dsOld = OldInvoice.QueryData(sql);
                    System.Data.DataTable dtOld = OldInvoice.CharsetConv(dsOld);
                    InsertDataNew(dtOld, ht,fp_dm);//插入正常发票数据

                    // Void records from fpkj_zf are applied after the insert so the rows to mark
                    // already exist. This query selects by date and number only; UpdateFalidData
                    // adds the taxpayer condition in its update.
                    sql="select * from fpkj_zf where zfsj>= DateFormat('" + dtt + "','yyyy-mm-dd') and fphm <= '"+ SqlLiteral(fphmz) +"' and fphm >= '"+ SqlLiteral(fphmq)+"'";
                    DataSet dswf = OldInvoice.QueryData(sql);
                    DataTable dtwf=OldInvoice.CharsetConv(dswf);
                    UpdateFalidData(dtwf);
                }
            }
            // Inserted rows carry empty FPHYMX_MC and FPHYMX_KJMC, so the names are filled once
            // after every range is done.
            UpdateHymx();//更新发票名称

            UpdateProgress.End();
            // Failures inside the loop are reported by their own message boxes and do not stop the
            // loop or this final message.
            System.Windows.Forms.MessageBox.Show(this, "衔接历史数据成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }
        /// <summary>
        /// OldTransData
        /// </summary>
        private void OldTransData(Hashtable ht)
        {
            // Imports using the old system's own stock table fpkj_fpkc instead of GARVODOR_FP_KC.
            // Only rows with fpsl above zero are used, and rows go through InsertData, which keeps
            // the old invoice code rather than checking it against a stock code.
            UpdateProgress.Begin();

            UpdateProgress.SetMessage("正在将旧发票系统部分数据导入到新系统中，请稍后.....");
            string sql = "select * from fpkj_fpkc where fpsl>0 and qybm='" + SysInfo.CurrentNSRSBH + "'";
            System.Data.DataSet ds = OldInvoice.QueryData(sql);
            if (ds != null)
            {
                System.Data.DataTable dt = OldInvoice.CharsetConv(ds);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string fphmq = "";
                    string fphmz = "";
                    int fpsl = 0;
                    DateTime dtt = new DateTime();
                    System.Data.DataRow dr = dt.Rows[i];
                    fphmq =dr["fpqsh"].ToString().Trim();
                    fphmz = dr["fpjzh"].ToString().Trim();
                    dtt =DateTime.Parse(dr["fpgmrq"].ToString());
                    fpsl = int.Parse( dr["fpsl"].ToString().Trim());
                    string fplx=dr["fplx"].ToString();
                    int fpwslen=fphmq.Trim().Length;//发票长度
                    // The range end becomes the stock end number minus fpsl, zero-padded to the
                    // width of the start number. For example, start 00000001, end 00000100 and
                    // fpsl 40 give 100 - 40 = 60, so the end is 00000060. The end number must
                    // parse as an int.
                    fphmz = (int.Parse(fphmz) - fpsl).ToString("D" + fpwslen.ToString());
                    DeleteData(fphmz, fphmq, dtt);
                    sql = "select * from fpkj_kjcom where qybm='" + SysInfo.CurrentNSRSBH + "' and fphm <= '" + SqlLiteral(fphmz) + "' and fphm >= '" + SqlLiteral(fphmq) + "' and kpsj>= DateFormat('" + dtt + "','yyyy-mm-dd')";
                    System.Data.DataSet dsOld = OldInvoice.QueryData(sql);

                    System.Data.DataTable dtOld = OldInvoice.CharsetConv(dsOld);
                    InsertData(dtOld, ht);

                    sql = "select * from fpkj_zf where zfsj>= DateFormat('" + dtt + "','yyyy-mm-dd') and fphm <= '" + SqlLiteral(fphmz) + "' and fphm >= '" + SqlLiteral(fphmq) + "'";
                    DataSet dswf = OldInvoice.QueryData(sql);
                    DataTable dtwf = OldInvoice.CharsetConv(dswf);
                    UpdateFalidData(dtwf);
                }
            }
            UpdateHymx();//更新发票名称

            UpdateProgress.End();
            System.Windows.Forms.MessageBox.Show(this, "衔接历史数据成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, and turns null into
        /// an empty string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// DeleteData
        /// </summary>
        private void DeleteData(string fpzh, string fpqh, DateTime dtt)
        {
            // Access needs date literals wrapped in #, while other databases use quotes. The date
            // is always written as yyyy-MM-dd HH:mm:ss between the chosen delimiters.
            string Signature = "'";
            if (SysInfo.DBType == DataBaseType.Access)
            {
                Signature = "#";
            }        
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            string DeleteSql = "";
            // The (bzfpdm=fpdmkz) or (fpdmkz=ysfpdm) test matches the rows the insert methods here
            // produce. InsertData gives BZFPDM and FPDMKZ the same code, and InsertDataNew gives
            // YSFPDM and FPDMKZ the same code. Rows where neither pair is equal are kept.
            DeleteSql = "delete from garvodor_fp_kp where ((bzfpdm=fpdmkz) or (fpdmkz=ysfpdm)) and NSRSBH='" + SysInfo.CurrentNSRSBH + "' and fphm <= '" + SqlLiteral(fpzh) + "' and fphm >= '" + SqlLiteral(fpqh) + "' and kpsj>= " + Signature + dtt.ToString("yyyy-MM-dd HH:mm:ss") + Signature + "";
            dps.ExcuteCommandWithNonData(DeleteSql);
        }
        /// <summary>
        /// 获取发票行业名称
        /// </summary>
        /// <param name="fphydm">发票行业代码</param>
        /// <param name="fphymxdm">发票行业明细代码</param>
        public static string GetFPHYMC(string fphydm, string fphymxdm)
        {
            // Looks up FPHYMX_KJMC for an industry code and detail code pair. It returns an empty
            // string when no row matches or the value is empty, so callers never receive null.
            string strFphymc = "";
            string strSQL = "select FPHYMX_KJMC from garvodor_fp_hymxmap where FPHY_DM='" + SqlLiteral(fphydm)
                + "' and FPHYMX_DM='" + SqlLiteral(fphymxdm) + "'"; ;
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            object obj = dps.GetScalar(strSQL);
            if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                strFphymc = obj.ToString();
            return strFphymc;
        }
        /// <summary>
        /// 获取发票名称
        /// </summary>
        public static string GetFPHYMXMC(string str)
        {
            // The four-character suffix 统一发票 is tested first because it also ends in 发票. Either
            // suffix is dropped, and a leading 辽宁省 is dropped too. For a 9-character name with
            // that prefix and the longer suffix, Substring(3, 9 - 4 - 3) keeps the 2 middle
            // characters. Names with neither suffix come back unchanged, and an empty string stays
            // empty.
            if (str.EndsWith("统一发票", StringComparison.Ordinal))
            {
                if (str.StartsWith("辽宁省", StringComparison.Ordinal))
                {
                    return str.Substring(3, str.Length - 4 - 3);
                }
                else
                {
                    return str.Substring(0, str.Length - 4);
                }
            }
            else if (str.EndsWith("发票", StringComparison.Ordinal))
            {
                if (str.StartsWith("辽宁省", StringComparison.Ordinal))
                {
                    return str.Substring(3, str.Length - 2 - 3);
                }
                else
                {
                    return str.Substring(0, str.Length - 2);
                }
            }
            else
            {
                return str;
            }
        }
        private void UpdateHymx()
        {
            // Collects each distinct (fphy_dm, fphymx_dm) pair among the current taxpayer's
            // imported rows, using the same marker condition as DeleteData. It then writes the
            // full name to fphymx_kjmc and the shortened name to fphymx_mc for every row with that
            // pair.
            string sql = "SELECT distinct(fphy_dm),fphymx_dm from (select distinct(fphymx_dm),fphy_dm from garvodor_fp_kp where ((bzfpdm=fpdmkz) or (fpdmkz=ysfpdm)) and NSRSBH='" + SysInfo.CurrentNSRSBH + "')";
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            DataSet ds = dps.QueryData(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    string fphydm = dr["fphy_dm"].ToString();
                    string fphymxdm = dr["fphymx_dm"].ToString();
                    // A pair with no mapping yields an empty name, so its rows are set to empty
                    // strings.
                    string fphymc = GetFPHYMC(fphydm, fphymxdm);
                    sql = "update garvodor_fp_kp set fphymx_mc='" + SqlLiteral(GetFPHYMXMC(fphymc)) + "',fphymx_kjmc='" + SqlLiteral(fphymc) + "' where ((bzfpdm=fpdmkz) or (fpdmkz=ysfpdm)) and NSRSBH='" + SysInfo.CurrentNSRSBH + "' and fphy_dm='" + SqlLiteral(fphydm) + "' and fphymx_dm='" + SqlLiteral(fphymxdm) + "'";
                    Boolean flg = dps.ExcuteCommandWithNonData(sql);
                    // A failed update shows a message and the loop moves on to the next pair.
                    if (!flg)
                    {
                        System.Windows.Forms.MessageBox.Show("更新发票名称失败！");
                    }
                }
            }
        }
        /// <summary>
        /// UpdateFalidData
        /// </summary>
        private void UpdateFalidData(DataTable dt)
        {
            // Each void record marks matching garvodor_fp_kp rows as voided with its time and
            // reason. Rows match on the same invoice number, the current taxpayer and an issue
            // time at or before the void time; the invoice code is not compared.
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string zfyy =dt.Rows[i]["zfyy"].ToString().Replace("'", "''");
                // zfsj must parse as a DateTime. A bad value throws out of this method, after
                // earlier records have already been applied.
                DateTime zfsj = DateTime.Parse(dt.Rows[i]["zfsj"].ToString());
                string fphm = SqlLiteral(dt.Rows[i]["fphm"].ToString());
                string Signature = "'";
                if (SysInfo.DBType == DataBaseType.Access)
                {
                    Signature = "#";
                }
                string updateSql = "update garvodor_fp_kp set zfbz='1', zfsj="+Signature +zfsj.ToString("yyyy-MM-dd HH:mm:ss")+Signature+", zfyy='" + zfyy + "' where fphm='" + fphm + "' and kpsj <="+Signature+zfsj.ToString("yyyy-MM-dd HH:mm:ss")+ Signature + " and NSRSBH='"+SysInfo.CurrentNSRSBH+"'";
                Boolean flg = dps.ExcuteCommandWithNonData(updateSql);
                if (!flg)
                {
                    System.Windows.Forms.MessageBox.Show("更新作废发票的作废标志失败！");
                }

            }
        }
        /// <summary>
        /// InsertData
        /// </summary>
        private void  InsertData(DataTable dt, Hashtable ht)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // The 1=0 query returns no rows but gives Dscopy the garvodor_fp_kp schema. NewRow can
            // then build rows that dps.Update writes in one batch.
            string sql = "select * from garvodor_fp_kp where 1=0";
            System.Data.DataSet Dscopy = dps.QueryData(sql);
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Data.DataRow newRow = Dscopy.Tables[0].NewRow();
                    System.Data.DataRow oldRow = dt.Rows[i];
                    newRow["ID"] = SysInfo.GetAvailableID();
                    newRow["NSRDZDAH"] = SysInfo.CurrentNSRDZDAH;
                    newRow["NSRSBH"] = SysInfo.CurrentNSRSBH;
                    try
                     {
                         // An old type missing from the mapping makes ht[...] null, so ToString
                         // throws; the catch then stores the raw old fplx as FPZL_DM.
                         newRow["FPZL_DM"] = ht[oldRow["fplx"].ToString().Trim()].ToString();
                     }
                    catch (Exception)
                    {
                        newRow["FPZL_DM"] =oldRow["fplx"].ToString().Trim();
                    }
                    // fpdm must have at least 12 characters. YSFPDM keeps positions 0-6, puts 000
                    // in positions 7-9 and keeps positions 10-11. For example, fpdm 111111123456
                    // gives 111111100056, with FPHY_DM 2 (position 7) and FPHYMX_DM 34 (positions
                    // 8-9).
                    newRow["YSFPDM"] = oldRow["fpdm"].ToString().Substring(0,7)+"000"+oldRow["fpdm"].ToString().Substring(10,2);
                    newRow["BZFPDM"] = oldRow["fpdm"].ToString();
                    newRow["FPDMKZ"] = oldRow["fpdm"].ToString();
                    newRow["FPHM"] = oldRow["FPHM"].ToString();
                    newRow["ZFBZ"] = "0";
                    newRow["ZFYY"] = "";
                    newRow["KPRQ"] = DateTime.Parse( oldRow["kpsj"].ToString());
                    newRow["KPSJ"] =DateTime.Parse( oldRow["kpsj"].ToString());
                    newRow["KPJE"] = double.Parse(oldRow["fpje"].ToString());
                    newRow["KPR"] = oldRow["fplrr"].ToString(); 
                    newRow["FKFNSRSBH"] = "";
                    newRow["FKFMC"] = oldRow["fkdw"].ToString(); 
                    newRow["fkfdz"] = "";
                    newRow["SKFNSRSBH"] = SysInfo.CurrentNSRSBH;
                    newRow["SKFMC"] = SysInfo.CurrentKJYWRMC;
                    newRow["SKR"] = oldRow["fpskr"].ToString(); 
                    newRow["FPHY_DM"] = oldRow["fpdm"].ToString().Substring(7, 1);
                    newRow["FPHYMX_DM"] = oldRow["fpdm"].ToString().Substring(8, 2);
                    newRow["FPHYMX_MC"] = "";
                    newRow["FPHYMX_KJMC"] = "";
                    newRow["SCBZ"] = "0";
                    newRow["RoomID"] = 0;
                    newRow["ProjectID"] = 0;
                    newRow["State"] = "0";
                    // CZBZ is 1 for a negative amount and 0 otherwise.
                    if (double.Parse(newRow["KPJE"].ToString()) <0)
                    {
                        newRow["CZBZ"] = "1";
                    }
                    else
                    {
                        newRow["CZBZ"] = "0";
                    }
                    newRow["YXBZ"] = "Y";

                    Dscopy.Tables[0].Rows.Add(newRow);
                }
                // Any exception in the loop, such as a short fpdm or an unparsable date or amount,
                // jumps to the catch before this save. In that case no row of the batch is
                // written.
                Boolean flgEx = dps.Update(Dscopy, "GARVODOR_FP_KP");
                if (!flgEx)
                {
                    System.Windows.Forms.MessageBox.Show("导入失败！");

                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
        }
        /// <summary>
        /// InsertDataNew
        /// </summary>
        private void InsertDataNew(DataTable dt, Hashtable ht,string ysfpdmkz)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            string sql = "select * from garvodor_fp_kp where 1=0";
            System.Data.DataSet Dscopy = dps.QueryData(sql);
            // ysfpdmkz is the stock FP_DM and must have at least 12 characters, because these
            // substrings run outside the try. jj holds its positions 7-11 and cc its positions
            // 7-9.
            string jj=ysfpdmkz.Substring(7, 5);
            string cc=ysfpdmkz.Substring(7,3);
             string str="";
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Data.DataRow newRow = Dscopy.Tables[0].NewRow();
                    System.Data.DataRow oldRow = dt.Rows[i];
                    newRow["ID"] = SysInfo.GetAvailableID();
                    newRow["NSRDZDAH"] = SysInfo.CurrentNSRDZDAH;
                    newRow["NSRSBH"] = SysInfo.CurrentNSRSBH;
                    try
                    {
                        newRow["FPZL_DM"] = ht[oldRow["fplx"].ToString().Trim()].ToString();
                    }
                    catch (Exception)
                    {
                        newRow["FPZL_DM"] = oldRow["fplx"].ToString().Trim();
                    }

                    // A row is accepted when its positions 7-9 equal cc and its positions 7-11
                    // equal jj. When cc is 000 and the row's positions 7-9 differ from it, the row
                    // is accepted when 000 plus its positions 10-11 equals jj. For example, stock
                    // 123456700089 and old 999999945689 give cc 000 and old 456, and 000 + 89 =
                    // 00089 = jj, so the row is accepted. Any other row is added to str and
                    // skipped.
                    if (oldRow["fpdm"].ToString().Substring(7, 3) == cc)//判断地市
                    {
                        if (oldRow["fpdm"].ToString().Substring(7, 5) == jj)//判断代码
                        {
                            // Accepted rows take the stock code's first 12 characters as both
                            // YSFPDM and FPDMKZ. DeleteData and UpdateHymx use that equality to
                            // find imported rows.
                            newRow["YSFPDM"] =  ysfpdmkz.Substring(0, 12);
                            newRow["FPDMKZ"] = ysfpdmkz.Substring(0, 12);
                        }
                        else
                        {
                            str = str + "发票号码：" + oldRow["FPHM"].ToString() + "，发票代码：" + oldRow["fpdm"].ToString() + Environment.NewLine;
                            continue;
                        }
                    }
                    else if (cc=="000")
                    {
                        if ("000"+oldRow["fpdm"].ToString().Substring(10, 2) == jj)//判断代码
                        {
                            newRow["YSFPDM"] = ysfpdmkz.Substring(0, 12);
                            newRow["FPDMKZ"] = ysfpdmkz.Substring(0, 12);
                        }
                        else
                        {
                            str = str + "发票号码：" + oldRow["FPHM"].ToString() + "，发票代码：" + oldRow["fpdm"].ToString() + Environment.NewLine;
                            continue;
                        }
                    }else {
                            str = str + "发票号码：" + oldRow["FPHM"].ToString() + "，发票代码：" + oldRow["fpdm"].ToString() + Environment.NewLine;
                            continue;
                    }
                    // BZFPDM joins the stock code's first 7 characters with the old code's
                    // positions 7-11. In the example above this gives 1234567 + 45689 =
                    // 123456745689.
                    newRow["BZFPDM"] = ysfpdmkz.Substring(0, 7) + oldRow["fpdm"].ToString().Substring(7, 5);

                    newRow["FPHM"] = oldRow["FPHM"].ToString();
                    newRow["ZFBZ"] = "0";
                    newRow["ZFYY"] = "";
                    newRow["KPRQ"] = DateTime.Parse(oldRow["kpsj"].ToString());
                    newRow["KPSJ"] = DateTime.Parse(oldRow["kpsj"].ToString());
                    newRow["KPJE"] = double.Parse(oldRow["fpje"].ToString());
                    newRow["KPR"] = oldRow["fplrr"].ToString();
                    newRow["FKFNSRSBH"] = "";
                    newRow["FKFMC"] = oldRow["fkdw"].ToString();
                    newRow["fkfdz"] = "";
                    newRow["SKFNSRSBH"] = SysInfo.CurrentNSRSBH;
                    newRow["SKFMC"] = SysInfo.CurrentKJYWRMC;
                    newRow["SKR"] = oldRow["fpskr"].ToString();
                    newRow["FPHY_DM"] = oldRow["fpdm"].ToString().Substring(7, 1);
                    newRow["FPHYMX_DM"] = oldRow["fpdm"].ToString().Substring(8, 2);
                    newRow["FPHYMX_MC"] = "";
                    newRow["FPHYMX_KJMC"] = "";
                    newRow["SCBZ"] = "0";
                    newRow["RoomID"] = 0;
                    newRow["ProjectID"] = 0;
                    newRow["State"] = "0";
                    if (double.Parse(newRow["KPJE"].ToString()) < 0)
                    {
                        newRow["CZBZ"] = "1";
                    }
                    else
                    {
                        newRow["CZBZ"] = "0";
                    }
                    newRow["YXBZ"] = "Y";

                    Dscopy.Tables[0].Rows.Add(newRow);
                }
                Boolean flgEx = dps.Update(Dscopy, "GARVODOR_FP_KP");
                if (!flgEx)
                {
                    System.Windows.Forms.MessageBox.Show("导入失败！");

                }
                // Skipped invoices are reported together after the save, one line each with number
                // and code.
                if (str != "")
                {
                    System.Windows.Forms.MessageBox.Show("以下发票的代码与发票库存的代码不符，未导入：" + Environment.NewLine + str, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
        }
        #endregion
        #region 窗体事件方法
        private void frmFPZLDY_Load(object sender, EventArgs e)
        {
            // Old types are read from the old database and new types from the new one each time
            // the form opens.
            initCmb();
            initImgCmb();
        }
        private void comboBoxEdit4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing an old code also clears the new type beside it, so CheckFillData and
            // btnOK_Click treat the row as empty instead of keeping a leftover selection.
            // SelectedIndex is set through the ComboBoxEdit base type.
            if (string.IsNullOrEmpty(this.comboBoxEdit4.Text))
            {
                ((DevExpress.XtraEditors.ComboBoxEdit)this.imageComboBoxEdit4).SelectedIndex = -1;
            }
        }

        private void comboBoxEdit3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same reset as the fourth row, for the third pair of editors.
            if (string.IsNullOrEmpty(this.comboBoxEdit3.Text))
            {
                ((DevExpress.XtraEditors.ComboBoxEdit)this.imageComboBoxEdit3).SelectedIndex = -1;
            }
        }

        private void comboBoxEdit2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same reset as the fourth row, for the second pair of editors.
            if (string.IsNullOrEmpty(this.comboBoxEdit2.Text))
            {
                ((DevExpress.XtraEditors.ComboBoxEdit)this.imageComboBoxEdit2).SelectedIndex = -1;
            }
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same reset as the fourth row, for the first pair of editors.
            if (string.IsNullOrEmpty(this.comboBoxEdit1.Text))
            {
                ((DevExpress.XtraEditors.ComboBoxEdit)this.imageComboBoxEdit1).SelectedIndex = -1;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without running any import.
            this.Close();
        }
        #endregion
    }
}
