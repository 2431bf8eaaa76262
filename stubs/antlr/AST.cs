// Stands in for the antlr 2.7 C# runtime (not served): tree nodes, the factory that builds trees, bit sets.
using System.Collections;
using System.Text;

namespace antlr.collections
{
	public interface AST
	{
		int Type { get; set; }
		string getText();
		void setType(int type);
		AST getFirstChild();
		void setFirstChild(AST c);
		AST getNextSibling();
		void setNextSibling(AST n);
		void addChild(AST c);
		IEnumerator findAll(AST target);
	}
}

namespace antlr.collections.impl
{
	public class BitSet
	{
		readonly long[] bits;
		public BitSet(long[] bits) { this.bits = bits; }
		public bool member(int n) { return n >= 0 && n / 64 < bits.Length && (bits[n / 64] & (1L << (n % 64))) != 0; }
	}

	public class ASTArray { }
}

namespace antlr
{
	using antlr.collections;

	public class CommonAST : AST
	{
		AST down, right;
		string text;
		public CommonAST(int type, string text) { Type = type; this.text = text; }
		public int Type { get; set; }
		public string getText() { return text; }
		public void setType(int type) { Type = type; }
		public AST getFirstChild() { return down; }
		public void setFirstChild(AST c) { down = c; }
		public AST getNextSibling() { return right; }
		public void setNextSibling(AST n) { right = n; }

		public void addChild(AST c)
		{
			if (c == null) return;
			if (down == null) { down = c; return; }
			AST t = down;
			while (t.getNextSibling() != null) t = t.getNextSibling();
			t.setNextSibling(c);
		}

		/// <summary>Every node of this tree and its siblings whose subtree equals target (type, text, children).</summary>
		public IEnumerator findAll(AST target)
		{
			ArrayList found = new ArrayList();
			for (AST t = this; t != null; t = t.getNextSibling()) Collect(t, target, found);
			return found.GetEnumerator();
		}

		static void Collect(AST t, AST target, ArrayList found)
		{
			if (SameTree(t, target)) found.Add(t);
			for (AST c = t.getFirstChild(); c != null; c = c.getNextSibling()) Collect(c, target, found);
		}

		static bool SameTree(AST a, AST b)
		{
			if (a.Type != b.Type || a.getText() != b.getText()) return false;
			AST x = a.getFirstChild(), y = b.getFirstChild();
			for (; x != null && y != null; x = x.getNextSibling(), y = y.getNextSibling())
				if (!SameTree(x, y)) return false;
			return x == null && y == null;
		}

		public override string ToString()
		{
			if (down == null) return text;
			StringBuilder sb = new StringBuilder("(" + text);
			for (AST c = down; c != null; c = c.getNextSibling()) sb.Append(' ').Append(c);
			return sb.Append(')').ToString();
		}
	}

	/// <summary>The root of the tree a rule is building and its last child so far.</summary>
	public class ASTPair
	{
		public AST root;
		public AST child;
		[System.ThreadStatic] static System.Collections.Generic.Stack<ASTPair> pool;

		public static ASTPair GetInstance()
		{
			if (pool == null || pool.Count == 0) return new ASTPair();
			return pool.Pop();
		}

		public static void PutInstance(ASTPair p)
		{
			p.root = p.child = null;
			(pool ?? (pool = new System.Collections.Generic.Stack<ASTPair>())).Push(p);
		}

		public void advanceChildToEnd()
		{
			if (child == null) return;
			while (child.getNextSibling() != null) child = child.getNextSibling();
		}
	}

	public class ASTFactory
	{
		int maxNodeType;
		public void setMaxNodeType(int t) { maxNodeType = t; }

		public AST create(IToken tok)
		{
			return tok == null ? null : new CommonAST(tok.Type, tok.getText());
		}

		/// <summary>Appends child (with its siblings) after the last child of the current tree; the first one becomes the root.</summary>
		public void addASTChild(ASTPair currentAST, AST child)
		{
			if (child == null) return;
			if (currentAST.root == null) currentAST.root = child;
			else if (currentAST.child == null) currentAST.root.setFirstChild(child);
			else currentAST.child.setNextSibling(child);
			currentAST.child = child;
			currentAST.advanceChildToEnd();
		}

		/// <summary>Puts root above the tree built so far: the old tree becomes root's first child.</summary>
		public void makeASTRoot(ASTPair currentAST, AST root)
		{
			if (root == null) return;
			root.addChild(currentAST.root);
			currentAST.child = currentAST.root;
			currentAST.advanceChildToEnd();
			currentAST.root = root;
		}
	}
}
