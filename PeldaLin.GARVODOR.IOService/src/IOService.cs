/*
 * Wraps file, folder and dialog work for a Windows Forms client, and posts byte data to an HTTP or
 * HTTPS server. IOSrvice reads and writes CSV, text and byte files. Its open and save helpers show
 * OpenFileDialog or SaveFileDialog and move whole files as byte arrays or streams. Every dialog
 * takes its filter from the static _fileFilter, which several open and save methods overwrite, so
 * the filter a later dialog shows depends on which of them ran last. Folder removal runs
 * ClearAndDeleteDir, then ClearDir to delete every file, then DeleteDir to remove the emptied
 * folders bottom-up. HttpPost sends a body with an optional client certificate, Basic credentials
 * and proxy, returns the reply as text or as an in-memory stream, and resets process-wide
 * ServicePointManager settings each time one is constructed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.MsgService;

namespace PeldaLin.GARVODOR.IOService
{
    /// <summary>
    /// 文件操作服务
    /// </summary>
    public static class IOSrvice
    {
        /// <summary>
        /// Holds the filter shared by every dialog in the class. OpenFile and both
        /// SaveFile(Stream...) overloads only read it. The OpenFilebytes overloads, the byte-array
        /// SaveFile overloads and the SaveFilebytes methods replace it, so after one of those runs,
        /// later readers see the replaced filter and not this initial three-entry one. Entries
        /// alternate a label and a pattern, separated by '|'.
        /// </summary>
        private static string _fileFilter = "申报数据 (*.syc)|*.syc|反馈数据 (*.rec)|*.rec|所有文件 (*.*)|*.*";

        /// <summary>
        /// The backing field is static, so setting this changes the filter for every later dialog
        /// in the process, not only the next one.
        /// </summary>
        public static string FileFilter
        {
            get
            {
                return _fileFilter;
            }
            set
            {
                _fileFilter = value;
            }
        }
        /// <summary>
        /// 将csv文件的数据转换成DataTable数据类型
        /// </summary>
        /// <param name="filepath">csv文件路径。</param>
        /// <returns>数据表对象。</returns>
        public static DataTable GetDataTableFormCSV(string filepath)
        {
            // The first line of the file names the columns, and each later line becomes one row
            // whose fields are matched to columns by position. For header "A,B" and line "1,2",
            // the row gets A="1" and B="2". Every column holds strings.
            var dt = new DataTable();
            var sr = new StreamReader(filepath);
            string line;
            // A file with no lines at all gives a table with no columns and no rows.
            if ((line = sr.ReadLine()) != null)
            {
                // The split is on every comma, so a comma inside a field counts as a separator.
                // Header names must be unique, because a DataTable rejects a second column with a
                // name it already holds.
                foreach (var t in line.Split(','))
                {
                    dt.Columns.Add(new DataColumn(t));
                }
            }
            while ((line = sr.ReadLine()) != null)
            {
                var dr = dt.NewRow();
                var s = line.Split(',');
                // A line with fewer fields than the header leaves the remaining columns DBNull. A
                // line with more fields throws, because dr[i] has no column at that index. An
                // empty line still yields a row whose first column is "".
                for (var i = 0; i < s.Length; i++)
                {
                    dr[i] = s[i];
                }
                dt.Rows.Add(dr);
            }
            sr.Close();
            return dt;
        }

        /// <summary>
        /// 将数据表的数据导出到指定的csv文件
        /// </summary>
        /// <param name="table">数据表对象。</param>
        /// <param name="filepath">csv文件路径。</param>
        public static void CreateCSVFromDataTable(DataTable table, string filepath)
        {
            // For a null table, MessageDialog is shown with the target path and the method returns
            // before the file is opened, so nothing is created or truncated.
            if (table == null)
            {
                MessageDialog.Show(1010506, filepath);
                return;
            }
            // A StreamWriter built from just a path overwrites any existing file and writes UTF-8.
            var sw = new StreamWriter(filepath);
            var strcol = "";



            foreach (DataColumn column in table.Columns)
            {
                // Each name is followed by a comma, and the last comma is cut off: columns A and B
                // give "A,B," and then "A,B". With no columns, strcol stays "" and Remove(-1)
                // throws, so the table needs at least one column.
                strcol = strcol + column.ColumnName + ",";
            }
            strcol = strcol.Remove(strcol.Length - 1);
            sw.WriteLine(strcol);
            foreach (DataRow row in table.Rows)
            {
                var s = "";
                foreach (DataColumn t in table.Columns)
                {
                    // Each value is written through its string form, so DBNull becomes an empty
                    // field. A value that contains a comma is written as it is and reads back as
                    // two fields in GetDataTableFormCSV or ReadCSVFile.
                    s = s + (row[t]) + ",";
                }
                s = s.Remove(s.Length - 1);
                sw.WriteLine(s);
            }
            sw.Close();
        }

        /// <summary>
        /// 写入text文件，使用默认编码。
        /// </summary>
        /// <param name="filepath">要写入文件的路径</param>
        /// <param name="str">要写入的字符串</param>
        public static void WriteTextFile(string filepath, string str)
        {
            // The second argument, true, appends to an existing file and creates the file when it
            // is missing. WriteLine adds a line break after str. StreamWriter's default encoding
            // is UTF-8 without a byte order mark.
            var sw = new StreamWriter(filepath, true);
            sw.WriteLine(str);
            sw.Close();
        }
        /// <summary>
        /// 写入text文件。
        /// </summary>
        /// <param name="filepath">要写入文件的路径</param>
        /// <param name="str">要写入的字符串</param>
        /// <param name="encode">编码类型</param>
        public static void WriteTextFile(string filepath, string str, System.Text.Encoding encode)
        {
            // Same append-or-create rule as the overload above, but the text is encoded with the
            // caller's encode.
            var sw = new StreamWriter(filepath, true, encode);
            sw.WriteLine(str);
            sw.Close();
        }
        /// <summary>
        /// 获取制定目录下的所有指定扩展名的文件
        /// </summary>
        /// <param name="path">制定的目录</param>
        /// <param name="extention">扩展名</param>
        /// <returns>文件名字符串数组。</returns>
        public static string[] GetSpeciFileList(string path, string extention)
        {
            // extention is passed as a search pattern, so it needs a wildcard such as "*.syc"; a
            // bare "syc" matches only a file with that exact name. Only the top folder is
            // searched, and full paths are returned.
            return Directory.GetFiles(path, extention);
        }
        /// <summary>
        /// 获取指定目录下指定类型创建时间最近的文件的文件名
        /// </summary>
        /// <param name="path">目录名</param>
        /// <param name="extention">文件类型</param>
        /// <returns>创建时间最近的文件的文件名</returns>
        public static string GetLastFileByDateTime(string path, string extention)
        {
            // Keeps the file with the latest creation time. The search starts from
            // DateTime.MinValue, so any real file beats the start value. The strict greater-than
            // keeps the earlier-listed file on a tie. With no matching files, the result stays
            // string.Empty.
            var files = GetSpeciFileList(path, extention);
            var tempTime = DateTime.MinValue;
            var fileName = string.Empty;
            foreach (var file in files)
            {
                var myFile = new FileInfo(file);
                // Example: files created at 09:00, 11:00 and 10:00 move tempTime to 09:00 and then
                // 11:00. The third file loses the comparison, so the second file is returned.
                if (DateTime.Compare(myFile.CreationTime, tempTime) > 0)
                {
                    fileName = file;
                    tempTime = myFile.CreationTime;
                }
            }
            return fileName;
        }

        /// <summary>
        /// 读取CSV文件，
        /// </summary>
        /// <param name="filename">CSV文件名。</param>
        /// <returns>字符串集合</returns>
        public static List<List<string>> ReadCSVFile(string filename)
        {
            // Returns one list of fields per line, split on every comma, so rows can differ in
            // length. Reading stops at the end of the file or at the first empty line, whichever
            // comes first, so lines after a blank line are never returned. A header line is kept
            // as an ordinary row.
            var sr = new StreamReader(filename);
            //行数据
            var strArrayLst = new List<List<string>>();
            string line;

            while (!string.IsNullOrEmpty(line = sr.ReadLine()))
            {
                //列数据集合
                var strArray = new List<string>();
                foreach (var str in line.Split(','))
                {
                    strArray.Add(str);
                }
                strArrayLst.Add(strArray);
            }
            sr.Close();
            return strArrayLst;
        }
        /// <summary>
        /// 获取文件大小
        /// </summary>
        /// <param name="fielname">文件名</param>
        /// <returns>文件大小</returns>
        public static long GetFileLength(string fielname)
        {
            // FileInfo.Length throws FileNotFoundException for a path that does not exist; it does
            // not return zero.
            var fic = new FileInfo(fielname);
            return fic.Length;
        }
        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="filepath">文件全路径。</param>
        public static void CreateFile(string filepath)
        {
            // The StreamWriter returned by CreateText is closed at once, so the file is not held
            // open after the call.
            File.CreateText(filepath).Close();
        }
        /// <summary>
        /// 获取文件名获取临时文件路径
        /// </summary>
        /// <returns>临时文件路径。</returns>
        public static string GetNewTempFileName()
        {
            // Path.GetTempFileName creates a zero-byte file with a unique name in the user's temp
            // folder and returns its full path. The file is then marked Temporary.
            string fileName = "";
            try
            {
                fileName = Path.GetTempFileName();
                FileInfo fic = new FileInfo(fileName);
                fic.Attributes = FileAttributes.Temporary;
                return fileName;
            }
            catch
            {
            }
            // Any failure is swallowed. If the temp file could not be created, the result is "".
            // If only setting the attribute failed, the path of the file already created is still
            // returned.
            return fileName;
        }
        /// <summary>
        /// 将byte[] 数组写入文件中
        /// </summary>
        /// <param name="filename">文件的路径，根据路径文件自动创建</param>
        /// <param name="fileBytes">文件的bytes流。</param>
        public static void WriteBytesToFile(string filename, byte[] fileBytes)
        {
            try
            {
                // Create truncates an existing file, so no old tail is left after the new bytes.
                var stream = new FileStream(filename, FileMode.Create, FileAccess.Write);
                // fileBytes must not be null, because its Length is read for the write. An empty
                // array leaves an empty file.
                stream.Write(fileBytes, 0, fileBytes.Length);
                //清空文件流的缓冲区
                stream.Flush();
                //立即关闭文件流
                stream.Close();
            }
            catch
            {
                // The caller reports the failure; the file was not saved.
                throw;
            }
        }
        /// <summary>
        ///读文件
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <returns>二进制流</returns>
        public static byte[] ReadBytesFromFile(string filename)
        {
            // The file is opened for both reading and writing, so a read-only file fails to open.
            // The array is sized to the file's full length and filled by a single Read call. A
            // zero-length file gives an empty array.
            var fileStream = new FileStream(filename, FileMode.Open, FileAccess.ReadWrite);
            var bytes = new byte[fileStream.Length];
            fileStream.Read(bytes, 0, bytes.Length);
            //立即关闭文件流
            fileStream.Close();

            return bytes;
        }
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="filename">文件名</param>
        public static void DeleteFile(string filename)
        {
            try
            {
                // File.Delete does nothing when the file is absent, so only real failures, such as
                // a locked or read-only file, reach the catch. The catch replaces the original
                // exception with a generic one, so its type and message are not passed on.
                File.Delete(filename);
            }
            catch
            {
                throw new Exception("删除文件时遇到错误。");
            }
        }
        /// <summary>
        /// 打开文件
        /// </summary>
        public static Stream OpenFile()
        {
            Stream fileStream = null;
            Stream myStream = null;
            // The dialog uses the shared filter, which an earlier OpenFilebytes or save call may
            // have replaced. Cancelling the dialog returns null.
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = FileFilter;
            openFileDialog.Title = @"选择数据文件...";
            openFileDialog.Multiselect = false;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.DefaultExt = "rec";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // A non-empty file's stream is returned open for the caller to close. An empty
                // file's stream is closed and null is returned.
                var stream = openFileDialog.OpenFile();
                fileStream = stream;
                // Together, the nested checks require a non-null stream with a length above zero.
                if (stream != null)
                    if (fileStream != null)
                        if (fileStream.Length > 0)
                        {
                            myStream = fileStream;
                        }
                        else
                        {
                            fileStream.Close();
                        }
            }
            return myStream;
        }
        /// <summary>
        /// Lets the user pick a file and returns its bytes. It first replaces the shared filter
        /// with the feedback-data filter, which stays in force for later dialogs. On cancel, a null
        /// stream or an empty file, it returns an empty array and sets filename to "".
        /// </summary>
        public static byte[] OpenFilebytes(out string filename)
        {
            Stream fileStream = null;
            var fileByest = new byte[0];

            var openFileDialog = new OpenFileDialog();
            _fileFilter = "反馈数据 (*.rec)|*.rec|所有文件 (*.*)|*.*";
            openFileDialog.Filter = FileFilter;
            openFileDialog.Title = @"选择数据文件...";
            openFileDialog.Multiselect = false;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.DefaultExt = "rec";
            var strfile = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var stream = openFileDialog.OpenFile();
                fileStream = stream;
                if (stream != null)
                    if (fileStream != null)
                        if (fileStream.Length > 0)
                        {
                            // The name is recorded only with a non-empty read, so a non-empty
                            // filename tells the caller that bytes were read.
                            strfile = openFileDialog.FileName;
                            fileByest = new byte[fileStream.Length];
                            var realLength = fileStream.Read(fileByest, 0, fileByest.Length);
                            var len = fileStream.Length;
                            fileStream.Close();
                        }
            }
            if (strfile.Length > 0)
            {
                filename = strfile;
            }
            else
            {
                filename = "";
            }
            return fileByest;
        }
        /// <summary>
        /// Follows the same flow as the overload above, but the caller supplies the filter, which
        /// replaces the shared one, and the default extension. Unlike that overload, the name is
        /// taken as soon as the dialog returns OK, so an empty file gives its name together with an
        /// empty array.
        /// </summary>
        public static byte[] OpenFilebytes(out string filename, string filters, string ext)
        {
            Stream fileStream = null;
            var fileByest = new byte[0];

            var openFileDialog = new OpenFileDialog();

            _fileFilter = filters;
            openFileDialog.Filter = FileFilter;
            openFileDialog.Title = @"选择数据文件...";
            openFileDialog.Multiselect = false;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.DefaultExt = ext;
            var strfile = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                strfile = openFileDialog.FileName;
                var stream = openFileDialog.OpenFile();
                fileStream = stream;
                if (stream != null)
                    if (fileStream != null)
                        if (fileStream.Length > 0)
                        {

                            fileByest = new byte[fileStream.Length];
                            var realLength = fileStream.Read(fileByest, 0, fileByest.Length);
                            var len = fileStream.Length;
                            fileStream.Close();
                        }
            }

            if (strfile.Length > 0)
            {
                filename = strfile;
            }
            else
            {
                filename = "";
            }
            return fileByest;
        }
        /// <summary>
        /// Follows the same flow as the filter overload, but the chosen path goes out through both
        /// filepath and filename. Both are set only when a non-empty file was read; otherwise both
        /// are "".
        /// </summary>
        public static byte[] OpenFilebytesWithUpdate(out string filename, string filters, string ext, out string filepath)
        {
            Stream fileStream = null;
            var fileByest = new byte[0];

            var openFileDialog = new OpenFileDialog();

            _fileFilter = filters;
            openFileDialog.Filter = FileFilter;
            openFileDialog.Title = @"选择数据文件...";
            openFileDialog.Multiselect = false;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.DefaultExt = ext;
            filepath = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var stream = openFileDialog.OpenFile();
                fileStream = stream;
                if (stream != null)
                    if (fileStream != null)
                        if (fileStream.Length > 0)
                        {
                            filepath = openFileDialog.FileName;
                            fileByest = new byte[fileStream.Length];
                            var realLength = fileStream.Read(fileByest, 0, fileByest.Length);
                            var len = fileStream.Length;
                            fileStream.Close();
                        }
            }
            // filename always ends up equal to filepath: either the chosen path or "".
            if (filepath.Length > 0)
            {
                filename = filepath;
            }
            else
            {
                filename = "";
            }
            return fileByest;
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="stream"></param>
        public static void SaveFile(Stream stream)
        {
            // Asks for a target using the shared filter and copies the whole of stream into it.
            // Cancelling, or an empty name, writes nothing. OpenFile on a SaveFileDialog creates
            // the chosen file, or truncates it if it exists.
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = FileFilter;
            saveFileDialog.Title = @"保存申报数据...";
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != "")
            {
                var fileStream = (FileStream) saveFileDialog.OpenFile();
                // Every filter writes the data through case 1.
                switch (saveFileDialog.FilterIndex)
                {
                    case 1:
                        saveFileDialog.DefaultExt = "syc";
                        // ReadStream sizes its buffer from stream.Length and reads from the
                        // stream's current position, so the stream should be positioned at its
                        // start when it is passed in.
                        var data = ReadStream(stream);
                        fileStream.Write(data, 0, data.Length);
                        fileStream.Flush();
                        fileStream.Close();
                        break;
                    case 2:
                        goto case 1;
                    case 3:
                        goto case 1;
                }
                // This second Close follows the one inside case 1. Closing a FileStream again has
                // no effect, and this call also closes the file when FilterIndex is outside 1 to
                // 3.
                fileStream.Close();
            }
        }

        /// <summary>
        /// 保存数据到文件中
        /// </summary>
        /// <param name="fileBytes">数据文件</param>
        /// <param name="fileName">保存的文件名</param>
        public static int SaveFile(byte[] fileBytes, string fileName)
        {
            // Return codes: 0 means the bytes were saved, 2 means the user cancelled, and -1
            // remains when fileName is empty and no dialog is shown. Exceptions thrown while
            // writing are rethrown to the caller.
            var retValue = -1;

            // Replaces the shared filter with a two-entry one, which later dialogs also use.
            _fileFilter = "申报数据 (*.syc)|*.syc|所有文件 (*.*)|*.*";

            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = FileFilter;
            saveFileDialog.Title = @"保存申报数据...";
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = fileName;
            // Case 1 sets the default extension again to "syc" before the dialog is shown, so that
            // is the value the dialog uses.
            saveFileDialog.DefaultExt = ".ext";

            // The dialog is shown only when a fileName was passed in. An empty name returns -1
            // without asking the user.
            if (saveFileDialog.FileName != "")
            {
                // FilterIndex is read before ShowDialog, while it still holds its default of 1, so
                // case 1 is the branch that runs here. Cases 2 and 3 do nothing.
                switch (saveFileDialog.FilterIndex)
                {
                    case 2:
                        break;
                    case 3:
                        break;
                    case 1:
                        try
                        {
                            saveFileDialog.DefaultExt = "syc";
                            // The dialog opens with fileName filled in. The user may still change
                            // it, and the path finally chosen is the one written.
                            var result = saveFileDialog.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                var fileStream = (FileStream) saveFileDialog.OpenFile();
                                fileStream.Write(fileBytes, 0, fileBytes.Length);
                                fileStream.Flush();
                                fileStream.Close();
                                retValue = 0;
                            }
                            else
                            {
                                retValue = 2;
                            }
                        }
                        catch
                        {
                            retValue = -1;
                            throw;
                        }
                        break;
                }
            }
            return retValue;
        }
        /// <summary>
        /// 保存数据到文件中
        /// </summary>
        /// <param name="fileBytes">数据文件</param>
        /// <param name="fileName">保存的文件名</param>
        public static int SaveFile(byte[] fileBytes, string fileName, out string filename)
        {
            // filename stays "" unless the bytes were written, in which case it holds the path the
            // user chose. Otherwise this works like the overload above: 0 for saved, 2 for
            // cancelled, -1 for an empty fileName.
            filename = "";
            var retValue = -1;

            _fileFilter = "申报数据 (*.syc)|*.syc|所有文件 (*.*)|*.*";

            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = FileFilter;
            saveFileDialog.Title = @"保存申报数据...";
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = fileName;
            saveFileDialog.DefaultExt = ".ext";
            if (saveFileDialog.FileName != "")
            {
                switch (saveFileDialog.FilterIndex)
                {
                    case 2:
                        break;
                    case 3:
                        break;
                    case 1:
                        try
                        {
                            saveFileDialog.DefaultExt = "syc";
                            var result = saveFileDialog.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                var fileStream = (FileStream) saveFileDialog.OpenFile();
                                fileStream.Write(fileBytes, 0, fileBytes.Length);
                                fileStream.Flush();
                                fileStream.Close();
                                retValue = 0;
                                filename = saveFileDialog.FileName;
                            }
                            else
                            {
                                retValue = 2;
                            }
                        }
                        catch
                        {
                            retValue = -1;
                            throw;
                        }
                        break;

                }
            }
            return retValue;
        }
        /// <summary>
        /// Follows the same flow as SaveFile(byte[], string), but the caller's filter replaces the
        /// shared one and ext becomes the default extension. The return codes are the same.
        /// </summary>
        public static int SaveFilebytes(byte[] fileBytes, string fileName, string filters, string ext)
        {
            var retValue = -1;

            _fileFilter = filters;

            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = FileFilter;
            saveFileDialog.Title = @"保存数据...";
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = fileName;
            saveFileDialog.DefaultExt = ".ext";
            if (saveFileDialog.FileName != "")
            {
                switch (saveFileDialog.FilterIndex)
                {
                    case 2:
                        break;
                    case 3:
                        break;
                    case 1:
                        try
                        {
                            saveFileDialog.DefaultExt = ext;
                            var result = saveFileDialog.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                var fileStream = (FileStream)saveFileDialog.OpenFile();
                                fileStream.Write(fileBytes, 0, fileBytes.Length);
                                fileStream.Flush();
                                fileStream.Close();
                                retValue = 0;
                            }
                            else
                            {
                                retValue = 2;
                            }
                        }
                        catch
                        {
                            retValue = -1;
                            throw;
                        }
                        break;

                }
            }
            return retValue;
        }
        /// <summary>
        /// Saves fileBytes as SaveFilebytes does. Once the user confirms, it also writes two more
        /// files into the folder of the chosen file: the newest client upgrade package from the
        /// database, and entData. Failures while writing those two files are swallowed, so 0 is
        /// returned whenever the main file was saved.
        /// </summary>
        public static int SaveFilebytesWithUpdate(byte[] fileBytes, string fileName, string filters, string ext, byte[] entData)
        {
            var retValue = -1;

            _fileFilter = filters;

            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = FileFilter;
            saveFileDialog.Title = @"保存数据...";
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = fileName;
            saveFileDialog.DefaultExt = ".ext";
            if (saveFileDialog.FileName != "")
            {
                switch (saveFileDialog.FilterIndex)
                {
                    case 2:
                        break;
                    case 3:
                        break;
                    case 1:
                        try
                        {
                            saveFileDialog.DefaultExt = ext;
                            var result = saveFileDialog.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                var path = saveFileDialog.FileName;
                                // The extra files go into the folder of the chosen file. For
                                // example, "D:\out\a.syc" gives "D:\out", and the package is then
                                // written to "D:\out\客户端升级包文件.zip".
                                var madinsPath = Path.GetDirectoryName(path);
                                var fileStream = (FileStream)saveFileDialog.OpenFile();
                                fileStream.Write(fileBytes, 0, fileBytes.Length);
                                fileStream.Flush();
                                fileStream.Close();
                                try
                                {
                                    var tmpService = Singleton<DataProviderService>.Instance;
                                    // The subquery selects the row with the highest VERSION. The
                                    // value GetScalar returns for it is used as the version that
                                    // keys the package lookup. A null or blank value skips the
                                    // package entirely.
                                    const string mySql = "select VERSION,WJM from GARVODOR_UPDATE where VERSION=(select MAX(VERSION)  from GARVODOR_UPDATE)";
                                    var obj = tmpService.GetScalar(mySql);
                                    if (obj != null && obj.ToString().Trim() != "")
                                    {
                                        const string myfileclient = "客户端升级包文件.zip";
                                        // FileMode.Create replaces any earlier package in that
                                        // folder. The same local variable now holds the package
                                        // stream; the main file's stream was closed above.
                                        fileStream = File.Open(madinsPath + "\\" + myfileclient, FileMode.Create);
                                        var ver = obj.ToString();
                                        var data = tmpService.GetBolbData(
                                            "select PACKAGE from GARVODOR_UPDATE where VERSION='" + ver.Trim().Replace("'", "''") + "'", 0);
                                        // BinaryWriter.Write(byte[], int, int) writes the raw
                                        // bytes with no length prefix, so the zip file holds
                                        // exactly the stored blob.
                                        var w = new BinaryWriter(fileStream);
                                        w.Write(data, 0, data.Length);
                                        w.Close();
                                        fileStream.Flush();
                                        fileStream.Close();
                                    }
                                }
                                catch
                                {
                                }
                                try
                                {
                                    const string myfile = "企业信息同步.dat";
                                    // The enterprise data file goes into the same folder.
                                    // A failure to write it is ignored here.
                                    WriteBytesToFile(madinsPath + "\\" + myfile, entData);
                                }
                                catch
                                {

                                }

                                // 0 is set after both extra files have been tried, whether or not
                                // they were written.
                                retValue = 0;
                            }
                            else
                            {
                                retValue = 2;
                            }
                        }
                        catch
                        {
                            retValue = -1;
                            throw;
                        }
                        break;

                }
            }
            return retValue;
        }
        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="stream">文件流</param>
        /// <param name="fileName">文件名称</param>
        public static void SaveFile(Stream stream, string fileName)
        {
            // This overload never calls ShowDialog. The file written is fileName itself, opened
            // through the dialog's OpenFile, which creates or truncates it. An empty fileName
            // writes nothing.
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = FileFilter;
            saveFileDialog.Title = @"保存申报数据...";
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = fileName;
            if (saveFileDialog.FileName != "")
            {
                saveFileDialog.FileName = fileName;
                var fileStream = (FileStream) saveFileDialog.OpenFile();
                // FilterIndex still holds its default of 1 here, so case 1 copies the stream.
                // Cases 2 and 3 would leave the created file empty.
                switch (saveFileDialog.FilterIndex)
                {
                    case 1:
                        saveFileDialog.DefaultExt = "syc";
                        var data = ReadStream(stream);
                        fileStream.Write(data, 0, data.Length);
                        fileStream.Flush();
                        fileStream.Close();
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                }
                fileStream.Close();
            }
        }

        /// <summary>
        /// 读取文件流
        /// </summary>
        /// <param name="stream">文件流</param>
        /// <returns>数据字节数组</returns>
        public static byte[] ReadStream(Stream stream)
        {
            // Reads stream.Length bytes, starting at the current position, in one Read call. The
            // stream must support Length, so a non-seekable stream throws NotSupportedException.
            // The stream is left open for the caller to close.
            Stream myStream = stream;
            var fileData = new byte[stream.Length];
            myStream.Read(fileData, 0, fileData.Length);
            return fileData;
        }

        /// <summary>
        /// 安全的把一个流读到一个数组中去
        /// Stream的Read方法不保证一次读完，所以循环读取直到填满数组
        /// </summary>
        /// <param name="stream">输入流</param>
        /// <param name="data">要输出的字节数组</param>
        public static void SafeRead(Stream stream, byte[] data)
        {
            // count is the next offset to fill, and remaining is the number of bytes still
            // missing. Each Read fills part of the gap. For a 10-byte array read as 6 and then 4
            // bytes, count goes 0→6→10 and remaining goes 10→4→0. A zero-length array returns
            // without reading.
            var count = 0;
            var remaining = data.Length;
            while (remaining > 0)
            {
                var read = stream.Read(data, count, remaining);
                // Read returns 0 only at the end of the stream. A stream shorter than data
                // therefore ends in an EndOfStreamException rather than an endless loop, and the
                // message shows the value Read returned.
                if (read <= 0)
                {
                    throw new EndOfStreamException("文件读取到" + read + "失败！");
                }
                remaining -= read;
                count += read;
            }
        }

        /// <summary>
        /// 将问题的路径拷贝目标路径
        /// </summary>
        /// <param name="filename">原始文件的路径</param>
        /// <param name="destPath">目标文件的路径</param>
        public static void CopyFileToDest(string filename, ref string destPath)
        {
            // Copies filename into the destPath folder, creating that folder and any missing
            // parents first. destPath is then replaced with the full path of the copy:
            // "C:\in\a.syc" copied into "D:\out" gives "D:\out\a.syc".
            var tmpDestPath = destPath;
            if (!Directory.Exists(tmpDestPath))
            {
                Directory.CreateDirectory(tmpDestPath);
            }
            if (File.Exists(tmpDestPath +"\\"+ Path.GetFileName(filename)))
            {
                // An existing target has its attributes reset to Normal|Archive, which clears
                // ReadOnly, so File.Copy with overwrite set to true can replace it.
                File.SetAttributes(tmpDestPath + "\\" + Path.GetFileName(filename), FileAttributes.Normal | FileAttributes.Archive);
            }
            File.Copy(filename, tmpDestPath + "\\" + Path.GetFileName(filename), true);
            destPath = tmpDestPath + "\\" + Path.GetFileName(filename);
        }

        /// <summary>
        /// 清空目录下的所有文件和目录
        /// </summary>
        /// <param name="dirctory">目录名</param>
        /// <param name="msg">输出是否存在问题</param>
        /// <returns>true 清空成功 false:清空失败。</returns>
        private static bool ClearDir(string dirctory, out string msg)
        {
            // A missing folder counts as already clear. Files are deleted first from the whole
            // tree. The subfolders, by then holding only folders, are removed next by DeleteDir.
            // The first failure stops the work and is described in msg; anything already deleted
            // stays deleted.
            if (!Directory.Exists(dirctory))
            {
                msg = string.Empty;
                return true;
            }
            string[] files = null;
            try
            {
                files = Directory.GetFiles(dirctory, "*.*", SearchOption.AllDirectories);
            }
            catch(Exception ex)
            {
                msg = string.Format("检索目录：{0}失败，原因：{1}",dirctory, ex.Message);
                return false;
            }
            if (files != null && files.Length>0)
            {
                foreach (var file in files)
                {
                    try
                    {
                        // Attributes are reset so that a read-only file can be deleted. A failure
                        // here is ignored, and File.Delete reports any real problem.
                        File.SetAttributes(file, FileAttributes.Archive | FileAttributes.Normal);
                    }
                    catch { }
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception e)
                    {
                        msg = string.Format("无法删除文件：{0}，原因：{1}", file, e.Message);
                        return false;
                    }
                }
            }
            var tmps = Directory.GetDirectories(dirctory, "*.*", SearchOption.TopDirectoryOnly);
            foreach (var t in tmps)
            {
                // DoEvents lets the window process pending messages between folders, so the UI
                // keeps repainting during a long removal. It also lets other UI events run while
                // this method is in progress.
                Application.DoEvents();
                if (!DeleteDir(t, out msg)) return false;
            }
            msg = string.Empty;
            return true;
        }

        /// <summary>
        /// 删除目录
        /// </summary>
        /// <param name="dirName">目录名称</param>
        /// <param name="msg">错误信息</param>
        /// <returns>true 成功 false:失败</returns>
        private static bool DeleteDir(string dirName, out string msg)
        {
            // Removes a folder tree bottom-up: child folders first, then the folder itself. The
            // non-recursive Directory.Delete fails on any folder that still holds files, so this
            // method relies on ClearDir having deleted every file first. A missing folder returns
            // true.
            if (Directory.Exists(dirName))
            {
                string[] files = null;
                try
                {
                    // Despite the variable's name, files holds the paths of the immediate
                    // subfolders here, each of which is removed by recursion.
                    files = Directory.GetDirectories(dirName, "*.*", SearchOption.TopDirectoryOnly);
                }
                catch (Exception ex)
                {
                    msg = string.Format("检索目录：{0}失败，原因：{1}", dirName, ex.Message);
                    return false;
                }
                if (files != null && files.Length>0)
                {
                    foreach (var t in files)
                    {
                        Application.DoEvents();
                        if (!DeleteDir(t, out msg)) return false;
                    }
                }
                try
                {
                    Directory.Delete(dirName);
                }
                catch (Exception ex)
                {
                    msg = string.Format("无法删除目录：{0}，原因：{1}", dirName, ex.Message);
                    return false;
                }
            }
            msg = string.Empty;
            return true;
        }
        /// <summary>
        /// 清空目录下的文件 同时删除文件夹
        /// </summary>
        /// <param name="dirctory">文件夹名称</param>
        /// <param name="msg">错误信息</param>
        /// <returns>true：成功 false：失败</returns>
        public static bool ClearAndDeleteDir(string dirctory, out string msg)
        {
            // Empties the folder through ClearDir, then deletes the folder itself, which works
            // only once it is empty. msg is "" on success and for a missing folder; otherwise it
            // carries the first error met.
            if (Directory.Exists(dirctory))
            {
                if (!ClearDir(dirctory, out msg)) return false;
                try
                {
                    Directory.Delete(dirctory);
                }
                catch
                {
                    msg = string.Format("无法删除目录：{0}", dirctory);
                    return false;
                }
            }
            msg = string.Empty;
            return true;
        }
    }


    /// <summary>
    /// Http Post提交数据到服务器
    /// </summary>
    public class HttpPost
    {
        /// <summary>
        /// The body is sent as raw bytes under this content type.
        /// </summary>
        private const string CONTENT_TYPE = "application/octet-stream";
        private const string METHOD = "POST";
        private readonly global::System.Net.WebProxy m_proxy;
        /// <summary>
        /// An empty value means no proxy. Any other value is used as a proxy host on port 80, and
        /// only for requests that have a body.
        /// </summary>
        private string myproxy = "";
        public string MyProxy
        {
            get { return myproxy; }
            set { myproxy = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public HttpPost()
        {
            //允许最大并发数
            global::System.Net.ServicePointManager.DefaultConnectionLimit = 20;
            //空连接存活时间 (ms)
            global::System.Net.ServicePointManager.MaxServicePointIdleTime = 100 * 1000;
            // ServicePointManager settings are process-wide. Each new HttpPost sets the connection
            // limit to 20, the idle time to 100 seconds, and the certificate check for every HTTPS
            // request in the process, not just its own requests. The delegate is created once and
            // cached in the static field, so each construction assigns the same instance.
            if (sValidateRemoteCertificate == null)
            {
                sValidateRemoteCertificate = ValidateRemoteCertificate;
            }
            global::System.Net.ServicePointManager.ServerCertificateValidationCallback = sValidateRemoteCertificate;
        }
        /// <summary>
        /// 内部验证证书合法性使用
        /// </summary>
        /// <param name="p_strCer">证书的路径</param>
        /// <param name="bData">数据字节数组</param>
        /// <param name="strUri">提交地址。</param>
        /// <param name="strHost">服务器的IP。</param>
        /// <returns>字符串数据结果。</returns>
        public string DoPost_string(string p_strCer, byte[] bData, string strUri, string strHost)
        {
            // Passing null for both user and password skips the Basic authentication block in the
            // six-argument overload.
            string user = null;
            string password = null;

            return DoPost_string(p_strCer, bData, user, password, strUri, strHost);
        }

        /// <summary>
        /// 内部验证证书合法性使用
        /// </summary>
        /// <param name="p_strCer">证书的路径</param>
        /// <param name="bData">数据字节数组</param>
        /// <param name="strUri">提交地址。</param>
        /// <param name="strHost">服务器的IP。</param>
        /// <returns>数据字节数组的流的方式返回。</returns>
        public global::System.IO.Stream DoPost_stream(string p_strCer, byte[] bData, string strUri, string strHost)
        {
            // The null user and password skip authentication, as in the string overload.
            string user = null;
            string password = null;
            return DoPost_stream(p_strCer, bData, user, password, strUri, strHost);
        }

        /// <summary>
        /// 内部验证证书合法性使用（用户名与密码验证）
        /// </summary>
        /// <param name="p_strCer">证书的路径</param>
        /// <param name="bData">数据字节数组</param>
        /// <param name="strUser">用户名</param>
        /// <param name="strPwd">用户密码</param>
        /// <param name="strUri">提交地址。</param>
        /// <param name="strHost">服务器的IP。</param>
        /// <returns>字符串数据结果。</returns>
        public string DoPost_string(string p_strCer, byte[] bData, string strUser, string strPwd, string strUri, string strHost)
        {
            // The result starts as "ERROR:". On success it is replaced by the response body; on
            // failure the error details are appended to it. The caller therefore gets either the
            // body or text that begins with "ERROR:".
            var result = "ERROR:";

            const string method = METHOD;

            try
            {
                //提交到HTTPS服务器
                var web_request = (global::System.Net.HttpWebRequest)global::System.Net.WebRequest.Create(new global::System.Uri(strUri));
                //设置安全证书 
                if (p_strCer != null)
                {
                    // A null path sends no client certificate. CreateFromCertFile loads the
                    // certificate from the given file path.
                    web_request.ClientCertificates.Add(X509Certificate.CreateFromCertFile(p_strCer));
                }

                //设置用户验证信息 
                if (strUser != null && strPwd != null)
                {

                    // The credentials go both into a cache that answers Basic challenges and into
                    // an Authorization header sent with the first request. For user "a" and
                    // password "b", the header is "Basic " plus the Base64 of ASCII "a:b", which
                    // gives "Basic YTpi". The ASCII encoding turns non-ASCII characters into '?'.
                    var myNetworkCredential = new global::System.Net.NetworkCredential(strUser, strPwd);
                    web_request.PreAuthenticate = true;

                    var myCredentialCache = new global::System.Net.CredentialCache();
                    myCredentialCache.Add(new global::System.Uri(strUri), "Basic", myNetworkCredential);

                    web_request.Credentials = myCredentialCache;

                    var encoder = global::System.Text.Encoding.ASCII;
                    var temp = new byte[encoder.GetByteCount(strUser + ":" + strPwd)];
                    temp = encoder.GetBytes(strUser + ":" + strPwd);
                    web_request.Headers.Add(global::System.Net.HttpRequestHeader.Authorization, "Basic " + System.Convert.ToBase64String(temp));
                }
                //允许重定向 
                web_request.AllowAutoRedirect = true;
                //设置主机IP 
                web_request.Referer = strHost;
                //设置请求方法 
                web_request.Method = method;
                //内容类型 
                web_request.ContentType = CONTENT_TYPE;
                //请求超时
                web_request.Timeout = 100000;
                // KeepAlive false closes the connection after the response. The timeout set above
                // is 100 000 ms, which is 100 seconds.
                web_request.KeepAlive = false;
                //发起请求数据流 
                if (bData != null)
                {
                    web_request.ContentLength = bData.Length;
                    // The proxy is set only inside the branch that has a body, so a request with
                    // null bData goes out without it.
                    if (MyProxy != "")
                    {
                        var proxy = new global::System.Net.WebProxy(MyProxy, 80);
                        proxy.BypassProxyOnLocal = true;
                        web_request.Proxy = proxy;
                    }

                    // GetRequestStream opens the connection. The body written must have the length
                    // declared in ContentLength above.
                    var stream_request = web_request.GetRequestStream();
                    stream_request.Write(bData, 0, bData.Length);
                    stream_request.Close();
                }
                else
                {
                    web_request.ContentLength = 0;
                }

                //得到响应 
                try
                {
                    var web_response = (global::System.Net.HttpWebResponse)web_request.GetResponse();
                    var stream_response = web_response.GetResponseStream();
                    // The reply is decoded as GB2312, whatever charset the server declares.
                    var enc = System.Text.Encoding.GetEncoding("gb2312");
                    var sr = new global::System.IO.StreamReader(stream_response, enc);
                    result = sr.ReadToEnd();
                    sr.Close();
                    web_response.Close();
                    stream_response.Close();
                }
                catch (global::System.Net.WebException eW)
                {
                    // For a WebException, the result gets the message, the response URI and every
                    // response header appended after "ERROR:".
                    result = result + "\r\nMessage : " + eW.Message + "\r\n";
                    result = result + "ResponseURI : " + eW.Response.ResponseUri + "\r\n";
                    if (eW.Response.Headers.Count > 0)
                    {
                        for (var i = 0; i < eW.Response.Headers.Count; i++)
                        {
                            // Headers are numbered from 1 in the text. Indexing the header
                            // collection by position gives the value at that index, not its name.
                            result = result + "Header " + (i + 1) + " : " + (eW.Response.Headers)[i] + "\r\n";
                        }
                    }
                }
            }
            catch (global::System.Exception eAll)
            {
                // Any other failure, such as a bad URI, an unreadable certificate file or a
                // connection error while sending, appends its message after "ERROR:".
                result += eAll.Message;

            }
            return result;
        }

        /// <summary>
        /// 内部验证证书合法性使用（用户名与密码验证）
        /// </summary>
        public global::System.IO.Stream DoPost_stream(string p_strCer, byte[] bData, string strUser, string strPwd, string strUri, string strHost)
        {
            // Stream.Null marks that there is no reply yet. Any failure leaves it in place, and it
            // is turned into the WebException thrown at the end.
            var result = global::System.IO.Stream.Null;
            var message = string.Empty;

            const string method = METHOD;

            try
            {
                //提交到HTTPS服务器
                var web_request = (global::System.Net.HttpWebRequest)global::System.Net.WebRequest.Create(new global::System.Uri(strUri));
                //设置安全证书 
                if (p_strCer != null)
                {
                    web_request.ClientCertificates.Add(X509Certificate.CreateFromCertFile(p_strCer));
                }
                //设置用户验证信息 
                if (strUser != null && strPwd != null)
                {

                    global::System.Net.NetworkCredential myNetworkCredential = new global::System.Net.NetworkCredential(strUser, strPwd);
                    web_request.PreAuthenticate = true;

                    global::System.Net.CredentialCache myCredentialCache = new global::System.Net.CredentialCache();
                    myCredentialCache.Add(new global::System.Uri(strUri), "Basic", myNetworkCredential);

                    web_request.Credentials = myCredentialCache;

                    System.Text.Encoding encoder = global::System.Text.Encoding.ASCII;
                    byte[] temp = new byte[encoder.GetByteCount(strUser + ":" + strPwd)];
                    temp = encoder.GetBytes(strUser + ":" + strPwd);
                    web_request.Headers.Add(global::System.Net.HttpRequestHeader.Authorization, "Basic " + System.Convert.ToBase64String(temp));
                }
                //允许重定向 
                web_request.AllowAutoRedirect = true;
                //设置主机IP 
                web_request.Referer = strHost;
                //设置请求方法 
                web_request.Method = method;
                //内容类型 
                web_request.ContentType = CONTENT_TYPE;

                //请求超时
                web_request.Timeout = 100000;
                web_request.KeepAlive = false;
                //发起请求数据流 
                if (bData != null)
                {
                    web_request.ContentLength = bData.Length;
                    if (MyProxy != "")
                    {
                        var proxy = new global::System.Net.WebProxy(MyProxy, 80);
                        proxy.BypassProxyOnLocal = true;
                        web_request.Proxy = proxy;
                    }
                    var stream_request = web_request.GetRequestStream();
                    stream_request.Write(bData, 0, bData.Length);
                    stream_request.Close();
                }
                else
                {
                    web_request.ContentLength = 0;
                }

                //得到响应 
                try
                {
                    var web_response = (global::System.Net.HttpWebResponse)web_request.GetResponse();
                    var stream_response = web_response.GetResponseStream();
                    // The response body is copied into memory before the response is closed, so
                    // the returned stream stays readable.
                    var buffer = new global::System.IO.MemoryStream();
                    // Copies the reply in 8 KB chunks until Read returns 0. Position is then reset
                    // to 0 so the caller reads from the start. For example, a 20 000-byte reply
                    // might arrive as reads of 8192, 8192 and 3616 bytes.
                    var chunk = new byte[8192];
                    int count;
                    while ((count = stream_response.Read(chunk, 0, chunk.Length)) > 0)
                    {
                        buffer.Write(chunk, 0, count);
                    }
                    buffer.Position = 0;
                    result = buffer;
                    web_response.Close();
                    stream_response.Close();
                }
                catch (global::System.Net.WebException eW)
                {
                    // The details collect in message, which becomes the text of the WebException
                    // thrown below.
                    message = message + "\r\nMessage : " + eW.Message + "\r\n";
                    message = message + "ResponseURI : " + eW.Response.ResponseUri + "\r\n";
                    if (eW.Response.Headers.Count > 0)
                    {
                        for (var i = 0; i < eW.Response.Headers.Count; i++)
                        {
                            message = message + "Header " + (i + 1) + " : " + (eW.Response.Headers)[i] + "\r\n";
                        }
                    }
                }
            }
            catch (global::System.Exception eAll)
            {
                message += eAll.Message;
            }
            // A failure is thrown with the collected message, so it is never taken for an empty
            // reply.
            if (result == global::System.IO.Stream.Null)
                throw new global::System.Net.WebException(message);
            return result;
        }

        /// <summary>
        /// Accepts a server certificate only when the platform found no SSL policy error, such as a
        /// name mismatch or an untrusted chain.
        /// </summary>
        private static bool ValidateRemoteCertificate(object obj, X509Certificate certificate, global::System.Security.Cryptography.X509Certificates.X509Chain chain, global::System.Net.Security.SslPolicyErrors errors)
        {
            return errors == global::System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// A cached delegate shared by all instances; it is set on the first construction.
        /// </summary>
        private static System.Net.Security.RemoteCertificateValidationCallback sValidateRemoteCertificate;
    }

}
