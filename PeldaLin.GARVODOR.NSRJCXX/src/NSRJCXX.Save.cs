/*
 * Copies a taxpayer entry form into the first rows of its backing DataSets, saves them in one
 * transaction, and supplies the form helpers around that save. On the Add button path,
 * btnAdd_Click asks whether to keep pending changes, runs the status and report checks, calls
 * SetValue for a new record (_ID of -1), then UpdateDataSet, then ClearControls and GetValue.
 * GetXMLData must fill the combo boxes first, because SetValue casts the selected items back to
 * the code types loaded there to read their CODE. The shared state is _ID together with the main,
 * shareholder (GD) and foreign (WJ) data sets. The optional other-unit and entry/exit data sets
 * are gathered only when the foreign box is checked.
 */
using System;




using System.Windows.Forms;

using System.Data.SqlClient;

using System.Collections.Generic;

using System.Data;



using DevExpress.XtraEditors;

using DevExpress.XtraTab;

using PeldaLin.GARVODOR.BizCodes;

using PeldaLin.GARVODOR.LogServices;

using PeldaLin.GARVODOR.BaseClasses;

using PeldaLin.GARVODOR.MsgService;

using PeldaLin.GARVODOR.GlobalInfo;



using PeldaLin.GARVODOR.PTFrameWork;


using PeldaLin.GARVODOR.CodeRelationService;



