/*
 * Loads income items and their detail types from an SDXM.xml file once, caches them in a static
 * array, and serves either the item fields or the detail list of one item. Both public methods
 * call GetSDXM first; it fills the cache only while it is null, querying each item's name and
 * detail codes by XPath through XPathQuery.
 */
using System;
using System.Data;
using System.Xml.XPath;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.CodeRelationService
{
    public static class GSSDXM
    {
        /// <summary>
        /// 从文件中读取的所得项目，读一次后存储到内存中
        /// </summary>
        private static FullSDXM[] sdxmList;
        private static void GetSDXM()
        {
            // The cache is built on the first call only and never reset, so later edits to the
            // file are not seen while the process runs.
            if (sdxmList == null)
            {
                //读取基础代码下的SDXM.xml文件
                string AppPath = Application.StartupPath;
                // Cuts off the last folder of the startup path, for example C:\App\bin becomes
                // C:\App; a path with no backslash makes LastIndexOf return -1 and Substring
                // throw.
                AppPath = AppPath.Substring(0, AppPath.LastIndexOf("\\"));
                XPathDocument xDoc = new XPathDocument(AppPath + @"..\BizCode\SDXM.xml");
                XPathNavigator navigator = xDoc.CreateNavigator();
                string[] sdbms = XPathQuery(navigator, @"SDXMSET/SDXM/CODE");
                sdxmList = new FullSDXM[sdbms.Length];
                int i = 0;
                foreach (string code in sdbms)
                {
                    sdxmList[i].code = code;
                    string[] name = XPathQuery(navigator, "SDXMSET/SDXM[CODE='" + code + "']/NAME");
                    if (name.Length > 0)
                        sdxmList[i].name = name[0];
                    // Passed by ref so the detail array is written onto this element of sdxmList
                    // itself.
                    GetMXLXByDXCode(navigator, code, ref sdxmList[i]);
                    i++;
                }
            }
        }

        private static void GetMXLXByDXCode(XPathNavigator navigator, string code, ref FullSDXM fullSDXM)
        {
            string[] mxlxs = XPathQuery(navigator, "SDXMSET/SDXM[CODE='" + code + "']/MXLX/CODE");
            fullSDXM.mxList = new SDXMMX[mxlxs.Length];
            int j = 0;
            foreach (string subcode in mxlxs)
            {
                fullSDXM.mxList[j].code = subcode;
                string[] mxlx = XPathQuery(navigator, "SDXMSET/SDXM[CODE='" + code + "']/MXLX[CODE='" + subcode + "']/NAME");
                if (mxlx.Length > 0)
                    fullSDXM.mxList[j].name = mxlx[0];
                j++;
            }
        }

        private static string[] XPathQuery(XPathNavigator navigator, string xPathExpr)
        {
            XPathNodeIterator o_nodeIterator = navigator.Select(xPathExpr);

            string[] query = new string[o_nodeIterator.Count];
            while (o_nodeIterator.MoveNext())
            {
                // CurrentPosition starts at 1, hence the -1 so the first node fills slot 0.
                query[o_nodeIterator.CurrentPosition - 1] = o_nodeIterator.Current.Value;
            }
            return query;

        }
        /// <summary>
        /// 获取所得项目
        /// </summary>
        public static SDXMDX[] GetSDXMDXNames()
        {
            GetSDXM();
            SDXMDX[] sdxmdxArr = null;
            sdxmdxArr = new SDXMDX[sdxmList.Length];
            int i = 0;
            foreach (FullSDXM o in sdxmList)
            {
                sdxmdxArr[i].code = sdxmList[i].code;
                sdxmdxArr[i].name = sdxmList[i].name;
                sdxmdxArr[i].description = sdxmList[i].description;
                i++;
            }
            return sdxmdxArr;
        }

        public static SDXMMX[] GetSDXMMXNames(string DXCode)
        {
            GetSDXM();
            SDXMMX[] sdxmmxArr = null;
            foreach (FullSDXM o in sdxmList)
                if (o.code == DXCode)
                    sdxmmxArr = o.mxList;
            return sdxmmxArr;
        }
    }
}
