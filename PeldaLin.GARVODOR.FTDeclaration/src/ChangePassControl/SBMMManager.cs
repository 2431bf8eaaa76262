/*
 * Keeps one declaration password row per taxpayer and offers a dialog to set it. SBMMManager
 * reads, writes and blanks the row for SysInfo.CurrentNSRDZDAH, storing both password columns
 * encrypted with CryptoUtils and decrypting them on read. IsNeedSBMM is true whenever GetSBMM
 * finds no usable row, which happens before the first SetSBMM and again after SyncSBMM blanks the
 * row. frmSetSBMM collects the password twice and calls SetSBMM only when both entries agree.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.Generic.Security.Cryptography;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.MsgService;

namespace PeldaLin.GARVODOR.ChangePassControl
{
    /// <summary>
    /// 申报密码：每个纳税人一条（GARVODOR_SBMM），RC2 加密保存；
    /// SBMM 为申报密码，YHDQXGMM 为用户当前修改的密码
    /// </summary>
    public class SBMMManager
    {
        private static DataTable Load()
        {
            // Parameter @p0 is the current taxpayer, so every method here works only on that
            // taxpayer's row.
            return Singleton<DataProviderService>.Instance.DoDataSet("SELECT SBMM, YHDQXGMM FROM GARVODOR_SBMM WHERE NSRDZDAH = @p0",
                PeldaLin.GARVODOR.PTFrameWork.FDeclaration.Params(SysInfo.CurrentNSRDZDAH)).Tables[0];
        }

        /// <summary>取申报密码，未设置时返回 false</summary>
        public static bool GetSBMM(ref Hashtable ht)
        {
            DataTable dt = Load();
            // A missing row or an empty YHDQXGMM counts as not set, and SBMM is not checked. In
            // that case ht is left untouched.
            if (dt.Rows.Count == 0 || string.IsNullOrEmpty(dt.Rows[0]["YHDQXGMM"].ToString()))
                return false;
            CryptoUtils cu = new CryptoUtils();
            // Both values are decrypted into the caller's table under their column names.
            ht["SBMM"] = cu.DecryptRC2(dt.Rows[0]["SBMM"].ToString());
            ht["YHDQXGMM"] = cu.DecryptRC2(dt.Rows[0]["YHDQXGMM"].ToString());
            return true;
        }

        /// <summary>尚未设置申报密码时需要设置</summary>
        public static bool IsNeedSBMM()
        {
            Hashtable ht = new Hashtable();
            return !GetSBMM(ref ht);
        }

        /// <summary>保存申报密码</summary>
        public static bool SetSBMM(string sbmm)
        {
            CryptoUtils cu = new CryptoUtils();
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // Deleting before inserting leaves exactly one row for the taxpayer. The result
            // reports only whether the insert wrote a row.
            dps.DoUpdateParameter("DELETE FROM GARVODOR_SBMM WHERE NSRDZDAH = @p0", PeldaLin.GARVODOR.PTFrameWork.FDeclaration.Params(SysInfo.CurrentNSRDZDAH));
            // The same password goes into both columns, so right after a set they decrypt to the
            // same text.
            return dps.DoUpdateParameter("INSERT INTO GARVODOR_SBMM(NSRDZDAH, SBMM, YHDQXGMM) VALUES(@p0, @p1, @p2)",
                PeldaLin.GARVODOR.PTFrameWork.FDeclaration.Params(SysInfo.CurrentNSRDZDAH, cu.EncryptRC2(sbmm), cu.EncryptRC2(sbmm))) > 0;
        }

        /// <summary>
        /// 税务机关反馈申报密码已修改（XGSBMM=1）：本地密码作废，下次申报前须重新设置
        /// </summary>
        public static void SyncSBMM()
        {
            // Blanking both columns, rather than deleting the row, makes GetSBMM return false
            // through its empty YHDQXGMM check.
            Singleton<DataProviderService>.Instance.DoUpdateParameter("UPDATE GARVODOR_SBMM SET SBMM = '', YHDQXGMM = '' WHERE NSRDZDAH = @p0",
                PeldaLin.GARVODOR.PTFrameWork.FDeclaration.Params(SysInfo.CurrentNSRDZDAH));
        }
    }

    /// <summary>
    /// 设置申报密码：两次输入一致才保存，保存后以 OK 关闭
    /// </summary>
    public class frmSetSBMM : Form
    {
        internal readonly TextBox txtSBMM = new TextBox();
        internal readonly TextBox txtQRMM = new TextBox();
        internal readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public frmSetSBMM()
        {
            Text = "设置申报密码";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 130);
            Label l1 = new Label { Text = "申报密码：", Location = new Point(10, 15), AutoSize = true };
            Label l2 = new Label { Text = "确认密码：", Location = new Point(10, 50), AutoSize = true };
            txtSBMM.Location = new Point(90, 12); txtSBMM.Width = 190; txtSBMM.PasswordChar = '*'; txtSBMM.Name = "txtSBMM";
            txtQRMM.Location = new Point(90, 47); txtQRMM.Width = 190; txtQRMM.PasswordChar = '*'; txtQRMM.Name = "txtQRMM";
            btnOK.Text = "确定"; btnOK.Location = new Point(120, 90); btnOK.Click += btnOK_Click;
            btnCancel.Text = "取消"; btnCancel.Location = new Point(205, 90); btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { l1, l2, txtSBMM, txtQRMM, btnOK, btnCancel });
            // Enter runs the same OK check, and Escape closes the dialog with Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        internal void btnOK_Click(object sender, EventArgs e)
        {
            // An empty password is refused before the two entries are compared, so a blank pair
            // never reaches SetSBMM.
            if (txtSBMM.Text.Length == 0)
            {
                MessageDialog.Show(1270014);
                return;
            }
            if (txtSBMM.Text != txtQRMM.Text)
            {
                MessageDialog.Show(1120104);
                return;
            }
            // If saving fails, the dialog stays open with no message and its DialogResult
            // unchanged.
            if (SBMMManager.SetSBMM(txtSBMM.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