namespace PeldaLin.GARVODOR.NSRJCXX
{
    public partial class NSRJCXX : Form
    {
        /// <summary>
        /// Writes every form value into row 0 of ds_NSRXX and, when their boxes are checked, into
        /// row 0 of ds_NSRXXGD and ds_NSRXXWJ. Each of these tables must already hold at least one
        /// row, or the indexing throws. The method only fills rows; nothing here sends them to the
        /// database.
        /// </summary>
        private void SetValue()
        { 
            ds_NSRXX.Tables[0].Rows[0]["NSRDZDAH"] = NSRDZDAH;
            ds_NSRXX.Tables[0].Rows[0]["DJZCLX_DM"] = DJZCLX_DM;
            ds_NSRXX.Tables[0].Rows[0]["NSR_SWJG_DM"] = ZGSWJG_DM;
            ds_NSRXX.Tables[0].Rows[0]["XZQH_DM"] = XZQH_DM;
            ds_NSRXX.Tables[0].Rows[0]["HY_DM"] = HYDM;
            ds_NSRXX.Tables[0].Rows[0]["NSRLX_DM"] = NSRDM;
            // GJ is set to "156" first so that every record has a value; the foreign branch
            // further down overwrites it when a country is selected in cmbGJ.
            ds_NSRXX.Tables[0].Rows[0]["GJ"] = "156";
            ds_NSRXX.Tables[0].Rows[0]["SFZZHM"] = txtSFZZHM.Text.Trim();
            ds_NSRXX.Tables[0].Rows[0]["BZ"] = text_BZ.Text.Trim();
            
            if (chkIsCJLSGL.Checked)
            {
                ds_NSRXX.Tables[0].Rows[0]["IsCJLSGL"] = "Y";
            }
            else
            {
                ds_NSRXX.Tables[0].Rows[0]["IsCJLSGL"] = "N";
            }
            
            // For the first two document types the name loses all ASCII spaces, so "张 三" is stored
            // as "张三". Other types keep inner spaces and are only trimmed at the ends.
            if (cmbSFZZLX.SelectedIndex == 0 || cmbSFZZLX.SelectedIndex == 1)
            {
                ds_NSRXX.Tables[0].Rows[0]["XMZW"] = txtXMZW.Text.Replace(" ", "").Trim();
            }
            else 
            {
                ds_NSRXX.Tables[0].Rows[0]["XMZW"] = txtXMZW.Text.Trim();
            }

            if (cmbXB.SelectedIndex != -1)
            {
                ds_NSRXX.Tables[0].Rows[0]["XB"] = cmbXB.SelectedItem.ToString();
            }
            // The cast must match the item type in cmbSFZZLX. GetXMLData loads JLZLX items when
            // the foreign box is checked on an existing record, and SFZZ items otherwise. The same
            // chkIsWJ test picks the cast here.
            if (cmbSFZZLX.SelectedIndex != -1 && chkIsWJ.Checked)
            {
                ds_NSRXX.Tables[0].Rows[0]["SFZZLX"] = ((JLZLXSETJLZLX)cmbSFZZLX.Properties.Items[cmbSFZZLX.SelectedIndex]).CODE;
            }
            else if (cmbSFZZLX.SelectedIndex != -1)
            {
                ds_NSRXX.Tables[0].Rows[0]["SFZZLX"] = ((SFZZSETSFZZ)cmbSFZZLX.Properties.Items[cmbSFZZLX.SelectedIndex]).CODE;
            }
            // When the record is not flagged GY, all six insurance and category flags are forced
            // to "N" and the work unit name comes from the text box. When it is flagged GY, each
            // flag follows its own check box and the work unit name comes from SysInfo.
            if (chkIsGY.Checked == false)
            {
                ds_NSRXX.Tables[0].Rows[0]["GYBZ"] = "N";

                ds_NSRXX.Tables[0].Rows[0]["SFCJYLBX"] = "N";
                ds_NSRXX.Tables[0].Rows[0]["SFCJJBYLBX"] = "N";
                ds_NSRXX.Tables[0].Rows[0]["SFCJJBSYBX"] = "N";
                ds_NSRXX.Tables[0].Rows[0]["SFCJZFGJJ"] = "N";
                ds_NSRXX.Tables[0].Rows[0]["isXSFYDBGRY"] = "N";
                ds_NSRXX.Tables[0].Rows[0]["SFTSHYRY"] = "N";

                ds_NSRXX.Tables[0].Rows[0]["GZDWMC"] = txtGZDWMC.Text;
            }
            else 
            {
                ds_NSRXX.Tables[0].Rows[0]["GYBZ"] = "Y";
                ds_NSRXX.Tables[0].Rows[0]["GZDWMC"] = SysInfo.CurrentKJYWRMC;
                //如果不选中社会保险，则把所有类型置为“否”
                if (chkYLBXJ.Checked == false)
                {
                    ds_NSRXX.Tables[0].Rows[0]["SFCJYLBX"] = "N";
                }
                else
                {
                    ds_NSRXX.Tables[0].Rows[0]["SFCJYLBX"] = "Y";
                }
                if (chkJBYLBXJ.Checked == false)
                {
                    ds_NSRXX.Tables[0].Rows[0]["SFCJJBYLBX"] = "N";
                }
                else
                {
                    ds_NSRXX.Tables[0].Rows[0]["SFCJJBYLBX"] = "Y";
                }
                if (chkSYBYJ.Checked == false)
                {
                    ds_NSRXX.Tables[0].Rows[0]["SFCJJBSYBX"] = "N";
                }
                else
                {
                    ds_NSRXX.Tables[0].Rows[0]["SFCJJBSYBX"] = "Y";
                }
                if (chkZFGJJ.Checked == false)
                {
                    ds_NSRXX.Tables[0].Rows[0]["SFCJZFGJJ"] = "N";
                }
                else
                {
                    ds_NSRXX.Tables[0].Rows[0]["SFCJZFGJJ"] = "Y";
                }
                if (chkIsXSFYDBGRY.Checked == false)
                {
                    ds_NSRXX.Tables[0].Rows[0]["isXSFYDBGRY"] = "N";
                }
                else
                {
                    ds_NSRXX.Tables[0].Rows[0]["isXSFYDBGRY"] = "Y";
                }

                if (chkIsTSHYRY.Checked == false)
                {
                    ds_NSRXX.Tables[0].Rows[0]["SFTSHYRY"] = "N";
                }
                else
                {
                    ds_NSRXX.Tables[0].Rows[0]["SFTSHYRY"] = "Y";
                }
                // IsXGZJYRY is written only in this GY branch; the non-GY branch above leaves
                // whatever the row already held.
                if (chkIsXGZJYRY.Checked == false)
                {
                    ds_NSRXX.Tables[0].Rows[0]["IsXGZJYRY"] = "N";
                }
                else
                {
                    ds_NSRXX.Tables[0].Rows[0]["IsXGZJYRY"] = "Y";
                }

                // ZY, XL and ZW are written only when an item is selected, so a cleared combo
                // keeps the row's previous code rather than blanking it.
                if (cmbZY.SelectedIndex != -1)
                {
                    ds_NSRXX.Tables[0].Rows[0]["ZY"] = ((ZYSETZY)cmbZY.Properties.Items[cmbZY.SelectedIndex]).CODE;
                }
                if (cmbXL.SelectedIndex != -1)
                {
                    ds_NSRXX.Tables[0].Rows[0]["XL"] = ((XLSETXL)cmbXL.Properties.Items[cmbXL.SelectedIndex]).CODE;
                }
                if (cmbZW.SelectedIndex != -1)
                {
                    ds_NSRXX.Tables[0].Rows[0]["ZW"] = ((ZWSETZW)cmbZW.Properties.Items[cmbZW.SelectedIndex]).CODE;
                }
            }

            // For a new record, the code looks up existing shareholder data by ID number. A match
            // ticks chkIsGD and copies the investment amount into txtGRGB. This must run before
            // the chkIsGD test below so that the shareholder row is filled in the same pass.
            if (_ID == -1)
            {
                DataSet ds = NSRXX.GetNsrxx_GD_ZG(txtSFZZHM.Text.Trim());
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    chkIsGD.Checked = true;
                    ds_NSRXXGD.Tables[0].Rows[0]["zjhm"] = txtSFZZHM.Text.Trim();
                    txtGRGB.Text = ds.Tables[0].Rows[0]["tzje"].ToString();
                }
            }

