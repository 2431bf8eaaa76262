/*
 * Checks a person-record entry form before it is accepted. GetValidity reads the controls in a
 * fixed order and stops at the first failure. It applies the required-field rules, an ID-number
 * check through IsQjChar, per15To18 and CheckIDCard, and postal-code checks through
 * CheckPostalcode. The checkboxes chkIsGY, chkIsGD and chkIsWJ switch on extra groups of checks
 * that sit on xtraTabPage1, xtraTabPage3 and xtraTabPage4. The shareholder group also reads
 * EnterpriseInfo.JJLX_DM and the capital totals from GlobalInfo.SysInfo.GetGSGB and
 * NSRXX.GetGRGBZR(_ID).
 */
using System;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.PTFrameWork;

using DevExpress.XtraPrinting;
using DevExpress.XtraLayout;

using System.Windows.Forms.Layout;
using System.Resources;
namespace PeldaLin.GARVODOR.NSRJCXX
{
    public partial class NSRJCXX : System.Windows.Forms.Form
    {
        /// <summary>
        /// Validates the form in a fixed order and stops at the first failure. Each failure focuses
        /// the offending control and returns false, so the order of the checks decides which
        /// message the user sees first. Returns true only when every check passes.
        /// </summary>
        bool GetValidity()
        {
            //中文姓名为必须录入项       
            if (txtXMZW.Text.Trim() =="")
            {
                // Because of Trim, a name made only of spaces counts as empty. Focus is set before
                // the message, so the field is already active when the user closes the dialog;
                // most branches below repeat this order.
                txtXMZW.Focus();
                MessageDialog.Show(1050201);
                return false;
            }

            //身份证类型为必须录入项
            if (cmbSFZZLX.SelectedIndex == -1)
            {
                // SelectedIndex of -1 means no list item is chosen.
                cmbSFZZLX.Focus();
                MessageDialog.Show(1050202);
                return false;
            }

            //身份证号码为必须录入项     
            if (txtSFZZHM.Text.Trim() == "")
            {
                txtSFZZHM.Focus();
                MessageDialog.Show(1050203);
                return false;
            }
            //证件号无效
            if (cmbSFZZLX.Text == "居民身份证")
            {
                // The length check uses TextLength, which includes any surrounding spaces. The
                // CheckIDCard calls below use trimmed text.
                if (txtSFZZHM.TextLength != 15 && txtSFZZHM.TextLength != 18)
                {
                    // Only exactly 15 or 18 characters move on. A 16-character entry, for example,
                    // stops here.
                    txtSFZZHM.Focus();
                    MessageDialog.Show(1050204);
                    return false;
                }
                else if (IsQjChar(txtSFZZHM.Text) == true)
                {
                    // Text for which IsQjChar returns true is rejected before any card check runs.
                    // CheckIDCard therefore only sees text that passed both the length test and
                    // IsQjChar.
                    txtSFZZHM.Focus();
                    MessageDialog.Show(1050205);
                    return false;
                }
                else
                {
                    // The branch follows the raw TextLength, so the same length value picks both
                    // the accepted sizes above and the conversion path here.
                    if (txtSFZZHM.TextLength == 15)
                    {
                        // A 15-character number is first converted by per15To18 so that
                        // CheckIDCard always receives the 18-character form. No MessageDialog is
                        // shown on this path, only focus is moved.
                        if (CheckIDCard(per15To18(txtSFZZHM.Text.Trim())) == false)
                        {
                            txtSFZZHM.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        // An 18-character number goes to CheckIDCard unchanged apart from
                        // trimming.
                        if (CheckIDCard(txtSFZZHM.Text.Trim()) == false)
                        {
                            txtSFZZHM.Focus();
                            return false;
                        }
                    }
                }
            }

            //电子邮箱地址输入格式不正确,请重新输入！
            if (txtDZYXDZ.Text.Trim() != string.Empty)
            {
                // The e-mail check is optional and only requires that "@" and "." each appear
                // somewhere in the text. Their order is not checked.
                if (txtDZYXDZ.Text.IndexOf("@") == -1 || txtDZYXDZ.Text.IndexOf(".") == -1)
                {
                    // For example, "user@host" fails because it has no dot, while "a.b@c" passes
                    // even though the dot comes before the "@".
                    txtDZYXDZ.Focus();
                    MessageDialog.Show(1050206);
                    return false;
                }
            }


            //有效通讯地址为必须录入项,请输入有效通讯地址！
            if (txtYXTXDZ.Text.Trim() == "")
            {
                // The address is required for every record, whichever checkboxes are set.
                txtYXTXDZ.Focus();
				MessageDialog.Show(1050207);
                return false;
            }

            //有效通讯地址超过50个字符,请缩短！
            if (txtYXTXDZ.Text.Length>50)
            {
                // Length counts the untrimmed text, so leading and trailing spaces count toward
                // the limit. 50 characters pass and 51 fail.
                txtYXTXDZ.Focus();
                MessageDialog.Show(1050273);
                return false;
            }

            //邮编为必须录入项,请输入邮编地址！
            if (txtYZBM.Text.Trim() == "")
            {
                // The blank test comes first, so CheckPostalcode only ever receives non-empty
                // trimmed text.
                txtYZBM.Focus();
                MessageDialog.Show (1050208);
                return false;
            }

            //邮编格式不正确
            if (CheckPostalcode(txtYZBM.Text.Trim()) == false)
            {
                // The same helper and message number are reused later for the two unit postal
                // codes in the foreign-national section.
                txtYZBM.Focus();
                MessageDialog.Show (1050209);
                return false;
            }
            //雇员检查
            if (chkIsGY.Checked == true)
            {
                //职业为必选项
                if (cmbZY.SelectedIndex == -1)
                {
                    // The tab is switched before Focus so the focused control is on the visible
                    // page.
                    xtraTabControl1.SelectedTabPage = xtraTabPage1;
                    // These employee checks run only while chkIsGY is checked, and all of their
                    // fields are on xtraTabPage1.
                    cmbZY.Focus();
                    MessageDialog.Show (1050210);
                    return false;
                }

                //职务为必选项
                if (cmbZW.SelectedIndex == -1)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage1;
                    cmbZW.Focus();
                    MessageDialog.Show(1050211);
                    return false;
                }

                //学历为必选项
                if (!chkIsWJ.Checked && cmbXL.SelectedIndex == -1)
                {
                    // Education is skipped when chkIsWJ is checked, so it is required only from
                    // employees who are not marked foreign.
                    xtraTabControl1.SelectedTabPage = xtraTabPage1;
                    cmbXL.Focus();
                    MessageDialog.Show (1050272);
                    return false;
                }


                //户籍所在地为必选项
                if (chkIsGY.Checked && !chkIsWJ.Checked && txtHJSZD_GY.Text.Trim() == "")
                {
                    // Like education, household registration on this page is required only when
                    // chkIsWJ is unchecked.
                    xtraTabControl1.SelectedTabPage = xtraTabPage1;
                    txtHJSZD_GY.Focus();
					MessageDialog.Show(1050212);
                    return false;
                }
            }
            
            //性別为必选项
            if (cmbXB.SelectedIndex == -1)
            {
                // Gender is required for everyone, even though it sits on the same tab page as the
                // foreign-national fields.
                xtraTabControl1.SelectedTabPage = xtraTabPage4;
                cmbXB.Focus();
                MessageDialog.Show (1050223);
                return false;
            }

            //非雇员必须输入工作单位
            if (chkIsGY.Checked == false && txtGZDWMC.Text.Trim() == "")
            {
                // Employees skip this check, so a blank txtGZDWMC is allowed only while chkIsGY is
                // checked.
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
                txtGZDWMC.Focus();
				MessageDialog.Show(1050213);
                return false;
            }
            //股东信息录入开启，个人股本为必须录入项
            if (chkIsGD.Checked == true)
            {
                // A shareholder must enter a capital amount greater than zero. A blank or
                // non-numeric field gets a different message from a zero or negative amount.
                decimal grgb;
                // TryParse uses the current culture. For example, "" or "abc" falls to the else
                // branch with 1050215, while "0" or "-5" parses and is rejected with 1050214.
                if (decimal.TryParse(txtGRGB.Text.Trim(), out grgb))
                {
                    if (grgb <= 0)
                    {
                        // Every shareholder failure switches to xtraTabPage3 before focusing, so
                        // the field is visible.
                        xtraTabControl1.SelectedTabPage = xtraTabPage3;
                        txtGRGB.Focus();
						MessageDialog.Show(1050214);
                        return false;
                    }
                }
                else
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage3;
                    txtGRGB.Focus();
					MessageDialog.Show(1050215);
                    return false;
                }

                //如果工商登记类型不等于一人公司
                if (EnterpriseInfo.JJLX_DM != "175" && EnterpriseInfo.JJLX_DM != "410" && EnterpriseInfo.JJLX_DM != "420" && EnterpriseInfo.JJLX_DM != "172")
                {
                    //个人股本不能大于工商股本
                    if (Convert.ToDouble(txtGSGB.Text.Trim()) < Convert.ToDouble(txtGRGB.Text.Trim()))
                    {
                        // This block runs only when JJLX_DM is none of the four listed codes; for
                        // those codes both capital limits are skipped. Reached when txtGSGB holds
                        // less than the entered amount, e.g. 50000 against 60000. Equal amounts
                        // pass.
                        xtraTabControl1.SelectedTabPage = xtraTabPage3;
                        txtGRGB.Focus();
						MessageDialog.Show(1050216);
                        return false;
                    }

                    //获取工商股本减去各个人的股本合计
                    decimal dcGB = 0;
                    // This is the capital still free to allocate. For example, a registered total
                    // of 100000 minus 60000 already held gives 40000.
                    dcGB = GlobalInfo.SysInfo.GetGSGB() - NSRXX.GetGRGBZR(_ID);


                    //录入的股本不能大于未分配的股本
                    if (dcGB > 0)
                    {
                        // decimal.Parse reads the same trimmed text that TryParse already accepted
                        // above. With 40000 unallocated, an entry of 40000 passes and 40001 fails.
                        if (dcGB < decimal.Parse(txtGRGB.Text.Trim()))
                        {
                            xtraTabControl1.SelectedTabPage = xtraTabPage3;
                            txtGRGB.Focus();
							// The remaining amount is passed as text along with the message
							// number.
							MessageDialog.Show(1050217, dcGB.ToString());
                            return false;
                        }
                    }
                    else
                    {
                        // A zero or negative remainder rejects any entry. For example, a
                        // registered total of 100000 with 100000 already held gives 0 and lands
                        // here.
                        xtraTabControl1.SelectedTabPage = xtraTabPage3;
                        txtGRGB.Focus();
						MessageDialog.Show(1050218);
                        return false;
                    }
                }


                //户籍所在地为必填项

                if (txtHJSZD_GD.Visible && txtHJSZD_GD.Text.Trim() == "")
                {
                    // Registration is checked only while txtHJSZD_GD is visible, so a hidden field
                    // is never required, whatever it holds.
                    xtraTabControl1.SelectedTabPage = xtraTabPage3;
                    txtHJSZD_GD.Focus();
					MessageDialog.Show(1050219);
                    return false;
                }

            }
            //外籍人员录入开启
            if (chkIsWJ.Checked == true)
            {
                //英文姓名为必填项
                if (txtXMYW.Text.Trim() == string.Empty)
                {
                    // All foreign-national checks switch to xtraTabPage4, the page where these
                    // fields are placed.
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    txtXMYW.Focus();
					MessageDialog.Show(1050220);
                    return false;
                }
                //国籍为必填项
                if (cmbGJ.SelectedIndex == -1)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    cmbGJ.Focus();
					MessageDialog.Show(1050221);
                    return false;
                }

