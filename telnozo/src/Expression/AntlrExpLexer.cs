/*
 * Splits a formula string into tokens, one per nextToken call. The reader is drained once into _s.
 * Each call skips whitespace while tracking line and column, then picks a branch from the first
 * character: number, identifier or keyword, quoted string or #date#, or a one- or two-character
 * operator. An unknown character or an unterminated literal throws TokenStreamException with the
 * position in the message.
 */
using System.IO;
using System.Text;
using antlr;
using T = telnozo.Expression.AntlrExpParserTokenTypes;

namespace telnozo.Expression
{
	/// <summary>
	/// 公式词法分析：数字 INT/DOUBLE，'字符串' 或 "字符串"（\ 转义），#日期#，标识符，
	/// 关键字 and/or/not/like（不分大小写），运算符 + - * / ^ = != &lt;&gt; &lt; &lt;= &gt; &gt;= &amp;&amp; || ! 和 ( ) [ ] , .
	/// 字符串和日期的文本不含定界符。
	/// </summary>
	public class AntlrExpLexer : TokenStream
	{
		private readonly string _s;
		/// <summary>
		/// _p is the read position and _lineStart is the index just after the last newline, so the
		/// column is _p - _lineStart + 1. For example, the third character of a new line is column
		/// 3.
		/// </summary>
		private int _p, _line = 1, _lineStart;

		public AntlrExpLexer(TextReader reader)
		{
			_s = reader.ReadToEnd();
		}

		/// <summary>
		/// Peeks i characters ahead and returns '\0' past the end, so lookahead never indexes
		/// outside the string.
		/// </summary>
		private char C(int i) { return _p + i < _s.Length ? _s[_p + i] : '\0'; }

		public IToken nextToken()
		{
			while (_p < _s.Length && char.IsWhiteSpace(_s[_p]))
			{
				if (_s[_p++] == '\n') { _line++; _lineStart = _p; }
			}
			int start = _p, col = _p - _lineStart + 1;
			if (_p >= _s.Length) return new Token(T.EOF, "<EOF>", _line, col);
			char c = _s[_p];
			int type;
			string text = null;
			if (char.IsDigit(c))
			{
				while (char.IsDigit(C(0))) _p++;
				type = T.INT;
				// A dot makes a DOUBLE only when a digit follows. "3.5" is one DOUBLE, while "3."
				// gives INT 3 and then a DOT token.
				if (C(0) == '.' && char.IsDigit(C(1)))
				{
					_p++;
					while (char.IsDigit(C(0))) _p++;
					type = T.DOUBLE;
				}
			}
			else if (char.IsLetter(c) || c == '_')
			{
				while (char.IsLetterOrDigit(C(0)) || C(0) == '_') _p++;
				// Keywords match case-insensitively, so "AND", "And" and "and" all give CAND, the
				// same type as "&&".
				switch (_s.Substring(start, _p - start).ToLower())
				{
					case "and": type = T.CAND; break;
					case "or": type = T.COR; break;
					case "not": type = T.CNOT; break;
					case "like": type = T.LIKE; break;
					default: type = T.ID; break;
				}
			}
			else if (c == '\'' || c == '"' || c == '#')
			{
				type = c == '#' ? T.DATETIME : T.STRING;
				StringBuilder sb = new StringBuilder();
				// The loop ends only at the same delimiter that opened the literal, so 'a"b' keeps
				// the double quote as ordinary text.
				for (_p++; C(0) != c; _p++)
				{
					// Past the end, C(0) is '\0', which never equals the delimiter. This check is
					// therefore what stops an unterminated literal.
					if (_p >= _s.Length) throw new TokenStreamException("line " + _line + ":" + col + ": 公式中的字符串或日期没有结束");
					// Only strings take escapes, and only \\, \', \", \n, \r and \t. Any other
					// backslash is kept as is, and dates keep every backslash.
					if (C(0) == '\\' && type == T.STRING && "\\'\"nrt".IndexOf(C(1)) >= 0)
					{
						_p++;
						sb.Append(C(0) == 'n' ? '\n' : C(0) == 'r' ? '\r' : C(0) == 't' ? '\t' : C(0));
					}
					else sb.Append(C(0));
				}
				_p++;
				text = sb.ToString();
			}
			else
			{
				// Two-character operators are tried first so that "<=" is not split into "<" and
				// "=". Min keeps Substring in range when one character is left.
				string two = _s.Substring(_p, System.Math.Min(2, _s.Length - _p));
				switch (two)
				{
					case "!=": type = T.NE1; break;
					case "<>": type = T.NE2; break;
					case "<=": type = T.LE1; break;
					case ">=": type = T.GE1; break;
					case "&&": type = T.CAND; break;
					case "||": type = T.COR; break;
					default: type = 0; break;
				}
				if (type != 0) _p += 2;
				else
				{
					int i = "+-*/^=<>![](),.".IndexOf(c);
					if (i < 0) throw new TokenStreamException("line " + _line + ":" + col + ": 公式中有不能识别的字符 '" + c + "'");
					// This array lines up by index with the character string above, so '^' at
					// index 4 maps to POW and '!' at index 8 to CNOT.
					type = new[] { T.PLUS, T.MINUS, T.STAR, T.DIV, T.POW, T.EQ, T.LT1, T.GT1, T.CNOT, T.LBRACKET, T.RBRACKET, T.LPAREN, T.RPAREN, T.COMMA, T.DOT }[i];
					_p++;
				}
			}
			// String and date tokens carry their unescaped text without delimiters. All other
			// tokens carry the raw slice of source they covered.
			return new Token(type, text ?? _s.Substring(start, _p - start), _line, col);
		}
	}
}