            if (chkIsGD.Checked)
            {
                ds_NSRXX.Tables[0].Rows[0]["GDBZ"] = "Y";
                ds_NSRXXGD.Tables[0].Rows[0]["GSGBTZZE"] = SysInfo.GetGSGB();
                // An empty or non-numeric amount is stored as empty instead of throwing out of
                // SetValue (the change check calls it too). The checks before a save refuse it;
                // paging with a status other than 在职 runs none, so there it is saved empty.
                decimal grgb;
                ds_NSRXXGD.Tables[0].Rows[0]["GRGBTZE"] = decimal.TryParse(txtGRGB.Text.Trim(), out grgb) ? (object)grgb : DBNull.Value;
            }
            else
            {
                ds_NSRXX.Tables[0].Rows[0]["GDBZ"] = "N";
            }

            if (chkIsWJ.Checked)
            {
                // The expected-departure text is stored only when something is selected, so an
                // empty selection leaves the stored value unchanged.
                if (cmbYJZHSJ.SelectedText != string.Empty)
                {
                    ds_NSRXXWJ.Tables[0].Rows[0]["YJZHSJ"] = cmbYJZHSJ.SelectedText;
                }
                ds_NSRXXWJ.Tables[0].Rows[0]["JNRZDWMC"] = txtJNRZDWMC.Text;
                ds_NSRXXWJ.Tables[0].Rows[0]["WJNSRSBH"] = txtNSRSBH.Text;
                ds_NSRXXWJ.Tables[0].Rows[0]["YJLJDD"] = txtLJDD.Text;
                ds_NSRXXWJ.Tables[0].Rows[0]["JNRZDWSWDJZH"] = txtJNRZDWSWDJZH.Text;
                ds_NSRXXWJ.Tables[0].Rows[0]["JNRZDWDZ"] = txtJNRZDWDZ.Text;
                ds_NSRXXWJ.Tables[0].Rows[0]["JNRZDWYZBM"] = txtJNRZDWYZBM.Text;
                ds_NSRXXWJ.Tables[0].Rows[0]["JNRZDWLXDH"] = txtJNRZDWLXDH.Text;
                ds_NSRXXWJ.Tables[0].Rows[0]["JNSPDWMC"] = txtJNSPDWMC.Text;
                ds_NSRXXWJ.Tables[0].Rows[0]["JNSPDWSWDJZH"] = txtJNSPDWSWDJZH.Text;
                ds_NSRXXWJ.Tables[0].Rows[0]["JNSPDWDZ"] = txtJNSPDWDZ.Text;
                ds_NSRXXWJ.Tables[0].Rows[0]["JNSPDWYZBM"] = txtJNSPDWYZBM.Text;
                ds_NSRXXWJ.Tables[0].Rows[0]["JNSPDWLXDH"] = txtJNSPDWLXDH.Text;
                ds_NSRXX.Tables[0].Rows[0]["WJRYBZ"] = "Y";

                 // The chosen country is written to both the foreign row and the main row,
                 // replacing the "156" set earlier.
                 if (cmbGJ.SelectedIndex != -1)
                 {
                     ds_NSRXXWJ.Tables[0].Rows[0]["GJ"] = ((GJ)cmbGJ.Properties.Items[cmbGJ.SelectedIndex]).CODE;
                     ds_NSRXX.Tables[0].Rows[0]["GJ"] = ((GJ)cmbGJ.Properties.Items[cmbGJ.SelectedIndex]).CODE;
                      
                 }

                // ZFD stores the position, not a code: it is the selected index plus one, so the
                // first entry becomes 1 and the third becomes 3.
                if (cmbZfd.SelectedIndex != -1)
                {
                    ds_NSRXXWJ.Tables[0].Rows[0]["ZFD"] = cmbZfd.SelectedIndex + 1;
                }
                if (cmbJWZFD.SelectedIndex != -1)
                {
                    ds_NSRXXWJ.Tables[0].Rows[0]["JWZFD"] = ((GJ)cmbJWZFD.Properties.Items[cmbJWZFD.SelectedIndex]).CODE;
                }
                // These yes/no combos are read by position: index 1 gives "Y", and any other
                // index, including no selection (-1), gives "N".
                if (cmbSSXDGJM.SelectedIndex == 1)
                {
                    ds_NSRXXWJ.Tables[0].Rows[0]["SSXDGJM"] = "Y";
                }
                else { ds_NSRXXWJ.Tables[0].Rows[0]["SSXDGJM"] = "N"; }
                if (cmbDS.SelectedIndex == 1)
                {
                    ds_NSRXXWJ.Tables[0].Rows[0]["SFDS"] = "Y";
                }
                else { ds_NSRXXWJ.Tables[0].Rows[0]["SFDS"] = "N"; }

                // FDF follows the same positional rule but stores "2" for index 1 and "1"
                // otherwise.
                if (cmbFDF.SelectedIndex == 1)
                {
                    ds_NSRXXWJ.Tables[0].Rows[0]["FDF"] = "2";
                }
                else { ds_NSRXXWJ.Tables[0].Rows[0]["FDF"] = "1"; }
                
                // When the leave-date answer is not index 1, a fixed placeholder date string is
                // stored instead of the picker's value. The arrival date below is handled the same
                // way.
                if (cmbLJSJYJ.SelectedIndex == 1)
                {
                    ds_NSRXXWJ.Tables[0].Rows[0]["YJLJSJSFKYQ"] = "Y";
                    ds_NSRXXWJ.Tables[0].Rows[0]["YJLJSJ"] = detLJSJ.DateTime;
                }
                else
                {
                    ds_NSRXXWJ.Tables[0].Rows[0]["YJLJSJSFKYQ"] = "N";
                    ds_NSRXXWJ.Tables[0].Rows[0]["YJLJSJ"] = "1900-01-01";
                }
                if (cmbSFYRJ.SelectedIndex == 1)
                {
                    ds_NSRXXWJ.Tables[0].Rows[0]["SFYRJ"] = "Y";
                    ds_NSRXXWJ.Tables[0].Rows[0]["RJSJ"] = detRJSJ.DateTime;
                }
                else
                {
                    ds_NSRXXWJ.Tables[0].Rows[0]["SFYRJ"] = "N";
                    ds_NSRXXWJ.Tables[0].Rows[0]["RJSJ"] = "1900-01-01";
                }

                // For a foreign record that is not GY, occupation and post come from the foreign
                // section's own combos. When GY is also checked, the values already set from cmbZY
                // and cmbZW stay in place.
                if (chkIsGY.Checked == false)
                {
                    if (cmbZY_WJ.SelectedIndex != -1)
                    {
                        ds_NSRXX.Tables[0].Rows[0]["ZY"] = ((ZYSETZY)cmbZY_WJ.Properties.Items[cmbZY_WJ.SelectedIndex]).CODE;
                    }
                    if (cmbJNZW.SelectedIndex != -1)
                    {
                        ds_NSRXX.Tables[0].Rows[0]["ZW"] = ((ZWSETZW)cmbJNZW.Properties.Items[cmbJNZW.SelectedIndex]).CODE;
                    }
                }               
            }
            else
            {
                ds_NSRXX.Tables[0].Rows[0]["WJRYBZ"] = "N";
            }
            // The birth date is written only when the picker shows text, so a blank picker leaves
            // the stored date alone.
            if (detCSRQ.Text != string.Empty)
            {
                ds_NSRXX.Tables[0].Rows[0]["CSRQ"] = detCSRQ.DateTime;
            }


