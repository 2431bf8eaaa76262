/*
 * Static helpers for WinForms and DevExpress screens. One group walks a control's child collection
 * to find, clear or enable editors. Another walks TreeNode subtrees into a flat pre-order
 * ArrayList, which the lookup and prior/next navigation helpers use. The TreeViewInit overloads
 * build trees from flat record lists in one scheme: each record's trimmed ID length is mapped to a
 * level by GetTreeNodeIndex through the Rules array, and a ten-slot array remembers the last node
 * added at each level, so records must arrive parent before child. The ShowForm family creates
 * forms by reflection, first loading a DLL file when given a type name string.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Data;
using System.Windows.Forms;

using Castle.ActiveRecord;

using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;

namespace GARVODOR.XMGL.Util
{
    /// <summary>
    /// 本类为控件处理工具类
    /// </summary>
    public class ControlUtil
    {
        /// <summary>
        /// Holds no state; every other member is static, so an instance adds nothing.
        /// </summary>
        public ControlUtil()
        {
        }

        /// <summary>
        /// Returns the first direct child that is a WinForms TextBox, in Controls collection order,
        /// or null when there is none. Nested containers are not searched.
        /// </summary>
        public static Control FindFirstControl(Control control)
        {
            for (int i = 0; i < control.Controls.Count; i++)
            {
                if (control.Controls[i] is System.Windows.Forms.TextBox)
                {
                    return control.Controls[i];
                }
            }
            return null;
        }
        /// <summary>
        /// FindSecondControl找GroupBox中第二个文本框
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static Control FindSecondControl(Control control)
        {
            // Becomes true once the first TextBox has been passed; from then on the next TextBox
            // found is the result.
            bool flag = false;
            for (int i = 0; i < control.Controls.Count; i++)
            {
                // This test runs before the flag is set in the same pass, so the TextBox that sets
                // the flag is never returned itself. With children Label, TextBox A, Button,
                // TextBox B the result is B; with fewer than two TextBoxes it is null.
                if (flag && control.Controls[i] is System.Windows.Forms.TextBox)
                {
                    return control.Controls[i];
                }
                if (control.Controls[i] is System.Windows.Forms.TextBox)
                {
                    flag = true;
                }
            }
            return null;
        }

        /// <summary>
        /// Clears a container recursively. TextBox text becomes empty and a ComboBox loses its
        /// selection (SelectedIndex -1). Any other child with children of its own is descended
        /// into. TextBox and ComboBox children are not descended into, and other leaf controls such
        /// as check boxes keep their state.
        /// </summary>
        public static void ClearControlText(Control control)
        {
            for (int i = 0; i < control.Controls.Count; i++)
            {
                if (control.Controls[i] is TextBox)
                {
                    control.Controls[i].Text = "";
                }
                else if ((control.Controls[i] as Control) is ComboBox)
                {
                    (control.Controls[i] as ComboBox).SelectedIndex = -1;
                }
                else
                {
                    // Only containers with children recurse; a childless control of another type
                    // is left as it is.
                    if (control.Controls[i].Controls.Count > 0)
                    {
                        ClearControlText(control.Controls[i]);
                    }
                }
            }
        }

        /// <summary>
        /// 是否可编辑指定控件[使编辑框失效]
        /// </summary>
        /// <param name="control"></param>
        /// <param name="bEnableControl"></param>
        public static void EnableControl(Control control, bool bEnableControl)
        {
            // Walks the tree below control and skips Labels. A child with children of its own gets
            // a type-specific setting for the editor types listed and is then recursed into. A
            // plain container such as a Panel is not itself switched; only its contents are. A
            // childless child has Enabled set directly.
            for (int i = 0; i < control.Controls.Count; i++)
            {
                if (!(control.Controls[i] is Label))
                {
                    if (control.Controls[i].Controls.Count > 0)
                    {
                        // DevExpress editors host inner controls, so they land in this branch.
                        // LookUpEdit is tested before TextEdit because it derives from TextEdit in
                        // DevExpress; in the other order it would take the TextEdit branch. For a
                        // LookUpEdit, the first entry of its Buttons collection and its repository
                        // properties are both switched. The cast assumes its Properties derive
                        // from RepositoryItemButtonEdit and that there is at least one button.
                        if (control.Controls[i] is DevExpress.XtraEditors.LookUpEdit)
                        {
                            ((control.Controls[i] as DevExpress.XtraEditors.LookUpEdit).Properties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons[0].Enabled = bEnableControl;
                            ((control.Controls[i] as DevExpress.XtraEditors.LookUpEdit).Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Enabled = bEnableControl;
                        }
                        else if (control.Controls[i] is DevExpress.XtraGrid.GridControl)
                        {
                            (control.Controls[i] as DevExpress.XtraGrid.GridControl).Enabled = bEnableControl;
                        }
                        else if (control.Controls[i] is DevExpress.XtraEditors.TextEdit)
                        {
                            (control.Controls[i] as DevExpress.XtraEditors.TextEdit).Properties.Enabled = bEnableControl;
                        }
                        else if (control.Controls[i] is NumericUpDown)
                        {
                            (control.Controls[i] as NumericUpDown).Enabled = bEnableControl;
                        }

                        // Recursion comes after the type-specific setting, so the inner controls
                        // of these editors are switched as well.
                        EnableControl(control.Controls[i], bEnableControl);
                    }
                    else
                    {
                        if (control.Controls[i] is NumericUpDown)
                        {
                            (control.Controls[i] as NumericUpDown).Enabled = bEnableControl;
                        }
                        else
                        {
                            // Leaf controls other than Labels, such as buttons, check boxes and
                            // plain TextBoxes, are switched through the Control.Enabled property.
                            control.Controls[i].Enabled = bEnableControl;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 查找下一控件
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static Control GetNextControl(Control control)
        {
            // Returns the first non-Label sibling after control, in the parent's Controls order
            // rather than TabIndex order. It returns control itself when control is the last child
            // or only Labels follow. With siblings TextBox A, Label, TextBox B, the call from A
            // gives B. control must have a parent.
            Control parentControl = control.Parent;
            int iIndex = parentControl.Controls.IndexOf(control);
            // The last child has nothing after it, so it returns itself.
            if (iIndex == parentControl.Controls.Count - 1)
            {
                return control;
            }

            for (int i = iIndex + 1; i < parentControl.Controls.Count; i++)
            {
                if (!(parentControl.Controls[i] is Label))
                {
                    return parentControl.Controls[i];
                }
            }

            // Reached when every later sibling is a Label.
            return control;
        }

        /// <summary>
        /// 取得树结构的所有结点
        /// </summary>
        /// <param name="Node"></param>
        /// <param name="tnc"></param>
        public static void GetAllNode(TreeNode Node, ArrayList tnc)
        {
            // Appends the descendants of Node in depth-first pre-order: each child goes in, then
            // its own subtree, then the next sibling. Node itself is not added. For root R with
            // children A (holding A1) and B, tnc gains A, A1, B. tnc is appended to, not cleared.
            for (int i = 0; i < Node.Nodes.Count; i++)
            {
                tnc.Add(Node.Nodes[i]);
                GetAllNode(Node.Nodes[i], tnc);
            }
        }

        /// <summary>
        /// 取得树形窗口的所有数据对象
        /// </summary>
        /// <param name="Node"></param>
        /// <returns></returns>
        public static object[] GetAllObject(TreeNode Node)
        {
            // Returns the Tag of every descendant, in the same pre-order. The root's own Tag is
            // left out, and a node without a Tag gives a null entry. The array length equals the
            // descendant count.
            ArrayList nodes = new ArrayList();
            GetAllNode(Node, nodes);
            object[] Objects = new object[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                // For trees built by the TreeViewInit overloads, this is the source record, a
                // TagRecord or an ActiveRecord instance, depending on the overload used.
                Objects[i] = (nodes[i] as TreeNode).Tag;
            }
            return Objects;
        }


        public static TreeNode LookupTreeNode(TreeNode Node, string Text)
        {
            // Searches every descendant in pre-order and returns the first whose text, passed
            // through util.GetIDFromText with the "[" marker, equals Text exactly. It returns null
            // when none match.
            ArrayList nodes = new ArrayList();
            GetAllNode(Node, nodes);
            for (int i = 0; i < nodes.Count; i++)
            {
                // The "[" marker corresponds to the ID[Name] text that TreeViewInit writes when
                // ShowID is true.
                string s = util.GetIDFromText((nodes[i] as TreeNode).Text, "[");
                if (s == Text)
                {
                    return nodes[i] as TreeNode;
                }
            }
            return null;
        }


        public static TreeNode LookupJJTreeNode(TreeNode Node, string Text)
        {
            // Looks only at direct children of Node, in order, and returns the first whose
            // extracted text sorts after Text under the culture-sensitive string.Compare. It
            // returns null when none sort after.
            for (int i = 0; i < Node.Nodes.Count; i++)
            {
                // With children whose extracted texts are 01, 03 and 05 and Text 04, the result is
                // the 05 node. For children kept in ascending order, that is the sibling in front
                // of which a new 04 entry would fit.
                if (string.Compare(util.GetIDFromText(Node.Nodes[i].Text, "["), Text) > 0)
                {
                    return Node.Nodes[i];
                }
            }

            return null;
        }

        public static TreeNode LookupJJTreeNode(TreeNode parentNode, Type type, string sFieldName, string text)
        {
            // Same search as the overload above, but the compared value is the public property
            // sFieldName, read by reflection through type from each child's Tag.
            for (int i = 0; i < parentNode.Nodes.Count; i++)
            {
                // IgnoreCase lets sFieldName differ in case from the property. Every child's Tag
                // must carry that property with a non-null value, or the read or the ToString call
                // throws.
                string s = type.InvokeMember(sFieldName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                        null, parentNode.Nodes[i].Tag, null).ToString();

                // Compares text, not numbers: "10" sorts before "9", so numeric keys need equal
                // width to keep their order.
                if (string.Compare(s, text) > 0)
                {
                    return parentNode.Nodes[i];
                }

            }

            return null;
        }


        /// <summary>
        /// 取得运行树中的索引号
        /// </summary>
        /// <param name="AI"></param>
        /// <param name="Rules"></param>
        /// <returns></returns>
        public static int GetTreeNodeIndex(int AI, int[] Rules)
        {
            // Maps a trimmed ID length to a tree level: the position of the first Rules entry
            // equal to AI. With Rules {2,4,6}, an ID of length 4 gives 1.
            for (int i = 0; i < Rules.Length; i++)
            {
                if (Rules[i] == AI)
                {
                    return i;
                }
            }

            // A length found nowhere in Rules also gives 0, so such a record is placed at top
            // level, the same as a match at position 0. The result is never negative.
            return 0;
        }

        /// <summary>
        /// 取得父节点的长度
        /// </summary>
        /// <param name="Child"></param>
        /// <param name="Rules"></param>
        /// <returns></returns>
        public static int GetParentNodeLen(string Child, int[] Rules)
        {
            // Scans Rules from the end and returns the last nonzero entry that is shorter than
            // Child, which is the ID length one level up. With Rules {2,4,6} and Child 010203
            // (length 6) it returns 4. A length-2 child finds nothing shorter and gets 0.
            for (int i = Rules.Length - 1; i >= 0; i--)
            {
                // Zero entries are skipped, so Rules may be padded with zeros.
                if (Rules[i] != 0)
                {
                    if (Rules[i] < Child.Length)
                    {
                        return Rules[i];
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// 根据指定条件初始化树窗口
        /// </summary>
        /// <param name="treView"></param>
        /// <param name="trePNode"></param>
        /// <param name="Rules"></param>
        /// <param name="Objects"></param>
        /// <param name="FieldID"></param>
        /// <param name="FieldName"></param>
        /// <param name="SelectIndex"></param>
        /// <param name="ShowID"></param>
        public static void TreeViewInit(TreeView treView, TreeNode trePNode, int[] Rules, ArrayList Objects,
                                                            string FieldID, string FieldName, int SelectIndex, bool ShowID)
        {
            // A null or empty list leaves the tree untouched, and BeginUpdate is not called.
            if (Objects == null)
            {
                return;
            }

            if (Objects.Count == 0)
            {
                return;
            }

            // trenode[k + 1] holds the last node added at level k, and slot 0 is the supplied
            // root. A record at level Index is attached under trenode[Index] and then stored in
            // trenode[Index + 1], where it becomes the parent for the next deeper record. Index
            // can therefore be at most 8.
            TreeNode[] trenode = new TreeNode[10];
            trenode[0] = trePNode;

            treView.BeginUpdate();
            try
            {
                // The type is taken from the first element and used to read every element. All
                // elements must be of that type or derive from it.
                Type t = Objects[0].GetType();

                for (int i = 0; i < Objects.Count; i++)
                {
                    object o = Objects[i];
                    // A dotted FieldID such as Dept.Code reads Dept from the record, then Code
                    // from that object. Only the first two segments are used, and the first
                    // segment's value must not be null.
                    string[] Fields = FieldID.Split('.');
                    string strLeftID = null;
                    string strLeftName = null;
                    if (Fields.Length == 1)
                    {
                        strLeftID = t.InvokeMember(FieldID, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null).ToString();
                    }
                    else if (Fields.Length > 1)
                    {
                        object lo = t.InvokeMember(Fields[0], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null);
                        strLeftID = lo.GetType().InvokeMember(Fields[1], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, lo, null).ToString();
                    }


                    // FieldName follows the same one- or two-segment rule as FieldID.
                    Fields = FieldName.Split('.');
                    if (Fields.Length == 1)
                    {
                        strLeftName = t.InvokeMember(FieldName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null).ToString();
                    }
                    else if (Fields.Length > 1)
                    {
                        object lo = t.InvokeMember(Fields[0], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null);
                        strLeftName = lo.GetType().InvokeMember(Fields[1], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, lo, null).ToString();
                    }

                    // Worked case with Rules {2,4} and IDs 01, 0101, 0102, 02 in that order. 01
                    // (length 2) goes to level 0 under the root and fills slot 1. 0101 and 0102
                    // (length 4) go to level 1 under the 01 node. 02 returns to the root. An
                    // unsorted list would hang a child under whatever node last filled its parent
                    // slot.
                    int Length = strLeftID.Trim().Length;
                    int Index = GetTreeNodeIndex(Length, Rules);
                    TreeNode Parent = trenode[Index];
                    if (Index >= 0)
                    {
                        string Text = strLeftName.Trim();

                        if (ShowID)
                        {
                            // With ShowID the text becomes ID[Name], for example 0101[Sales]. The
                            // lookup helpers read the ID back from this form.
                            Text = strLeftID.Trim() + "[" + Text + "]";
                        }

                        // Image index 0 is used when the node is unselected and SelectIndex when
                        // it is selected.
                        TreeNode Node = new TreeNode(Text, 0, SelectIndex);

                        Parent.Nodes.Add(Node);
                        // The Tag keeps the source record; GetAllObject and the reflection
                        // overload of LookupJJTreeNode read it back.
                        Node.Tag = o;
                        trenode[Index + 1] = Node;
                    }
                }
                // ExpandAll runs while updates are suspended. The finally block calls EndUpdate
                // even if a reflection read throws partway, and the nodes added up to that point
                // remain.
                treView.ExpandAll();
            }
            finally
            {
                treView.EndUpdate();
            }
        }
        /// <summary>
        /// Same algorithm as the ArrayList overload, for any IList. Overload resolution sends an
        /// ArrayList argument to the more specific ArrayList overload instead.
        /// </summary>
        public static void TreeViewInit(TreeView treView, TreeNode trePNode, int[] Rules, IList Objects,
                                                            string FieldID, string FieldName, int SelectIndex, bool ShowID)
        {
            if (Objects == null)
            {
                return;
            }

            if (Objects.Count == 0)
            {
                return;
            }

            TreeNode[] trenode = new TreeNode[10];
            trenode[0] = trePNode;

            treView.BeginUpdate();
            try
            {
                // As in the other overloads, the first element's type reads every element, so the
                // list must not hold mixed unrelated types.
                Type t = Objects[0].GetType();

                for (int i = 0; i < Objects.Count; i++)
                {
                    object o = Objects[i];
                    string[] Fields = FieldID.Split('.');
                    string strLeftID = null;
                    string strLeftName = null;
                    if (Fields.Length == 1)
                    {
                        strLeftID = t.InvokeMember(FieldID, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null).ToString();
                    }
                    else if (Fields.Length > 1)
                    {
                        object lo = t.InvokeMember(Fields[0], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null);
                        strLeftID = lo.GetType().InvokeMember(Fields[1], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, lo, null).ToString();
                    }


                    Fields = FieldName.Split('.');
                    if (Fields.Length == 1)
                    {
                        strLeftName = t.InvokeMember(FieldName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null).ToString();
                    }
                    else if (Fields.Length > 1)
                    {
                        object lo = t.InvokeMember(Fields[0], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null);
                        strLeftName = lo.GetType().InvokeMember(Fields[1], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, lo, null).ToString();
                    }

                    // The level comes from the trimmed ID length, so IDs padded with spaces still
                    // land at their true level.
                    int Length = strLeftID.Trim().Length;
                    int Index = GetTreeNodeIndex(Length, Rules);
                    TreeNode Parent = trenode[Index];
                    if (Index >= 0)
                    {
                        string Text = strLeftName.Trim();

                        if (ShowID)
                        {
                            Text = strLeftID.Trim() + "[" + Text + "]";
                        }

                        TreeNode Node = new TreeNode(Text, 0, SelectIndex);

                        Parent.Nodes.Add(Node);
                        Node.Tag = o;
                        trenode[Index + 1] = Node;
                    }
                }
                treView.ExpandAll();
            }
            finally
            {
                treView.EndUpdate();
            }
        }
        /// <summary>
        /// Array form of the same builder; Length replaces Count in the emptiness check.
        /// </summary>
        public static void TreeViewInit(TreeView treView, TreeNode trePNode, int[] Rules, object[] Objects,
                                                            string FieldID, string FieldName, int SelectIndex, bool ShowID)
        {
            if (Objects == null)
            {
                return;
            }

            if (Objects.Length == 0)
            {
                return;
            }

            TreeNode[] trenode = new TreeNode[10];
            trenode[0] = trePNode;

            treView.BeginUpdate();
            try
            {
                // A null first element throws here; later elements are read through this same
                // type.
                Type t = Objects[0].GetType();

                for (int i = 0; i < Objects.Length; i++)
                {
                    object o = Objects[i];
                    string[] Fields = FieldID.Split('.');
                    string strLeftID = null;
                    string strLeftName = null;
                    if (Fields.Length == 1)
                    {
                        strLeftID = t.InvokeMember(FieldID, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null).ToString();
                    }
                    else if (Fields.Length > 1)
                    {
                        object lo = t.InvokeMember(Fields[0], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null);
                        strLeftID = lo.GetType().InvokeMember(Fields[1], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, lo, null).ToString();
                    }


                    Fields = FieldName.Split('.');
                    if (Fields.Length == 1)
                    {
                        strLeftName = t.InvokeMember(FieldName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null).ToString();
                    }
                    else if (Fields.Length > 1)
                    {
                        object lo = t.InvokeMember(Fields[0], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null);
                        strLeftName = lo.GetType().InvokeMember(Fields[1], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, lo, null).ToString();
                    }

                    // Level lookup and parent-slot handling are the same as in the list overloads.
                    int Length = strLeftID.Trim().Length;
                    int Index = GetTreeNodeIndex(Length, Rules);
                    TreeNode Parent = trenode[Index];
                    if (Index >= 0)
                    {
                        string Text = strLeftName.Trim();

                        if (ShowID)
                        {
                            Text = strLeftID.Trim() + "[" + Text + "]";
                        }

                        TreeNode Node = new TreeNode(Text, 0, SelectIndex);

                        Parent.Nodes.Add(Node);
                        Node.Tag = o;
                        trenode[Index + 1] = Node;
                    }
                }
                treView.ExpandAll();
            }
            finally
            {
                treView.EndUpdate();
            }
        }

        /// <summary>
        /// 根据指定条件初始化树窗口
        /// </summary>
        /// <param name="treView"></param>
        /// <param name="trePNode"></param>
        /// <param name="Rules"></param>
        /// <param name="Objects"></param>
        /// <param name="FieldID"></param>
        /// <param name="FieldName"></param>
        /// <param name="Filter"></param>
        /// <param name="SelectIndex"></param>
        /// <param name="ShowID"></param>
        public static void TreeViewInit(TreeView treView, TreeNode trePNode, int[] Rules, Type type,
                                                            object[] ChildObjects, string FieldID, string FieldName, string Filter,
                                                            string TableName, int SelectIndex, bool ShowID)
        {


            // Database-driven builder. It loads the records itself and gives each node a TagRecord
            // that pairs the record with its matching entries from ChildObjects.
            TreeNode[] trenode = new TreeNode[10];
            trenode[0] = trePNode;

            // The query reads every column of TableName. Filter is added as a WHERE clause only
            // when it is non-null and non-empty. The ORDER BY on FieldID keeps IDs sorted, so
            // parents come before children as the parent-slot array requires.
            string sql = "select * from " + TableName;
            if (Filter != null)
            {
                if (Filter.Length > 0)
                {
                    sql = sql + " where " + Filter;
                }
            }

            sql = sql + " order by " + FieldID;

            // The result of DataUtil.ExecuteSQL is cast to object[]. A null result skips the
            // build, including BeginUpdate. An empty array adds no nodes, and the tree is still
            // expanded.
            object[] Objects = (object[])DataUtil.ExecuteSQL(sql, type);

            if (Objects != null)
            {
                treView.BeginUpdate();
                try
                {
                    for (int i = 0; i < Objects.Length; i++)
                    {
                        object o = Objects[i];
                        string[] Fields = FieldID.Split('.');
                        string strLeftID = null;
                        string strLeftName = null;
                        if (Fields.Length == 1)
                        {
                            strLeftID = type.InvokeMember(FieldID, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                                null, o, null).ToString();
                        }
                        else if (Fields.Length > 1)
                        {
                            object lo = type.InvokeMember(Fields[0], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                                null, o, null);
                            strLeftID = lo.GetType().InvokeMember(Fields[1], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                                null, lo, null).ToString();
                        }


                        Fields = FieldName.Split('.');
                        if (Fields.Length == 1)
                        {
                            strLeftName = type.InvokeMember(FieldName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                                null, o, null).ToString();
                        }
                        else if (Fields.Length > 1)
                        {
                            object lo = type.InvokeMember(Fields[0], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                                null, o, null);
                            strLeftName = lo.GetType().InvokeMember(Fields[1], BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                                null, lo, null).ToString();
                        }

                        int Length = strLeftID.Trim().Length;
                        int Index = GetTreeNodeIndex(Length, Rules);
                        TreeNode Parent = trenode[Index];
                        if (Index >= 0)
                        {
                            string Text = strLeftName.Trim();

                            if (ShowID)
                            {
                                Text = strLeftID.Trim() + "[" + Text + "]";
                            }

                            TreeNode Node = new TreeNode(Text, 0, SelectIndex);

                            Parent.Nodes.Add(Node);

                            // Instead of the bare record, the Tag is a TagRecord: Parent holds the
                            // record, and ChildList gathers the child objects that point back to
                            // it.
                            TagRecord tag = new TagRecord();
                            tag.Parent = o;
                            tag.ChildList = new ArrayList();

                            // Every node scans the whole ChildObjects array, so the cost grows as
                            // records times children. ChildObjects must not be null.
                            for (int j = 0; j < ChildObjects.Length; j++)
                            {
                                object cline = ChildObjects[j];

                                object leftObj = null;

                                // Each child exposes the record through a property named by
                                // util.GetTypeString(type); that value must not be null for the
                                // FieldID read below.
                                leftObj = cline.GetType().InvokeMember(util.GetTypeString(type), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                                    null, cline, null);

                                // FieldID is read here as a single property name, without the
                                // dotted-path handling used for the record itself.
                                string ss = type.InvokeMember(FieldID, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                                    null, leftObj, null).ToString();

                                // Compared as text against the untrimmed ID of this record, so
                                // padding must match on both sides for a child to be collected.
                                if (ss == strLeftID)
                                {
                                    tag.ChildList.Add(cline);
                                }
                            }

                            Node.Tag = tag;
                            trenode[Index + 1] = Node;
                        }
                    }
                    treView.ExpandAll();
                }
                finally
                {
                    treView.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Database-driven builder without child lists. FieldID and FieldName are read as single
        /// properties with no dotted path, and each node's Tag is the loaded record itself. The
        /// query rules match the overload above.
        /// </summary>
        public static void TreeViewInit(TreeView treView, TreeNode trePNode, int[] Rules, Type type,
                                                            string FieldID, string FieldName, string Filter,
                                                            string TableName, int SelectIndex, bool ShowID)
        {


            TreeNode[] trenode = new TreeNode[10];
            trenode[0] = trePNode;

            string sql = "select * from " + TableName;
            if (Filter != null)
            {
                if (Filter.Length > 0)
                {
                    sql = sql + " where " + Filter;
                }
            }

            sql = sql + " order by " + FieldID;

            object[] Objects = (object[])DataUtil.ExecuteSQL(sql, type);

            if (Objects != null)
            {
                treView.BeginUpdate();
                try
                {
                    for (int i = 0; i < Objects.Length; i++)
                    {
                        object o = Objects[i];
                        string strLeftID;
                        string strLeftName;
                        strLeftID = type.InvokeMember(FieldID, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null).ToString();
                        strLeftName = type.InvokeMember(FieldName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                                                                            null, o, null).ToString();

                        int Length = strLeftID.Trim().Length;
                        int Index = GetTreeNodeIndex(Length, Rules);
                        TreeNode Parent = trenode[Index];
                        if (Index >= 0)
                        {
                            string Text = strLeftName.Trim();

                            if (ShowID)
                            {
                                Text = strLeftID.Trim() + "[" + Text + "]";
                            }

                            TreeNode Node = new TreeNode(Text, 0, SelectIndex);

                            Parent.Nodes.Add(Node);

                            Node.Tag = o;
                            trenode[Index + 1] = Node;
                        }
                    }
                    treView.ExpandAll();
                }
                finally
                {
                    treView.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Builds from a raw query rather than objects. Node text joins the ShowFields columns with
        /// spaces, and each node's Tag is loaded per level through ActiveRecord. types is indexed
        /// by level and needs an entry for every level that occurs.
        /// </summary>
        public static void TreeViewInit(TreeView treView, TreeNode trePNode, int[] Rules, Type[] types, string FieldID,
                                                                     string[] ShowFields,
                                                                     string sql, int SelectIndex)
        {

            TreeNode[] trenode = new TreeNode[10];
            trenode[0] = trePNode;

            string Text, strLeftID;
            string sqlString = "";

            // The data provider is the shared Singleton instance; the reader it returns is closed
            // in this method.
            DataProviderService dataService = Singleton<DataProviderService>.Instance;

            IDataReader dataReader = dataService.GetDataReader(sql);

            try
            {
                treView.BeginUpdate();
                while (dataReader.Read())
                {
                    // The FieldID column and every ShowFields column are cast to string, so they
                    // must hold text; a DBNull value fails the cast.
                    strLeftID = (string)dataReader[FieldID];
                    int Length = strLeftID.Trim().Length;
                    int Index = GetTreeNodeIndex(Length, Rules);
                    TreeNode Parent = trenode[Index];
                    if (Index >= 0)
                    {
                        sqlString = "";
                        for (int i = 0; i < ShowFields.Length; i++)
                        {
                            // Each value is prefixed with a space, and the leading space is
                            // trimmed below. ShowFields {Code, Name} with values 01 and Sales
                            // gives "01 Sales".
                            sqlString = sqlString + " " + (string)dataReader[ShowFields[i]];
                        }
                        Text = sqlString.Trim();
                        TreeNode Node = new TreeNode(Text, 0, SelectIndex);

                        Parent.Nodes.Add(Node);
                        // The node fills its parent slot before its Tag is resolved, so a level
                        // skipped by the continue below still serves as a parent for deeper rows.
                        trenode[Index + 1] = Node;

                        Node.Tag = null;
                        // A null entry in types leaves that level's Tag null.
                        if (types[Index] == null)
                            continue;
                        string Keyvalue = "";
                        // The key is the ID segment that belongs to this level. With Rules {2,4,6}
                        // and ID 010203 at level 2, Substring(4, 2) gives 03, which converts to 3.
                        // At level 0, Substring(0, 2) gives 01. The segment must parse as an
                        // integer.
                        if (Index == 0)
                        {
                            Keyvalue = strLeftID.Substring(0, Rules[Index]);
                        }
                        else
                        {
                            Keyvalue = strLeftID.Substring(Rules[Index - 1], Rules[Index] - Rules[Index - 1]);
                        }
                        // FindByPrimaryKey loads the entity of type types[Index] with that integer
                        // key, and the result is cast to ActiveRecordBase.
                        ActiveRecordBase record = (ActiveRecordBase)ActiveRecordMediator.FindByPrimaryKey(types[Index], Convert.ToInt32(Keyvalue));
                        Node.Tag = record;
                    }
                }
                // On success the reader is closed before ExpandAll. The IsClosed check in finally
                // closes it after a failure without closing it twice.
                dataReader.Close();
                treView.ExpandAll();
            }
            finally
            {
                treView.EndUpdate();
                if (!dataReader.IsClosed)
                    dataReader.Close();
            }

        }

        /// <summary>
        /// 取得树结构的最后一个结点
        /// </summary>
        /// <param name="Node"></param>
        /// <returns></returns>
        public static TreeNode GetLastNode(TreeNode Node)
        {
            // Follows the last child at each depth until it reaches a leaf, giving the last node
            // of the subtree in pre-order. A node without children returns itself.
            if (Node.Nodes.Count == 0)
                return Node;

            return GetLastNode(Node.Nodes[Node.Nodes.Count - 1]);
        }

        /// <summary>
        /// 取得树结构的上一结点
        /// </summary>
        /// <param name="Node"></param>
        /// <returns></returns>
        public static TreeNode GetPriorNode(TreeNode Node)
        {
            // Flattens the descendants of the first top-level node in pre-order and steps back
            // one. Node must belong to a TreeView that has at least one root.
            ArrayList nodes = new ArrayList();

            GetAllNode(Node.TreeView.Nodes[0], nodes);

            int Index = nodes.IndexOf(Node);

            Index--;

            // The first descendant steps to -1 and returns itself. The first root is not in the
            // list (IndexOf gives -1, stepped to -2) and also returns itself, as does a node under
            // any other top-level root.
            if (Index < 0)
                return Node;

            return nodes[Index] as TreeNode;
        }

        /// <summary>
        /// 取得树结构的下一结点
        /// </summary>
        /// <param name="Node"></param>
        /// <returns></returns>
        public static TreeNode GetNextNode(TreeNode Node)
        {
            // Same flattened list as GetPriorNode, stepped forward one.
            ArrayList nodes = new ArrayList();

            GetAllNode(Node.TreeView.Nodes[0], nodes);

            int Index = nodes.IndexOf(Node);

            Index++;

            // The last node in the list returns itself. For the first root, IndexOf gives -1,
            // which steps to 0 and yields its first descendant.
            if (Index >= nodes.Count)
                return Node;

            return nodes[Index] as TreeNode;

        }

        /// <summary>
        /// 查找指定的控件
        /// </summary>
        /// <param name="ParentControl"></param>
        /// <param name="ChildName"></param>
        /// <returns></returns>
        public static Control FindControl(Control ParentControl, string ChildName)
        {
            // Compares Name exactly and case-sensitively among direct children only. It returns
            // the first match or null.
            for (int i = 0; i < ParentControl.Controls.Count; i++)
            {
                if (ParentControl.Controls[i].Name == ChildName)
                {
                    return ParentControl.Controls[i];
                }
            }

            return null;
        }

        public static int FindRowHandle(DevExpress.XtraGrid.Views.Grid.GridView grdView, string FindText)
        {
            // Scans rows 0 to RowCount-1 and every column in Columns, comparing the ToString of
            // each non-null cell with FindText exactly. The loop index, used as the row handle for
            // GetRowCellValue, is what is returned. The result is -1 when nothing matches.
            for (int i = 0; i < grdView.RowCount; i++)
            {
                for (int j = 0; j < grdView.Columns.Count; j++)
                {
                    object o = grdView.GetRowCellValue(i, grdView.Columns[j]);

                    if (o != null)
                    {
                        if (o.ToString() == FindText)
                        {
                            return i;
                        }
                    }
                }
            }

            return -1;
        }

        #region 根据名称动态创建Form的对象，从而显示窗体
        /// <summary>
        /// 根据字符串形式，生成窗体，并显示该窗体
        /// </summary>
        /// <param name="type">窗体类型</param>
        public static void ShowForm(Type type)
        {
            // The type must derive from Form and have a public parameterless constructor. Show is
            // modeless and returns at once; BringToFront then moves the form to the front of the
            // z-order.
            Form form = (Form)Activator.CreateInstance(type);
            form.Show();
            form.BringToFront();
        }
        /// <summary>
        /// 根据字符串形式，生成窗体，并显示该窗体
        /// </summary>
        /// <param name="type">窗体类型</param>
        /// <param name="Params">窗体构造函数参数</param>
        public static void ShowForm(Type type, object[] Params)
        {
            // Activator chooses the constructor whose parameters match Params by count and type,
            // and it throws when none fits.
            Form form = (Form)Activator.CreateInstance(type, Params);
            form.Show();
            form.BringToFront();
        }
        /// <summary>
        /// 根据字符串形式，生成模式对话框，并显示该窗体
        /// </summary>
        /// <param name="type">窗体类型</param>
        public static void ShowDialogForm(Type type, Form Parent)
        {
            // ShowDialog blocks until the form closes, with Parent as its owner.
            Form form = (Form)Activator.CreateInstance(type);
            form.ShowDialog(Parent);
        }
        /// <summary>
        /// 根据字符串形式，生成模式对话框，并显示该窗体
        /// </summary>
        /// <param name="type">窗体类型</param>
        /// <param name="Params">窗体构造函数参数</param>
        public static void ShowDialogForm(Type type, Form Parent, object[] Params)
        {
            Form form = (Form)Activator.CreateInstance(type, Params);
            form.ShowDialog(Parent);
        }
        /// <summary>
        /// 根据字符串形式，生成窗体，并显示该窗体
        /// </summary>
        /// <param name="type">窗体类型</param>
        public static void ShowForm(string type)
        {
            // The file name is util.GetDllName(type) plus ".dll", which Assembly.LoadFrom opens.
            // GetType returns null when the assembly has no type with that full name, and then
            // nothing is shown.
            String dllName = util.GetDllName(type) + ".dll";
            Assembly dll = Assembly.LoadFrom(dllName);
            Type asstype = dll.GetType(type);
            if (asstype != null)
            {
                ShowForm(asstype);
            }
        }
        /// <summary>
        /// 根据字符串形式，生成窗体，并显示该窗体
        /// </summary>
        /// <param name="type">窗体类型</param>
        /// <param name="Params">窗体构造函数参数</param>
        public static void ShowForm(string type, object[] Params)
        {
            // Same loading steps, then the Type-and-Params overload creates and shows the form.
            String dllName = util.GetDllName(type) + ".dll";
            Assembly dll = Assembly.LoadFrom(dllName);
            Type asstype = dll.GetType(type);
            if (asstype != null)
            {
                ShowForm(asstype, Params);
            }
        }
        /// <summary>
        /// 根据字符串形式，生成模式对话框，并显示该窗体
        /// </summary>
        /// <param name="type">窗体类型</param>
        public static void ShowDialogForm(string type, Form Parent)
        {
            // Repeats the loading steps and opens the form modally directly, rather than through
            // the Type overload, with the same exit on a null type.
            String dllName = util.GetDllName(type) + ".dll";
            Assembly dll = Assembly.LoadFrom(dllName);
            Type asstype = dll.GetType(type);
            if (asstype != null)
            {
                Form form = (Form)Activator.CreateInstance(asstype);
                form.ShowDialog(Parent);
            }
        }
        /// <summary>
        /// 根据字符串形式，生成模式对话框，并显示该窗体
        /// </summary>
        /// <param name="type">窗体类型</param>
        /// <param name="Params">窗体构造函数参数</param>
        public static void ShowDialogForm(string type, Form Parent, object[] Params)
        {
            // Modal form built with constructor arguments; a missing type leaves nothing shown.
            String dllName = util.GetDllName(type) + ".dll";
            Assembly dll = Assembly.LoadFrom(dllName);
            Type asstype = dll.GetType(type);
            if (asstype != null)
            {
                Form form = (Form)Activator.CreateInstance(asstype, Params);
                form.ShowDialog(Parent);
            }
        }

        public static void ShowDialogForm(string assembly, string type, Form Parent, object[] Params)
        {
            // Here the DLL name is derived from the separate assembly argument, and type is then
            // looked up in that file by its full name.
            String dllName = util.GetDllName(assembly) + ".dll";
            Assembly dll = Assembly.LoadFrom(dllName);
            Type asstype = dll.GetType(type);
            if (asstype != null)
            {
                Form form = (Form)Activator.CreateInstance(asstype, Params);
                form.ShowDialog(Parent);
            }

        }

        #endregion

        #region 窗体居中显示
        /// <summary>
        /// 窗体居中
        /// </summary>
        /// <param name="Form"></param>
        /// <param name="ParentForm"></param>
        public static void CenterWindow(Form Form, Form ParentForm)
        {
            // Without a parent form, the form is centred on the bounds of the first entry in
            // Screen.AllScreens. With a parent, the centred offsets are added to the parent's Left
            // and Top: a 400x300 form over an 800x600 parent at (100, 50) goes to (300, 200).
            // Integer division drops the half pixel when a difference is odd.
            System.Drawing.Point pt;
            if (ParentForm == null)
            {
                pt = new System.Drawing.Point((Screen.AllScreens[0].Bounds.Width -
                    Form.Width) / 2, (Screen.AllScreens[0].Bounds.Height - Form.Height) / 2);
            }
            else
            {
                pt = new System.Drawing.Point((ParentForm.Width - Form.Width) / 2 + ParentForm.Left,
                    (ParentForm.Height - Form.Height) / 2 + ParentForm.Top);
            }
            Form.Location = pt;
        }
        #endregion
    }
}