                //出生日期必录入项
                if (detCSRQ.Text == string.Empty)
                {
                    // The empty-text test runs before the date arithmetic below, so a blank picker
                    // stops here first.
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    detCSRQ.Focus();
					MessageDialog.Show(1050224);
                    return false;
                }

                //出生日期不能大于当前日期
                TimeSpan stDate = detCSRQ.DateTime - DateTime.Now;
                // Days truncates toward zero against DateTime.Now, which includes the time of day.
                // A difference under 24 hours gives 0 and passes, so only a birth date at least a
                // full day after now is rejected.
                int stDay = stDate.Days;
                if (stDay > 0)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    detCSRQ.Focus();
					MessageDialog.Show(1050268);
                    return false;
                }

                //出生地中文为必选项
                if (txtCSDZW.Text.Trim() == string.Empty)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    txtCSDZW.Focus();
					MessageDialog.Show(1050225);
                    return false;
                }
                //出生地英文为必选项
                if (txtCSDYW.Text.Trim() == string.Empty)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    txtCSDYW.Focus();
					MessageDialog.Show(1050226);
                    return false;
                }

                //境外地址中文
                if (txtJWDZZW.Text.Trim() == string.Empty)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    txtJWDZZW.Focus();
					MessageDialog.Show(1050227);
                    return false;
                }
                //境外地址英文
                if (txtJWDZYW.Text.Trim() == string.Empty)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    txtJWDZYW.Focus();
					MessageDialog.Show(1050228);
                    return false;
                }

                //任职期限
                if (txtRZQX.Text.Trim() == string.Empty)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    txtRZQX.Focus();
					MessageDialog.Show(1050229);
                    return false;
                }


                //如果已入境,入境时间必须录入
                if (cmbSFYRJ.SelectedIndex==1)
                {
                    // Only SelectedIndex 1 turns on the entry-date checks. Any other index,
                    // including -1, skips them.
                    if (detRJSJ.Text.Trim() == string.Empty)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage4;
                        detRJSJ.Focus();
						MessageDialog.Show(1050230);
                        return false;
                    }


                    //入境时间必须早于当前日期
                    TimeSpan rjDate = detRJSJ.DateTime - DateTime.Today;
                    // This compares against DateTime.Today, which is midnight, and the test is >=
                    // 0. For a date-only value, today gives 0 and is rejected, while yesterday
                    // gives -1 and passes.
                    int rjDay = rjDate.Days;
                    if (rjDay >= 0)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage4;
                        detRJSJ.Focus();
						MessageDialog.Show(1050269);
                        return false;
                    }                    
                }

                //如果有预计离境时间，离境时间必须录入
                if (cmbLJSJYJ.SelectedIndex==1)
                {
                    // Only SelectedIndex 1 requires a departure date and the two date-order checks
                    // that follow.
                    if (detLJSJ.Text.Trim() == string.Empty)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage4;
                        detLJSJ.Focus();
						MessageDialog.Show(1050232);
                        return false;
                    }


                    //离境时间不能小于入境时间
                    TimeSpan stDate1 = detLJSJ.DateTime - detRJSJ.DateTime;
                    // The departure date is compared with whatever detRJSJ holds, whether or not
                    // the entry checks above ran. For example, entry on the 10th and departure on
                    // the 9th gives -1 and is rejected; the same day gives 0 and passes.
                    int stDay1 = stDate1.Days;
                    if (stDay1 < 0)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage4;
                        detLJSJ.Focus();
						
                        MessageDialog.Show (1050263);
                        return false;
                    }

                    //离境时间不能小于当前日期
                    TimeSpan stDate2 = detLJSJ.DateTime - DateTime.Now;
                    // Because of truncation against Now, a departure date of today at midnight,
                    // with the time now 10:00, gives -10 hours, Days 0, and passes. Yesterday
                    // gives -1 and is rejected.
                    int stDay2 = stDate2.Days;
                    if (stDay2 < 0)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage4;
                        detLJSJ.Focus();
                        MessageDialog.Show (1050264);
                        return false;
                    }

                }

                //境内任职受雇单位与境内接纳单位至少录入一栏，录入的一栏信息必须完整
                if (txtJNRZDWMC.Text.Trim() == string.Empty && txtJNSPDWMC.Text.Trim() == string.Empty)
                {
                    // With both unit names blank, focus goes to the employing-unit name.
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    txtJNRZDWMC.Focus();
                    MessageDialog.Show (1050267);
                    return false;
                }
                // A unit whose name is filled must also have an address and a valid postal code. A
                // unit with a blank name skips this whole block.
                if (txtJNRZDWMC.Text.Trim() != string.Empty)
                {
                    if (txtJNRZDWMC.Text.Trim() == string.Empty)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage4;
                        txtJNRZDWMC.Focus();
                        MessageDialog.Show (1050265);
                        return false;
                    }
					if (txtJNRZDWDZ.Text.Trim() == string.Empty)
					{
						xtraTabControl1.SelectedTabPage = xtraTabPage4;
						txtJNRZDWDZ.Focus();
                        MessageDialog.Show (1050235);
						return false;
					}
					if (txtJNRZDWYZBM.Text.Trim() == string.Empty)
					{
						xtraTabControl1.SelectedTabPage = xtraTabPage4;
						txtJNRZDWYZBM.Focus();
                        MessageDialog.Show (1050236);
						return false;
					}
                    // This uses the same postal-code helper and the same message 1050209 as the
                    // main postal code.
                    if (CheckPostalcode(txtJNRZDWYZBM.Text.Trim()) == false)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage4;
                        txtJNRZDWYZBM.Focus();
                        MessageDialog.Show (1050209);
                        return false;
                    }
                }
				
                // The receiving unit follows the same rules as the employing unit: name, address,
                // then postal code, checked in that order.
                if (txtJNSPDWMC.Text.Trim() != string.Empty)
                {
                    if (txtJNSPDWMC.Text.Trim() == string.Empty)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage4;
                        txtJNSPDWMC.Focus();
                        MessageDialog.Show (1050266);
                        return false;
                    }
					if (txtJNSPDWDZ.Text.Trim() == string.Empty)
					{
						xtraTabControl1.SelectedTabPage = xtraTabPage4;
						txtJNSPDWDZ.Focus();
                        MessageDialog.Show (1050242);
						return false;
					}
					if (txtJNSPDWYZBM.Text.Trim() == string.Empty)
					{
						xtraTabControl1.SelectedTabPage = xtraTabPage4;
						txtJNSPDWYZBM.Focus();
                        MessageDialog.Show (1050243);
						return false;
					}
                    if (CheckPostalcode(txtJNSPDWYZBM.Text.Trim()) == false)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage4;
                        txtJNSPDWYZBM.Focus();
                        MessageDialog.Show (1050209);
                        return false;
                    }
                }
				
                //境外派遣单位信息必须录入
                if (txtJWPQDWMCZW.Text.Trim() == string.Empty)
                {
                    // The four dispatching-unit fields are required for every foreign national, no
                    // matter which domestic unit was entered.
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    txtJWPQDWMCZW.Focus();
                    MessageDialog.Show (1050238);
                    return false;
                }
                if (txtJWPQDWMCYW.Text.Trim() == string.Empty)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    txtJWPQDWMCYW.Focus();
                    MessageDialog.Show (1050239);
                    return false;
                }
                if (txtJWPQDWDZZW.Text.Trim() == string.Empty)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    txtJWPQDWDZZW.Focus();
                    MessageDialog.Show (1050240);
                    return false;
                }
                if (txtJWPQDWDZYW.Text.Trim() == string.Empty)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                    txtJWPQDWDZYW.Focus();
                    MessageDialog.Show (1050241);
                    return false;
                }


            }

            // Reached only when no check above returned false.
            return true;
        }

    }
}