            //纳税人状态
            ds_NSRXX.Tables[0].Rows[0]["ZT"] = cmbZT.SelectedIndex;

            // Both ZT (just above) and IsZS store the raw combo index, so their meaning depends on
            // the order of the combo items; no selection stores -1.
            ds_NSRXX.Tables[0].Rows[0]["IsZS"] = cmbZs.SelectedIndex;

            // With no relief type selected, "0" is stored rather than leaving the column unset.
            if (cmbJMYYLX.SelectedIndex != -1)
            {
                ds_NSRXX.Tables[0].Rows[0]["JMYYLX"] = ((JMYYLXSETJMYYLX)cmbJMYYLX.Properties.Items[cmbJMYYLX.SelectedIndex]).CODE;
            }
            else
            {
                ds_NSRXX.Tables[0].Rows[0]["JMYYLX"] = "0";
            }

            // An empty Synchronized value, such as on a new row, becomes 0. An existing non-empty
            // value is kept, and UpdateDataSet later turns a 2 into 1.
            if (ds_NSRXX.Tables[0].Rows[0]["Synchronized"].ToString() == string.Empty)
            {
                ds_NSRXX.Tables[0].Rows[0]["Synchronized"] = 0;
            }
        }

        /// <summary>
        /// 回车换焦点
        /// </summary>
        private void NSRJCXX_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key. It moves focus to the next tab-stop control in tab
            // order, including nested containers, and wraps around after the last one.
            if (e.KeyChar == 13)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void xtraTabControl1_Enter(object sender, EventArgs e)
        {
            // Turns on user painting with double buffering for the form each time the tab control
            // gains focus, which reduces flicker when tab pages are redrawn.
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.DoubleBuffer, true);

