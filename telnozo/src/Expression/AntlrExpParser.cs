// $ANTLR 2.7.7 (20121021): "AntlrExpParser.g" -> "AntlrExpParser.cs"$


using TokenBuffer              = antlr.TokenBuffer;
using TokenStreamException     = antlr.TokenStreamException;
using TokenStreamIOException   = antlr.TokenStreamIOException;
using ANTLRException           = antlr.ANTLRException;
using LLkParser                = antlr.LLkParser;
using Token                    = antlr.Token;
using IToken                   = antlr.IToken;
using TokenStream              = antlr.TokenStream;
using RecognitionException     = antlr.RecognitionException;
using NoViableAltException      = antlr.NoViableAltException;
using MismatchedTokenException = antlr.MismatchedTokenException;
using SemanticException        = antlr.SemanticException;
using ParserSharedInputState   = antlr.ParserSharedInputState;
using BitSet                   = antlr.collections.impl.BitSet;
using AST                      = antlr.collections.AST;
using ASTPair                  = antlr.ASTPair;
using ASTFactory               = antlr.ASTFactory;
using ASTArray                 = antlr.collections.impl.ASTArray;

namespace telnozo.Expression
{
	/// <summary>
	/// Recursive-descent parser that reads one token of lookahead and builds an expression tree.
	/// Each public rule method consumes tokens and leaves its tree in the inherited returnAST
	/// field, so a caller must read returnAST right after each rule call, before the next call
	/// overwrites it. Precedence runs from cexpr1 (lowest, COR) through cexpr2, eexpr, rexpr,
	/// aexpr, mexpr and pexpr, down to sexpr, fexpr and atom.
	/// </summary>
	public   class AntlrExpParser : antlr.LLkParser
	{
		/// <summary>
		/// Declared new because the base class has members with these names; types 0 and 2 only
		/// have placeholder names in tokenNames_.
		/// </summary>
		public new const int EOF = 1;
		public new const int NULL_TREE_LOOKAHEAD = 3;
		/// <summary>
		/// The rules reached from expr never take types 4 to 10 from the token stream; sexpr and
		/// fexpr assign them with setType to mark unary signs, calls, indexers, methods, properties
		/// and member names in the tree.
		/// </summary>
		public const int UNARY_MINUS = 4;
		public const int UNARY_PLUS = 5;
		public const int FUNCTION = 6;
		public const int INDEXER = 7;
		public const int METHOD = 8;
		public const int PROPERTY = 9;
		public const int MEMBERNAME = 10;
		public const int COR = 11;
		public const int CAND = 12;
		/// <summary>
		/// EQ through LIKE (13 to 16) and LE1 through GT1 (17 to 20) must stay contiguous, because
		/// eexpr and rexpr test membership with a range comparison before switching on the exact
		/// type.
		/// </summary>
		public const int EQ = 13;
		public const int NE1 = 14;
		public const int NE2 = 15;
		public const int LIKE = 16;
		public const int LE1 = 17;
		public const int LT1 = 18;
		public const int GE1 = 19;
		public const int GT1 = 20;
		public const int PLUS = 21;
		public const int MINUS = 22;
		public const int STAR = 23;
		public const int DIV = 24;
		public const int POW = 25;
		public const int CNOT = 26;
		public const int ID = 27;
		public const int LBRACKET = 28;
		public const int INT = 29;
		public const int RBRACKET = 30;
		public const int DOT = 31;
		public const int LPAREN = 32;
		public const int COMMA = 33;
		public const int RPAREN = 34;
		public const int DOUBLE = 35;
		public const int DATETIME = 36;
		public const int STRING = 37;
		public const int WS = 38;
		public const int DIGIT = 39;
		/// <summary>
		/// ESCAPE is the highest type. initializeASTFactory passes 40 to setMaxNodeType, and
		/// tokenNames_ has one entry per type from 0 to 40, so a new type must update both.
		/// </summary>
		public const int ESCAPE = 40;

/// <summary>
/// Every constructor calls this. It installs tokenNames_ for error messages and then prepares the
/// AST factory, which the rule methods need before they can create any node.
/// </summary>
protected void initialize() {
	tokenNames = tokenNames_;
	initializeFactory();
}

