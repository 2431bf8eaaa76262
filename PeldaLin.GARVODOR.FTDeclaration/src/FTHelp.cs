/*
 * Builds help page file names from a TableName value and writes a placeholder HTML page named
 * HelpDefault.htm. The page goes into a Help folder under the current directory. CreateDefaultFile
 * builds the folder path and writes the page text from GetDefaultHelp. It then reports the written
 * file back through its ref argument.
 */
using System;
using System.Text;
using PeldaLin.GARVODOR.PTFrameWork;
using PeldaLin.GARVODOR.GlobalInfo;
using System.IO;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    public class FTHelp
    {
        private FTHelp()
        {
        }

        public string GetSBHelpFile(TableName tn)
        {
            string file = string.Empty;
            string str = "Help";

            // The name is "Help" plus the enum's ToString text plus ".htm", so a member named X
            // maps to HelpX.htm; no folder is included.
            file = str + tn.ToString() +".htm";

            return file;
        }

        /// <summary>
        /// 在Help目录下创建默认htm文件
        /// <param name="path">htm文件相对物理路径</param>
        /// </summary>
        public void CreateDefaultFile(ref string path)
        {
            string dir = SysInfo.GetCurrentDir + @"\Help";

            // The folder is created first so that the StreamWriter can open a file inside it.
            if (!System.IO.Directory.Exists(dir))
            {
                System.IO.Directory.CreateDirectory(dir);
            }

            string file = dir + @"\" + this.DefaultFileName;
            FileInfo myFileInfo = new FileInfo(file);
            StreamWriter myStreamWriter = null;
            try
            {
                if (myFileInfo.Exists)
                {
                    // Clearing the read-only flag on an existing file lets it be overwritten.
                    myFileInfo.IsReadOnly = false;
                }
                // append is false, so an existing file is replaced; Encoding.Default is the
                // system's ANSI code page.
                myStreamWriter = new StreamWriter(file, false, Encoding.Default);
                myStreamWriter.Write(this.GetDefaultHelp);

                // path is set only after a successful write; if anything throws, the caller's
                // value stays as it was.
                path = file;
            }
            catch (System.Exception ex)
            {

            }

            finally
            {
                // Closing in finally releases the file handle whether or not the write succeeded.
                if (myStreamWriter != null)
                {
                    myStreamWriter.Close();
                }
            }
        }


        private string DefaultFileName
        {
            get { return "HelpDefault.htm"; }
        }

        public string GetDefaultHelp
        {
            get
            {
                string str = string.Empty;

                // Each line ends with Environment.NewLine. The meta tag declares gb2312, and the
                // page links css/css.css relative to the Help folder.
                str = str + @"<!DOCTYPE HTML PUBLIC ""-//W3C//DTD HTML 4.01 Transitional//EN"">" + Environment.NewLine;
                str = str + @"<html>" + Environment.NewLine;
                str = str + "<head>" + Environment.NewLine;
                str = str + @"<meta http-equiv=""Content-Type"" content=""text/html; charset=gb2312"">" + Environment.NewLine;
                str = str + @"<title>" + Environment.NewLine;
                str = str + @"</title>" + Environment.NewLine;
                str = str + @"<link href=""css/css.css"" rel=""stylesheet"" type=""text/css"">" + Environment.NewLine;
                str = str + @"</head>" + Environment.NewLine;
                str = str + @"<body leftmargin=""0"" topmargin=""0"" bottommargin=""0"" rightmargin=""0"">" + Environment.NewLine;
                str = str + @" <table width=""90%"" border=""0"" align=""center"" cellpadding=""0"" cellspacing=""0"">" + Environment.NewLine;
                str = str + @"<tr>" + Environment.NewLine;
                str = str + @"  <td ><table width=""100%""  border=""0"" cellspacing=""0"">" + Environment.NewLine;
                str = str + @"<tr>" + Environment.NewLine;
                str = str + @"<td valign=""top"" >" + Environment.NewLine;
                str = str + @"    <table width=""100%""  border=""0"" bordercolor=""#000000"">" + Environment.NewLine;
                str = str + @"      <tr>" + Environment.NewLine;
                str = str + @"        <td align=""center"" class=""s2"">暂无帮助信息</td>" + Environment.NewLine;
                str = str + @"  </tr>" + Environment.NewLine;
                str = str + @"</table>   " + Environment.NewLine;
                str = str + @"</body>" + Environment.NewLine;
                str = str + @"</html>" + Environment.NewLine;

                return str;
            }
        }

    }
}
