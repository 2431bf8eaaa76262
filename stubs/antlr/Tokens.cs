// Stands in for the antlr 2.7 C# runtime (not served): tokens, token stream and the LL(k) token buffer.
using System.Collections.Generic;

namespace antlr
{
	public interface IToken
	{
		int Type { get; set; }
		string getText();
		int getLine();
		int getColumn();
	}

	public class Token : IToken
	{
		public const int EOF_TYPE = 1;
		string text;
		int line, col;
		public Token(int type, string text, int line, int col) { Type = type; this.text = text; this.line = line; this.col = col; }
		public int Type { get; set; }
		public string getText() { return text; }
		public int getLine() { return line; }
		public int getColumn() { return col; }
		public override string ToString() { return "'" + text + "'"; }
	}

	public interface TokenStream
	{
		IToken nextToken();
	}

	/// <summary>Reads tokens from the stream only as far as the parser looks ahead.</summary>
	public class TokenBuffer
	{
		readonly TokenStream input;
		readonly List<IToken> queue = new List<IToken>();
		public TokenBuffer(TokenStream input) { this.input = input; }

		public IToken LT(int i)
		{
			while (queue.Count < i) queue.Add(input.nextToken());
			return queue[i - 1];
		}
		public int LA(int i) { return LT(i).Type; }
		public void consume()
		{
			LT(1);
			// EOF stays at the head: reading past the end keeps giving EOF.
			if (queue[0].Type != Token.EOF_TYPE) queue.RemoveAt(0);
		}
	}
}
