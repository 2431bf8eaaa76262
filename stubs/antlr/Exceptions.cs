// Stands in for the antlr 2.7 C# runtime (not served): the exceptions its parsers throw and catch.
using System;
using antlr.collections;

namespace antlr
{
	public class ANTLRException : Exception
	{
		public ANTLRException(string message) : base(message) { }
	}

	/// <summary>
	/// Holds only a message in this stub, whereas antlr's RecognitionException also keeps the file
	/// name, line and column of the error as fields.
	/// </summary>
	public class RecognitionException : ANTLRException
	{
		public RecognitionException(string message) : base(message) { }
	}

	public class NoViableAltException : RecognitionException
	{
		public NoViableAltException(IToken token, string fileName)
			: base(fileName + ":" + token.getLine() + ":" + token.getColumn() + ": unexpected token: " + token) { }
		public NoViableAltException(AST node) : base("unexpected AST node: " + (node == null ? "null" : node.ToString())) { }
	}

	public class MismatchedTokenException : RecognitionException
	{
		public MismatchedTokenException(string message) : base(message) { }
	}

	public class SemanticException : RecognitionException
	{
		public SemanticException(string message) : base(message) { }
	}

	public class TokenStreamException : ANTLRException
	{
		public TokenStreamException(string message) : base(message) { }
	}

	public class TokenStreamIOException : TokenStreamException
	{
		public TokenStreamIOException(string message) : base(message) { }
	}
}