            // On page 3, the HJSZD_GD label, lbl14 and the text box are hidden when the record is
            // GY or foreign, and shown only when both boxes are unchecked.
            if (xtraTabPage3.PageEnabled)
            {
                if (chkIsGY.Checked || chkIsWJ.Checked)
                {
                    lblHJSZD_GD.Visible = false;
                    lbl14.Visible = false;
                    txtHJSZD_GD.Visible = false;
                }
                else
                {
                    lblHJSZD_GD.Visible = true;
                    lbl14.Visible = true;
                    txtHJSZD_GD.Visible = true;
                }
            }


            // On page 4, label113 is visible only while chkIsGY is checked.
            if (xtraTabPage4.PageEnabled)
            {
                if (chkIsGY.Checked)
                {
                    label113.Visible = true;
                }
                else
                {
                    label113.Visible = false;
                }
            }
        }

        /// <summary>
        /// Loads the code tables for the combo boxes through the RelationService singleton and
        /// replaces each combo's items. SetValue and ClearControls rely on these lists, so this
        /// must run before values are read back by item type. The ZY, ZW and GJ lists are each
        /// shared by more than one combo.
        /// </summary>
        private void GetXMLData()
        {
            //学历
            XL = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.GetCodeParsesByTableName<XLSETXL>("学历", false);
            cmbXL.Properties.Items.Clear();
            cmbXL.Properties.Items.AddRange(XL.ToArray());
            //证件种类  
            if (_ID != -1)
            {
                // Only an existing record (_ID not -1) whose foreign box is already checked gets
                // the JLZLX document types. A new record always starts with the SFZZ list.
                if (chkIsWJ.Checked == true)
                {
                    cmbSFZZLX.Properties.Items.Clear();
                    cmbSFZZLX.Properties.Items.AddRange(JLZLX.ToArray());
                }
                else
                {
                    cmbSFZZLX.Properties.Items.Clear();
                    cmbSFZZLX.Properties.Items.AddRange(SFZZ.ToArray());
                }
            }
            else
            {
                cmbSFZZLX.Properties.Items.Clear();
                cmbSFZZLX.Properties.Items.AddRange(SFZZ.ToArray());
            }


            //职业
            ZY = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.GetCodeParsesByTableName<ZYSETZY>("职业", false);
            cmbZY.Properties.Items.Clear();
            cmbZY.Properties.Items.AddRange(ZY.ToArray());

            cmbZY_WJ.Properties.Items.Clear();
            cmbZY_WJ.Properties.Items.AddRange(ZY.ToArray());

            //职务
            ZW = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.GetCodeParsesByTableName<ZWSETZW>("职务", false);
            cmbZW.Properties.Items.Clear();
            cmbZW.Properties.Items.AddRange(ZW.ToArray());

            cmbJNZW.Properties.Items.Clear();
            cmbJNZW.Properties.Items.AddRange(ZW.ToArray());

            cmbJWZW.Properties.Items.Clear();
            cmbJWZW.Properties.Items.AddRange(ZW.ToArray());


            //国家代码
            GJ = PeldaLin.GARVODOR.BaseClasses.Singleton<RelationService>.Instance.GetCodeParsesByTableName<GJ>("国家地区", "CODE != 156", true);
            //合并后，出现在  ”外籍信息“中的国家下拉控件中。
            cmbGJ.Properties.Items.Clear();
            cmbGJ.Properties.Items.AddRange(GJ.ToArray());
            cmbJWZFD.Properties.Items.Clear();
            cmbJWZFD.Properties.Items.AddRange(GJ.ToArray());

            //减免优惠类型代码
            JMYYLX = Declaration.GetJmyrlx();

            cmbJMYYLX.Properties.Items.Clear();
            cmbJMYYLX.Properties.Items.AddRange(JMYYLX.ToArray());
        }

        /// <summary>
        /// Collects up to five data sets at fixed positions: 0 main, 1 shareholder, 2 foreign, 3
        /// other units, 4 entry/exit record. It then hands them, with their table names, to
        /// NSRXX.UpdateWithTransaction. Slots for sections that are not saved stay null. The method
        /// returns true only when that call succeeds; any exception is shown in full and gives
        /// false.
        /// </summary>
        private bool UpdateDataSet()
        {

            try
            {
                // A Synchronized value of 2 is lowered to 1 before saving; the values 0 and 1 pass
                // through unchanged.
                if (ds_NSRXX.Tables[0].Rows[0]["Synchronized"].ToString() == "2")
                {
                    ds_NSRXX.Tables[0].Rows[0]["Synchronized"] = 1;
                }

                ds_NSRXX.Tables[0].Rows[0]["DJXH"] = "";

                DataSet[] dataSetarr = new DataSet[5];

                String[] tablearr = new string[5];

                dataSetarr[0] = ds_NSRXX;
                tablearr[0] = "GARVODOR_NSRXX";

                BindingContext bind = new BindingContext();
                // Ending the current edit on the currency manager commits any pending edit on the row
                // before the data set is written (Mono does not end it on a position that stays put).
                bind[dataSetarr[0], ds_NSRXX.Tables[0].ToString()].EndCurrentEdit();

                if (chkIsGD.Checked)
                {
                    // Child rows take the main row's ID as a string, so the main row's ID must
                    // already be set when this runs.
                    ds_NSRXXGD.Tables[0].Rows[0]["NSR_ID"] = ds_NSRXX.Tables[0].Rows[0]["ID"].ToString();
                    dataSetarr[1] = ds_NSRXXGD;
                    tablearr[1] = "GARVODOR_NSRXX_GD";

                    BindingContext bindgd = new BindingContext();
                    bindgd[dataSetarr[1], ds_NSRXXGD.Tables[0].ToString()].EndCurrentEdit();
                }




                if (chkIsWJ.Checked)
                {
                    ds_NSRXXWJ.Tables[0].Rows[0]["NSR_ID"] = ds_NSRXX.Tables[0].Rows[0]["ID"].ToString();
                    dataSetarr[2] = ds_NSRXXWJ;
                    tablearr[2] = "GARVODOR_NSRXX_WJ";

                    BindingContext bindWJ = new BindingContext();
                    bindWJ[dataSetarr[2], ds_NSRXXWJ.Tables[0].ToString()].EndCurrentEdit();

                    // The other-unit rows are added to the save only when that data set exists and
                    // has changes.
                    if (ds_QTRZDW != null)
                    {
                        if (ds_QTRZDW.HasChanges())
                        {
                            for (int i = 0; i < ds_QTRZDW.Tables[0].Rows.Count; i++)
                            {
                                // Deleted rows are skipped because reading or writing fields of a
                                // row in the Deleted state throws in ADO.NET. Each remaining row
                                // receives the main row's ID, document type and number, and the
                                // foreign row's NSRBM.
                                if (ds_QTRZDW.Tables[0].Rows[i].RowState != DataRowState.Deleted)
                                {
                                    ds_QTRZDW.Tables[0].Rows[i]["NSR_ID"] = ds_NSRXX.Tables[0].Rows[0]["ID"].ToString();
                                    ds_QTRZDW.Tables[0].Rows[i]["ZJLX_DM"] = ds_NSRXX.Tables[0].Rows[0]["SFZZLX"].ToString();
                                    ds_QTRZDW.Tables[0].Rows[i]["NSRZJHM"] = ds_NSRXX.Tables[0].Rows[0]["SFZZHM"].ToString();
                                    ds_QTRZDW.Tables[0].Rows[i]["WJBM"] = ds_NSRXXWJ.Tables[0].Rows[0]["NSRBM"].ToString();
                                }
                            }
                            dataSetarr[3] = ds_QTRZDW;
                            tablearr[3] = "GARVODOR_QTRZDW_WJ";

                            BindingContext bindgd = new BindingContext();
                            bindgd[dataSetarr[3], ds_QTRZDW.Tables[0].ToString()].EndCurrentEdit();
                        }
                    }

                    if (cmbSFYRJ.SelectedIndex == 1)
                    {
                        // A new entry/exit row is built only when arrival is answered yes and
                        // either date, as text, differs from the stored value in rec[2, 26] or
                        // rec[2, 28]. Saving again with unchanged dates adds no row.
                        if (detRJSJ.DateTime.ToString() != rec[2, 26] || detLJSJ.DateTime.ToString() != rec[2, 28])
                        {
                            NSRXX.IsHaveRJSJ(_ID, detRJSJ.DateTime.ToString());

                            // GetCRJJL(-1) supplies a data set with the table's schema. One new
                            // row is added to it and then filled after being added.
                            ds_CRJJL = NSRXX.GetCRJJL(-1);
                            DataRow dr = ds_CRJJL.Tables[0].NewRow();
                            ds_CRJJL.Tables[0].Rows.Add(dr);

                            dr["NSR_ID"] = ds_NSRXX.Tables[0].Rows[0]["ID"].ToString();
                            dr["ZJLX_DM"] = ds_NSRXX.Tables[0].Rows[0]["SFZZLX"].ToString();
                            dr["NSRZJHM"] = ds_NSRXX.Tables[0].Rows[0]["SFZZHM"].ToString();
                            dr["RJSJ"] = detRJSJ.DateTime.ToString();

                            if (cmbLJSJYJ.SelectedIndex == 1)
                            {
                                dr["LJSJ"] = detLJSJ.DateTime.ToString();
                            }

                            if (detRJSJ.DateTime.ToString() != string.Empty && detLJSJ.DateTime.ToString() != string.Empty)
                            {
                                if (cmbSFYRJ.Text == "是" && cmbLJSJYJ.Text == "是")
                                {
                                    // TS counts both end days: arrival on the 1st and departure on
                                    // the 10th give a Days difference of 9, plus 1, which is 10.
                                    // TimeSpan.Days drops partial days, so the time-of-day part of
                                    // the pickers can lower the count by one.
                                    TimeSpan t = detLJSJ.DateTime.Subtract(detRJSJ.DateTime);
                                    dr["TS"] = t.Days + 1;
                                }
                                else
                                {
                                    dr["TS"] = 0;
                                }
                            }
                            else
                            {
                                dr["TS"] = 0;
                            }

                            dataSetarr[4] = ds_CRJJL;
                            tablearr[4] = "GARVODOR_CRJJL_WJ";

                            BindingContext bindgd = new BindingContext();
                            bindgd[dataSetarr[4], ds_CRJJL.Tables[0].ToString()].EndCurrentEdit();
                        }
                    }
                }

                // Only after a successful transactional save does the code log success and call
                // GetWJGS with the current tax year and month, then isHaveWJSJ for this _ID.
                if (NSRXX.UpdateWithTransaction(dataSetarr, tablearr))
                {
                    LogService.WriteLog(LogType.User, "纳税人(" + dataSetarr[0].Tables[0].Rows[0]["XMZW"] + ")保存成功");

                    NSRXX.GetWJGS(_ID, SysInfo.GSSKSSYear, SysInfo.GSSKSSMonth);

                    NSRXX.isHaveWJSJ(_ID);
                    return true;
                }
                else
                {
                    LogService.WriteLog(LogType.User, "纳税人(" + dataSetarr[0].Tables[0].Rows[0]["XMZW"] + ")保存失败");
                    return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// The button stays disabled while the handler runs; the finally block turns it back on for
        /// every exit path, including the early returns.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                btnAdd.Enabled = false;
                // When GetRowState returns true, message 1050251 is shown. Yes leads to checks and
                // a save. Any other answer skips to the reset below, so edits are dropped without
                // saving.
                if (GetRowState())
                {
                   
                    if (MessageDialog.Show(1050251) == DialogResult.Yes)
                    {
                        // Each check (IsNormalZT, IsReport, IsGYBZChanged) that fails returns at
                        // once, leaving the form as it is so the user can correct it.
                        if (IsNormalZT())
                        {
                            // SetValue is called here only for a new record. For an existing
                            // record, the rows are saved with whatever values they already hold.
                            if (_ID == -1)
                            {
                                SetValue();
                            }

                            if (IsReport())
                            {
                                if (IsGYBZChanged())
                                {
                                    
                                    if (UpdateDataSet())
                                    {
                                        // After a successful save, _ID takes the saved row's ID
                                        // and the form reloads to show it. Control then falls
                                        // through to the reset at the end, which sets _ID back to
                                        // -1 and clears the form again.
                                        _ID = Convert.ToInt32(ds_NSRXX.Tables[0].Rows[0]["ID"].ToString());
                                        ClearControls(null);
                                        GetValue();
                                        MessageDialog.Show(1050252);

                                        IsADD = true;
                                    }
                                    else
                                    {
                                        MessageDialog.Show(1050253);
                                        btnAdd.Enabled = true;
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                btnAdd.Enabled = true;
                                return;
                            }
                        }
                        else
                        {
                            btnAdd.Enabled = true;
                            return;
                        }
                    }

                    
                }

                // The reset starts a blank new record: _ID becomes -1, the controls are cleared,
                // GetValue refills them, and SetOldDataSet records the new starting state.
                _ID = -1;
                ClearControls(null);
                GetValue();
                SetOldDataSet();
            }
            finally
            {
                btnAdd.Enabled = true;
            }
        }

        #region  判断字符串中是否含有全角字符
        /// <summary> 
        /// 判断字符串中是否含有全角字符 
        /// ＂＼＇　ｂ　ｆ　ｎ　ｒ　ｔ　ｖ　
        /// ０　１　２　３　４５６７８９　
        /// ａｂｃｄｅｆｇｈｉｊｋｌｍｎｏｐｑｒｓｔｕｖｗｘｙｚ
        /// ＡＢＣＤＥＦＧＨＩＪＫＬＭＮＯＰＱＲＳＴＵＶＷＸＹＺ　
        /// </summary> 
        /// <param name="str">待检测的字符串</param> 
        /// <returns>如果字符串中含有全角字符返回true,否则返回false</returns> 
        private bool IsQjChar(string str)
        {
            // Returns true on the first full-width space (U+3000) or on any character whose code
            // is 65280 or higher. '０' (65296) gives 65296 - 65248 = 48, which is at least 32, so
            // it returns true. 'A' (65) and '中' (20013) give negative values and are passed over.
            // An empty string returns false.
            foreach (char chrTemp in str)
            {
                if (chrTemp == '　')//全角空格 
                {
                    return true;
                }
                //可能部分全角字符不在65281---65374,\／／等字符除外。如果是这样，应该将这些差值另做条件判断 
                int iTemp = chrTemp - 65248;
                if (iTemp >= 32 )
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Walks the control tree from the form, or from the given collection, recursing into
        /// Panels and XtraTabControls. It blanks text boxes, combo boxes and date pickers and
        /// removes their data bindings. It then puts every check box back to the new-record
        /// defaults: GY and all four insurance boxes checked, all other boxes unchecked.
        /// </summary>
        private void ClearControls(Control.ControlCollection cc)
        {
            if (cc == null)
            {
                cc = this.Controls;
            }

            foreach (Control c in cc)
            {
                if (c is Panel)
                {
                    Panel p = (Panel)c;
                    ClearControls(p.Controls);
                }

                if (c is XtraTabControl)
                {
                    XtraTabControl t = (XtraTabControl)c;
                    ClearControls(t.Controls);
                }

                if (c is TextBox)
                {
                    TextBox txt = (TextBox)c;
                    txt.Text = "";

                    // These four text boxes are emptied but stay disabled; every other TextBox is
                    // re-enabled.
                    if (txt.Name == "txtKJYWRBM_GY" || txt.Name == "txtKJYWRBM_GD" ||
                        txt.Name == "txtKJYWRBM_FGY" || txt.Name == "txtGSGB")
                    {
                        txt.Enabled = false;
                    }
                    else
                    {
                        txt.Enabled = true;
                    }

                    txt.DataBindings.Clear();
                }
                else if (c is ComboBoxEdit)
                {
                    ComboBoxEdit cmb = (ComboBoxEdit)c;

                    // cmbZT is reset to index 0 rather than -1, so the ZT value that SetValue
                    // stores for a cleared form is 0.
                    if (cmb.Name == "cmbZT")
                    {
                        cmb.SelectedIndex = 0;
                    }
                    else
                    {
                        cmb.SelectedIndex = -1;
                    }

                    cmb.Enabled = true;
                    cmb.DataBindings.Clear();
                }
                else if (c is DateEdit)
                {
                    DateEdit det = (DateEdit)c;
                    det.Text = "";
                    det.DataBindings.Clear();
                }
            }
            chkIsXSFYDBGRY.Enabled = true;

            chkIsTSHYRY.Enabled = true;

            chkJBYLBXJ.Enabled = true;

            chkYLBXJ.Enabled = true;

            chkSYBYJ.Enabled = true;

            chkZFGJJ.Enabled = true;

            chkIsGY.Checked = true;
            chkIsCJLSGL.Checked = false;
            chkIsGD.Checked = false;
            chkIsWJ.Checked = false;
            chkYLBXJ.Checked = true;
            chkJBYLBXJ.Checked = true;
            chkSYBYJ.Checked = true;
            chkZFGJJ.Checked = true;
            chkIsXSFYDBGRY.Checked = false;
            chkIsTSHYRY.Checked = false;
            // These stay disabled until the matching yes/no answers enable them again.
            cmbSSXDGJM.Enabled = false;
            detLJSJ.Enabled = false;
            detRJSJ.Enabled = false;
        }

        /// <summary>
        /// Only the item whose text is "军官证" changes anything: it sets the ID number box's ImeMode
        /// to NoControl. Other selections leave the current ImeMode unchanged.
        /// </summary>
        private void cmbSFZZLX_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSFZZLX.SelectedIndex != -1)
            {
                if (((Object)cmbSFZZLX.SelectedItem).ToString() == "军官证")
                {
                    txtSFZZHM.ImeMode = ImeMode.NoControl;
                }                
            }
        }
    }
}
