/*
 * Fills the taxpayer detail form for the record identified by _ID from four data sets: the main
 * record, the shareholder (GD) record, the foreign-person (WJ) record and the other-employer
 * (QTRZDW) data. GetValue loads each set and makes sure the first three have a row 0, adding an
 * empty row when none is stored. It then either copies column values into controls once or binds
 * controls to columns, so later edits write back into the rows. Flags read from the main row
 * decide which tab page is shown and which code list the ID-type combo searches. The row counts
 * are taken before the empty row is added, so they tell a stored record from a new one.
 */
using PeldaLin.GARVODOR.BaseClasses;
using System;
using System.Data;
using PeldaLin.GARVODOR.CodeRelationService;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.PTFrameWork;
namespace PeldaLin.GARVODOR.NSRJCXX
{
    /// <summary>
    /// 纳税人基础信息
    /// </summary>
    public partial class NSRJCXX : System.Windows.Forms.Form
    {
        #region 得到纳税人编码
        /// <summary>
        /// 取得纳税人编码和纳税人识别号
        /// </summary>
        private void GetValue()
        {
            // count is read before any row is added, so every later count > 0 test means a record
            // really exists in storage, not the placeholder row added below.
            ds_NSRXX = NSRXX.GetNSRXX(_ID);
            int count = ds_NSRXX.Tables[0].Rows.Count;
            if (count <= 0)
            {
                // The empty row lets every Rows[0] access below work for a new person; its columns
                // are DBNull, whose ToString() is an empty string, so the text boxes start blank.
                DataRow newRow = ds_NSRXX.Tables[0].NewRow();
                ds_NSRXX.Tables[0].Rows.Add(newRow);
            }
            // These two values are copied once, not bound, so edits in these boxes do not flow
            // back into the row through data binding.
            this.txtXMZW.Text = ds_NSRXX.Tables[0].Rows[0]["XMZW"].ToString();
            this.txtSFZZHM.Text = ds_NSRXX.Tables[0].Rows[0]["SFZZHM"].ToString();
                // "Table.X" names a column of the table called Table in ds_NSRXX, and the binding
                // pushes edits back into row 0. WinForms throws when a second binding is added for
                // the same property of a control, so these bindings assume controls that have none
                // yet.
                this.txtYXLXDH.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXX, "Table.YXLXDH"));
                this.txtDZYXDZ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXX, "Table.DZYXDZ"));
                this.txtYXTXDZ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXX, "Table.YXTXDZ"));
                this.txtYZBM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXX, "Table.YZBM"));
                if (count > 0)
                {
                    // Any value other than "N", empty included, treats the person as a foreign
                    // national, and the same SFZZLX code is then looked up in the JLZLX list
                    // instead of SFZZ. The selected index therefore depends on which list matches
                    // the flag.
                    if (ds_NSRXX.Tables[0].Rows[0]["WJRYBZ"].ToString() == "N")
                    {
                        chkIsWJ.Checked = false;
                        cmbSFZZLX.SelectedIndex = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.IndexOf<SFZZSETSFZZ>(SFZZ, "CODE", ds_NSRXX.Tables[0].Rows[0]["SFZZLX"].ToString());
                    }
                    else
                    {
                        chkIsWJ.Checked = true;
                        cmbSFZZLX.SelectedIndex = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.IndexOf<JLZLXSETJLZLX>(JLZLX, "CODE", ds_NSRXX.Tables[0].Rows[0]["SFZZLX"].ToString());
                    }
                    // Only "N" changes the box; any other value leaves chkIsGY as it was before
                    // this call, and that state later chooses the tab page.
                    if (ds_NSRXX.Tables[0].Rows[0]["GYBZ"].ToString() == "N")
                    {
                        chkIsGY.Checked = false;
                    }
                    // IsCJLSGL is tested for "N" and "Y" separately, so an empty or other value
                    // leaves the box untouched.
                    if (ds_NSRXX.Tables[0].Rows[0]["IsCJLSGL"].ToString() == "N")
                    {
                        chkIsCJLSGL.Checked = false;
                      
                    }
                    if (ds_NSRXX.Tables[0].Rows[0]["IsCJLSGL"].ToString() == "Y")
                    {
                        chkIsCJLSGL.Checked = true;

                    }
                    // BZ is trimmed for the comparison but shown untrimmed. On a match, index 0 is
                    // chosen and the text is locked; any other remark, empty included, selects
                    // index 1 and stays editable.
                    if (ds_NSRXX.Tables[0].Rows[0]["BZ"].ToString().Trim() == "领取年金")
                    {
                        cmb_BZ.SelectedIndex = 0;
                        text_BZ.Text = ds_NSRXX.Tables[0].Rows[0]["BZ"].ToString();
                        text_BZ.ReadOnly = true;
                    }
                    else
                    {
                        cmb_BZ.SelectedIndex = 1;
                        text_BZ.ReadOnly = false;
                        text_BZ.Text = ds_NSRXX.Tables[0].Rows[0]["BZ"].ToString();
                    }
                    if (ds_NSRXX.Tables[0].Rows[0]["GDBZ"].ToString() == "Y")
                    {
                        chkIsGD.Checked = true;
                    }
                    if (ds_NSRXX.Tables[0].Rows[0]["WJRYBZ"].ToString() == "Y")
                    {
                        chkIsWJ.Checked = true;
                    }
                    // These combos bind SelectedIndex directly to ZT and IsZS, so the stored
                    // number is the list position: a ZT of 0 selects the first item. They are
                    // bound only for a stored record, so for a new person they stay unbound.
                    this.cmbZT.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.ds_NSRXX, "Table.ZT"));
                    this.cmbZs.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.ds_NSRXX, "Table.IsZS"));
                    // The selection is the position IndexOf finds for the stored JMYYLX code in
                    // the JMYYLX list.
                    cmbJMYYLX.SelectedIndex = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.IndexOf<JMYYLXSETJMYYLX>(JMYYLX, "CODE", ds_NSRXX.Tables[0].Rows[0]["JMYYLX"].ToString());
                    this.cmbXB.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ds_NSRXX, "Table.XB"));
 
                }
                // Unlike the bindings inside the count checks, GH and HJSZD are bound for new
                // persons too, so their edits land in the placeholder row.
                this.txtGH.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXX, "Table.GH"));
                // The withholding agent code comes from the form's NSRSBH field, not from the row.
                txtKJYWRBM_GY.Text = NSRSBH;
                txtHJSZD_GY.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXX, "Table.HJSZD"));
                if (count > 0)
                {
                    cmbXL.SelectedIndex = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.IndexOf<XLSETXL>(XL, "CODE", ds_NSRXX.Tables[0].Rows[0]["XL"].ToString());
                    cmbZY.SelectedIndex = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.IndexOf<ZYSETZY>(ZY, "CODE", ds_NSRXX.Tables[0].Rows[0]["ZY"].ToString());
                    cmbZW.SelectedIndex = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.IndexOf<ZWSETZW>(ZW, "CODE", ds_NSRXX.Tables[0].Rows[0]["ZW"].ToString());
                    // After binding, the date control reads the stored CSRQ. A value whose year is
                    // 1900 or earlier is treated as no date and the text is cleared, so an empty
                    // birth date does not show a meaningless early date.
                    this.detCSRQ.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ds_NSRXX, "Table.CSRQ"));
                   DateTime cot=  detCSRQ.DateTime;
                    if (cot.Year <= 1900)
                    {
                        detCSRQ.Text = "";//当出生日期为空时则设置为列表里 默认的字符串""
                    }
                    // These insurance flags check only for "N", so any other value, empty
                    // included, ticks the box. The flags further down tick only on "Y".
                    if (ds_NSRXX.Tables[0].Rows[0]["SFCJYLBX"].ToString() == "N")
                    {
                        chkYLBXJ.Checked = false;//是否参加养老保险[1059]：否-N
                    }
                    else
                    {
                        chkYLBXJ.Checked = true;//是否参加养老保险[1059]：否-N
                    }
                    if (ds_NSRXX.Tables[0].Rows[0]["SFCJJBYLBX"].ToString() == "N")
                    {
                        chkJBYLBXJ.Checked = false;//是否参加基本医疗保险[1063]：否-N
                    }
                    else
                    {
                        chkJBYLBXJ.Checked = true;
                    }
                    if (ds_NSRXX.Tables[0].Rows[0]["SFCJJBSYBX"].ToString() == "N")
                    {
                        chkSYBYJ.Checked = false;//是否参加基本失业保险[1061]：否-N
                    }
                    else
                    {
                        chkSYBYJ.Checked = true;//是否参加基本失业保险[1061]：否-N
                    }
                    if (ds_NSRXX.Tables[0].Rows[0]["SFCJZFGJJ"].ToString() == "N")
                    {
                        chkZFGJJ.Checked = false;//是否参加住房公积金[1051]：否-N
                    }
                    else
                    {
                        chkZFGJJ.Checked = true;//是否参加住房公积金[1051]：否-N
                    }
                    // Only an exact "Y" ticks these boxes; empty or other values clear them.
                    if (ds_NSRXX.Tables[0].Rows[0]["isXSFYDBGRY"].ToString() == "Y")
                    {
                        chkIsXSFYDBGRY.Checked = true;
                    }
                    else
                    {
                        chkIsXSFYDBGRY.Checked = false;
                    }
                    if (ds_NSRXX.Tables[0].Rows[0]["SFTSHYRY"].ToString() == "Y")
                    {
                        chkIsTSHYRY.Checked = true;//是否为特殊行业人员
                    }
                    else
                    {
                        chkIsTSHYRY.Checked = false;//是否为特殊行业人员
                    }
                    if (ds_NSRXX.Tables[0].Rows[0]["IsXGZJYRY"].ToString() == "Y")
                    {
                        chkIsXGZJYRY.Checked = true;
                    }
                    else
                    {
                        chkIsXGZJYRY.Checked = false;
                    }
                }
            
                // The three tab choices run in order, and each later one overrides the earlier
                // ones. For example, a person with GYBZ "N" and WJRYBZ "Y" first gets page 2 and
                // then page 4. With chkIsGD and chkIsWJ both ticked, page 4 wins.
                if (!chkIsGY.Checked)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                }
                txtKJYWRBM_FGY.Text = this.NSRSBH;
                // Row 0 always exists here because of the placeholder row, so GZDWMC reads as
                // empty for a new person.
                txtGZDWMC.Text = ds_NSRXX.Tables[0].Rows[0]["GZDWMC"].ToString();

                if (chkIsGD.Checked)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage3;
                }
                // The shareholder record is loaded the same way: countGD is taken first, then an
                // empty row is added if none is stored, so Rows[0] below is valid.
                ds_NSRXXGD = NSRXX.GetGDNSRXX(_ID);
                int countGD = ds_NSRXXGD.Tables[0].Rows.Count;
                if (countGD <= 0)
                {
                    DataRow newRow = ds_NSRXXGD.Tables[0].NewRow();
                    ds_NSRXXGD.Tables[0].Rows.Add(newRow);
                }
                this.txtKJYWRBM_GD.Text = this.NSRSBH;
                this.txtGSGB.Text = PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetGSGB().ToString();
                // DBNull and an empty stored value both give an empty string, so a missing
                // investment amount shows as "0.00"; any stored value is shown as it is.
                if (ds_NSRXXGD.Tables[0].Rows[0]["GRGBTZE"].ToString() == string.Empty)
                {
                    this.txtGRGB.Text = "0.00";
                }
                else
                {
                    this.txtGRGB.Text = ds_NSRXXGD.Tables[0].Rows[0]["GRGBTZE"].ToString();
                }
                // This binds to the same HJSZD column of ds_NSRXX as txtHJSZD_GY, so both boxes
                // read and write one value, not a column of the shareholder data.
                this.txtHJSZD_GD.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXX, "Table.HJSZD"));


                if (chkIsWJ.Checked)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                }
                // The foreign-person record follows the same load-and-placeholder pattern; countWJ
                // is read before the empty row is added.
                ds_NSRXXWJ = NSRXX.GetWJNSRXX(_ID);
                int countWJ = ds_NSRXXWJ.Tables[0].Rows.Count;
                if (countWJ <= 0)
                {
                    DataRow newRow = ds_NSRXXWJ.Tables[0].NewRow();
                    ds_NSRXXWJ.Tables[0].Rows.Add(newRow);
                }
                // These are bound for both stored and new records and write into row 0 of
                // ds_NSRXXWJ.
                this.txtXMYW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.XMYW"));
                this.txtNSRBM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.NSRBM"));
                this.txtNSRSBH.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.WJNSRSBH"));
                this.txtCSDZW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.CSDZW"));
                this.txtCSDYW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.CSDYW"));
                this.txtJWDZZW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.JWDZZW"));
                this.txtJWDZYW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.JWDZYW"));
                this.txtLDJYZHM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.LDJYZHM"));
                this.txtRZQX.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.RZQX"));
                this.txtLJDD.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.YJLJDD"));
                this.txtJNZFD.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.JNZFD"));
                this.txtJWPQDWMCZW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.JWPQDWMCZW"));
                this.txtJWPQDWMCYW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.JWPQDWMCYW"));
                this.txtJWPQDWDZZW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.JWPQDWDZZW"));
                this.txtJWPQDWDZYW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.JWPQDWDZYW"));
                // The employer and payer fields start from the current withholding agent's details
                // in SysInfo. For a stored foreign record the block below replaces them with saved
                // values, so these defaults remain only for a new one.
                txtJNRZDWMC.Text = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentKJYWRMC;
                txtJNRZDWSWDJZH.Text = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRSBH;
                txtJNRZDWDZ.Text = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentKJYWRDZ;
                txtJNRZDWYZBM.Text = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentYZBM;
                txtJNRZDWLXDH.Text = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentLXDH;
                txtJNSPDWMC.Text = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentKJYWRMC;
                txtJNSPDWSWDJZH.Text = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRSBH;
                txtJNSPDWDZ.Text = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentKJYWRDZ;
                txtJNSPDWYZBM.Text = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentYZBM;
                txtJNSPDWLXDH.Text = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentLXDH;
                if (countWJ > 0)
                {
                    txtJNRZDWMC.Text = ds_NSRXXWJ.Tables[0].Rows[0]["JNRZDWMC"].ToString();
                    txtJNRZDWSWDJZH.Text = ds_NSRXXWJ.Tables[0].Rows[0]["JNRZDWSWDJZH"].ToString();
                    // txtNSRSBH and txtLJDD are already bound; setting Text from the same columns
                    // shows the stored values at once.
                    txtNSRSBH.Text = ds_NSRXXWJ.Tables[0].Rows[0]["WJNSRSBH"].ToString();
                    txtLJDD.Text = ds_NSRXXWJ.Tables[0].Rows[0]["YJLJDD"].ToString();
                    txtJNRZDWDZ.Text = ds_NSRXXWJ.Tables[0].Rows[0]["JNRZDWDZ"].ToString();
                    txtJNRZDWYZBM.Text = ds_NSRXXWJ.Tables[0].Rows[0]["JNRZDWYZBM"].ToString();
                    txtJNRZDWLXDH.Text = ds_NSRXXWJ.Tables[0].Rows[0]["JNRZDWLXDH"].ToString();
                    txtJNSPDWMC.Text = ds_NSRXXWJ.Tables[0].Rows[0]["JNSPDWMC"].ToString();
                    txtJNSPDWSWDJZH.Text = ds_NSRXXWJ.Tables[0].Rows[0]["JNSPDWSWDJZH"].ToString();
                    txtJNSPDWDZ.Text = ds_NSRXXWJ.Tables[0].Rows[0]["JNSPDWDZ"].ToString();
                    txtJNSPDWYZBM.Text = ds_NSRXXWJ.Tables[0].Rows[0]["JNSPDWYZBM"].ToString();
                    txtJNSPDWLXDH.Text = ds_NSRXXWJ.Tables[0].Rows[0]["JNSPDWLXDH"].ToString();
                    // ZFD is stored as a 1-based code, and the combo is 0-based. For example, "2"
                    // selects index 1; a person saved with no 支付地 has none selected.
                    int zfd;
                    cmbZfd.SelectedIndex = int.TryParse(ds_NSRXXWJ.Tables[0].Rows[0]["ZFD"].ToString(), out zfd) ? zfd - 1 : -1;
                    this.cmbJWZW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.JWZW"));
                    this.cmbYJZHSJ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ds_NSRXXWJ, "Table.YJZHSJ"));
                    // SSXDGJM, SFYRJ, YJLJSJSFKYQ and SFDS map "Y" to index 1 and anything else,
                    // empty included, to index 0.
                    if (ds_NSRXXWJ.Tables[0].Rows[0]["SSXDGJM"].ToString() == "Y")
                    {
                       cmbSSXDGJM.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbSSXDGJM.SelectedIndex = 0;
                    }
                    if (ds_NSRXXWJ.Tables[0].Rows[0]["SFYRJ"].ToString() == "Y")
                    {
                        cmbSFYRJ.SelectedIndex = 1;
                        // The entry date is bound only when SFYRJ is "Y"; otherwise detRJSJ stays
                        // unbound, and nothing it shows is written back to RJSJ. A year of 1900 or
                        // earlier is shown as blank.
                        this.detRJSJ.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ds_NSRXXWJ, "Table.RJSJ"));
                      DateTime dt= detRJSJ.DateTime;
                        if (dt.Year <= 1900)
                        {
                            detRJSJ.Text = "";//当入境时间为空时则设置为列表里 默认的字符串""
                        }
                    }
                    else
                    {
                        cmbSFYRJ.SelectedIndex = 0;
                    }
                    if (ds_NSRXXWJ.Tables[0].Rows[0]["YJLJSJSFKYQ"].ToString() == "Y")
                    {
                        cmbLJSJYJ.SelectedIndex = 1;
                        // The same rule as the entry date applies here: YJLJSJ is bound only when
                        // its flag is "Y", and an early year is blanked.
                        this.detLJSJ.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ds_NSRXXWJ, "Table.YJLJSJ"));
                        if (detLJSJ.DateTime.Year <= 1900)
                        {
                            detLJSJ.Text = "";
                        }
                    }
                    else
                    {
                        cmbLJSJYJ.SelectedIndex = 0;
                    }
                    if (ds_NSRXXWJ.Tables[0].Rows[0]["SFDS"].ToString() == "Y")
                    {
                        cmbDS.SelectedIndex = 1;//当得到的值为Y时,cmbDS的数组为1,该数“是”
                    }
                    else
                    {
                        cmbDS.SelectedIndex = 0;//否则为“否”
                    }
                    // Only an FDF of "2" selects index 1; every other value, empty included,
                    // selects index 0.
                    if (ds_NSRXXWJ.Tables[0].Rows[0]["FDF"].ToString()=="2")
                    {
                        cmbFDF.SelectedIndex = 1;

                    }
                    else
                    {
                        cmbFDF.SelectedIndex = 0;
                    }
                    // Nationality and the foreign government both search the GJ list, each using
                    // its own column from the foreign record.
                    cmbGJ.SelectedIndex = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.IndexOf<GJ>(GJ, "CODE", ds_NSRXXWJ.Tables[0].Rows[0]["GJ"].ToString());
                    cmbJWZFD.SelectedIndex = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.IndexOf<GJ>(GJ, "CODE", ds_NSRXXWJ.Tables[0].Rows[0]["JWZFD"].ToString());//绑定境外纳税人所属的政府
                    // For a non-employee, the foreign-page occupation and post combos take ZY and
                    // ZW from the main ds_NSRXX row, not from the foreign record.
                    if (!chkIsGY.Checked)
                    {
                        cmbZY_WJ.SelectedIndex = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.IndexOf<ZYSETZY>(ZY, "CODE", ds_NSRXX.Tables[0].Rows[0]["ZY"].ToString());
                        cmbJNZW.SelectedIndex = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.IndexOf<ZWSETZW>(ZW, "CODE", ds_NSRXX.Tables[0].Rows[0]["ZW"].ToString());
                    }
                }
                // The other-employer data is loaded without a placeholder row and nothing here
                // binds to it, so it may hold no rows.
                ds_QTRZDW = NSRXX.GetQTRZDW(_ID);
                
            }
        #endregion
    }
}
