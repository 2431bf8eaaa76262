/*
 * Static helpers for WinForms and DevExpress controls. They scan a container's children for text
 * boxes or a named control, clear or enable child controls recursively, and build TreeViews from
 * flat item lists where the code length sets the depth. They also walk tree nodes in pre-order,
 * find grid rows, create forms from a Type or from a type name loaded out of a DLL, paint currency
 * cells, and centre forms. The tree-building overloads share GetTreeNodeIndex and a per-call array
 * of the latest node at each level, so items must arrive with every parent before its children.
 * GetAllNode produces the pre-order list that GetAllObject, LookupTreeNode, GetPriorNode and
 * GetNextNode all read.
 */
using System;
using System.Collections;
using System.Reflection;
using VerticalAlign = System.Web.UI.WebControls.VerticalAlign;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using telnozo.Controls;
using telnozo.ClientData;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace telnozo.util
{
	/// <summary>
	/// 控件操作类，包括查找控件、清空文本、启用\禁用
	/// 
	/// </summary>
	public class ControlUtil
	{
		/// <summary>
		/// Every member is static, so the instance constructor has nothing to set up.
		/// </summary>
		public ControlUtil()
		{
		}

		/// <summary>
		/// 查找到第一个TextBox
		/// </summary>
		/// <param name="control"></param>
		/// <returns></returns>
		public static Control FindFirstControl(Control control)
		{
			// Only direct children are checked, in the order of the Controls collection; a TextBox
			// nested inside a panel is not found.
			for(int i=0;i<control.Controls.Count;i++)
			{
				if(control.Controls[i] is TextBox)
				{
					return control.Controls[i];
				}
			}

			// Null means no direct child is a TextBox.
			return null;
		}

		/// <summary>
		/// 第二个TextBox焦点
		/// </summary>
		/// <param name="control"></param>
		/// <returns></returns>
		public static Control FindSecondControl(Control control)
		{
			// The flag is set only after the first TextBox has been passed, and the return test
			// runs before the flag is set, so the first TextBox itself is never returned. For
			// children [Label, TextBox A, Button, TextBox B], A sets the flag, the Button is
			// skipped and B is returned.
			bool bFirst=false;
			for(int i=0;i<control.Controls.Count;i++)
			{
				if(bFirst && control.Controls[i] is TextBox)
				{
					return control.Controls[i];
				}

				if(control.Controls[i] is TextBox)
				{
					bFirst=true;
				}
			}

			return null;
		}

		/// <summary>
		/// 循环清空TextBox及ComboBox文本
		/// </summary>
		/// <param name="control"></param>
		public static void ClearControlText(Control control)
		{
			// A TextBox has its text emptied and a ComboBox loses its selection through
			// SelectedIndex -1. Recursion happens only into other controls that have children, and
			// all remaining controls are left untouched.
			for(int i=0;i<control.Controls.Count;i++)
			{
				if(control.Controls[i] is TextBox)
				{
					control.Controls[i].Text="";
				}
				else if(control.Controls[i] is ComboBox)
				{
					(control.Controls[i] as ComboBox).SelectedIndex=-1;
				}
				else if(control.Controls[i].Controls.Count>0)
				{
					// Depth-first recursion, so TextBoxes and ComboBoxes inside nested panels and
					// group boxes are also cleared.
					ClearControlText(control.Controls[i]);
				}

			}

		}

		/// <summary>
		/// 获取下一个控制焦点
		/// </summary>
		/// <param name="control"></param>
		/// <returns></returns>
		public static Control GetNextControl(Control control)
		{
			// The control must have a Parent, otherwise the next line throws.
			Control ParentControl=control.Parent;
			int ChildIndex=ParentControl.Controls.IndexOf(control);

			// If the control is last in its parent's collection, it is returned itself and focus
			// stays where it is.
			if(ChildIndex==ParentControl.Controls.Count-1)
			{
				return control;
			}

			// Siblings that are Labels are skipped. If only Labels follow, the loop ends and the
			// control itself is returned.
			for(int i=ChildIndex+1;i<ParentControl.Controls.Count;i++)
			{
				if(!(ParentControl.Controls[i] is Label))
				{
					return ParentControl.Controls[i];
				}
			}
            
			return control;
		}

		/// <summary>
		/// 循环设置控件是否可用，包括查找开窗控件并启用停用
		/// </summary>
		/// <param name="bEnableControl">已经启用/停用</param>
		/// <param name="control"></param>
		public static void EnableControl(Control control, bool bEnableControl)
		{
			// Labels are skipped entirely. Other controls with children take the first branch, and
			// leaf controls take one of the two later branches.
			for(int i=0;i<control.Controls.Count;i++)
			{
				if(!(control.Controls[i] is Label))
				{
					if((control.Controls[i].Controls.Count>0) )
					{
						// On a LookUpEdit, the first button and the editor properties are both
						// toggled. Other recognised editors with inner controls are toggled
						// through their own Enabled or Properties.Enabled.
						if(control.Controls[i] is LookUpEdit)
						{
							(control.Controls[i] as LookUpEdit).Properties.Buttons[0].Enabled=bEnableControl;//不是onlydialog
							(control.Controls[i] as LookUpEdit).Properties.Enabled=bEnableControl;//只能是dialog
						}
						else if(control.Controls[i] is GridControl)
						{
							(control.Controls[i] as GridControl).Enabled=bEnableControl;
						}
						else if(control.Controls[i] is TextEdit)
						{
							(control.Controls[i] as TextEdit).Properties.Enabled=bEnableControl;
						}
						else if(control.Controls[i] is System.Windows.Forms.NumericUpDown)
						{
							(control.Controls[i] as System.Windows.Forms.NumericUpDown).Enabled=bEnableControl;
						}

						// Recursion runs for every child-bearing control, including the editors
						// just handled, so their inner controls are set too. A plain container
						// such as a panel is not itself disabled; only what it holds is.
						EnableControl(control.Controls[i],bEnableControl);

					}
					else if(control.Controls[i] is System.Windows.Forms.NumericUpDown)
					{
						(control.Controls[i] as System.Windows.Forms.NumericUpDown).Enabled=bEnableControl;
					}
					else
					{
						control.Controls[i].Enabled=bEnableControl;
					}
				}
			}
		}

		#region TreeView
		/// <summary>
		/// Pre-order depth-first walk: each child is appended before its own subtree. The starting
		/// node itself is never added. Results are appended to the caller's list, so a reused list
		/// keeps its old entries.
		/// </summary>
		public static void GetAllNode(TreeNode Node, ArrayList tnc)
		{
			for(int i=0;i<Node.Nodes.Count;i++)
			{
				tnc.Add(Node.Nodes[i]);
				GetAllNode(Node.Nodes[i],tnc);
			}
		}

		/// <summary>
		/// The Tags come back in pre-order and exclude the starting node. For TreeViewInit trees,
		/// the Tags are the source items or DataRows.
		/// </summary>
		public static object[] GetAllObject(TreeNode Node)
		{
			ArrayList tnc=new ArrayList();
			GetAllNode(Node,tnc);
			object[] objs=new object[tnc.Count];
			for(int i=0;i<tnc.Count;i++)
			{
				objs[i]=(tnc[i] as TreeNode).Tag;
			}
			return objs;
		}

		/// <summary>
		/// Each descendant's text is reduced with util.GetIDFromText using the "[" separator and
		/// compared exactly with Text. The first match in pre-order wins, and null is returned when
		/// nothing matches.
		/// </summary>
		public static TreeNode LookupTreeNode(TreeNode Node, string Text)
		{
			ArrayList tnc=new ArrayList();
			GetAllNode(Node,tnc);
			for(int i=0;i<tnc.Count;i++)
			{
				string ID=util.GetIDFromText((tnc[i] as TreeNode).Text,"[");
				if(ID==Text)
				{
					return tnc[i] as TreeNode;
				}
			}
			return null;
		}


		/// <summary>
		/// Only direct children are scanned. The result is the first child whose extracted ID sorts
		/// after Text under string.Compare, or null if none does.
		/// </summary>
		public static TreeNode LookupJJTreeNode(TreeNode Node, string Text)
		{
			for(int i=0;i<Node.Nodes.Count;i++)
			{
				if(string.Compare(util.GetIDFromText(Node.Nodes[i].Text,"["),Text)>0)
				{
					return Node.Nodes[i];
				}
			}
			return null;
		}
		
		/// <summary>
		/// Gives the position of AI in Rules. A length that is not listed yields 0, the same level
		/// as the first rule. For example, Rules {2,4,6} with AI 4 gives 1, while AI 5 gives 0.
		/// </summary>
		public static int GetTreeNodeIndex(int AI,int[] Rules)
		{
			for(int i=0;i<Rules.Length;i++)
			{
				if(Rules[i]==AI)
				{
					return i;
				}
			}
			return 0;
		}

		/// <summary>
		/// Scans from the last rule backwards and returns the largest-position non-zero rule
		/// shorter than the child code. For Rules {2,4,6,0} and Child "0102" (length 4), 0, 6 and 4
		/// are skipped and 2 is returned. It returns 0 when no rule is shorter.
		/// </summary>
		public static int GetParentNodeLen(string Child, int[] Rules)
		{
			// 当Rules为空时会出错，如果属性设置错误可能出错
			for(int i=Rules.Length-1;i>=0;i--)
			{
				if(Rules[i]!=0 && Rules[i]<Child.Length)
				{
					return Rules[i];
				}
			}
			return 0;
		}

		/// <summary>
		/// Builds nested nodes under trePNode. Each item's FieldID value is read as a code and its
		/// FieldName value as the text. The trimmed code length, looked up in Rules, gives the
		/// level. With Rules {2,4,6} and codes "01", "0101", "010101", "02": "01" goes under
		/// trePNode, "0101" under "01", "010101" under "0101", and "02" under trePNode again.
		/// </summary>
		public static void TreeViewInit(TreeView treView, TreeNode trePNode, int[] Rules, System.Collections.ArrayList Objects, string FieldID, string FieldName, int SelectIndex, bool ShowID)
		{
			if(Objects==null || Objects.Count==0)
			{
				return;
			}
			TreeNode tn, ptn;
			int CodeLen, index;
			// Nodes[0] is the root and Nodes[k+1] is the most recent node placed at level k. The
			// fixed size of 10 allows level indexes 0 to 8, so Rules can describe at most nine
			// levels.
			TreeNode[] Nodes=new TreeNode[10];
			Nodes[0]=trePNode;
            
			// Painting is suspended while nodes are added. The finally block restores it even when
			// a property lookup throws.
			treView.BeginUpdate();

			try
			{
				object o; 
				// Every property lookup is made through the first item's type, so every item must
				// be of that type or derived from it.
				Type t = Objects[0].GetType();
				for(int i=0;i<Objects.Count;i++)
				{
					o=Objects[i];
					// 取得属性值
					string[] fs;
					string ValueID,Name;
					// A name without a dot reads one public instance property, matched ignoring
					// case. "A.B" reads A and then B on its result; any segments after the second
					// are ignored. A null property value throws at ToString.
					fs=FieldID.Split('.');
					ValueID=null;
					Name=null;
					if(fs.Length==1)
					{
						ValueID=t.InvokeMember(FieldID,
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, o, null).ToString();
					}
					else if(fs.Length>1)
					{
						// 最多只能是二维结构
						// 第一维
						object firstLevel;
						firstLevel=t.InvokeMember(fs[0],
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, o, null);
						// 第二维
						ValueID=firstLevel.GetType().InvokeMember(fs[1],
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, firstLevel, null).ToString();
					}

					fs=FieldName.Split('.');
					if(fs.Length==1)
					{
						Name=t.InvokeMember(FieldName,
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, o, null).ToString();
					}
					else if(fs.Length>1)
					{
						// 最多只能是二维结构
						// 第一维
						object firstLevel;
						firstLevel=t.InvokeMember(fs[0],
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, o, null);
						// 第二维
						Name=firstLevel.GetType().InvokeMember(fs[1],
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, firstLevel, null).ToString();

					}


					// Depth comes only from the length of the trimmed code, not from its prefix.
					// With Rules {2,4}, code "0199" goes under whichever length-2 node came last,
					// even if that node is not "01".
					CodeLen=ValueID.Trim().Length;

					index=GetTreeNodeIndex(CodeLen,Rules);
					ptn=Nodes[index];
					if(index>=0)
					{
						string txt=Name.Trim();
						// The "ID[Name]" form uses the same "[" separator that LookupTreeNode and
						// LookupJJTreeNode pass to util.GetIDFromText.
						if(ShowID)
							txt=ValueID.Trim()+"["+txt+"]";

						// Image index 0 is used normally and SelectIndex when selected. The Tag
						// keeps the source item so that GetAllObject can return it.
						tn=new TreeNode(txt,0,SelectIndex);
						ptn.Nodes.Add(tn);
						tn.Tag=o;
						// Records this node as the latest at its level, so the next item one level
						// deeper attaches under it.
						Nodes[index+1]=tn;
					}
				}
                
				// Every level is expanded once all items are placed.
				treView.ExpandAll();
				
			}
			finally
			{
				treView.EndUpdate();
			}
		}

		/// <summary>
		/// Same algorithm as the ArrayList overload, for any IList. An ArrayList argument binds to
		/// the more specific overload above.
		/// </summary>
		public static void TreeViewInit(TreeView treView, TreeNode trePNode, int[] Rules, System.Collections.IList Objects, string FieldID, string FieldName, int SelectIndex, bool ShowID)
		{
			if(Objects==null || Objects.Count==0)
			{
				return;
			}
			TreeNode tn, ptn;
			int CodeLen, index;
			TreeNode[] Nodes=new TreeNode[10];
			Nodes[0]=trePNode;
            
			treView.BeginUpdate();

			try
			{
				object o; 
				Type t = Objects[0].GetType();
				for(int i=0;i<Objects.Count;i++)
				{
					o=Objects[i];
					// 取得属性值
					string[] fs;
					string ValueID,Name;
					fs=FieldID.Split('.');
					ValueID=null;
					Name=null;
					if(fs.Length==1)
					{
						ValueID=t.InvokeMember(FieldID,
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, o, null).ToString();
					}
					else if(fs.Length>1)
					{
						// 最多只能是二维结构
						// 第一维
						object firstLevel;
						firstLevel=t.InvokeMember(fs[0],
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, o, null);
						// 第二维
						ValueID=firstLevel.GetType().InvokeMember(fs[1],
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, firstLevel, null).ToString();
					}

					fs=FieldName.Split('.');
					if(fs.Length==1)
					{
						Name=t.InvokeMember(FieldName,
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, o, null).ToString();
					}
					else if(fs.Length>1)
					{
						// 最多只能是二维结构
						// 第一维
						object firstLevel;
						firstLevel=t.InvokeMember(fs[0],
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, o, null);
						// 第二维
						Name=firstLevel.GetType().InvokeMember(fs[1],
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, firstLevel, null).ToString();

					}


					CodeLen=ValueID.Trim().Length;

					index=GetTreeNodeIndex(CodeLen,Rules);
					ptn=Nodes[index];
					// The same placement step as the other overloads: the parent is the last node
					// recorded one level up.
					if(index>=0)
					{
						string txt=Name.Trim();
						if(ShowID)
							txt=ValueID.Trim()+"["+txt+"]";

						tn=new TreeNode(txt,0,SelectIndex);
						ptn.Nodes.Add(tn);
						tn.Tag=o;
						Nodes[index+1]=tn;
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
		/// Reads the rows of the first table in ds.Data, taking column values through
		/// DataUtil.FieldString, and stores each DataRow in the node's Tag. With HaveRule false,
		/// every row is added flat under trePNode and Rules is not read. A table with no rows adds
		/// nothing.
		/// </summary>
		public static void TreeViewInit(TreeView treView, TreeNode trePNode, int[] Rules, telnozoDataSet ds,  string FieldID, string FieldName, int SelectIndex, bool ShowID, bool HaveRule)
		{
			TreeNode tn, ptn;
			int CodeLen, index;
			TreeNode[] Nodes=new TreeNode[10];
			Nodes[0]=trePNode;
			string txt,ValueID, FName;
			// Each row gets its own BeginUpdate/EndUpdate pair and ExpandAll call, unlike the
			// other overloads, which wrap the whole loop.
			foreach(DataRow dr in ds.Data.Tables[0].Rows)
			{
				treView.BeginUpdate();
				try
				{
					ValueID=DataUtil.FieldString(dr[FieldID]);
					FName=DataUtil.FieldString(dr[FieldName]);
					txt=FName.Trim();
					if(!HaveRule)
					{
						txt=FName.Trim();
						if(ShowID)
							txt=ValueID.Trim()+"["+txt+"]";						
						tn=new TreeNode(txt,0,SelectIndex);
						tn.Tag=dr;
						trePNode.Nodes.Add(tn);		
					}
					else
					{
						// With HaveRule true, rows are placed by code length exactly as in the
						// reflection-based overloads, so rows must be sorted with parents first.
						CodeLen=ValueID.Trim().Length;
						index=GetTreeNodeIndex(CodeLen,Rules);
						ptn=Nodes[index];
						if(index>=0)
						{
							txt=FName.Trim();
							if(ShowID)
								txt=ValueID.Trim()+"["+txt+"]";
							tn=new TreeNode(txt,0,SelectIndex);
							ptn.Nodes.Add(tn);
							tn.Tag=dr;
							Nodes[index+1]=tn;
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
		/// Same algorithm as the ArrayList overload, for a plain object array.
		/// </summary>
		public static void TreeViewInit(TreeView treView, TreeNode trePNode, int[] Rules, object[] Objects, string FieldID, string FieldName, int SelectIndex, bool ShowID)
		{
			if(Objects==null || Objects.Length==0)
			{
				return;
			}
			TreeNode tn, ptn;
			int CodeLen, index;
			TreeNode[] Nodes=new TreeNode[10];
			Nodes[0]=trePNode;
            
			treView.BeginUpdate();

			try
			{
				object o; 
				Type t = Objects[0].GetType();
				for(int i=0;i<Objects.Length;i++)
				{
					o=Objects[i];
					// 取得属性值
					string[] fs;
					string ValueID,Name;
					fs=FieldID.Split('.');
					ValueID=null;
					Name=null;
					if(fs.Length==1)
					{
						ValueID=t.InvokeMember(FieldID,
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, o, null).ToString();
					}
					else if(fs.Length>1)
					{
						// 最多只能是二维结构
						// 第一维
						object firstLevel;
						firstLevel=t.InvokeMember(fs[0],
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, o, null);
						// 第二维
						ValueID=firstLevel.GetType().InvokeMember(fs[1],
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, firstLevel, null).ToString();
					}

					fs=FieldName.Split('.');
					if(fs.Length==1)
					{
						Name=t.InvokeMember(FieldName,
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, o, null).ToString();
					}
					else if(fs.Length>1)
					{
						// 最多只能是二维结构
						// 第一维
						object firstLevel;
						firstLevel=t.InvokeMember(fs[0],
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, o, null);
						// 第二维
						Name=firstLevel.GetType().InvokeMember(fs[1],
							BindingFlags.GetProperty 
							| BindingFlags.Public 
							| BindingFlags.Instance 
							| BindingFlags.IgnoreCase,null, firstLevel, null).ToString();

					}


					CodeLen=ValueID.Trim().Length;

					index=GetTreeNodeIndex(CodeLen,Rules);
					ptn=Nodes[index];
					if(index>=0)
					{
						string txt=Name.Trim();
						if(ShowID)
							txt=ValueID.Trim()+"["+txt+"]";

						tn=new TreeNode(txt,0,SelectIndex);
						ptn.Nodes.Add(tn);
						tn.Tag=o;
						Nodes[index+1]=tn;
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
		/// Follows the last child downwards until it reaches a leaf, which is the final node of
		/// this subtree in pre-order. A node with no children returns itself.
		/// </summary>
		public static TreeNode GetLastNode(TreeNode Node)
		{
			if(Node.Nodes.Count==0)
			{
				return Node;
			}
			else
			{
				return GetLastNode(Node.Nodes[Node.Nodes.Count-1]);
			}
		}

		/// <summary>
		/// The list is built from the TreeView's first root node, so only its descendants take part
		/// and that root itself is not listed. The node must belong to a TreeView.
		/// </summary>
		public static TreeNode GetPriorNode(TreeNode Node)
		{
			ArrayList tnc=new ArrayList();
			GetAllNode(Node.TreeView.Nodes[0],tnc);
			int index=tnc.IndexOf(Node);
			index--;
			// If the node is first in the list, or absent from it (IndexOf gives -1, which becomes
			// -2), the node itself is returned.
			if(index<0)
			{
				return Node;
			}
			else
			{
				return tnc[index] as TreeNode;
			}
		}

		/// <summary>
		/// Steps one place forward through the same pre-order list. A node that is absent, such as
		/// the root itself, gets index -1+1=0, so the first descendant is returned.
		/// </summary>
		public static TreeNode GetNextNode(TreeNode Node)
		{
			ArrayList tnc=new ArrayList();
			GetAllNode(Node.TreeView.Nodes[0],tnc);
			int index=tnc.IndexOf(Node);
			index++;
			// At the end of the list the node itself is returned, so repeated calls stop on the
			// last node.
			if(index>=tnc.Count)
			{
				return Node;
			}
			else
			{
				return tnc[index] as TreeNode;
			}
		}
		#endregion

		/// <summary>
		/// 查找控件
		/// </summary>
		/// <param name="ParentControl"></param>
		/// <param name="ChildName"></param>
		public static Control FindControl(Control ParentControl, string ChildName)
		{
			// Only direct children are searched, with an exact case-sensitive name comparison.
			// Null is returned when no child has that name.
			for(int i=0;i<ParentControl.Controls.Count;i++)
			{
				if(ParentControl.Controls[i].Name==ChildName)
				{
					return ParentControl.Controls[i];
				}
			}
			return null;
		}

		//在GridView查找行
		public static int FindRowHandle(GridView grdView, string FindText)
		{
			// The counter i is passed as the row handle. Every column of each row is compared by
			// its ToString text, and the first row containing FindText in any column is returned;
			// -1 means no match.
			for(int i=0;i<grdView.RowCount;i++)
			{
				for(int j=0;j<grdView.Columns.Count;j++)
				{
					object value=grdView.GetRowCellValue(i, grdView.Columns[j]);
					if(value!=null)
					{
						if(value.ToString()==FindText)
						{
							return i;
						}
					}
				}
			}
			return -1;
		}

		#region 显示窗体
		/// <summary>
		/// The type needs a public parameterless constructor and must be a Form, otherwise the cast
		/// fails. The form is shown modelessly and raised above other windows.
		/// </summary>
		public static void ShowForm(Type type)
		{
			Form fm;
			fm=(Form)Activator.CreateInstance(type);
			fm.Show();
			fm.BringToFront();
		}
		
		/// <summary>
		/// Params must match one of the type's constructors in count and types.
		/// </summary>
		public static void ShowForm(Type type, object[] Params)
		{
			Form fm;
			fm=(Form)Activator.CreateInstance(type,Params);
			fm.Show();
			fm.BringToFront();
		}

		/// <summary>
		/// ShowDialog blocks until the form closes, with Parent as its owner.
		/// </summary>
		public static void ShowDialogForm(Type type, Form Parent)
		{
			// Dialog:
			Form fm;
			fm=(Form)Activator.CreateInstance(type);
			fm.ShowDialog(Parent);
		}

		

		public static void ShowDialogForm(Type type, Form Parent, object[] Params)
		{
			// Dialog:
			Form fm;
			fm=(Form)Activator.CreateInstance(type,Params);
			fm.ShowDialog(Parent);
		}

		/// <summary>
		/// The assembly file name comes from util.GetDllName plus ".dll" and is loaded with
		/// Assembly.LoadFrom. The type name must be the full name. If the assembly has no such
		/// type, nothing happens; a missing file makes LoadFrom throw.
		/// </summary>
		public static void ShowForm(string type)
		{
			string fn=util.GetDllName(type)+".dll";
			Assembly assem=Assembly.LoadFrom(fn);
			Type frmTy=assem.GetType(type);
			if(frmTy!=null)
			{
				ShowForm(frmTy);
			}			
		}

		public static void ShowForm(string type, object[] Params)
		{
			string fn=util.GetDllName(type)+".dll";
			Assembly assem=Assembly.LoadFrom(fn);
			Type frmTy=assem.GetType(type);
			if(frmTy!=null)
			{
				ShowForm(frmTy, Params);
			}			
		}		

		/// <summary>
		/// Same lookup as ShowForm(string), but the form is created here and shown modally.
		/// </summary>
		public static void ShowDialogForm(string type, Form Parent)
		{
			string fn=util.GetDllName(type)+".dll";
			Assembly assem=Assembly.LoadFrom(fn);
			Type frmTy=assem.GetType(type);
			if(frmTy!=null)
			{
				Form fm=(Form)Activator.CreateInstance(frmTy);
				fm.ShowDialog(Parent);
			}
		}

		/// <summary>
		/// The form is returned after its dialog closes, so the caller can read values from it.
		/// Null is returned when the type is not found.
		/// </summary>
		public static object ShowDialogForm(string type, Form Parent, object[] Params)
		{
			string fn=util.GetDllName(type)+".dll";
			Assembly assem=Assembly.LoadFrom(fn);
			Type frmTy=assem.GetType(type);
			if(frmTy!=null)
			{
				Form fm=(Form)Activator.CreateInstance(frmTy,Params);
				fm.ShowDialog(Parent);
				return fm;
				
			}
			return null;
		}


		#endregion

		
	
		/// <summary>
		/// Paints a header strip of DecimalNumber equal cells: background fill, coloured vertical
		/// separators, then one place-label character per cell, right-aligned to the strip.
		/// DecimalNumber must be at least 1, because it is used as a divisor.
		/// </summary>
		public static void DrawCurrencyLabel(Graphics DestCanvas, Rectangle DestRect, int DecimalNumber, Control c)
		{
			bool TextCenter=false;
			int TextLayout=0;
			int DecimalLength=1;
			int CurrWidth=-1;
			int WorkCellOffset=0;
			int Leading=2;
			Color DecimalBackColor=Color.Red;
			int GridLineWidth=1;
			Color ZeroBackColor=Color.Yellow;
			Color GridLineColor=Color.Blue;
			int DecimalLineWidth=1;
			Color DecimalLineColor=Color.Black;
			Color ZoomBorderColor=Color.Red;
			Font ZoomTextFont=(Font)c.Font.Clone();
			VerticalAlign ZoomTextLayout=VerticalAlign.Middle;
			Color ZoomTextColor=Color.Black;
			int DestRectWidth=DestRect.Width;
			int DestRectHeight=DestRect.Height;

			//颜色用默认的 FocusBackColor 1
			Color FocusColor= SystemColors.Control; //#2000005b ;
			int CellWidth =0;
			if(CurrWidth>-1)
			{
				CellWidth=CurrWidth;
				WorkCellOffset=0;
			}
			else
			{
				// Cell width is what remains after the grid lines, divided evenly. For a 200-pixel
				// rect, 13 cells and 1-pixel lines: (200-12)/13 = 14, leaving 200-12-182 = 6 spare
				// pixels. The offset is reset to 0 below, so those pixels stay at the right.
				CellWidth=(DestRectWidth-GridLineWidth*(DecimalNumber-1))/DecimalNumber;
				WorkCellOffset=DestRectWidth-GridLineWidth*(DecimalNumber-1)-CellWidth*DecimalNumber;
			}
			Color lBrush=FocusColor;
			SolidBrush myBrush=new SolidBrush(lBrush);
			DestCanvas.FillRectangle(myBrush,DestRect.Left,DestRect.Top,DestRect.Width,DestRect.Height);

			Pen myPen=new Pen(myBrush,GridLineWidth);

			WorkCellOffset=0;
			for(int X=1;X<DecimalNumber;X++)
			{
				if(DecimalNumber-Leading-X==0)
				{ 
					myPen.Color= DecimalBackColor;
				}
				else if((DecimalNumber-Leading-X)%3==0)
				{
					myPen.Color= DecimalLineColor;
				}
				else
				{
					myPen.Color= GridLineColor;
				}
				DestCanvas.DrawLine(myPen,new Point(DestRect.Left+(CellWidth+GridLineWidth)*X-GridLineWidth+WorkCellOffset,DestRect.Top),new Point(DestRect.Left+(CellWidth+GridLineWidth)*X-GridLineWidth+WorkCellOffset,DestRect.Bottom));
			}
            
			lBrush=FocusColor;
			myBrush=new SolidBrush(lBrush);
			string S;
			int I;
			int DestCellWidth;
			Rectangle DestCellRect;
			SolidBrush TextBrush=new SolidBrush(ZoomTextColor);
			Font myFont=(Font)c.Font.Clone();
			int TextHeigth=util.TextHeigth(DestCanvas,myFont, "0");
			int TextWidth=util.TextWidth(DestCanvas,myFont,"0");

			int TextTop=0;
			switch(ZoomTextLayout)
			{
				case VerticalAlign.Top:
					TextTop=0;    
					break;   
				case VerticalAlign.Middle:
					TextTop=(DestRectHeight-TextHeigth)/2+1;
					break;
				case VerticalAlign.Bottom:
					TextTop=DestRectHeight-TextHeigth;   
					break;  
				default:
					TextTop=0;    
					break;      
			}
			TextTop=TextTop+TextHeigth;
			if(TextTop+1>=DestRect.Height)
				TextTop=DestRect.Height-2;

			S="百十亿千百十万千百十元元角分";
			int DestLength=S.Length;
			// Shifts each label rectangle right by half of the slack between the cell width and a
			// "0" glyph, less 2 pixels.
			int TextLeft=(CellWidth-util.TextWidth(DestCanvas,myFont,"0")-2)/2;
			WorkCellOffset=0;
			// The first loop draws S[0] to S[10] into cells DecimalNumber-13 to DecimalNumber-3.
			// With 13 cells, these are cells 0 to 10; with fewer cells, the leftmost labels fall
			// left of DestRect.
			for(I=1;I<=DestLength-Leading-DecimalLength;I++)
			{
				DestCellRect=new Rectangle(DestRect.Left+(CellWidth+GridLineWidth)*(DecimalNumber-(DestLength-DecimalLength)-1+I)+WorkCellOffset,DestRect.Top,CellWidth,DestRectHeight);
				StringFormat format= new StringFormat();
				format.Alignment=StringAlignment.Center;
				format.LineAlignment=StringAlignment.Center;
				DestCellRect=new Rectangle(DestRect.Left+(CellWidth+GridLineWidth)*(DecimalNumber-(DestLength-DecimalLength)-1+I)+TextLeft+WorkCellOffset,DestRect.Top,DestCellRect.Width,DestCellRect.Height);
				DestCanvas.DrawString(S[I-1].ToString(),
					myFont,
					TextBrush,
					DestCellRect,format);
			}
			// The last two characters of S fill the final Leading cells. S[11] is drawn by neither
			// loop.
			for(I=1;I<=Leading;I++)
			{
				DestCellWidth=CellWidth;
				DestCellRect=new Rectangle(DestRect.Left+(CellWidth+GridLineWidth)*(DecimalNumber-Leading-1+I)+WorkCellOffset,DestRect.Top,DestCellWidth,DestRectHeight);
				DestCellRect=new Rectangle(DestRect.Left+(CellWidth+GridLineWidth)*(DecimalNumber-Leading-1+I)+TextLeft+WorkCellOffset,DestRect.Top,DestCellRect.Width,DestCellRect.Height);
				StringFormat format= new StringFormat();
				format.Alignment=StringAlignment.Center;
				format.LineAlignment=StringAlignment.Center;
				DestCanvas.DrawString(S[DestLength-2+I-1].ToString(),
					myFont,
					TextBrush,
					DestCellRect,format);
			}

		}


		/// <summary>
		/// Paints a value into an sncInput's digit cells, using the control's cell width, offset,
		/// colours and format. A negative value with ShowNegativeColor gets the negative
		/// background.
		/// </summary>
		public static void DrawCurrencyFrame(Graphics DestCanvas, System.Drawing.Rectangle DestRect, sncInput CurrencyEdit, double DestValue)
		{
			int DestRectHeight=DestRect.Height;
			int DestRectWidth=DestRect.Width;

			int DecimalLength;
			if( CurrencyEdit.DecimalNumber==0 )
			{
				DecimalLength=0;
			}
			else
			{
				DecimalLength=1;
			}
			string DigitalString="0" + sncInput.StringOfChar(".",DecimalLength)+sncInput.StringOfChar("0",CurrencyEdit.DecimalNumber);
			int CellWidth=CurrencyEdit.WorkCellWidth;
			int WorkCellOffset=CurrencyEdit.WorkCellOffset;
			Color FocusColor;
			if(DestValue<0 && CurrencyEdit.ShowNegativeColor)
			{
				FocusColor=CurrencyEdit.NegativeColor;
			}
			else
			{//颜色用默认的 FocusBackColor 2
				FocusColor= CurrencyEdit.BackColor ; //#2000005b ;
			}	
	
			SolidBrush myBrush=new SolidBrush(FocusColor);
			DestCanvas.FillRectangle(myBrush,DestRect);
            
			SolidBrush shadowBrush=new SolidBrush(Color.Black);

			Pen myPen=new Pen(myBrush,CurrencyEdit.GridLineWidth);

			int X;
			for(X=1;X<CurrencyEdit.DigitalNumber;X++)
			{
				if(CurrencyEdit.DigitalNumber-CurrencyEdit.DecimalNumber-X==0)
				{ 
					myPen.Color= CurrencyEdit.DecimalSeparatorColor;
				}
				else if((CurrencyEdit.DigitalNumber-CurrencyEdit.DecimalNumber-X)%3==0)
				{
					myPen.Color= CurrencyEdit.KilobitSeparatorColor;
				}
				else
				{
					myPen.Color= CurrencyEdit.GridLineColor;
				}
				DestCanvas.DrawLine(myPen,new Point(DestRect.Left+(CellWidth+CurrencyEdit.GridLineWidth)*X-CurrencyEdit.GridLineWidth+WorkCellOffset,DestRect.Top),new Point(DestRect.Left+(CellWidth+CurrencyEdit.GridLineWidth)*X-CurrencyEdit.GridLineWidth+WorkCellOffset,DestRect.Bottom));
			}
    						
			// From here on, negative text is drawn in NegativeColor when ShowNegativeFont is set.
			if(DestValue<0 && CurrencyEdit.ShowNegativeFont)
			{
				myPen.Color=CurrencyEdit.NegativeColor;
				shadowBrush       = new SolidBrush(CurrencyEdit.NegativeColor);
			}

			// A zero value with ZeroEmpty set repaints only the cell interiors and returns. The
			// separator lines stay and no digits are drawn. The first fill also covers the leading
			// offset.
			if(CurrencyEdit.ZeroEmpty && util.IsZero(DestValue))
			{
				DestCanvas.FillRectangle(myBrush,DestRect.Left,DestRect.Top,CellWidth+WorkCellOffset,DestRectHeight);
				for(X=1;X<=CurrencyEdit.DigitalNumber-1;X++)
				{
					DestCanvas.FillRectangle(myBrush,DestRect.Left+(CellWidth+CurrencyEdit.GridLineWidth)*X+WorkCellOffset,DestRect.Top,CellWidth,DestRectHeight);
				}
				return;
			}

			string S;
			// The minus sign is kept only when NegativeSign is -1 and ShowNegativeSign is set;
			// otherwise the absolute value is formatted.
			if(CurrencyEdit.NegativeSign==-1 && CurrencyEdit.ShowNegativeSign)
			{
				S = string.Format(CurrencyEdit.FormatString,DestValue);
			}
			else
			{
				S = string.Format(CurrencyEdit.FormatString,Math.Abs(DestValue));
			}
			
			int DestLength=S.Length;
			// When the digits (length minus DotLength) exceed the cells, asterisks are drawn
			// instead. With no symbol, 6 digits and 2 decimals, "12345.67" becomes "***.**" with
			// DestLength 6: "***" is drawn in cells 1 to 3, "**" in cells 4 and 5, and cell 0
			// stays blank.
			if(CurrencyEdit.CurrencySymbol.Length==0 )
			{
				if(CurrencyEdit.DigitalNumber-(DestLength-CurrencyEdit.DotLength)<0 )
				{
					S=sncInput.StringOfChar("*",CurrencyEdit.DigitalNumber - CurrencyEdit.DecimalNumber - 1) + sncInput.StringOfChar(".",CurrencyEdit.DotLength) + sncInput.StringOfChar("*",CurrencyEdit.DecimalNumber);
					DestLength=CurrencyEdit.DigitalNumber+CurrencyEdit.DotLength-1;
				}
			}
			else
			{
				// With a currency symbol, overflow starts one digit earlier and the mask has
				// DigitalNumber-DecimalNumber integer asterisks.
				if(CurrencyEdit.DigitalNumber-(DestLength-CurrencyEdit.DotLength)<1)
				{
					S=sncInput.StringOfChar("*",CurrencyEdit.DigitalNumber - CurrencyEdit.DecimalNumber) + sncInput.StringOfChar(".",CurrencyEdit.DotLength) + sncInput.StringOfChar("*",CurrencyEdit.DecimalNumber);
					DestLength=CurrencyEdit.DigitalNumber+CurrencyEdit.DotLength;
				}
			}
			// Unlike the label strip, TextTop here is added to DestRect.Top when the text
			// rectangles are placed.
			int TextTop=0;
			switch(CurrencyEdit.TextLayout)
			{
				case VerticalAlign.Top:
					TextTop=0;    
					break;   
				case VerticalAlign.Middle:
					TextTop=(DestRectHeight-util.TextHeigth(DestCanvas,CurrencyEdit.Font,"0"))/2+1;
					break;
				case VerticalAlign.Bottom:
					TextTop=DestRectHeight-util.TextHeigth(DestCanvas,CurrencyEdit.Font,"0");   
					break;  
				default:
					TextTop=0;    
					break;      
			}

			//now draw text
			int TextLeft=(CellWidth-util.TextWidth(DestCanvas,CurrencyEdit.Font,"0")-2)/2;
			// The integer characters are right-aligned so the last one lands in cell
			// DigitalNumber-DecimalNumber-1. With 10 cells, 2 decimals and "123.45", X = 1 to 3
			// fills cells 5, 6 and 7. Each cell is repainted before its digit is drawn.
			for(X=1;X<=DestLength-CurrencyEdit.DecimalNumber-CurrencyEdit.DotLength;X++)
			{
				Rectangle DestCellRect=new Rectangle(DestRect.Left+(CellWidth+CurrencyEdit.GridLineWidth)*(CurrencyEdit.DigitalNumber - (DestLength-CurrencyEdit.DotLength) - 1 + X) + CurrencyEdit.WorkCellOffset,DestRect.Top,CellWidth,DestRectHeight);
				StringFormat format= new StringFormat();
				DestCanvas.FillRectangle(myBrush,DestCellRect);
				DestCellRect=new Rectangle(DestRect.Left+(CellWidth+CurrencyEdit.GridLineWidth)*(CurrencyEdit.DigitalNumber - (DestLength-CurrencyEdit.DotLength) - 1 + X)+TextLeft+CurrencyEdit.WorkCellOffset,TextTop+DestRect.Top,
					DestCellRect.Width,DestCellRect.Height);
				DestCanvas.DrawString(S[X-1].ToString(),
					CurrencyEdit.Font,
					shadowBrush,
					DestCellRect,format);
			}
			// Decimal digits are taken from the end of S, so "123.45" puts "4" and "5" in cells 8
			// and 9. The separator character itself is never drawn; the coloured line marks its
			// place.
			for(X=1;X<=CurrencyEdit.DecimalNumber;X++)
			{
				Rectangle DestCellRect=new Rectangle(DestRect.Left+(CellWidth+CurrencyEdit.GridLineWidth)*(CurrencyEdit.DigitalNumber-CurrencyEdit.DecimalNumber-1+X)+CurrencyEdit.WorkCellOffset,DestRect.Top,CellWidth,DestRectHeight);
				DestCanvas.FillRectangle(myBrush,DestCellRect);
				DestCellRect=new Rectangle(DestRect.Left+(CellWidth+CurrencyEdit.GridLineWidth)*(CurrencyEdit.DigitalNumber-CurrencyEdit.DecimalNumber-1+X)+TextLeft+CurrencyEdit.WorkCellOffset,TextTop+DestRect.Top,DestCellRect.Width,DestCellRect.Height);
				StringFormat format= new StringFormat();
				DestCanvas.DrawString(S[DestLength-CurrencyEdit.DecimalNumber+X-1].ToString(),
					CurrencyEdit.Font,
					shadowBrush,
					DestCellRect,format);
			}
		}

		/// <summary>
		/// 窗口居中。只适用于主窗体在屏幕中间
		/// </summary>
		/// <param name="Form"></param>
		/// <param name="ParentForm"></param>
		public static void CenterWindow(Form Form, Form ParentForm)
		{
			// Without a parent, the form is centred on the first entry of Screen.AllScreens, using
			// only that screen's width and height, not its origin. With a parent, it is centred
			// over the parent: a parent at (100,50) sized 800x600 and a 400x300 form give
			// (300,200).
			Point p;
			if(ParentForm==null)
			{
				Rectangle screenRect=Screen.AllScreens[0].Bounds;
				p=new Point((screenRect.Width-Form.Width)/2,(Screen.AllScreens[0].Bounds.Height-Form.Height)/2);
			}
			else
			{
				p=new Point((ParentForm.Width-Form.Width)/2+ParentForm.Left,(ParentForm.Height-Form.Height)/2+ParentForm.Top);
			}

			Form.Location=p;
		}

	}
}
