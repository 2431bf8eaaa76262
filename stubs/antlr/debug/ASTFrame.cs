// Stands in for the antlr 2.7 C# runtime's tree viewer (antlr.debug.misc.ASTFrame): a plain window listing the tree.
using System.Windows.Forms;
using antlr.collections;

namespace antlr.debug.misc
{
	public class ASTFrame : Form
	{
		public ASTFrame(string title, AST tree)
		{
			Text = title;
			TreeView view = new TreeView { Dock = DockStyle.Fill };
			Add(view.Nodes, tree);
			view.ExpandAll();
			Controls.Add(view);
		}

		static void Add(TreeNodeCollection nodes, AST t)
		{
			for (; t != null; t = t.getNextSibling()) Add(nodes.Add(t.getText()).Nodes, t.getFirstChild());
		}
	}
}
