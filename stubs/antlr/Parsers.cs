// Stands in for the antlr 2.7 C# runtime (not served): the bases of generated token parsers and tree parsers.
using System;
using antlr.collections;
using antlr.collections.impl;

namespace antlr
{
	public class ParserSharedInputState
	{
		public TokenBuffer input;
		public string filename;
		public ParserSharedInputState(TokenBuffer input) { this.input = input; }
	}

	public abstract class LLkParser
	{
		protected ParserSharedInputState inputState;
		protected int k;
		protected string[] tokenNames;
		protected AST returnAST;
		protected ASTFactory astFactory;

		protected LLkParser(ParserSharedInputState state, int k) { inputState = state; this.k = k; }
		protected LLkParser(TokenBuffer tokenBuf, int k) : this(new ParserSharedInputState(tokenBuf), k) { }
		protected LLkParser(TokenStream lexer, int k) : this(new TokenBuffer(lexer), k) { }

		public AST getAST() { return returnAST; }
		public string getFilename() { return inputState.filename; }
		public int LA(int i) { return inputState.input.LA(i); }
		public IToken LT(int i) { return inputState.input.LT(i); }
		public void consume() { inputState.input.consume(); }

		public void match(int t)
		{
			if (LA(1) != t)
				throw new MismatchedTokenException(getFilename() + ":" + LT(1).getLine() + ":" + LT(1).getColumn()
					+ ": expecting " + Name(t) + ", found " + LT(1));
			consume();
		}

		string Name(int t) { return tokenNames != null && t < tokenNames.Length ? tokenNames[t] : t.ToString(); }

		public virtual void reportError(RecognitionException ex) { Console.Error.WriteLine(ex.Message); }

		/// <summary>Skips tokens up to one the rule's caller can go on with (or EOF).</summary>
		public virtual void recover(RecognitionException ex, BitSet follow)
		{
			while (LA(1) != Token.EOF_TYPE && !follow.member(LA(1))) consume();
		}
	}

	public class TreeParser
	{
		/// <summary>Stands for a missing node; its type (NULL_TREE_LOOKAHEAD) matches no rule.</summary>
		public static readonly AST ASTNULL = new CommonAST(3, "<ASTNULL>");
		protected AST retTree_;
		protected string[] tokenNames;

		protected void match(AST t, int ttype)
		{
			if (t == null || t == ASTNULL || t.Type != ttype)
				throw new MismatchedTokenException("expecting " + (tokenNames != null && ttype < tokenNames.Length ? tokenNames[ttype] : ttype.ToString())
					+ ", found " + (t == null ? "null" : t.ToString()));
		}

		public virtual void reportError(RecognitionException ex) { Console.Error.WriteLine(ex.Message); }
	}
}
