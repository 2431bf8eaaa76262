/*
 * Handles editing of one taxpayer record in the NSRJCXX form: it enables, disables and fills
 * controls from other fields, checks identity numbers, detects unsaved changes, and saves on close
 * or when stepping to another record. SetOldDataSet copies the loaded datasets (ds_NSRXX,
 * ds_NSRXXGD, ds_NSRXXWJ, ds_QTRZDW) into the string snapshot rec. GetRowState later compares the
 * datasets against that snapshot and raises IsNSRLXChange or IsWJNSRGSChange when particular
 * columns differ. A save runs in a fixed order: field validation (IsNormalZT or GetValidity),
 * duplicate checks and ID assignment (IsReport), optional deletion through IsGYBZChanged, then
 * UpdateDataSet. Throughout, _ID equal to -1 marks a new record, and _Updown holds the record IDs
 * that btnUp and btnDown step through.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Text;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.CodeRelationService;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.PTFrameWork;

namespace PeldaLin.GARVODOR.NSRJCXX
{
	public partial class NSRJCXX : System.Windows.Forms.Form
	{
		
		//根据国家是否为税务缔约国设置是否税收协定国家居民
		private void cmbGJ_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
            // Nothing changes while no country is selected (index -1).
            if (this.cmbGJ.SelectedIndex != -1)
            {
                // Looks up the selected country by name in the "税务缔约国" code table.
                List<SWDYGSETSWDYG> swdyglist = Singleton<RelationService>.Instance.GetCodeParsesByTableName<SWDYGSETSWDYG>("税务缔约国", "NAME=" + this.cmbGJ.SelectedItem, false);
                // Any match sets the treaty-resident combo to index 1, and no match sets it to 0.
                if (swdyglist.Count > 0)
                {
                    this.cmbSSXDGJM.SelectedIndex = 1;
                }
                else
                {
                    this.cmbSSXDGJM.SelectedIndex = 0;
                }
            }
		}

        /// <summary>
        /// 根据控件是否可修改遍历控件集合
        /// </summary>
        /// <param name="cc"></param>
        private void ModifyControls(Control.ControlCollection cc,bool IsModify)
        {
            // When IsModify is true, this re-enables the ID number and ID type editors (unless _ZT
            // is 2), disables btnAdd and enables btnUp and btnDown. chkIsWJ is disabled whatever
            // IsModify is. A null collection starts the walk at the form's own Controls.
            if (cc == null)
                cc = this.Controls;
            foreach (Control c in cc)
            {
                // The Panel and XtraTabControl tests recurse into their children and are not part
                // of the else-if chain below, so a container is still tested against the editor
                // types afterwards.
                if (c is Panel)
                {
                    Panel p = (Panel)c;
                    ModifyControls(p.Controls, IsModify);
                }
                if (c is XtraTabControl)
                {
                    XtraTabControl x = (XtraTabControl)c;
                    ModifyControls(x.Controls, IsModify);
                }
                if (c is TextBox)
                {
                    TextBox t = (TextBox)c;
                    // The name test picks out a single TextBox, and every other TextBox is left as
                    // it is.
                    if (IsModify && _ZT != 2 && t.Name == "txtSFZZHM")//纳税人证件号码
                        t.Enabled = true;
                } else if (c is ComboBoxEdit)
                {
                    ComboBoxEdit cmb = (ComboBoxEdit)c;
                    if (IsModify && _ZT != 2 && cmb.Name == "cmbSFZZLX")//纳税人证件类型
                        cmb.Properties.Enabled = true;
                }
                else if (c is CheckEdit)
                {
                    CheckEdit ck = (CheckEdit)c;
                    if (ck.Name == "chkIsWJ")//外籍类型
                        ck.Enabled = false;
                }
                else if (c is Button)
                {
                    Button bt = (Button)c;
                    // With IsModify false the buttons keep whatever state they had.
                    if (IsModify)
                    {
                        if (bt.Name == "btnAdd")
                            bt.Enabled = false;
                        if (bt.Name == "btnUp")
                            bt.Enabled = true;
                        if (bt.Name == "btnDown")
                            bt.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void NSRJCXX_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus to btnExit takes it off the editor being typed in, so its pending value
            // can be committed before GetRowState compares the form against the snapshot.
            btnExit.Focus();
            // The save prompt appears only when a change is detected. With no change the close
            // goes ahead, and the IsADD check below still runs.
            if (GetRowState())
            {   
                // Answering Yes means validate and save, and any other answer closes without
                // saving.
                if(MessageDialog.Show(1050251) == DialogResult.Yes)
                {
                    // A failed validation leaves e.Cancel true so the fields can be corrected. For
                    // a new record the form values are pushed into the dataset only after they
                    // pass, because GetRowState skips SetValue when _ID is -1.
                    if(IsNormalZT())
                    {
                        //当为新增状态时，关闭前确认设置值
                        if (_ID == -1)
                            SetValue();
                        // IsReport runs the duplicate checks and, for a new record, stamps a fresh
                        // ID into ds_NSRXX. A false result keeps the form open.
                        if (IsReport())
                        {
                            // Returning here cancels the close, so the form stays open with its
                            // edits.
                            if (!IsGYBZChanged())
                            {
                                e.Cancel = true;
                                return;
                            }
                            // A failed save still lets the form close, after message 1050253. Only
                            // success refreshes the snapshot and sets DialogResult to OK.
                            if (UpdateDataSet())
                            {
                                SetOldDataSet();
                                MessageDialog.Show(1050252);
                                this.DialogResult = DialogResult.OK;
                                e.Cancel = false;
                            }
                            else
                            {
                                MessageDialog.Show(1050253);
                                e.Cancel = false;
                            }
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        //关闭窗体为false,停留在该窗体状态
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = false;
                }
            }
            // When IsADD is set, DialogResult is set to OK on every pass through this handler,
            // including a close without saving.
            if (this.IsADD)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 判断数据集是否改变
        /// </summary>
        private bool GetRowState()
        {
            // Compares each dataset against the rec snapshot taken by SetOldDataSet and returns
            // true on the first difference that counts. Row 0 of rec mirrors ds_NSRXX, row 1
            // ds_NSRXXGD, row 2 ds_NSRXXWJ and row 3 ds_QTRZDW. Values are compared as trimmed
            // strings, and a null snapshot slot is treated as "".
            try
            {
                // For an existing record the form fields are first written into the datasets so
                // the comparison sees the current input. A new record is not written here.
                if (_ID != -1)
                    SetValue();
                bool isChanged = false;
                #region 纳税人基础信息
                if (ds_NSRXX != null)
                {
                    // Every column of the first row is checked without stopping at the first
                    // difference, so both change flags can be raised in one pass.
                    for (int i = 0; i < ds_NSRXX.Tables[0].Rows[0].ItemArray.Length; i++)
                    {
                        if (rec[0, i] == null)
                            rec[0, i] = "";
                        if (ds_NSRXX.Tables[0].Rows[0].ItemArray[i].ToString().Trim() != rec[0, i].Trim())
                        {
                            // Columns 2, 24, 34 and 35 raise IsNSRLXChange, and column 9 raises
                            // IsWJNSRGSChange. This method only sets the flags; it never clears
                            // them.
                            if (i == 2 || i== 24 || i==34 || i==35)
                            {
                                IsNSRLXChange = true;
                            }
                            if (i == 9)
                                IsWJNSRGSChange = true;
                            isChanged = true;
                        }
                    }
                }
                #endregion
                #region 跟单信息
                // The follow-up row is examined only when nothing has differed yet, and column 0
                // is skipped. Only column 3 counts, and both sides must be non-empty and differ as
                // decimals. So "100" against "100.00" is no change, while "100" against "120"
                // returns true.
                if (!isChanged && ds_NSRXXGD != null)
                {
                    for (int i = 1; i < ds_NSRXXGD.Tables[0].Rows[0].ItemArray.Length; i++)
                    {
                        if (rec[1, i] == null)
                            rec[1, i] = "";
                        if (ds_NSRXXGD.Tables[0].Rows[0].ItemArray[i].ToString().Trim() != rec[1, i].Trim() && 
                            i == 3 && ds_NSRXXGD.Tables[0].Rows[0].ItemArray[i].ToString().Trim() != string.Empty && 
                            rec[1, i].Trim() != string.Empty && 
                            decimal.Parse(ds_NSRXXGD.Tables[0].Rows[0].ItemArray[i].ToString().Trim()) != decimal.Parse(rec[1, i].Trim()))
                        {
                            return true;
                        }

                    }
                }
                #endregion
                #region 外籍纳税人信息
                // Column 0 is skipped here too. Columns 3, 26, 28, 35, 36, 37 and 38 raise
                // IsWJNSRGSChange.
                if (this.ds_NSRXXWJ != null)
                {
                    for (int i = 1; i < ds_NSRXXWJ.Tables[0].Rows[0].ItemArray.Length; i++)
                    {
                        if (rec[2, i] == null)
                            rec[2, i] = "";
                        if (ds_NSRXXWJ.Tables[0].Rows[0].ItemArray[i].ToString().Trim() != rec[2, i].Trim())
                        {
                            if (i == 3 || i == 35 || i == 36 || i == 26 || i == 28 || i==37 || i==38)
                            {
                                IsWJNSRGSChange = true;
                            }
                            isChanged = true;
                        }
                    }
                }
                // The return waits until after this loop so the foreign-taxpayer flags can still
                // be set when the basic information already differed.
                if (isChanged)
                    return true;
                #endregion
                #region 其他任职单位
                // Each other-employer row owns ten slots in rec row 3, at slot j + i*10, so row 2
                // column 3 maps to slot 23. This layout holds only while the table has at most ten
                // columns. A deleted row counts as a change at once.
                if (ds_QTRZDW != null && ds_QTRZDW.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds_QTRZDW.Tables[0].Rows.Count; i++)
                    {
                        if (ds_QTRZDW.Tables[0].Rows[i].RowState != DataRowState.Deleted)
                        {
                            for (int j = 1; j < ds_QTRZDW.Tables[0].Rows[0].ItemArray.Length;j++ )
                            {
                                int b = j + i * 10;
                                if (rec[3, b] == null)
                                    rec[3, b] = "";
                                if (ds_QTRZDW.Tables[0].Rows[i].ItemArray[j].ToString().Trim() != rec[3, b].Trim())
                                    return true;
                            }
                        }
                        else
                            return true;
                    }
                }
                #endregion
                return false;
            }
            catch(Exception)
            {
                // Any exception is reported as no change, for example an empty table making
                // Rows[0] fail or non-numeric text reaching decimal.Parse. The caller then closes
                // or moves on without a save prompt.
                return false;
            }
        }

        /// <summary>
        /// 设置存储记录集
        /// </summary>
        private void SetOldDataSet()
        {
            #region 存储记录集
            // Takes the snapshot that GetRowState compares against, including column 0 of every
            // table. Unlike GetRowState it does not test ds_NSRXX, ds_NSRXXGD or ds_NSRXXWJ for
            // null, so all three must be loaded before it runs.
            for (int i = 0; i < ds_NSRXX.Tables[0].Rows[0].ItemArray.Length; i++)
            {
                rec[0, i] = ds_NSRXX.Tables[0].Rows[0].ItemArray[i].ToString();
            }
            for (int i = 0; i < ds_NSRXXGD.Tables[0].Rows[0].ItemArray.Length; i++)
            {
                rec[1, i] = ds_NSRXXGD.Tables[0].Rows[0].ItemArray[i].ToString();
            }
            for (int i = 0; i < ds_NSRXXWJ.Tables[0].Rows[0].ItemArray.Length; i++)
            {
                rec[2, i] = ds_NSRXXWJ.Tables[0].Rows[0].ItemArray[i].ToString();
            }
            if (ds_QTRZDW != null && ds_QTRZDW.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds_QTRZDW.Tables[0].Rows.Count; i++)
                {
                    for (int j = 0; j < ds_QTRZDW.Tables[0].Rows[0].ItemArray.Length; j++)
                    {
                        // Uses the same ten-slot layout as GetRowState: row i, column j lands in
                        // slot j + i*10.
                        int b = j + i * 10;
                        rec[3, b] = ds_QTRZDW.Tables[0].Rows[i].ItemArray[j].ToString();
                    }
                } 
            }
            #endregion
        }

        /// <summary>
        /// 上移一条记录
        /// </summary>
        private void btnUp_Click(object sender, System.EventArgs e)
        {
            // Finds the current _ID in _Updown and moves to the entry before it. At the first
            // entry, or when _ID is not in the array, nothing happens.
            for (int i = 0; i < _Updown.Length; i++)
            {
                if (_Updown[i] == _ID)
                {
                    if (i != 0)
                    {
                        int extid = _Updown[i - 1];
                        // Unsaved edits are offered for saving first. Answering No discards them,
                        // and the move still goes ahead.
                        if(GetRowState())
                        {
                            if(MessageDialog.Show(1050251) == DialogResult.Yes)
                            {
                                //税务状态为常规纳税人需要检验必填项
                                if (cmbZT.SelectedIndex == 0)
                                {
                                    // When stepping, only status index 0 gets the full GetValidity
                                    // check. Closing uses IsNormalZT instead, which also covers
                                    // index 1 and checks a short field list for other statuses.
                                    if (!GetValidity())
                                    {
                                        return;
                                    }
                                }
                                // A failed duplicate check, or declining the deletion in
                                // IsGYBZChanged, returns before _ID changes, so the user stays on
                                // the edited record.
                                if (!IsReport())
                                    return;
                                if (!IsGYBZChanged())
                                    return;
                                // A failed save only shows message 1050253, and the move below
                                // still happens.
                                if (UpdateDataSet())
                                {
                                    MessageDialog.Show(1050252);
                                }
                                else
                                {
                                    MessageDialog.Show(1050253);
                                }
                            }
                        }
                        // The order matters: controls are cleared, GetValue runs for the new _ID,
                        // and only then is the snapshot retaken, so the newly shown record starts
                        // with no detected change. The grid cursor and NSRJCXXCX.iPosition each
                        // move one step to stay in line with _Updown.
                        _ID = extid;
                        ClearControls(null);
                        this.txtSFZZHM.Enabled = true;
                        GetValue();
                        SetOldDataSet();
                        this.girdView.MovePrev();
                        NSRJCXXCX.iPosition--;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 下移一条记录
        /// </summary>
        private void btnDown_Click(object sender, System.EventArgs e)
        {
            // Mirrors btnUp_Click but steps to the following entry in _Updown, and does nothing at
            // the last entry. The save prompt, checks and reload order are the same.
            for (int i = 0; i < _Updown.Length; i++)
            {
                if (_Updown[i] == _ID)
                {
                    if (i != _Updown.Length - 1)
                    {
                        int extid = _Updown[i + 1];
                        if (GetRowState())
                        {
                            if (MessageDialog.Show(1050251) == DialogResult.Yes)
                            {
                                //税务状态为常规纳税人需要检验必填项
                                if (cmbZT.SelectedIndex == 0)
                                {
                                    if (!GetValidity())
                                    {
                                        return;
                                    }
                                }
                                if (!IsReport())
                                    return;
                                if (!IsGYBZChanged())
                                    return;
                                if (UpdateDataSet())
                                {
                                    MessageDialog.Show(1050252);
                                }
                                else
                                {
                                    MessageDialog.Show(1050253);
                                }
                            }
                        }
                        _ID = extid;
                        ClearControls(null);
                        this.txtSFZZHM.Enabled = true;
                        GetValue();
                        SetOldDataSet();
                        this.girdView.MoveNext();
                        // iPosition rises by one together with the grid's MoveNext.
                        NSRJCXXCX.iPosition++;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 窗体检验
        /// </summary>
        private bool IsNormalZT()
        {
            //常规纳税人状态判断
            if (cmbZT.SelectedIndex == 0 || cmbZT.SelectedIndex == 1)
            {
                // Status indexes 0 and 1 get the full GetValidity check. Any other status only
                // needs a name, an ID type, an ID number and, for a shareholder, a numeric
                // personal capital.
                if (!GetValidity())
                {
                    return false;
                }
            }
            else
            {
                //非常规纳税人状态判断
                if (this.txtXMZW.Text.Trim() == "")
                {
                    this.txtXMZW.Focus();
                    MessageDialog.Show(1050201);
                    return false;
                }
                if (cmbSFZZLX.SelectedIndex == -1)
                {
                    this.cmbSFZZLX.Focus();
                    MessageDialog.Show(1050202);
                    return false;
                }
                if (this.txtSFZZHM.Text.Trim() == "")
                {
                    this.txtSFZZHM.Focus();
                    MessageDialog.Show(1050203);
                    return false;
                }
                //股东须录入数字的个人股本
                decimal grgb;
                // Empty or non-numeric text fails, while any parseable decimal such as "0" passes.
                // The shareholder tab is brought to the front so the focused box is visible.
                if (chkIsGD.Checked && !decimal.TryParse(txtGRGB.Text.Trim(), out grgb))
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage3;
                    txtGRGB.Focus();
                    MessageDialog.Show(1050215);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 窗体检验
        /// </summary>
        private bool IsReport()
        {
            //判断是否为新增
            if (_ID == -1)
            {
                // For a new record the duplicate checks run only under status index 0. Whatever
                // the status, a new ID from SysInfo.GetAvailableID is written into ds_NSRXX before
                // true is returned.
                if (cmbZT.SelectedIndex == 0)//常规纳税人
                {
                    int extnsridByNSRSBID;
                    // The selected ID type item is cast to SFZZSETSFZZ when WJRYBZ is "N" and to
                    // JLZLXSETJLZLX otherwise, and its CODE is used. A selected index of -1 would
                    // make the item lookup fail.
                    if (ds_NSRXX.Tables[0].Rows[0]["WJRYBZ"].ToString() == "N")
                        extnsridByNSRSBID = NSRXX.GetNSRXX(((SFZZSETSFZZ)cmbSFZZLX.Properties.Items[cmbSFZZLX.SelectedIndex]).CODE, this.txtSFZZHM.Text.Trim(), NSRDZDAH, ds_NSRXX.Tables[0].Rows[0]["GJ"].ToString());
                    else
                        extnsridByNSRSBID = NSRXX.GetNSRXX(((JLZLXSETJLZLX)cmbSFZZLX.Properties.Items[cmbSFZZLX.SelectedIndex]).CODE, this.txtSFZZHM.Text.Trim(), NSRDZDAH, ds_NSRXX.Tables[0].Rows[0]["GJ"].ToString()); //验证纳税人识别号+纳税人注册地
                    // Each lookup here returns a positive number when a clash exists. The
                    // offending field gets focus and the save is refused.
                    if (extnsridByNSRSBID > 0)
                    {
                        this.txtSFZZHM.Focus();
                        MessageDialog.Show(1050249);
                        return false;
                    }
                    // The work number is checked only when it is non-empty and chkIsGY is ticked.
                    // Its byte length is checked first, then whether it is already in use.
                    if (ds_NSRXX.Tables[0].Rows[0]["GH"].ToString() != string.Empty && chkIsGY.Checked)
                    {
                        if (!this.CheckGHLength(ds_NSRXX.Tables[0].Rows[0]["GH"].ToString()))
                        {
                            return false;
                        }

                        int extngh = NSRXX.GetNSRXXGH(ds_NSRXX.Tables[0].Rows[0]["GH"].ToString());//验证工号是否已存在
                        if (extngh > 0)
                        {
                            this.txtGH.Focus();
                            MessageDialog.Show(1050250);
                            return false;
                        }
                    }
                    // The foreign taxpayer code is checked only when chkIsWJ is ticked and the
                    // code is non-empty. On a clash the tab holding txtNSRBM is brought forward.
                    if (this.chkIsWJ.Checked && ds_NSRXXWJ.Tables[0].Rows[0]["NSRBM"].ToString() != string.Empty)
                    {
                        int extwjbm = NSRXX.GetWJNSRXXBM(ds_NSRXXWJ.Tables[0].Rows[0]["NSRBM"].ToString());
                        if (extwjbm > 0)
                        {
                            xtraTabControl1.SelectedTabPage = xtraTabPage4;
                            this.txtNSRBM.Focus();
                            MessageDialog.Show(1050262);
                            return false;
                        }
                    }
                }
                // This line is reached for every status, so even a new record that skipped the
                // checks gets an ID.
                ds_NSRXX.Tables[0].Rows[0]["ID"] =SysInfo.GetAvailableID();
            }
            else
            {
                // For an existing record the same three checks run under status 0 or 1, using the
                // lookup overloads that also take _ID. No new ID is assigned.
                if (cmbZT.SelectedIndex == 0||cmbZT.SelectedIndex == 1)//常规或分局纳税人
                {
                    int extnsridByNSRSBID;
                    if (ds_NSRXX.Tables[0].Rows[0]["WJRYBZ"].ToString() == "N")
                        extnsridByNSRSBID = NSRXX.GetNSRXX(_ID,((SFZZSETSFZZ)cmbSFZZLX.Properties.Items[cmbSFZZLX.SelectedIndex]).CODE, this.txtSFZZHM.Text.Trim(), ds_NSRXX.Tables[0].Rows[0]["GJ"].ToString());
                    else
                        extnsridByNSRSBID = NSRXX.GetNSRXX(_ID, ((JLZLXSETJLZLX)cmbSFZZLX.Properties.Items[cmbSFZZLX.SelectedIndex]).CODE, this.txtSFZZHM.Text.Trim(), ds_NSRXX.Tables[0].Rows[0]["GJ"].ToString());
                    //验证纳税人识别号+纳税人注册地
                    if (extnsridByNSRSBID > 0)
                    {
                        this.txtSFZZHM.Focus();
                        MessageDialog.Show(1050249);
                        return false;
                    }

                    if (ds_NSRXX.Tables[0].Rows[0]["GH"].ToString() != string.Empty && chkIsGY.Checked)
                    {
                        if (!this.CheckGHLength(ds_NSRXX.Tables[0].Rows[0]["GH"].ToString()))
                        {
                            return false;
                        }

                        int extngh = NSRXX.GetNSRXXGH(_ID,ds_NSRXX.Tables[0].Rows[0]["GH"].ToString());//验证工号是否已存在
                        if (extngh > 0)
                        {
                            this.txtGH.Focus();
                            MessageDialog.Show(1050250);
                            return false;
                        }
                    }
                    if (this.chkIsWJ.Checked && ds_NSRXXWJ.Tables[0].Rows[0]["NSRBM"].ToString() != string.Empty)
                    {
                        int extwjbm = NSRXX.GetWJNSRXXBM(_ID,ds_NSRXXWJ.Tables[0].Rows[0]["NSRBM"].ToString());
                        if (extwjbm > 0)
                        {
                            xtraTabControl1.SelectedTabPage = xtraTabPage4;
                            this.txtNSRBM.Focus();
                            MessageDialog.Show(1050262);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 工号的长度校验
        /// </summary>
        /// <param name="gh"></param>
        /// <returns></returns>
        private bool CheckGHLength(string gh)
        {
            // The limit is in Encoding.Default bytes, not characters. Under a double-byte ANSI
            // code page, ten Chinese characters count as 20 and pass while eleven fail, and twenty
            // ASCII characters pass.
            if (Encoding.Default.GetByteCount(gh) > 20)
            {
                this.txtGH.Focus();
                MessageBox.Show("工号长度不能大于20！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// 零散税收应交标识
        /// </summary>
        private void cmbLJSJYJ_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only index 1 enables the date. Any other choice disables the date and empties it so
            // no stale value is kept.
            if (this.cmbLJSJYJ.SelectedIndex == 1)
            {
                detLJSJ.Enabled = true;
            }
            else
            {
                detLJSJ.Enabled = false;
                detLJSJ.Text = "";
            }
        }

        /// <summary>
        /// 根据指标生成的数据并且纳税人类型发生修改
        /// 或者外籍纳税人得公司总部发生变化
        /// </summary>
        /// <returns></returns>
        private bool IsGYBZChanged()
        {
            // Returns false to stop a save. A new record only raises IsNSRLXChange and passes. An
            // existing record with either change flag set asks NSRXX.GetDelTable, for the current
            // tax year and month from SysInfo, which tables hold data for this _ID. It then asks
            // for confirmation (1050270) before NSRXX.DelZCGZData removes that data.
            if (_ID == -1)
            {
                IsNSRLXChange = true;
            }
            if (_ID != -1)
            {
                if (IsNSRLXChange || IsWJNSRGSChange)
                {
                    string year = SysInfo.GetGSSKSSYear();
                    string month = SysInfo.GetGSSKSSMonth();
                    try
                    {
                        // With no year available the check is skipped and the save goes on.
                        if (!string.IsNullOrEmpty(year))
                        {
                            ArrayList tables = NSRXX.GetDelTable(year, month, _ID);

                            if (tables.Count >= 1 && _ID != -1)
                            {
                                // Declining leaves the data in place and returns false, so the
                                // caller keeps the form open or stays on the record.
                                if (MessageDialog.Show(1050270) == DialogResult.Yes)
                                {
                                    NSRXX.DelZCGZData(_ID, year, month, tables);
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure in the lookup or deletion shows message 1050105 and stops
                        // the save.
                        MessageDialog.Show(1050105);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 是否已认具
        /// </summary>
        private void cmbSFYRJ_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Uses the same pattern as cmbLJSJYJ: index 1 enables detRJSJ, and anything else
            // disables and empties it.
            if (this.cmbSFYRJ.SelectedIndex == 1)
            {
                detRJSJ.Enabled = true;
            }
            else
            {
                detRJSJ.Enabled = false;
                detRJSJ.Text = "";
            }
        }

        /// <summary>
        /// 是否协商个人所得税为不可用
        /// </summary>
        private void chkIsXSFYDBGRY_CheckedChanged(object sender, System.EventArgs e)
        {
            // Together with chkIsTSHYRY_CheckedChanged, this makes the two boxes mutually
            // exclusive: ticking one disables the other, and unticking re-enables it.
            if (this.chkIsXSFYDBGRY.Checked)
            {
                chkIsTSHYRY.Enabled = false;
            }
            else
            {
                chkIsTSHYRY.Enabled = true;
            }
        }

        /// <summary>
        /// 是否特殊行业人员为不可用
        /// </summary>
        private void chkIsTSHYRY_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkIsTSHYRY.Checked)
            {
                chkIsXSFYDBGRY.Enabled = false;
            }
            else
            {
                chkIsXSFYDBGRY.Enabled = true;
            }
        }

        /// <summary>
        /// 外监了类型选择
        /// </summary>
        private void WJNSR_XZX()
        {
            // Hides lblHJSZD_GY and txtHJSZD_GY, clears and disables chkJBYLBXJ, chkYLBXJ,
            // chkSYBYJ, chkZFGJJ and chkIsXSFYDBGRY, and disables chkIsTSHYRY while leaving its
            // checked state alone.
            this.lblHJSZD_GY.Visible = false;
            this.txtHJSZD_GY.Visible = false;
            chkIsXSFYDBGRY.Checked = false;
            chkJBYLBXJ.Checked = false;
            chkYLBXJ.Checked = false;
            chkSYBYJ.Checked = false;
            chkZFGJJ.Checked = false;
            chkIsXSFYDBGRY.Enabled = false;
            chkIsTSHYRY.Enabled = false;
            chkJBYLBXJ.Enabled = false;
            chkYLBXJ.Enabled = false;
            chkSYBYJ.Enabled = false;
            chkZFGJJ.Enabled = false;
        }

        /// <summary>
        /// 非外监了类型选择
        /// </summary>
        private void WJNSR_cancel()
        {
            // Ticks every box rather than restoring earlier values. The Enabled assignments come
            // last, so every box ends up enabled even if a checked-changed handler disabled one in
            // between.
            this.lblHJSZD_GY.Visible = true;
            this.txtHJSZD_GY.Visible = true;
            chkIsXSFYDBGRY.Checked = true;
            chkJBYLBXJ.Checked = true;
            chkYLBXJ.Checked = true;
            chkSYBYJ.Checked = true;
            chkZFGJJ.Checked = true;
            chkIsXSFYDBGRY.Enabled = true;
            chkIsTSHYRY.Enabled = true;
            chkJBYLBXJ.Enabled = true;
            chkYLBXJ.Enabled = true;
            chkSYBYJ.Enabled = true;
            chkZFGJJ.Enabled = true;
        }

        /// <summary>
        /// 是否下岗再就业人员
        /// </summary>
        private void chkIsXGZJYRY_CheckedChanged(object sender, System.EventArgs e)
        {
            // Writes "Y" or "N" straight into the IsXGZJYRY column of ds_NSRXX, so the value takes
            // part in GetRowState's comparison without waiting for SetValue.
            if(!chkIsXGZJYRY.Checked)
                ds_NSRXX.Tables[0].Rows[0]["IsXGZJYRY"] = "N";
            else
                ds_NSRXX.Tables[0].Rows[0]["IsXGZJYRY"] = "Y";
        }

        /// <summary>
        /// 就业地为境内或境内外时开启境内或境外地区
        /// </summary>
        private void comboBoxEdit2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Reads cmbZfd: "境内" enables only txtJNZFD, "境外" enables only cmbJWZFD, and any other
            // entry enables both. A disabled field keeps its text.
            if (cmbZfd.SelectedIndex != -1)
            {
                if (cmbZfd.SelectedItem.ToString() == "境内")
                {
                    txtJNZFD.Enabled = true;
                    cmbJWZFD.Enabled = false;
                }
                else if (cmbZfd.SelectedItem.ToString() == "境外")
                {
                    cmbJWZFD.Enabled = true;
                    txtJNZFD.Enabled = false;
                }
                else
                {   
                    txtJNZFD.Enabled = true;
                    cmbJWZFD.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 当境内优惠类型选择无时，是否存在长江流失公益组织为否#BUG898
        /// </summary>
        private void cmbJMYYLX_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // "无" unticks chkIsCJLSGL, and every other entry ticks it, overriding any manual
            // choice.
            if (cmbJMYYLX.SelectedIndex != -1)
            {
                if (cmbJMYYLX.SelectedItem.ToString()== "无")
                {
                    chkIsCJLSGL.Checked = false;
                }
                else
                {
                    chkIsCJLSGL.Checked = true;
                }
            }
        }

        /// <summary>
        /// 当证件号码为身份证号时，根据身份证号自动输出出生日期跟性别#10年 BUG 18，56
        /// </summary>
        private void txtSFZZHM_TextChanged(object sender, System.EventArgs e)
        {
            // Runs only for the type "居民身份证" with exactly 18 characters. Characters 6-13 give the
            // birth date and character 16 gives the sex. For example, 19900307 in positions 6-13
            // becomes 1990-03-07, and a 3 at position 16 (odd) selects index 0.
            if (cmbSFZZLX.SelectedIndex != -1)
            {
                if (cmbSFZZLX.SelectedItem.ToString()== "居民身份证")
                {
                    if (txtSFZZHM.Text.Length == 18)
                    {
                        string a = txtSFZZHM.Text.Substring(6, 8);
                        string b = a.Substring(0, 4);
                        string c = a.Substring(4, 2);
                        string d = a.Substring(6, 2);

                        DateTime csrq;
                        // An impossible date such as 19901332 fails TryParse and leaves detCSRQ
                        // unchanged, while the sex is still set.
                        if (DateTime.TryParse(b + "-" + c + "-" + d, out csrq))
                            detCSRQ.DateTime = csrq;
                        a = txtSFZZHM.Text.Substring(16, 1);
                        // Any character that is not an even digit, including a letter, selects
                        // index 0.
                        if (a == "0" || a == "2" || a == "4" || a == "6" || a == "8")
                        {
                            cmbXB.SelectedIndex = 1;
                        }
                        else
                        {
                            cmbXB.SelectedIndex = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 选择按协定国
        /// </summary>
        private void cmbSSXDGJM_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Shows the treaty notice whenever the selection becomes index 1.
            if (cmbSSXDGJM.SelectedIndex == 1)
            {
                MessageBox.Show("按照税法及税收协定的相关规定，缔约国方国家居民享受税收协定限制税率或免税待遇的。");
            }
        }
        private void NSRJCXX_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Turns on user painting and double buffering on each Paint event, and UpdateStyles
            // applies the changed style bits to the window.
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        private void txtJNRZDWYZBM_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter (13), Backspace (8) and Delete (127) are let through. Any other key that is
            // not an ASCII digit is swallowed by setting Handled, so the box accepts only digits.
            if (e.KeyChar == (char)13 || e.KeyChar == (char)8 || e.KeyChar == (char)127)
            {
                if (e.KeyChar.Equals(null))
                {
                    e.Handled = true;
                }
            }
            else
            {
                string StrChar = "1234567890";
                if (StrChar.IndexOf(e.KeyChar) < 0)
                {
                    e.Handled = true;
                }
            }
        }

        private void txtJNSPDWYZBM_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Uses the same digit-only filter as txtJNRZDWYZBM_KeyPress.
            if (e.KeyChar == (char)13 || e.KeyChar == (char)8 || e.KeyChar == (char)127)
            {
                if (e.KeyChar.Equals(null))
                {
                    e.Handled = true;
                }
            }
            else
            {
                string StrChar = "1234567890";
                if (StrChar.IndexOf(e.KeyChar) < 0)
                {
                    e.Handled = true;
                }
            }
        }

        private void txtYXLXDH_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void txtJNRZDWLXDH_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void txtJNSPDWLXDH_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        #region 通过身份证15位号码得到18位号码
        private string per15To18(string perIDSrc)
        {
            // Builds an 18-character number from the first six digits, "19", the remaining nine
            // digits, and a check character. Input that is not exactly 15 digits shows message
            // 1050245 and returns null.
            int S = 0;

            // Wi holds the weight for each of the 17 positions, and the weighted sum modulo 11
            // indexes W. A remainder of 2 appends 'X', and a remainder of 0 appends '1'.
            const string W = "10X98765432";
            int[] Wi = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            string perID;

            Regex objReg = new Regex(@"^\d{15}$");
            Match objMa = objReg.Match(perIDSrc);
            if (!objMa.Success)
            {
                this.txtSFZZHM.Focus();
                MessageDialog.Show(1050245);
                return null;
            }
            perID = perIDSrc.Substring(0, 6);

            // The inserted "19" places every birth year in the 1900s.
            perID = perID + "19";
            perID = perID + perIDSrc.Substring(6, 9);
            int i;
            for (i = 0; i < 17; i++)
            {
                S = S + (int.Parse(perID.Substring(i, 1)) * Wi[i]);
            }

            int Y = S % 11;
            perID = perID + W.Substring(Y, 1);
            return perID;
        }
        #endregion
        #region 校验身份证
        /// <summary>
        /// 功能：判断是否为15位或18位身份证
        /// </summary>
        /// <param name="cid"></param>
        /// <returns></returns>
        private bool CheckIDCard(string cid)
        {
            // Accepts only the 18-character form and checks it in three stages: format, then
            // region prefix and birth date, then check digit. Each failure focuses txtSFZZHM and
            // shows its own message before returning false.
            if (cid == null)
                return false;
            string result = cid;
            // Wi maps the first two digits to a region name, and only filled slots count. So 16 is
            // rejected because its slot is empty, and 99 is rejected because it lies beyond the 92
            // slots.
            string[] Wi = new string[92];
            Wi[11] = "北京";
            Wi[12] = "天津";
            Wi[13] = "河北";
            Wi[14] = "山西";
            Wi[15] = "内蒙古";
            Wi[21] = "辽宁";
            Wi[22] = "吉林";
            Wi[23] = "黑龙江";
            Wi[31] = "上海";
            Wi[32] = "江苏";
            Wi[33] = "浙江";
            Wi[34] = "安微";
            Wi[35] = "福建";
            Wi[36] = "江西";
            Wi[37] = "山东";
            Wi[41] = "河南";
            Wi[42] = "湖北";
            Wi[43] = "湖南";
            Wi[44] = "广东";
            Wi[45] = "广西";
            Wi[46] = "海南";
            Wi[50] = "重庆";
            Wi[51] = "四川";
            Wi[52] = "贵州";
            Wi[53] = "云南";
            Wi[54] = "西藏";
            Wi[61] = "陕西";
            Wi[62] = "甘肃";
            Wi[63] = "青海";
            Wi[64] = "宁夏";
            Wi[65] = "新疆";
            Wi[71] = "台湾";
            Wi[81] = "香港";
            Wi[82] = "澳门";
            Wi[91] = "国外";
            double S = 0;

            Regex objReg = new Regex("^\\d{17}(\\d|X|x)$");
            Match objMa = objReg.Match(cid);
            if (!objMa.Success)
            {
                this.txtSFZZHM.Focus();
                MessageDialog.Show(1050245);
                return false;
            }

            // Lower-casing and then turning x into a lets a final X parse as hexadecimal 10 in the
            // checksum loop.
            cid = cid.ToLower();
            cid = cid.Replace("x", "a");

            try
            {
                if (int.Parse(cid.Substring(0, 2)) >= Wi.Length)
                {
                    this.txtSFZZHM.Focus();
                    MessageDialog.Show(1050246);
                    return false;
                }
                if (Wi[int.Parse(cid.Substring(0, 2))] == null)
                {
                    this.txtSFZZHM.Focus();
                    MessageDialog.Show(1050246);
                    return false;
                }
            }
            catch
            {
                this.txtSFZZHM.Focus();
                MessageDialog.Show(1050247);
                return false;
            }

            try
            {
                // Characters 6-13 must form a real date, so 19900230 fails.
                DateTime.Parse(cid.Substring(6, 4) + "-" + cid.Substring(10, 2) + "-" + cid.Substring(12, 2));
            }
            catch
            {
                this.txtSFZZHM.Focus();
                MessageDialog.Show(1050247);
                return false;
            }

            // The character at position k from the left is weighted by 2^(17-k) mod 11, giving 7
            // for the first and 1 for the last. A valid number's sum is 1 modulo 11, the same rule
            // per15To18 uses to pick its check character.
            for (int i = 17; i >= 0; i--)
            {
                S += (Math.Pow(2, i) % 11) * int.Parse(cid[17 - i].ToString(), System.Globalization.NumberStyles.HexNumber);
            }
            if (S % 11 != 1)
            {
                this.txtSFZZHM.Focus();
                MessageDialog.Show(1050248);
                return false;
            }

            // Writes back the text as it was passed in, keeping the caller's casing of X.
            this.txtSFZZHM.Text = result;
            return true;


        }   
        #endregion

    }
}
