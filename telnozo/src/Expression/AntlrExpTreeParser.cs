/*
 * Evaluates an expression tree built by an ANTLR parser by walking it recursively in expr and
 * handing every operation to the IOperator set on Operator. This class fixes only the tree shape
 * and the order of evaluation; the operator object decides what each operation means. Each expr
 * call evaluates one node and its subtree, returns the value, and leaves the following sibling in
 * the inherited retTree_ field, which the caller reads to reach its next operand. The integer
 * constants identify node types by AST.Type, and tokenNames_ lists their names at the same
 * indexes.
 */
namespace telnozo.Expression
{
	using System;
	using antlr.collections;
	using System.Collections;
	
	/// <summary>
	/// Subclasses ANTLR's TreeParser to reuse its match, reportError, ASTNULL and retTree_
	/// machinery. An instance keeps the operator and the retTree_ cursor as state, so one instance
	/// cannot run two walks at the same time without them overwriting each other's cursor.
	/// </summary>
	public class AntlrExpTreeParser : antlr.TreeParser
	{
		/// <summary>
		/// Receives every arithmetic operation, comparison, call and variable lookup. expr checks
		/// it on entry and throws before evaluating anything if it is null.
		/// </summary>
		private IOperator _operator;

		public IOperator Operator
		{
			get
			{
				return _operator;
			}
			set
			{
				_operator = value;
			}
		}

		/// <summary>
		/// Hands the name table to the base class so reportError can print token names instead of
		/// bare numbers.
		/// </summary>
		public AntlrExpTreeParser()
		{
			tokenNames = tokenNames_;
		}

		/// <summary>
		/// Evaluates the subtree rooted at _t and returns its value, setting retTree_ to _t's next
		/// sibling so the caller can continue along the sibling chain. Interior nodes recurse into
		/// their children first and then pass the child values to Operator; leaves convert their
		/// text or look up a variable. A RecognitionException, including the one thrown for an
		/// unknown node type, is reported and swallowed, and the call then returns null.
		/// </summary>
		public  object  expr(AST _t)
{
			object retObj = null ;
			 
			// These keep the operator or leaf node itself, because _t is moved to the children and
			// beyond before the node's text is read.
			AST functionNode = null;
			AST notNode = null;
			AST ltNode = null;
			AST leNode = null;
			AST gtNode = null;
			AST geNode = null;
			AST eqNode = null;
			AST ne1Node = null;
			AST ne2Node = null;
			AST andNode = null;
			AST orNode = null;
			AST likeNode = null;
			AST intNode = null;
			AST doubleNode = null;
			AST dateNode = null;
			AST stringNode = null;
			AST idNode = null;
			AST memberNode = null;
			
			// This check runs before the try block, so this Exception is not caught by the
			// RecognitionException handler below and reaches the caller.
			if(this.Operator==null)
			{
				throw new Exception("IOperator has not been implemented!");
			}

			object left,right;
			
