/*
 * Moves invoice data between the server and media-mode clients as XML files in a user-chosen
 * folder. fpClientSent picks the folder and keeps it in the static mediaPath. fphyCMediaSend and
 * fpkgCMediaSend then write into that same folder through WriteAll, so they fail until a folder
 * has been chosen. On the reading side, ChooseMedia opens a file dialog filtered by the data-name
 * prefix and ReadMedia rebuilds the DataSet with its schema. fpyjCMediaResponse also takes the
 * client ID from the file name.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.ComManagement.Message
{
    /// <summary>
    /// 发票服务器与介质方式开票客户端之间的介质交换。介质为用户选定的文件夹，每种数据一个文件（DataSet连同其结构），
    /// 文件名为“数据名_客户端编号.xml”：服务器写出客户端设置 fpClient、可开具行业 fphy、发票种类 fpkg，
    /// 客户端读入 fpClient；客户端写出其开具的发票 fpyj，服务器读入。
    /// </summary>
    public static partial class invoice
    {
        /// <summary>最近一次从介质读入的发票开具信息所属的客户端编号</summary>
        public static string selectClientID = string.Empty;

        // 本次导出选定的介质文件夹，行业与种类信息随客户端设置写在同一处
        private static string mediaPath;

        /// <summary>把一个客户端的设置写到用户选定的介质文件夹；取消选择或写不出时为false</summary>
        public static bool fpClientSent(DataSet client)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = "选择介质（客户端信息导出的位置）";
                if (dlg.ShowDialog() != DialogResult.OK || !Directory.Exists(dlg.SelectedPath))
                    return false;
                // mediaPath is set only when the dialog returns OK on an existing folder. It stays
                // in place for later WriteAll calls, so the fphy and fpkg files go to the folder
                // chosen last here.
                mediaPath = dlg.SelectedPath;
            }
            // The client ID is read from the first row of the first table. A DataSet with no
            // tables or no rows throws here instead of returning false.
            return WriteMedia("fpClient", Convert.ToString(client.Tables[0].Rows[0]["ClientID"]), client);
        }

        /// <summary>各客户端（键为客户端编号）的可开具行业写到介质</summary>
        public static bool fphyCMediaSend(Hashtable byClient)
        {
            return WriteAll("fphy", byClient);
        }

        /// <summary>发票种类（键"0"：不分客户端）写到介质</summary>
        public static bool fpkgCMediaSend(Hashtable byClient)
        {
            return WriteAll("fpkg", byClient);
        }

        /// <summary>客户端从介质读入服务器为它写出的客户端设置；取消或读不出时为null</summary>
        public static DataSet fpClientReceive()
        {
            string file = ChooseMedia("fpClient");
            return file == null ? null : ReadMedia(file);
        }

        /// <summary>
        /// 服务器从介质读入客户端开具的发票。retCode："1"读入（selectClientID为该客户端），"0"取消，其余为错误，retMessage为原因
        /// </summary>
        public static DataSet fpyjCMediaResponse(out string retCode, out string retMessage)
        {
            retCode = "0";
            retMessage = string.Empty;
            string file = ChooseMedia("fpyj");
            if (file == null)
                return null;
            string name = Path.GetFileNameWithoutExtension(file);
            // The prefix check ignores case, so FPYJ_12.xml is accepted. A file with any other
            // name is handled like an unreadable one and gives code "2".
            DataSet ds = name.StartsWith("fpyj_", StringComparison.OrdinalIgnoreCase) ? ReadMedia(file) : null;
            if (ds == null || ds.Tables.Count == 0)
            {
                retCode = "2";
                retMessage = "所选文件不是客户端的发票开具信息！";
                return null;
            }
            // Everything after the five-character "fpyj_" prefix is the client ID, so
            // fpyj_0012.xml gives "0012".
            selectClientID = name.Substring(5);
            retCode = "1";
            return ds;
        }

        /// <summary>
        /// Writes one file per Hashtable entry, using the key as the client ID. It stops at the
        /// first failed write and leaves files already written in place. An empty table returns
        /// true.
        /// </summary>
        private static bool WriteAll(string kind, Hashtable byClient)
        {
            if (mediaPath == null)
                return false;
            foreach (DictionaryEntry e in byClient)
                if (!WriteMedia(kind, Convert.ToString(e.Key), (DataSet)e.Value))
                    return false;
            return true;
        }

        private static bool WriteMedia(string kind, string clientID, DataSet ds)
        {
            try
            {
                // WriteSchema stores the table structure along with the data, so ReadMedia's
                // ReadSchema rebuilds the same columns and types. An existing file of the same
                // name is replaced. Any write error becomes false.
                ds.WriteXml(Path.Combine(mediaPath, kind + "_" + clientID + ".xml"), XmlWriteMode.WriteSchema);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string ChooseMedia(string kind)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // For kind "fpyj", the first filter shows only fpyj_*.xml. The "all files" choice
                // lets any file through, which is why fpyjCMediaResponse still checks the name.
                dlg.Filter = "介质文件(" + kind + "_*.xml)|" + kind + "_*.xml|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() != DialogResult.OK || !File.Exists(dlg.FileName))
                    return null;
                return dlg.FileName;
            }
        }

        private static DataSet ReadMedia(string file)
        {
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(file, XmlReadMode.ReadSchema);
                return ds;
            }
            catch (Exception)
            {
                // Any read or schema error becomes null, and callers treat that the same as a
                // cancelled choice or a wrong file.
                return null;
            }
        }
    }
}