		/// <summary>
		/// k is the lookahead depth handed to the base parser; the rules below only inspect LA(1)
		/// and LT(1).
		/// </summary>
		protected   AntlrExpParser(TokenBuffer tokenBuf, int k) : base(tokenBuf, k)
		{
			initialize();
		}
		
		/// <summary>
		/// The public constructors fix lookahead at one token, which is all the rule decisions use.
		/// </summary>
		public   AntlrExpParser(TokenBuffer tokenBuf) : this(tokenBuf,1)
		{
		}
		
		protected   AntlrExpParser(TokenStream lexer, int k) : base(lexer,k)
		{
			initialize();
		}
		
		public   AntlrExpParser(TokenStream lexer) : this(lexer,1)
		{
		}
		
		/// <summary>
		/// Shares input state with another parser, so both read from the same token position; it
		/// also uses one-token lookahead.
		/// </summary>
		public   AntlrExpParser(ParserSharedInputState state) : base(state,1)
		{
			initialize();
		}
		
	/// <summary>
	/// Matches UNARY_MINUS, UNARY_PLUS, FUNCTION, INDEXER, METHOD, PROPERTY and MEMBERNAME in that
	/// order, adding each as a node. expr does not reach this rule, so in normal parsing these
	/// types only appear through setType.
	/// </summary>
	public void imaginaryTokenDefinitions() //throws RecognitionException, TokenStreamException
{		
		returnAST = null;
		// Every rule borrows an ASTPair from a pool and hands it back with PutInstance at the end.
		// The pair tracks the root and the last child of the tree being built.
		ASTPair currentAST = ASTPair.GetInstance();
		AST imaginaryTokenDefinitions_AST = null;
		
		try {      // for error handling
			AST tmp3_AST = null;
			tmp3_AST = (AST)astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp3_AST);
			match(UNARY_MINUS);
			AST tmp4_AST = null;
			tmp4_AST = (AST)astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp4_AST);
			match(UNARY_PLUS);
			AST tmp5_AST = null;
			tmp5_AST = (AST)astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp5_AST);
			match(FUNCTION);
			AST tmp6_AST = null;
			tmp6_AST = (AST)astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp6_AST);
			match(INDEXER);
			AST tmp7_AST = null;
			tmp7_AST = (AST)astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp7_AST);
			match(METHOD);
			AST tmp8_AST = null;
			tmp8_AST = (AST)astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp8_AST);
			match(PROPERTY);
			AST tmp9_AST = null;
			tmp9_AST = (AST)astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp9_AST);
			match(MEMBERNAME);
			imaginaryTokenDefinitions_AST = (AST)currentAST.root;
		}
		catch (RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_0_);
		}
		returnAST = imaginaryTokenDefinitions_AST;
		ASTPair.PutInstance(currentAST);
	}
	
/// <summary>
/// antlr parser entry
/// </summary>
	public void  expr() //throws RecognitionException, TokenStreamException
	{
		// Entry rule: parses one whole expression with cexpr1 and then requires end of input. For
		// the input "1 2", the INT 2 fails match(EOF), the error is reported, and returnAST ends
		// as null.
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		AST expr_AST = null;
		
		try {      // for error handling
			cexpr1();
			// Reads returnAST right away, because the next rule call would replace it.
			astFactory.addASTChild(currentAST, returnAST);
			match(EOF);
			expr_AST = (AST)currentAST.root;
		}
		catch (RecognitionException ex) {
			reportError(ex);
			// Recognition errors are reported and recovered from, not thrown; TokenStreamException
			// is not caught by any rule. An error caught in an inner rule is recovered there, and
			// the outer rules can still return a partial tree.
			recover(ex,tokenSet_0_);
		}
		returnAST = expr_AST;
		ASTPair.PutInstance(currentAST);
	}
	
