// Stand-in for the USB-key (token) library the set-up program 054 and the filing forms 056 call (TokenManage, TokenPrompt). A key check
// stays in force: there is no key here, so IsTokenConn always answers "no key", reading a key's data fails, and
// the prompt to insert the key can only be cancelled or retried (a retry finds no key either).
using System;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.Generic.Security.Token
{
    public static class TokenManage
    {
        public const string NoKey = "未检测到USBKEY，请插入USBKEY！";

        /// <summary>Whether a key is plugged in: never here.</summary>
        public static bool IsTokenConn()
        {
            return false;
        }

        /// <summary>Reads a data object (appName/subAppName) from the key: there is none.</summary>
        public static string LoadDataToken(string appName, string subAppName, string pin)
        {
            throw new InvalidOperationException(NoKey);
        }

        /// <summary>Reads a data item of the given kind from the key: there is none.</summary>
        public static string GetTokenData(TokenDataType type, string pin)
        {
            throw new InvalidOperationException(NoKey);
        }

        /// <summary>Reads a certificate (appName/subAppName) from the key: there is none.</summary>
        public static string LoadCertToken(string appName, string subAppName, string pin)
        {
            throw new InvalidOperationException(NoKey);
        }
    }

    /// <summary>Data items kept on the key (ECert_TXMM: the taxpayers' communication passwords).</summary>
    public enum TokenDataType
    {
        ECert_TXMM
    }

    /// <summary>Asks for the key: "重试" checks again and closes with OK only when a key is found; "取消" gives up.</summary>
    public class TokenPrompt : Form
    {
        public TokenPrompt(bool setup)
        {
            Text = setup ? "系统初始化" : "USBKEY";
            ClientSize = new System.Drawing.Size(320, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Label msg = new Label { Text = TokenManage.NoKey, AutoSize = true, Location = new System.Drawing.Point(16, 20) };
            Button retry = new Button { Text = "重试", Location = new System.Drawing.Point(140, 70) };
            Button cancel = new Button { Text = "取消", Location = new System.Drawing.Point(225, 70), DialogResult = DialogResult.Cancel };
            retry.Click += delegate { if (TokenManage.IsTokenConn()) DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { msg, retry, cancel });
            CancelButton = cancel;
        }
    }
}
