/*
 * Reads code tables from XML files into typed lists, with caching, sorting and filtering, and
 * merges new entries back into those files. A configured table name maps to a string such as
 * "ZY.xml/ZYSET/ZY": the first segment names the file and the rest becomes an XPath. Loaded root
 * elements are cached per file name, and built lists are cached per path, type and sort flag, so
 * repeated calls return the same objects. Each matching XML item becomes an instance of T whose
 * public properties are filled from child elements with matching names, and filters then compare
 * those properties against converted values.
 */
namespace PeldaLin.GARVODOR.CodeRelationService
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using PeldaLin.GARVODOR.AppConfigService;
    using PeldaLin.GARVODOR.BaseClasses;
    using PeldaLin.GARVODOR.CodeRelationService;
    using PeldaLin.GARVODOR.MsgService;
    using System.Reflection;

    /// <summary>
    /// 编码业务类
    /// </summary>
    public class RelationService
    {
        /// <summary>
        /// Root elements of loaded XML files, keyed by the first path segment exactly as written in
        /// the map value, not by the resolved full path.
        /// </summary>
        private Hashtable codefiles;
        /// <summary>
        /// Finished result lists keyed by path, type and sort flag; the unfiltered GetCodeParses
        /// returns these instances directly, so callers share them.
        /// </summary>
        private Hashtable codevalues;
        /// <summary>
        /// Table name to map value ("file/xpath"), read from the configuration section; it stays
        /// null when the section is absent, so every lookup by table name depends on that section
        /// being configured.
        /// </summary>
        private Hashtable maptables;
        /// <summary>
        /// Fallback folder for code files: a BizCode folder next to the executable's folder, ending
        /// in a separator so a file name can be appended.
        /// </summary>
        private string bixcodefilepath;

        /// <summary>
        /// The one instance (the same as Singleton&lt;RelationService&gt;.Instance)
        /// </summary>
        public static RelationService Instance
        {
            get { return Singleton<RelationService>.Instance; }
        }

        /// <summary>
        /// Private, so instances come only through Singleton&lt;RelationService&gt;, and both
        /// caches live for the whole process.
        /// </summary>
        private RelationService()
        {
            this.codefiles = new Hashtable();
            this.codevalues = new Hashtable();
            // The section's CodeParseMaps supplies the only table-name-to-file mapping used by the
            // table-name methods below.
            CodeParseTableSection section = Singleton<SystemCfg>.Instance.GetCustomSection<CodeParseTableSection>("CodeParseTableSection");

            this.bixcodefilepath = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + @"..\BizCode" + Path.DirectorySeparatorChar;

            if (section != null)
            {
                maptables = section.CodeParseMaps;

            }
        }

        #region valuegetfuncs relation

        /// <summary>
        /// 根据表名，检索码数据
        /// </summary>
        /// <typeparam name="T">目标类型</typeparam>
        /// <param name="tablename">映射表格名称</param>
        /// <param name="issort">是否排序</param>
        /// <returns>返回码结果集</returns>
        public List<T> GetCodeParsesByTableName<T>(string tablename, bool issort) where T : class
        {
            Trace.Assert(!string.IsNullOrEmpty(tablename));

            // An unknown table is reported to the user and yields null rather than an exception,
            // unlike GetMapValue, which throws.
            if (!maptables.ContainsKey(tablename))
            {
                //表格【{0}】没有被配置。
                MessageDialog.Show(1010300, tablename);
                return null;
            }
            return GetCodeParses<T>(maptables[tablename].ToString(), issort);
        }

        /// <summary>
        /// 根据表名，检索码数据
        /// </summary>
        /// <typeparam name="T">目标类型</typeparam>
        /// <param name="tablename">映射表格名称</param>
        /// <param name="filter">过滤表达式</param>
        /// <param name="issort">是否排序</param>
        /// <returns>返回码结果集</returns>
        public List<T> GetCodeParsesByTableName<T>(string tablename, string filter, bool issort) where T : class
        {
            Trace.Assert(!string.IsNullOrEmpty(tablename));
            Trace.Assert(!string.IsNullOrEmpty(filter));
            // The filter text is parsed before the table check, so parsing runs even when the
            // table turns out to be unconfigured.
            ComplexFilterExpress express = new ComplexFilterExpress(filter);
            if (!maptables.ContainsKey(tablename))
            {
                //表格【{0}】没有被配置。
                MessageDialog.Show(1010300, tablename);
                return null;
            }
            return GetCodeParses<T>(maptables[tablename].ToString(), express, issort);
        }


        /// <summary>
        ///  根据表名，检索码数据
        /// </summary>
        /// <typeparam name="T">目标类型</typeparam>
        /// <param name="tablename">映射表格名称</param>
        /// <param name="filterexpre">过滤表达式</param>
        /// <param name="issort">是否排序</param>
        /// <returns>返回码结果集</returns>
        public List<T> GetCodeParsesByTableName<T>(string tablename, SimpleFilterExpress filterexpre, bool issort) where T : class
        {
            Trace.Assert(!string.IsNullOrEmpty(tablename));
            if (!maptables.ContainsKey(tablename))
            {
                //表格【{0}】没有被配置。
                MessageDialog.Show(1010300, tablename);
                return null;
            }
            return GetCodeParses<T>(maptables[tablename].ToString(), filterexpre, issort);
        }

        /// <summary>
        /// 根据表名，检索码数据
        /// </summary>
        /// <typeparam name="T">目标类型</typeparam>
        /// <param name="tablename">映射表格名称</param>
        /// <param name="coplexpress">过滤表达式</param>
        /// <param name="issort">是否排序</param>
        /// <returns>返回码结果集</returns>
        public List<T> GetCodeParsesByTableName<T>(string tablename, ComplexFilterExpress coplexpress, bool issort) where T : class
        {
            // No assertions here: a null tablename reaches Hashtable.ContainsKey directly.
            if (!maptables.ContainsKey(tablename))
            {
                //表格【{0}】没有被配置。
                MessageDialog.Show(1010300, tablename);
                return null;
            }
            return GetCodeParses<T>(maptables[tablename].ToString(), coplexpress, issort);
        }


        /// <summary>
        /// 根据配置路径，检索数据
        /// </summary>
        /// <typeparam name="T">目标类型</typeparam>
        /// <param name="path">配置路径:XML文件路径</param>
        /// <param name="issort">是否排序</param>
        /// <returns>返回结果</returns>
        public List<T> GetCodeParses<T>(string path, bool issort) where T : class
        {
            Trace.Assert(!string.IsNullOrEmpty(path));
            List<T> list = null;
            // The cache key joins the configured path, the target type and the sort flag.
            string key = path + "|" + typeof(T).FullName + "|" + issort;
            // A hit returns the cached list itself, already sorted if issort was set when it was
            // built.
            if (this.codevalues.ContainsKey(key))
            {

                return (List<T>)this.codevalues[key];
            }
            else
            {
                // Resolves the first path segment to a file, loading and caching its root, or
                // reports the problem and returns null.
                XmlNode root = LoadFileByPath(path);

                if (root != null)
                {
                    // For "ZY.xml/ZYSET/ZY" this yields "/ZYSET/ZY", an absolute XPath evaluated
                    // against the loaded document.
                    string parspath = GetParseNodesPath(path);

                    // Passing false drops items whose YXBZ child reads "N", so cached lists hold
                    // only valid entries.
                    List<XmlNode> nodelists = GetParesXmlNodes(root, parspath, false);

                    // Never returns null, so an empty result is cached like any other.
                    list = CreateParses<T>(nodelists);
                }
                else
                {
                    return null;
                }

            }
            if (list != null)
            {
                if (issort)
                {
                    // Sorting happens once, in place, before caching; later hits skip it.
                    DoSort<T>(list);
                }

                // Add is reached only on a cache miss, so the key cannot already exist here.
                this.codevalues.Add(key, list);
            }
            return list;
        }

        /// <summary>
        /// 根据配置路径，检索数据。并带有过滤功能
        /// </summary>
        /// <typeparam name="T">目标类型</typeparam>
        /// <param name="path">配置路径:XML文件路径</param>
        /// <param name="express">过滤表达式:当只有一项过滤时使用</param>
        /// <param name="issort">是否排序</param>
        /// <returns>返回结果</returns>
        public List<T> GetCodeParses<T>(string path, SimpleFilterExpress express, bool issort) where T : class
        {


            // Filtering starts from the shared cached list but builds a new list, so the cached
            // one is left unchanged.
            List<T> list = GetCodeParses<T>(path, issort);
            if (list == null)
            {
                return null;
            }

            list = FilteResult<T>(list, express);

            return list;

        }


        

        /// <summary>
        /// 根据配置路径，检索数据。并带有过滤功能
        /// </summary>
        /// <typeparam name="T">目标类型</typeparam>
        /// <param name="path">配置路径:XML文件路径</param>
        /// <param name="coplexpress">过滤表达式:当有多个过滤项时，组合的过滤结果</param>
        /// <param name="issort">是否排序</param>
        /// <returns>返回结果</returns>
        public List<T> GetCodeParses<T>(string path, ComplexFilterExpress coplexpress, bool issort) where T : class
        {


            List<T> list = GetCodeParses<T>(path, issort);
            if (list == null)
            {
                return null;
            }
            // Each simple expression narrows the previous result, so the combined filter keeps
            // only items that pass every part.
            foreach (SimpleFilterExpress each in coplexpress.ComplexExpresses)
            {
                list = FilteResult<T>(list, each);
            }


            return list;
        }

        #endregion


        #region helper funcs relation , use in class
        /// <summary>
        /// 根据类型信息字段，对象实例字段，比较值检索对象集在集合中的序号
        /// </summary>
        /// <typeparam name="T">目标类型</typeparam>
        /// <param name="items">待检索的目标集合</param>
        /// <param name="filedName">比较字段</param>
        /// <param name="cmpVal">比较值</param>
        /// <returns>返回第一个满足条件的对象的序号</returns>
        public int IndexOf<T>(List<T> items, string filedName, string cmpVal)
        {
            int retint = -1;

            // The property is found by exact, case-sensitive name; an unknown name returns -1
            // without scanning.
            PropertyInfo pi = typeof(T).GetProperty(filedName);
            if (pi == null)
            {
                return retint;
            }
            foreach (T item in items)
            {
                // Compares the property's string form with cmpVal using ordinal string equality,
                // so "01" does not match "1".
                if (pi.GetValue(item, null).ToString() == cmpVal)
                {
                    retint = items.IndexOf(item);

                    break;
                }

            }

            return retint;


        }

        /// <summary>
        /// 根据编码名称获取编码
        /// </summary>
        public string GetCodeByName(string tabName, string nameValue)
        {
            return GetMapValue(tabName, "NAME", "CODE", nameValue);
        }

        /// <summary>
        /// 根据编码获取编码名称
        /// </summary>
        public string GetNameByCode(string tabName, string codeValue)
        {
            return GetMapValue(tabName, "CODE", "NAME", codeValue);
        }

        /// <summary>
        /// Scans the raw XML nodes rather than a cached list, and compares child texts as written,
        /// with no type conversion.
        /// </summary>
        private string GetMapValue(string tabName, string keyName, string valueName, string keyValue)
        {
            string retstr = String.Empty;
            // Unlike the list methods, an unconfigured table raises an exception instead of
            // showing a message.
            if (!maptables.ContainsKey(tabName))
            {
                throw new Exception(tabName + "not exists");

            }

            XmlNode root = LoadFileByPath(maptables[tabName].ToString());
            List<XmlNode> nodelists;
            if (root != null)
            {
                string parspath = GetParseNodesPath(maptables[tabName].ToString());
                // Passing true keeps items marked invalid (YXBZ "N"), so codes that are no longer
                // active can still be translated.
                nodelists = GetParesXmlNodes(root, parspath, true);
            }
            else
            {
                return string.Empty;
            }

            if (nodelists.Count > 0)
            {
                XmlNode keynode;
                XmlNode valuenode;

                // The first node whose key text equals keyValue wins; later duplicates are never
                // reached.
                foreach (XmlNode node in nodelists)
                {
                    keynode = node.SelectSingleNode(keyName);

                    if (keynode != null)
                    {
                        valuenode = node.SelectSingleNode(valueName);
                        if (valuenode != null)
                        {
                            if (keynode.InnerText == keyValue)
                            {
                                return valuenode.InnerText;
                            }
                        }
                        else
                        {
                            // A node lacking the value child ends the whole search with an empty
                            // string rather than being skipped.
                            return retstr;
                        }
                    }
                    else
                    {
                        // Likewise, a node without the key child stops the search and returns an
                        // empty string.
                        return retstr;
                    }
                }

            }
            return retstr;

        }


        #endregion

        #region inner funcs relation
        /// <summary>
        /// 根据路径加载配置文件
        /// </summary>
        /// <param name="xmlpath">系统配置路径</param>
        /// <returns>返回xml文档的根元素</returns>
        private XmlElement LoadFileByPath(string xmlpath)
        {
            Trace.Assert(!string.IsNullOrEmpty(xmlpath));
            XmlElement retele = null;
            string temppath = xmlpath;
            // A bare file name like "ZY.xml" gets a trailing "/" so the split below still yields
            // it as the first element.
            if (temppath.IndexOf('/') == -1)
            {
                temppath += "/";
            }
            string[] paths = temppath.Split('/');

            string pathFile = paths[0];
            string filename = pathFile;

            // A cache hit skips all disk access, so edits made to the file by other means are not
            // seen until UpdateCodeFile removes the entry.
            if (this.codefiles.ContainsKey(filename))
            {
                retele = this.codefiles[filename] as XmlElement;
            }
            else
            {
                // The segment is first tried as given, relative to the current directory, and only
                // then under the BizCode folder.
                if (!File.Exists(pathFile))
                {
                    pathFile = this.bixcodefilepath + pathFile;
                    if (!File.Exists(pathFile))
                    {
                        //不存在修改路径【{0}】指向的文件。
                        MessageDialog.Show(1010301, pathFile);

                        return null;
                    }
                }



                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                doc.XmlResolver = null;
                try
                {

                    // Any load failure, including malformed XML, is reported with the same
                    // file-in-use message.
                    doc.Load(pathFile);
                }
                catch (Exception)
                {
                    //文件【{0}】当前处于打开状态，无法访问。请关闭后重试。
                    MessageDialog.Show(1010302, pathFile);

                    return null;
                }
                // Cached under the unresolved name, so the same name always maps to whichever
                // location was found first.
                this.codefiles.Add(filename, doc.DocumentElement);
                retele = doc.DocumentElement;

            }



            return retele;
        }

        /// <summary>
        /// 获取要检索的xml节点路径
        /// </summary>
        /// <param name="parentPath">终节点路径    </param>
        private string GetParseNodesPath(string parentPath)
        {
            // Mirrors the split in LoadFileByPath: "ZY.xml" becomes "ZY.xml/" and then yields "/",
            // which selects the document node itself.
            Trace.Assert(!string.IsNullOrEmpty(parentPath));
            string temppath = parentPath;

            if (temppath.IndexOf('/') == -1)
            {
                temppath += "/";
            }
            string[] temppaths = temppath.Split('/');
            string parspath = "";
            // Skips index 0, the file name, and rejoins the rest with leading slashes:
            // ["ZY.xml","ZYSET","ZY"] gives "/ZYSET/ZY".
            for (int i = 1; i < temppaths.Length; i++)
            {
                parspath += ("/" + temppaths[i]);
            }
            return parspath;
        }

        /// <summary>
        /// 根据xml节点，创建对应的类型实例
        /// </summary>
        /// <typeparam name="T">实例类型</typeparam>
        /// <param name="nodeLst">XML节点集</param>
        private List<T> CreateParses<T>(List<XmlNode> nodeLst) where T : class
        {
            Trace.Assert(nodeLst != null);
            List<T> temp = new List<T>();

            T retobj;
            foreach (XmlNode node in nodeLst)
            {
                // Each node yields a new instance; unconvertible children leave that property at
                // its default instead of dropping the item.
                retobj = CreateInstanceBy<T>(node);
                if (retobj != null)
                {
                    temp.Add(retobj);
                }
            }
            return temp;
        }

        /// <summary>
        /// Returns a new list with the entities whose property named by LExpr passes the comparison
        /// with RExprValue; an unknown property or a type that does not implement IComparable
        /// yields an empty list.
        /// </summary>
        private List<T> FilteResult<T>(List<T> source, SimpleFilterExpress express)
        {
            List<T> temp = new List<T>();

            string propertyName = express.LExpr;

            object compareValue;

            PropertyInfo info = (typeof(T)).GetProperty(propertyName);

            if (info != null)
            {
                Type tpe = info.PropertyType;

                if (tpe.GetInterface("IComparable") == null)
                {
                    return temp;
                }
            }
            else
            {
                return temp;
            }
            IComparable compareProperty;
            foreach (T entity in source)
            {

                // A string property that reads null compares as an empty string.
                compareProperty = (info.GetValue(entity, null) ?? (info.PropertyType == typeof(string) ? string.Empty : null)) as IComparable;
                switch (express.CompareOper)
                {

                    case CompareOper.Eq:
                        // RExprValue is converted to the property's type for every entity, so a
                        // value that cannot be converted throws here rather than being skipped.
                        compareValue = Convert.ChangeType(express.RExprValue, info.PropertyType);
                        if (compareProperty.CompareTo(compareValue) == 0)
                        {
                            temp.Add(entity);
                        }
                        break;
                    case CompareOper.Gr:
                        compareValue = Convert.ChangeType(express.RExprValue, info.PropertyType);
                        if (compareProperty.CompareTo(compareValue) > 0)
                        {
                            temp.Add(entity);
                        }
                        break;
                    case CompareOper.Ls:
                        compareValue = Convert.ChangeType(express.RExprValue, info.PropertyType);
                        if (compareProperty.CompareTo(compareValue) < 0)
                        {
                            temp.Add(entity);
                        }
                        break;
                    case CompareOper.In:
                        {
                            string testvalue = express.RExprValue;
                            // Only the first "(" and the first ")" are removed, then the rest is
                            // split on commas: "(01,02)" gives candidates "01" and "02".
                            testvalue = testvalue.Remove(testvalue.IndexOf('('), 1);
                            testvalue = testvalue.Remove(testvalue.IndexOf(')'), 1);
                            string[] values = testvalue.Split(',');
                            foreach (string value in values)
                            {
                                compareValue = Convert.ChangeType(value, info.PropertyType);
                                if (compareProperty.CompareTo(compareValue) == 0)
                                {
                                    temp.Add(entity);
                                }
                            }
                        }

                        break;
                    case CompareOper.NotIn:
                        {
                            string testvalue = express.RExprValue;
                            testvalue = testvalue.Remove(testvalue.IndexOf('('), 1);
                            testvalue = testvalue.Remove(testvalue.IndexOf(')'), 1);
                            string[] values = testvalue.Split(',');
                            // An entity is kept only when none of the listed values equals its
                            // property.
                            bool isMatched = false;
                            foreach (string value in values)
                            {
                                compareValue = Convert.ChangeType(value, info.PropertyType);
                                if (compareProperty.CompareTo(compareValue) == 0)
                                {
                                    isMatched = true;
                                    break;
                                }
                            }
                            if (!isMatched)
                            {
                                temp.Add(entity);
                            }

                        }
                        break;
                    case CompareOper.EqLess:
                        compareValue = Convert.ChangeType(express.RExprValue, info.PropertyType);
                        int result = compareProperty.CompareTo(compareValue);
                        if (result < 0 || result == 0)
                        {
                            temp.Add(entity);
                        }
                        break;
                    case CompareOper.EqGr:
                        compareValue = Convert.ChangeType(express.RExprValue, info.PropertyType);
                        result = compareProperty.CompareTo(compareValue);
                        if (result > 0 || result == 0)
                        {
                            temp.Add(entity);
                        }
                        break;
                    case CompareOper.NotEq:
                        compareValue = Convert.ChangeType(express.RExprValue, info.PropertyType);
                        result = compareProperty.CompareTo(compareValue);
                        if (result != 0)
                        {
                            temp.Add(entity);
                        }
                        break;
                    // An unrecognised operator matches nothing, so every entity is dropped.
                    default:
                        break;
                }
            }
            return temp;
        }
        /// <summary>
        /// 从起始节点开始根据xml节点相对路径检索出想要的xml节点,不能包含“当前节点”
        /// </summary>
        /// <param name="root">XML开始根节点</param>
        /// <param name="xmlpath">检索的相对路径</param>
        /// <param name="isigrinvalid">检索对象是否包括无效数据的标识:true为包括;false为不包括</param>
        private List<XmlNode> GetParesXmlNodes(XmlNode root, string xmlpath, bool isigrinvalid)
        {
            Trace.Assert(root != null);
            Trace.Assert(!string.IsNullOrEmpty(xmlpath));
            List<XmlNode> retnodes = new List<XmlNode>();

            foreach (XmlNode node in root.SelectNodes(xmlpath))
            {
                // With isigrinvalid false, a node is skipped only when its YXBZ child, trimmed, is
                // exactly "N"; a missing YXBZ counts as valid.
                if (!isigrinvalid)
                {
                    XmlNode inodeChild = node.SelectSingleNode("YXBZ");
                    if (inodeChild != null && inodeChild.InnerText.Trim() == "N")
                    {
                        continue;
                    }

                }
                retnodes.Add(node as XmlNode);

            }
            return retnodes;
        }
        /// <summary>
        /// 创建对象实例
        /// </summary>
        /// <typeparam name="T">创建实例类型</typeparam>
        /// <param name="parseNode">XML源节点</param>
        private T CreateInstanceBy<T>(XmlNode parseNode) where T : class
        {
            // CreateInstance with no arguments calls T's public parameterless constructor; the
            // name argument plays no part for constructors.
            T retobj = typeof(T).InvokeMember(typeof(T).Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.CreateInstance, null, null, null) as T;
            // Every public property is attempted, so for ZYSETZY a child named DLBZSPECIFIED would
            // also set DLBZSpecified; otherwise it stays false.
            PropertyInfo[] infos = typeof(T).GetProperties();
            foreach (PropertyInfo info in infos)
            {
                SetPropertyValue(retobj, info, parseNode);
            }


            return retobj;
        }
        /// <summary>
        /// 实例的属性赋值
        /// </summary>
        /// <param name="inst">实例</param>
        /// <param name="property">属性</param>
        /// <param name="parseNode">数据源节点</param>
        private void SetPropertyValue(object inst, PropertyInfo property, XmlNode parseNode)
        {
            // An absent child and an empty one both give an empty string, and either leaves the
            // property at its current value.
            string value = this.GetValueString(property.Name, parseNode);

            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    Type type = property.PropertyType;
                    // Conversion uses the current culture and the type's parser: "true" sets a
                    // bool, but "1" fails and the swallowed exception leaves it false.
                    object newvalue = Convert.ChangeType(value, type);
                    object[] indexs = null;
                    property.SetValue(inst, newvalue, indexs);
                }
                catch
                {


                }
            }
        }
        /// <summary>
        /// 获取属性值
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <param name="parseNode">xml来源节点</param>
        private string GetValueString(string propertyName, XmlNode parseNode)
        {
            // Only direct children are searched, and the first one whose name matches, ignoring
            // case, supplies the text.
            foreach (XmlNode node in parseNode.ChildNodes)
            {
                if (string.Compare(propertyName, node.Name, true) == 0)
                {
                    return node.InnerText;
                }
            }
            return string.Empty;
        }

        #region NotOne
        /// <summary>
        /// 更新编码文件配置路径
        /// </summary>
        /// <param name="codetablename"></param>
        /// <param name="tableNode"></param>
        public void UpdateCodeFile(string codetablename, XmlNode tableNode)
        {
            // An unknown table or a missing file returns silently, with no message and no change.
            if (!maptables.ContainsKey(codetablename))
            {
                return;
            }

            string test = maptables[codetablename] as string;
            if (test.IndexOf('/') == -1)
            {
                test += "/";
            }
            string[] tests = test.Split('/');
            string testpath = "";
            for (int i = 1; i < tests.Length; i++)
            {
                testpath += ("/" + tests[i]);
            }
            // Unlike LoadFileByPath, only the BizCode folder is checked, not the path relative to
            // the current directory.
            string testfile = this.bixcodefilepath + tests[0];

            if (!File.Exists(testfile))
            {
                return;
            }


            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // The file is read again from disk, not from the cache, and the caches are cleared
            // after the save, so later reads in this session see the new content.
            doc.Load(testfile);
            // The same XPath selects incoming items from tableNode's document and existing items
            // from the file, so both must share one layout.
            foreach (XmlNode node in tableNode.SelectNodes(testpath))
            {
                XmlNode childnode = node.SelectSingleNode("CODE");
                bool isInserted = false;
                foreach (XmlNode onenode in doc.SelectNodes(testpath))
                {

                    XmlNode child = onenode.SelectSingleNode("CODE");

                    // Items are matched by trimmed CODE text; the first existing item with the
                    // same code is replaced in place with the imported node.
                    if (childnode.InnerText.Trim() == child.InnerText.Trim())
                    {
                        onenode.ParentNode.ReplaceChild(doc.ImportNode(node, true), onenode);
                        isInserted = true;
                        break;

                    }

                }
                if (!isInserted)
                {
                    // An item with a new code is appended directly under the file's root element,
                    // whatever depth the XPath points to.
                    doc.DocumentElement.AppendChild(doc.ImportNode(node, true));
                }


            }
            doc.Save(testfile);
            // Only this file's cached root is removed, while every cached list is cleared, because
            // a list's key does not record which file it came from.
            this.codefiles.Remove(tests[0]);
            this.codevalues.Clear();
        }

        #endregion


        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="source"></param>
        private void DoSort<T>(List<T> source) where T : class
        {
            // The order is whatever BizComparer<T> defines; List.Sort is not stable, so equal
            // items may change places.
            BizComparer<T> comparer = new BizComparer<T>();
            source.Sort(comparer);

        }

        #endregion
    }
}