/// <summary>
/// ||
/// </summary>
	public void  cexpr1() //throws RecognitionException, TokenStreamException
	{
		// Left-associative chain of COR. Each COR token becomes the new root over the tree built
		// so far and takes the next cexpr2 as its second child, so "a COR b COR c" becomes (COR
		// (COR a b) c).
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		AST cexpr1_AST = null;
		
		try {      // for error handling
			cexpr2();
			astFactory.addASTChild(currentAST, returnAST);
			{    // ( ... )*
				for (;;)
				{
					if ((LA(1) == COR))
					{
						AST tmp11_AST = null;
						tmp11_AST = (AST)astFactory.create(LT(1));
						// makeASTRoot runs before match so that the node is built from the COR
						// token while it is still LT(1).
						astFactory.makeASTRoot(currentAST, tmp11_AST);
						match(COR);
						cexpr2();
						astFactory.addASTChild(currentAST, returnAST);
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			// With no operator the root is the single operand tree; otherwise it is the last
			// operator node. On error this assignment is skipped, so the rule returns null.
			cexpr1_AST = (AST)currentAST.root;
		}
		catch (RecognitionException ex) {
			reportError(ex);
			// tokenSet_1_ holds the tokens that may follow this rule; recovery skips input until
			// one of them appears.
			recover(ex,tokenSet_1_);
		}
		returnAST = cexpr1_AST;
		ASTPair.PutInstance(currentAST);
	}
	
/// <summary>
/// &&
/// </summary>
	public void  cexpr2() //throws RecognitionException, TokenStreamException
	{
		// Same shape as cexpr1, but for CAND. It binds tighter because cexpr1 calls it for each
		// operand: "a COR b CAND c" yields (COR a (CAND b c)).
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		AST cexpr2_AST = null;
		
		try {      // for error handling
			eexpr();
			astFactory.addASTChild(currentAST, returnAST);
			{    // ( ... )*
				for (;;)
				{
					if ((LA(1) == CAND))
					{
						AST tmp12_AST = null;
						tmp12_AST = (AST)astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp12_AST);
						match(CAND);
						eexpr();
						astFactory.addASTChild(currentAST, returnAST);
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			cexpr2_AST = (AST)currentAST.root;
		}
		catch (RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_2_);
		}
		returnAST = cexpr2_AST;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Equality level. Any mix of EQ, NE1, NE2 and LIKE chains left to right over rexpr operands,
	/// so "a EQ b LIKE c" gives (LIKE (EQ a b) c).
	/// </summary>
	public void  eexpr() //throws RecognitionException, TokenStreamException
	{
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		AST eexpr_AST = null;
		
		try {      // for error handling
			rexpr();
			astFactory.addASTChild(currentAST, returnAST);
			{    // ( ... )*
				for (;;)
				{
					// The range test decides whether to loop again. The inner switch then builds a
					// node of the exact operator type, and its default branch cannot be reached
					// while the range covers only these four types.
					if (((LA(1) >= EQ && LA(1) <= LIKE)))
					{
						switch ( LA(1) )
						{
						case EQ:
						{
							AST tmp13_AST = null;
							tmp13_AST = (AST)astFactory.create(LT(1));
							astFactory.makeASTRoot(currentAST, tmp13_AST);
							match(EQ);
							break;
						}
						case NE1:
						{
							AST tmp14_AST = null;
							tmp14_AST = (AST)astFactory.create(LT(1));
							astFactory.makeASTRoot(currentAST, tmp14_AST);
							match(NE1);
							break;
						}
						case NE2:
						{
							AST tmp15_AST = null;
							tmp15_AST = (AST)astFactory.create(LT(1));
							astFactory.makeASTRoot(currentAST, tmp15_AST);
							match(NE2);
							break;
						}
						case LIKE:
						{
							AST tmp16_AST = null;
							tmp16_AST = (AST)astFactory.create(LT(1));
							astFactory.makeASTRoot(currentAST, tmp16_AST);
							match(LIKE);
							break;
						}
						default:
						{
							throw new NoViableAltException(LT(1), getFilename());
						}
						 }
						rexpr();
						astFactory.addASTChild(currentAST, returnAST);
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			eexpr_AST = (AST)currentAST.root;
		}
		catch (RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_3_);
		}
		returnAST = eexpr_AST;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Relational level over aexpr operands, left-associative like the levels above, so "1 LT1 2
	/// LT1 3" parses as (LT1 (LT1 1 2) 3) and is not rejected.
	/// </summary>
	public void  rexpr() //throws RecognitionException, TokenStreamException
	{
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		AST rexpr_AST = null;
		
		try {      // for error handling
			aexpr();
			astFactory.addASTChild(currentAST, returnAST);
			{    // ( ... )*
				for (;;)
				{
					if (((LA(1) >= LE1 && LA(1) <= GT1)))
					{
						switch ( LA(1) )
						{
						case LE1:
						{
							AST tmp17_AST = null;
							tmp17_AST = (AST)astFactory.create(LT(1));
							astFactory.makeASTRoot(currentAST, tmp17_AST);
							match(LE1);
							break;
						}
						case LT1:
						{
							AST tmp18_AST = null;
							tmp18_AST = (AST)astFactory.create(LT(1));
							astFactory.makeASTRoot(currentAST, tmp18_AST);
							match(LT1);
							break;
						}
						case GE1:
						{
							AST tmp19_AST = null;
							tmp19_AST = (AST)astFactory.create(LT(1));
							astFactory.makeASTRoot(currentAST, tmp19_AST);
							match(GE1);
							break;
						}
						case GT1:
						{
							AST tmp20_AST = null;
							tmp20_AST = (AST)astFactory.create(LT(1));
							astFactory.makeASTRoot(currentAST, tmp20_AST);
							match(GT1);
							break;
						}
						default:
						{
							throw new NoViableAltException(LT(1), getFilename());
						}
						 }
						aexpr();
						astFactory.addASTChild(currentAST, returnAST);
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			rexpr_AST = (AST)currentAST.root;
		}
		catch (RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_4_);
		}
		returnAST = rexpr_AST;
		ASTPair.PutInstance(currentAST);
	}
	
/// <summary>
/// Addition is left associative via +,-
/// </summary>
	public void  aexpr() //throws RecognitionException, TokenStreamException
	{
		// Left associativity comes from the loop re-rooting each time: "a - b - c" first builds
		// (MINUS a b), then a new MINUS becomes root over it, giving (MINUS (MINUS a b) c).
		// Because mexpr parses each operand, "a + b * c" gives (PLUS a (STAR b c)).
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		AST aexpr_AST = null;
		
		try {      // for error handling
			mexpr();
			astFactory.addASTChild(currentAST, returnAST);
			{    // ( ... )*
				for (;;)
				{
					if ((LA(1) == PLUS || LA(1) == MINUS))
					{
						switch ( LA(1) )
						{
						case PLUS:
						{
							AST tmp21_AST = null;
							tmp21_AST = (AST)astFactory.create(LT(1));
							astFactory.makeASTRoot(currentAST, tmp21_AST);
							match(PLUS);
							break;
						}
						case MINUS:
						{
							AST tmp22_AST = null;
							tmp22_AST = (AST)astFactory.create(LT(1));
							astFactory.makeASTRoot(currentAST, tmp22_AST);
							match(MINUS);
							break;
						}
						default:
						{
							throw new NoViableAltException(LT(1), getFilename());
						}
						 }
						mexpr();
						astFactory.addASTChild(currentAST, returnAST);
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			aexpr_AST = (AST)currentAST.root;
		}
		catch (RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_5_);
		}
		returnAST = aexpr_AST;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// STAR and DIV over pexpr operands, applied left to right: "8 / 4 / 2" becomes (DIV (DIV 8 4)
	/// 2).
	/// </summary>
	public void  mexpr() //throws RecognitionException, TokenStreamException
	{
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		AST mexpr_AST = null;
		
		try {      // for error handling
			pexpr();
			astFactory.addASTChild(currentAST, returnAST);
			{    // ( ... )*
				for (;;)
				{
					if ((LA(1) == STAR || LA(1) == DIV))
					{
						switch ( LA(1) )
						{
						case STAR:
						{
							AST tmp23_AST = null;
							tmp23_AST = (AST)astFactory.create(LT(1));
							astFactory.makeASTRoot(currentAST, tmp23_AST);
							match(STAR);
							break;
						}
						case DIV:
						{
							AST tmp24_AST = null;
							tmp24_AST = (AST)astFactory.create(LT(1));
							astFactory.makeASTRoot(currentAST, tmp24_AST);
							match(DIV);
							break;
						}
						default:
						{
							throw new NoViableAltException(LT(1), getFilename());
						}
						 }
						pexpr();
						astFactory.addASTChild(currentAST, returnAST);
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			mexpr_AST = (AST)currentAST.root;
		}
		catch (RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_6_);
		}
		returnAST = mexpr_AST;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// POW uses the same re-rooting loop, so it is left-associative too: "2 POW 3 POW 2" becomes
	/// (POW (POW 2 3) 2). Each operand is an sexpr that carries its own sign, so "-2 POW 2" gives
	/// (POW (UNARY_MINUS 2) 2).
	/// </summary>
	public void  pexpr() //throws RecognitionException, TokenStreamException
	{
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		AST pexpr_AST = null;
		
		try {      // for error handling
			sexpr();
			astFactory.addASTChild(currentAST, returnAST);
			{    // ( ... )*
				for (;;)
				{
					if ((LA(1) == POW))
					{
						AST tmp25_AST = null;
						tmp25_AST = (AST)astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp25_AST);
						match(POW);
						sexpr();
						astFactory.addASTChild(currentAST, returnAST);
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			pexpr_AST = (AST)currentAST.root;
		}
		catch (RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_7_);
		}
		returnAST = pexpr_AST;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Sign/boolean part of an expr in parens
	/// <li> field expression A field name with operators
	/// <li> [ expr ] An array index expression
	/// <li> . method_call( args )
	/// <li> . property_call
	/// <li> ( ... ) A nested expression
	/// </summary>
	public void  sexpr() //throws RecognitionException, TokenStreamException
	{
		// Allows at most one prefix operator: MINUS, PLUS or CNOT becomes the root, and the
		// following fexpr or atom becomes its only child. A second prefix, as in "- -a", reaches
		// the default of the second switch and raises NoViableAltException.
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		AST sexpr_AST = null;
		IToken  m = null;
		AST m_AST = null;
		IToken  p = null;
		AST p_AST = null;
		
		try {      // for error handling
			switch ( LA(1) )
			{
			case MINUS:
			{
				m = LT(1);
				m_AST = (AST)astFactory.create(m);
				astFactory.makeASTRoot(currentAST, m_AST);
				match(MINUS);
				// Retyped to UNARY_MINUS so that the tree tells a sign apart from the binary MINUS
				// built in aexpr; UNARY_PLUS works the same way, while CNOT keeps its own type.
				m_AST.setType(UNARY_MINUS);
				break;
			}
			case PLUS:
			{
				p = LT(1);
				p_AST = (AST)astFactory.create(p);
				astFactory.makeASTRoot(currentAST, p_AST);
				match(PLUS);
				p_AST.setType(UNARY_PLUS);
				break;
			}
			case CNOT:
			{
				AST tmp28_AST = null;
				tmp28_AST = (AST)astFactory.create(LT(1));
				astFactory.makeASTRoot(currentAST, tmp28_AST);
				match(CNOT);
				break;
			}
			// Tokens that start an operand with no prefix pass straight to the second switch; any
			// other token is a syntax error here.
			case ID:
			case INT:
			case LPAREN:
			case DOUBLE:
			case DATETIME:
			case STRING:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(LT(1), getFilename());
			}
			 }
			switch ( LA(1) )
			{
			// An identifier goes to fexpr, which handles names, calls, indexing and member access;
			// literals and parentheses go to atom.
			case ID:
			{
				fexpr();
				astFactory.addASTChild(currentAST, returnAST);
				break;
			}
			case INT:
			case LPAREN:
			case DOUBLE:
			case DATETIME:
			case STRING:
			{
				atom();
				astFactory.addASTChild(currentAST, returnAST);
				break;
			}
			default:
			{
				throw new NoViableAltException(LT(1), getFilename());
			}
			 }
			sexpr_AST = (AST)currentAST.root;
		}
		catch (RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_8_);
		}
		returnAST = sexpr_AST;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// A simple node with optional array application.
	/// <li> primary
	/// <li> array_index
	/// <li> method_call
	/// <li> property_call
	/// </summary>
	public void  fexpr() //throws RecognitionException, TokenStreamException
	{
		// Builds a tree for a name. The ID node comes first, optionally followed by one bracket
		// index or one argument list, and then any number of DOT member steps, each of which
		// re-roots the tree built so far.
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		AST fexpr_AST = null;
		IToken  n = null;
		AST n_AST = null;
		AST args_AST = null;
		IToken  i = null;
		AST i_AST = null;
		IToken  d2 = null;
		AST d2_AST = null;
		
		try {      // for error handling
			n = LT(1);
			n_AST = (AST)astFactory.create(n);
			astFactory.addASTChild(currentAST, n_AST);
			match(ID);
			{
				switch ( LA(1) )
				{
				// After a plain name, the bracket token itself becomes the root and keeps type
				// LBRACKET, with the name and then the index as children: "a[3]" gives (LBRACKET a
				// 3). The index can only be a single INT or ID, not an expression.
				case LBRACKET:
				{
					AST tmp36_AST = null;
					tmp36_AST = (AST)astFactory.create(LT(1));
					astFactory.makeASTRoot(currentAST, tmp36_AST);
					match(LBRACKET);
					switch ( LA(1) )
					{
					case INT:
					{
						AST tmp37_AST = null;
						tmp37_AST = (AST)astFactory.create(LT(1));
						astFactory.addASTChild(currentAST, tmp37_AST);
						match(INT);
						break;
					}
					case ID:
					{
						AST tmp38_AST = null;
						tmp38_AST = (AST)astFactory.create(LT(1));
						astFactory.addASTChild(currentAST, tmp38_AST);
						match(ID);
						break;
					}
					default:
					{
						throw new NoViableAltException(LT(1), getFilename());
					}
					 }
					// The closing bracket is matched but adds no node.
					match(RBRACKET);
					break;
				}
				// A call keeps the name node as root, retypes it FUNCTION, and setFirstChild
				// attaches the argument tree from parenArgs. For "f()" parenArgs yields null, so
				// the FUNCTION node has no children.
				case LPAREN:
				{
					parenArgs();
					args_AST = (AST)returnAST;
					n_AST.setType(FUNCTION);
					n_AST.setFirstChild(args_AST);
					break;
				}
				// These tokens can legally follow a name, so the name stands alone. Anything else,
				// such as an INT right after an ID, raises NoViableAltException.
				case EOF:
				case COR:
				case CAND:
				case EQ:
				case NE1:
				case NE2:
				case LIKE:
				case LE1:
				case LT1:
				case GE1:
				case GT1:
				case PLUS:
				case MINUS:
				case STAR:
				case DIV:
				case POW:
				case DOT:
				case COMMA:
				case RPAREN:
				{
					break;
				}
				default:
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				 }
			}
			{    // ( ... )*
				for (;;)
				{
					// Each DOT becomes the root over the current tree and is retyped PROPERTY,
					// with the member ID, retyped MEMBERNAME, as its second child: "a.b.c" gives
					// (PROPERTY (PROPERTY a b) c).
					if ((LA(1) == DOT))
					{
						i = LT(1);
						i_AST = (AST)astFactory.create(i);
						astFactory.makeASTRoot(currentAST, i_AST);
						match(DOT);
						i_AST.setType(PROPERTY);
						d2 = LT(1);
						d2_AST = (AST)astFactory.create(d2);
						astFactory.addASTChild(currentAST, d2_AST);
						match(ID);
						d2_AST.setType(MEMBERNAME);
						{
							switch ( LA(1) )
							{
							case LBRACKET:
							{
								// Unlike the bracket after a plain name, no bracket node is built
								// here. The index is added as a third child and the DOT node is
								// retyped INDEXER, so "a.b[2]" gives (INDEXER a b 2).
								match(LBRACKET);
								switch ( LA(1) )
								{
								case INT:
								{
									AST tmp41_AST = null;
									tmp41_AST = (AST)astFactory.create(LT(1));
									astFactory.addASTChild(currentAST, tmp41_AST);
									match(INT);
									break;
								}
								case ID:
								{
									AST tmp42_AST = null;
									tmp42_AST = (AST)astFactory.create(LT(1));
									astFactory.addASTChild(currentAST, tmp42_AST);
									match(ID);
									break;
								}
								default:
								{
									throw new NoViableAltException(LT(1), getFilename());
								}
								 }
								match(RBRACKET);
								i_AST.setType(INDEXER);
								break;
							}
							case LPAREN:
							{
								// The argument tree is added as a further child and the node
								// becomes METHOD: "a.b(1)" gives (METHOD a b 1).
								parenArgs();
								astFactory.addASTChild(currentAST, returnAST);
								i_AST.setType(METHOD);
								break;
							}
							case EOF:
							case COR:
							case CAND:
							case EQ:
							case NE1:
							case NE2:
							case LIKE:
							case LE1:
							case LT1:
							case GE1:
							case GT1:
							case PLUS:
							case MINUS:
							case STAR:
							case DIV:
							case POW:
							case DOT:
							case COMMA:
							case RPAREN:
							{
								break;
							}
							default:
							{
								throw new NoViableAltException(LT(1), getFilename());
							}
							 }
						}
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			fexpr_AST = (AST)currentAST.root;
		}
		catch (RecognitionException ex) {
			reportError(ex);
			// fexpr, sexpr and atom share one recovery set.
			recover(ex,tokenSet_8_);
		}
		returnAST = fexpr_AST;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// The basic element of an expression
	/// </summary>
	public void  atom() //throws RecognitionException, TokenStreamException
	{
		// Literal tokens become leaf nodes. A parenthesised expression is parsed from cexpr1, the
		// lowest level, and its tree is returned directly, so the parentheses leave no node but
		// still group: "(a + b) * c" gives (STAR (PLUS a b) c).
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		AST atom_AST = null;
		
		try {      // for error handling
			switch ( LA(1) )
			{
			case INT:
			{
				AST tmp45_AST = null;
				tmp45_AST = (AST)astFactory.create(LT(1));
				astFactory.addASTChild(currentAST, tmp45_AST);
				match(INT);
				atom_AST = (AST)currentAST.root;
				break;
			}
			case DOUBLE:
			{
				AST tmp46_AST = null;
				tmp46_AST = (AST)astFactory.create(LT(1));
				astFactory.addASTChild(currentAST, tmp46_AST);
				match(DOUBLE);
				atom_AST = (AST)currentAST.root;
				break;
			}
			case DATETIME:
			{
				AST tmp47_AST = null;
				tmp47_AST = (AST)astFactory.create(LT(1));
				astFactory.addASTChild(currentAST, tmp47_AST);
				match(DATETIME);
				atom_AST = (AST)currentAST.root;
				break;
			}
			case STRING:
			{
				AST tmp48_AST = null;
				tmp48_AST = (AST)astFactory.create(LT(1));
				astFactory.addASTChild(currentAST, tmp48_AST);
				match(STRING);
				atom_AST = (AST)currentAST.root;
				break;
			}
			case LPAREN:
			{
				match(LPAREN);
				cexpr1();
				astFactory.addASTChild(currentAST, returnAST);
				match(RPAREN);
				atom_AST = (AST)currentAST.root;
				break;
			}
			default:
			{
				throw new NoViableAltException(LT(1), getFilename());
			}
			 }
		}
		catch (RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_8_);
		}
		returnAST = atom_AST;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Parses "( )" or a comma-separated list of full cexpr1 expressions. The parentheses and
	/// commas add no nodes, and with no arguments the returned tree is null.
	/// </summary>
	public void  parenArgs() //throws RecognitionException, TokenStreamException
	{
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		AST parenArgs_AST = null;
		
		try {      // for error handling
			match(LPAREN);
			{
				switch ( LA(1) )
				{
				// These are the tokens that can start an sexpr operand, so any expression can
				// begin an argument; RPAREN at this point gives an empty list.
				case MINUS:
				case PLUS:
				case CNOT:
				case ID:
				case INT:
				case LPAREN:
				case DOUBLE:
				case DATETIME:
				case STRING:
				{
					cexpr1();
					astFactory.addASTChild(currentAST, returnAST);
					{    // ( ... )*
						for (;;)
						{
							if ((LA(1) == COMMA))
							{
								match(COMMA);
								cexpr1();
								astFactory.addASTChild(currentAST, returnAST);
							}
							else
							{
								break;
							}
							
						}
					}    // ( ... )*
					break;
				}
				case RPAREN:
				{
					break;
				}
				default:
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				 }
			}
			match(RPAREN);
			parenArgs_AST = (AST)currentAST.root;
		}
		catch (RecognitionException ex) {
			reportError(ex);
			recover(ex,tokenSet_9_);
		}
		returnAST = parenArgs_AST;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Keeps an existing factory if one is already set and creates a default ASTFactory only when
	/// none exists; it configures the factory in either case.
	/// </summary>
	private void initializeFactory()
	{
		if (astFactory == null)
		{
			astFactory = new ASTFactory();
		}
		initializeASTFactory( astFactory );
	}
	
	/// <summary>
	/// Static, so other code can configure a factory for this parser's node types; the maximum
	/// type, 40, is ESCAPE.
	/// </summary>
	public static void initializeASTFactory( ASTFactory factory )
	{
		factory.setMaxNodeType(40);
	}
	
	/// <summary>
	/// Indexed by token type, so entry k names type k. The keyword-like operators appear as or,
	/// and, like and not in messages, while the other entries repeat the constant names.
	/// </summary>
	public static readonly string[] tokenNames_ = new string[] {
		@"""<0>""",
		@"""EOF""",
		@"""<2>""",
		@"""NULL_TREE_LOOKAHEAD""",
		@"""UNARY_MINUS""",
		@"""UNARY_PLUS""",
		@"""FUNCTION""",
		@"""INDEXER""",
		@"""METHOD""",
		@"""PROPERTY""",
		@"""MEMBERNAME""",
		@"""or""",
		@"""and""",
		@"""EQ""",
		@"""NE1""",
		@"""NE2""",
		@"""like""",
		@"""LE1""",
		@"""LT1""",
		@"""GE1""",
		@"""GT1""",
		@"""PLUS""",
		@"""MINUS""",
		@"""STAR""",
		@"""DIV""",
		@"""POW""",
		@"""not""",
		@"""ID""",
		@"""LBRACKET""",
		@"""INT""",
		@"""RBRACKET""",
		@"""DOT""",
		@"""LPAREN""",
		@"""COMMA""",
		@"""RPAREN""",
		@"""DOUBLE""",
		@"""DATETIME""",
		@"""STRING""",
		@"""WS""",
		@"""DIGIT""",
		@"""ESCAPE"""
	};
	
	/// <summary>
	/// Each mk_tokenSet method builds the two-word bit array behind one BitSet; bit n being set
	/// marks token type n as a member.
	/// </summary>
	private static long[] mk_tokenSet_0_() {
		long[] data = { 2L, 0L};
		return data;
	}
	/// <summary>
	/// expr and imaginaryTokenDefinitions use tokenSet_0_ for recovery. Sets 1 to 9 serve, in turn,
	/// cexpr1, cexpr2, eexpr, rexpr, aexpr, mexpr, pexpr, the sexpr/fexpr/atom group and parenArgs.
	/// </summary>
	public static readonly BitSet tokenSet_0_ = new BitSet(mk_tokenSet_0_());
	private static long[] mk_tokenSet_1_() {
		long[] data = { 25769803778L, 0L};
		return data;
	}
	public static readonly BitSet tokenSet_1_ = new BitSet(mk_tokenSet_1_());
	private static long[] mk_tokenSet_2_() {
		long[] data = { 25769805826L, 0L};
		return data;
	}
	public static readonly BitSet tokenSet_2_ = new BitSet(mk_tokenSet_2_());
	private static long[] mk_tokenSet_3_() {
		long[] data = { 25769809922L, 0L};
		return data;
	}
	public static readonly BitSet tokenSet_3_ = new BitSet(mk_tokenSet_3_());
	private static long[] mk_tokenSet_4_() {
		long[] data = { 25769932802L, 0L};
		return data;
	}
	public static readonly BitSet tokenSet_4_ = new BitSet(mk_tokenSet_4_());
	private static long[] mk_tokenSet_5_() {
		long[] data = { 25771898882L, 0L};
		return data;
	}
	public static readonly BitSet tokenSet_5_ = new BitSet(mk_tokenSet_5_());
	private static long[] mk_tokenSet_6_() {
		long[] data = { 25778190338L, 0L};
		return data;
	}
	public static readonly BitSet tokenSet_6_ = new BitSet(mk_tokenSet_6_());
	private static long[] mk_tokenSet_7_() {
		long[] data = { 25803356162L, 0L};
		return data;
	}
	public static readonly BitSet tokenSet_7_ = new BitSet(mk_tokenSet_7_());
	private static long[] mk_tokenSet_8_() {
		long[] data = { 25836910594L, 0L};
		return data;
	}
	public static readonly BitSet tokenSet_8_ = new BitSet(mk_tokenSet_8_());
	private static long[] mk_tokenSet_9_() {
		long[] data = { 27984394242L, 0L};
		return data;
	}
	/// <summary>
	/// Static readonly, so each set is built once and shared by every parser instance.
	/// </summary>
	public static readonly BitSet tokenSet_9_ = new BitSet(mk_tokenSet_9_());
	
	}
}
