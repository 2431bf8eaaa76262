/*
 * Asks for a taxpayer identification number and a communication password, fetches the enterprise's
 * data from the tax service, and stores it locally. btnOK_Click first installs the returned basic
 * information. It then writes the encrypted password and the bank and invoice settings into
 * GARVODOR_KJYWRJCXX, and finally imports every GARVODOR_ table in the reply. The dialog closes
 * with OK only when every step reports no error. Otherwise it stays open and shows message 1030105
 * with the error text.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.ComManagement.Message;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.Generic.Security.Cryptography;
using PeldaLin.GARVODOR.KJYWRXX;
using PeldaLin.GARVODOR.MsgService;

namespace PeldaLin.GARVODOR.Main
{
    /// <summary>
    /// 获取扣缴义务人信息：尚无纳税人时，按纳税人识别号和通讯密码从税务端取回企业信息并保存
    /// </summary>
    public class frmGetKHXX : Form
    {
        private TextBox txtNSRSBH = new TextBox();
        private TextBox txtTXMM = new TextBox();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public frmGetKHXX()
        {
            this.Name = "frmGetKHXX";
            this.Text = "获取企业信息";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(320, 130);
            AddRow("纳税人识别号：", txtNSRSBH, 20);
            AddRow("通讯密码：", txtTXMM, 55);
            txtTXMM.PasswordChar = '*';
            btnOK.Text = "确定";
            btnOK.SetBounds(140, 92, 75, 23);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = "取消";
            btnCancel.SetBounds(225, 92, 75, 23);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// Lays out a right-aligned caption and its text box on one row at height y; the label
        /// spans x 10 to 110 and the box x 115 to 300.
        /// </summary>
        private void AddRow(string caption, TextBox box, int y)
        {
            Label lbl = new Label();
            lbl.Text = caption;
            lbl.TextAlign = ContentAlignment.MiddleRight;
            lbl.SetBounds(10, y, 100, 21);
            box.SetBounds(115, y, 185, 21);
            this.Controls.Add(lbl);
            this.Controls.Add(box);
        }

        /// <summary>
        /// Returns null instead of throwing when the reply lacks the column, so a missing optional
        /// field is passed as null.
        /// </summary>
        private static string Column(DataRow row, string name)
        {
            return row.Table.Columns.Contains(name) ? row[name].ToString() : null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string nsrsbh = txtNSRSBH.Text.Trim();
            // Only an empty number is rejected; the password may be blank and is sent exactly as
            // typed, without trimming.
            if (nsrsbh == "")
            {
                MessageDialog.Show(1030104);
                txtNSRSBH.Focus();
                return;
            }
            MsgHelper help = KJYWRJCXX_BO.EntInfoNetTaxAll(txtTXMM.Text, nsrsbh);
            string error = help.returnMessage;
            // Installation runs only when the service returns code 1 with a non-empty
            // iedscommonreturn; otherwise the service's own returnMessage is shown.
            if (help.returnCode == "1" && help.contentsHT.ContainsKey("iedscommonreturn") && !string.IsNullOrEmpty(help.contentsHT["iedscommonreturn"].ToString()))
            {
                error = KJYWRJCXX_BO.GetKJYWRCJXXInstall(help.contentsHT["iedscommonreturn"].ToString());
                // An empty string from the install step means success; any other text is the error
                // to display.
                if (error == "")
                {
                    // 通讯密码加密保存，以后同步时由 KJYWRJCXX_BO.GetCredit 读取；扣款银行、发票设置（上传期限、库存同步方式、开票客户端数）随企业信息返回
                    DataRow qy = invoice.GetResponseDS(help.contentsHT["iedscommonreturn"].ToString(), "qyjcxxreturn").Tables[0].Rows[0];
                    Singleton<DataProviderService>.Instance.DoUpdateParameter("update GARVODOR_KJYWRJCXX set CREDIT=@c, KKKHYH=@h, KKYHZH=@z, sfyxfpcz=@f, fptbfs=@t, fpscqx=@q, FPKHDSL=@k where NSRSBH=@s",
                        KJYWRJCXX_BO.SqlParams("@c", new CryptoUtils().EncryptRC2(txtTXMM.Text), "@h", Column(qy, "KKKHYH"), "@z", Column(qy, "KKYHZH"), "@f", Column(qy, "sfyxfpcz"),
                        "@t", Column(qy, "fptbfs"), "@q", Column(qy, "fpscqx"), "@k", Column(qy, "fpkhdsl"), "@s", nsrsbh));
                    // 税种登记、核定等业务数据：与安装程序的业务初始化数据文件一样，每表一个子包
                    MsgHelper biz = new MsgHelper();
                    biz.contentsHT = new Hashtable();
                    // Only keys that begin with GARVODOR_ are copied, so iedscommonreturn and any
                    // other non-table entries stay out of the import package.
                    foreach (DictionaryEntry t in help.contentsHT)
                        if (t.Key.ToString().StartsWith("GARVODOR_"))
                            biz.contentsHT[t.Key] = t.Value;
                    // DJXH from the enterprise row identifies whose data is imported, and the
                    // import reports failure by writing into error.
                    KJYWRJCXX_BO.EntBizDataImp(biz, qy["DJXH"].ToString(), ref error);
                    if (error == "")
                    {
                        // Setting DialogResult closes the modal form and returns OK to the caller.
                        this.DialogResult = DialogResult.OK;
                        return;
                    }
                }
            }
            MessageDialog.Show(1030105, error);
        }
    }
}