			// Collects the evaluated children for the n-ary cases. Each expr call has its own
			// list, so nested calls never mix their arguments. The argument MEMBERNAME (10) only
			// sets the initial capacity, and the list grows past it as needed.
			System.Collections.ArrayList arr= new System.Collections.ArrayList(MEMBERNAME);
			try
			{      // for error handling
				// ANTLR's ASTNULL placeholder stands in for a missing node so reading Type cannot
				// throw. Its type, NULL_TREE_LOOKAHEAD, has no case here, so an empty subtree ends
				// in the default branch and is reported.
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type )
				{
					// Binary node: exactly two children are evaluated, left then right, and any
					// further children are skipped. For the tree PLUS(INT 2, INT 3), the first
					// call returns 2 and leaves retTree_ on the INT 3 node, the second call
					// returns 3, and Operator.Plus receives (2, 3).
					case PLUS:
					{
						AST tmp1_AST_in = (AST)_t;
						match(_t,PLUS);
						_t = _t.getFirstChild();
						left=expr(_t);
						// retTree_ must be read right after each recursive call, because the next
						// call overwrites it.
						_t = retTree_;
						right=expr(_t);
						_t = retTree_;
						// Returns to the operator node and steps to its sibling, so the caller's
						// cursor points past this whole subtree rather than into its children.
						_t = tmp1_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Plus(left,right);
						break;
					}
					
					case MINUS:
					{
						AST tmp2_AST_in = (AST)_t;
						match(_t,MINUS);
						_t = _t.getFirstChild();
						left=expr(_t);
						_t = retTree_;
						right=expr(_t);
						_t = retTree_;
						_t = tmp2_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Minus(left,right);
						break;
					}
					
					case STAR:
					{
						AST tmp3_AST_in = (AST)_t;
						match(_t,STAR);
						_t = _t.getFirstChild();
						left=expr(_t);
						_t = retTree_;
						right=expr(_t);
						_t = retTree_;
						_t = tmp3_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Mulitply(left,right);
						break;
					}
					
					case DIV:
					{
						AST tmp4_AST_in = (AST)_t;
						match(_t,DIV);
						_t = _t.getFirstChild();
						left=expr(_t);
						_t = retTree_;
						right=expr(_t);
						_t = retTree_;
						_t = tmp4_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Div(left,right);
						break;
					}
					
					case POW:
					{
						AST tmp5_AST_in = (AST)_t;
						match(_t,POW);
						_t = _t.getFirstChild();
						left=expr(_t);
						_t = retTree_;
						right=expr(_t);
						_t = retTree_;
						_t = tmp5_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Pow(left,right);
						break;
					}
					
					// Unary node: only the first child is evaluated, and its result goes to
					// UnaryMinus as a single value.
					case UNARY_MINUS:
					{
						AST tmp6_AST_in = (AST)_t;
						match(_t,UNARY_MINUS);
						_t = _t.getFirstChild();
						left=expr(_t);
						_t = retTree_;
						_t = tmp6_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.UnaryMinus(left);
						break;
					}
					
					case UNARY_PLUS:
					{
						AST tmp7_AST_in = (AST)_t;
						match(_t,UNARY_PLUS);
						_t = _t.getFirstChild();
						left=expr(_t);
						_t = retTree_;
						_t = tmp7_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.UnaryPlus(left);
						break;
					}
					
					// Function call: the node's own text is the function name, and each leading
					// child whose type is in tokenSet_0_ is evaluated in order as an argument. A
					// FUNCTION node with children INT 1 and INT 2 reaches CallFunction with its
					// text and the list [1, 2]. With no such children, the list is empty.
					case FUNCTION:
					{
						AST tmp8_AST_in = (AST)_t;
						 functionNode = (AST)_t;
						match(_t,FUNCTION);
						_t = _t.getFirstChild();
						{    // ( ... )*
							// Walks the child chain until a child's type is not in tokenSet_0_.
							// When the children run out, null is replaced by ASTNULL, and the loop
							// relies on that placeholder's type not being in the set.
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp8_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.CallFunction(functionNode.getText(),arr);
						break;
					}
					
					// Method and property nodes carry no name of their own. Everything the
					// operator needs arrives as evaluated children in the list, in child order.
					case METHOD:
					{
						AST tmp9_AST_in = (AST)_t;
						match(_t,METHOD);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp9_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.CallMethod(arr);
						break;
					}
					
					case PROPERTY:
					{
						AST tmp10_AST_in = (AST)_t;
						match(_t,PROPERTY);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp10_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.CallProperty(arr);
						break;
					}
					
					// Indexer nodes are evaluated exactly like PROPERTY nodes and passed to
					// CallProperty with the same list shape.
					case INDEXER:
					{
						AST tmp12_AST_in = (AST)_t;
						match(_t,INDEXER);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp12_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.CallProperty(arr);
						break;
					}
					
					// Array access: the first child is the array and the second is the index,
					// passed to GetArrayItem in that order.
					case LBRACKET:
					{
						AST tmp13_AST_in = (AST)_t;
						match(_t,LBRACKET);
						_t = _t.getFirstChild();
						left=expr(_t);
						_t = retTree_;
						right=expr(_t);
						_t = retTree_;
						_t = tmp13_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.GetArrayItem(left,right);
						break;
					}
					
					// Logical, comparison and LIKE nodes all go through Execute, with the node's
					// text as the operator key and every child value in the list. The text carried
					// by the tree, not the case label, therefore selects the operation.
					case CNOT:
					{
						AST tmp16_AST_in = (AST)_t;
						notNode = (AST)_t;
						match(_t,CNOT);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp16_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Execute(notNode.getText(),arr);
						break;
					}
					
					case LT1:
					{
						AST tmp17_AST_in = (AST)_t;
						ltNode = (AST)_t;
						match(_t,LT1);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp17_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Execute(ltNode.getText(),arr);
						break;
					}
					
					case LE1:
					{
						AST tmp18_AST_in = (AST)_t;
						leNode = (AST)_t;
						match(_t,LE1);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp18_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Execute(leNode.getText(),arr);
						break;
					}
					
					case GT1:
					{
						AST tmp19_AST_in = (AST)_t;
						gtNode = (AST)_t;
						match(_t,GT1);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp19_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Execute(gtNode.getText(),arr);
						break;
					}
					
					case GE1:
					{
						AST tmp20_AST_in = (AST)_t;
						geNode = (AST)_t;
						match(_t,GE1);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp20_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Execute(geNode.getText(),arr);
						break;
					}
					
					case EQ:
					{
						AST tmp21_AST_in = (AST)_t;
						eqNode = (AST)_t;
						match(_t,EQ);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp21_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Execute(eqNode.getText(),arr);
						break;
					}
					
					case NE1:
					{
						AST tmp22_AST_in = (AST)_t;
						ne1Node = (AST)_t;
						match(_t,NE1);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp22_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Execute(ne1Node.getText(),arr);
						break;
					}
					
					case NE2:
					{
						AST tmp23_AST_in = (AST)_t;
						ne2Node = (AST)_t;
						match(_t,NE2);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp23_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Execute(ne2Node.getText(),arr);
						break;
					}
					
					// All children are evaluated before Execute runs, so there is no
					// short-circuit. The right operand of an and or an or is evaluated, variable
					// lookups included, even when the left operand already decides the result.
					case CAND:
					{
						AST tmp24_AST_in = (AST)_t;
						andNode = (AST)_t;
						match(_t,CAND);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp24_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Execute(andNode.getText(),arr);
						break;
					}
					
					case COR:
					{
						AST tmp25_AST_in = (AST)_t;
						orNode = (AST)_t;
						match(_t,COR);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp25_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Execute(orNode.getText(),arr);
						break;
					}
					
					case LIKE:
					{
						AST tmp26_AST_in = (AST)_t;
						likeNode = (AST)_t;
						match(_t,LIKE);
						_t = _t.getFirstChild();
						{    // ( ... )*
							for (;;)
							{
								if (_t == null) _t = ASTNULL;
								if ((tokenSet_0_.member(_t.Type)))
								{
									left=expr(_t);
									_t = retTree_;
									arr.Add(left);
								}
								else
								{
									break;
								}
								
							}
						}    // ( ... )*
						_t = tmp26_AST_in;
						_t = _t.getNextSibling();
						retObj = this.Operator.Execute(likeNode.getText(),arr);
						break;
					}
					
					// Leaf node: it has no children, so _t moves straight to its sibling. The text
					// is parsed with the current culture. Text outside the Int32 range, such as
					// 3000000000, throws OverflowException, which is not a RecognitionException
					// and so reaches the caller.
					case INT:
					{
						intNode = _t;
						match(_t,INT);
						_t = _t.getNextSibling();
						retObj = System.Convert.ToInt32(intNode.getText());
						break;
					}
					
					// Parsed with the invariant culture, so "1.5" means 1.5 on every machine,
					// including those whose culture uses a comma as the decimal separator.
					case DOUBLE:
					{
						doubleNode = _t;
						match(_t,DOUBLE);
						_t = _t.getNextSibling();
						retObj=System.Convert.ToDouble(doubleNode.getText(), System.Globalization.CultureInfo.InvariantCulture);
						break;
					}
					
					// Unlike DOUBLE, the date text is parsed with the current thread culture, so
					// the same text can give different dates, or fail, under different culture
					// settings.
					case DATETIME:
					{
						dateNode = _t;
						match(_t,DATETIME);
						_t = _t.getNextSibling();
						retObj=System.Convert.ToDateTime(dateNode.getText());
						break;
					}
					
					// The node text is returned unchanged; this case does no quote removal or
					// unescaping.
					case STRING:
					{
						stringNode = _t;
						match(_t,STRING);
						_t = _t.getNextSibling();
						retObj=stringNode.getText();
						break;
					}
					
					// Identifiers are not evaluated here: the name is passed to
					// GetExternalVariable, which supplies the value.
					case ID:
					{
						idNode = _t;
						match(_t,ID);
						_t = _t.getNextSibling();
						retObj=this.Operator.GetExternalVariable(idNode.getText());
						break;
					}
					
				// Unlike ID, a member name is returned as plain text, leaving it to the IOperator
				// call that receives it to resolve the name.
				case MEMBERNAME:
						{
							memberNode = _t;
							match(_t,MEMBERNAME);
							_t = _t.getNextSibling();
							retObj=memberNode.getText();
							break;
						}
					
					// NoViableAltException is a RecognitionException, so an unknown node type is
					// caught below rather than thrown to the caller.
					default:
					{
						throw new antlr.NoViableAltException(_t);
					}
					
				}
			}
			catch (antlr.RecognitionException ex)
			{
				// Reports the error through the base class and skips the bad node, so the caller's
				// walk can go on with the next sibling; retObj stays null.
				reportError(ex);
				if (_t != null)
				{
					_t = _t.getNextSibling();
				}
			}
			// Publishes the cursor for the caller; it is set on both the normal path and the error
			// path.
			retTree_ = _t;
			return retObj;
		}
		
		
		/// <summary>
		/// Indexed by token type: each name sits at the index equal to its constant below, with
		/// placeholders at 0 and 2. A new token therefore needs both a constant and an entry at
		/// that index.
		/// </summary>
		public static readonly string[] tokenNames_ = new string[] {
		                                                           	"\"<0>\"",
		                                                           	"\"EOF\"",
		                                                           	"\"<2>\"",
		                                                           	"\"NULL_TREE_LOOKAHEAD\"",
		                                                           	"\"UNARY_MINUS\"",
		                                                           	"\"UNARY_PLUS\"",
		                                                           	"\"FUNCTION\"",
		                                                           	"\"INDEXER\"",
		                                                           	"\"METHOD\"",
		                                                           	"\"PROPERTY\"",
		                                                           	"\"MEMBERNAME\"",
		                                                           	"\"COR\"",
		                                                           	"\"CAND\"",
		                                                           	"\"EQ\"",
		                                                           	"\"NE1\"",
		                                                           	"\"NE2\"",
		                                                           	"\"LIKE\"",
		                                                           	"\"LE1\"",
		                                                           	"\"LT1\"",
		                                                           	"\"GE1\"",
		                                                           	"\"GT1\"",
		                                                           	"\"PLUS\"",
		                                                           	"\"MINUS\"",
		                                                           	"\"STAR\"",
		                                                           	"\"DIV\"",
		                                                           	"\"POW\"",
		                                                           	"\"CNOT\"",
		                                                           	"\"ID\"",
		                                                           	"\"LBRACKET\"",
		                                                           	"\"INT\"",
		                                                           	"\"RBRACKET\"",
		                                                           	"\"DOT\"",
		                                                           	"\"LPAREN\"",
		                                                           	"\"COMMA\"",
		                                                           	"\"RPAREN\"",
		                                                           	"\"DOUBLE\"",
		                                                           	"\"DATETIME\"",
		                                                           	"\"STRING\""
		                                                           };
		
		/// <summary>
		/// Set of node types that count as operands when the n-ary cases scan their children;
		/// membership is a bit test on the token type.
		/// </summary>
		public static readonly  antlr.collections.impl.BitSet tokenSet_0_ = new antlr.collections.impl.BitSet(mk_tokenSet_0_());
		/// <summary>
		/// Builds the bit words: bit n of word n / 64 marks token type n. Every constant here is
		/// below 64, so only the first word is filled.
		/// </summary>
		private static long[] mk_tokenSet_0_()
		{
			long[] data = new long[2];
			data[0]=241591910384L;
			return data;
		}
		/// <summary>
		/// Node-type codes compared against AST.Type in expr. They must match the codes on the tree
		/// being walked and the indexes in tokenNames_.
		/// </summary>
		public const int EOF = 1;
		public const int NULL_TREE_LOOKAHEAD = 3;
		public const int UNARY_MINUS = 4;
		public const int UNARY_PLUS = 5;
		public const int FUNCTION = 6;
		public const int INDEXER = 7;
		public const int METHOD = 8;
		public const int PROPERTY = 9;
		public const int MEMBERNAME = 10;
		public const int COR = 11;
		public const int CAND = 12;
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
	}
}
