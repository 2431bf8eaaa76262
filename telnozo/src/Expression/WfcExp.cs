/*
 * Evaluates expression text by lexing and parsing it with ANTLR-generated classes into a syntax
 * tree, then walking that tree with a tree parser that hands every variable, function and
 * arithmetic step to an IOperator. Parsing is lazy: changing Expression marks the tree stale, and
 * Eval or the debug helpers reparse only when needed. Variables, Functions, VariableTag and Reset
 * all forward to the current operator.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using antlr;
using antlr.debug.misc;
using antlr.collections;

namespace telnozo.Expression
{
	/// <summary>
	/// 自编公式计算组建(just for test)
	/// </summary>
	public class WfcExp
	{
        /// <summary>
        /// 表达式(或语句)，即要分析的文本
        /// </summary>
        private string _expression = "";
		/// <summary>
		/// Shared with _treeParser; the Operator setter keeps both pointing at the same instance.
		/// </summary>
		private IOperator _operator;
		private WfcExpVariableHandler _wfcExpVariableHandler; 
		private AntlrExpTreeParser _treeParser;
		private AST _expAst;
		private ArrayList _tokenText = new ArrayList();
		/// <summary>
		/// False until a parse succeeds and again after Expression changes; a parse that throws
		/// leaves it false, so the next Eval retries.
		/// </summary>
		private bool _parsed;

        #region IOperator interface, delegate to inner operator
        /// <summary>
        /// 计算表达式时调用的操作回调，像变量计算，加减乘除， 函数调用等的实际运算都依靠它来实现
        /// </summary>
        public IOperator Operator
        {
            get
            {
                return this._operator;
            }
            set
            {
                this._operator = value;
                // The tree parser does the actual evaluation, so it must receive the same
                // operator.
                this._treeParser.Operator = value;
            }
        }
        /// <summary>
        /// 需要分析评估的表达式文本
        /// </summary>
        public string Expression
        {
            get
            {
                return this._expression;
            }
            set
            {
                // Assigning the same text keeps the cached tree and avoids a reparse.
                if (this._expression != value)
                {
                    this._expression = value;
                    this._parsed = false;
                }
            }
        }
        
        /// <summary>
        /// 表达式变量处理回调
        /// </summary>
        public WfcExpVariableHandler WfcExpVariableHandler
        {
            get { return _wfcExpVariableHandler; }
            set
            {
                _wfcExpVariableHandler = value;
                // Lookups run in the operator, so it gets the handler too.
                WfcExpOperator op = this._operator as WfcExpOperator;
                // Forwarded only when the operator is a WfcExpOperator; another IOperator
                // implementation does not receive the handler.
                if (op != null) op.WfcExpVariableHandler = value;
            }
        }
        

        /// <summary>
        /// 存储表达式的语法树,内部使用
        /// </summary>
        public AST ExpAst
        {
            get
            {
                return _expAst;
            }
        }
        #endregion

        public WfcExp()
		{
			// Must come before setting Operator, because the setter writes into _treeParser.
			this._treeParser = new AntlrExpTreeParser();
			this.Operator = new WfcExpOperator();
		}

        /// <summary>
        /// 语法分析
        /// </summary>
		public void Parse()
		{
			// An empty expression throws before any lexing.
			if(_expression.Length==0) throw new Exception("错误：表达式为空！");
			System.IO.StringReader _sr=new System.IO.StringReader(_expression);
			AntlrExpLexer _lexer=new AntlrExpLexer(_sr);
			AntlrExpParser _parser=new AntlrExpParser(_lexer);
			_parser.expr();
			// Syntax errors surface from expr() as exceptions, so _parsed is set only after a
			// complete parse.
			_expAst=_parser.getAST();
			_parsed=true;
		}

        /// <summary>
        /// 计算表达式（并返回结果）
        /// </summary>
        /// <param name="exp">表达式</param>
        /// <returns>表达式Exp计算结果</returns>
		public object Eval(string exp)
		{
			this.Expression=exp;
			return this.Eval();
		}
		
        /// <summary>
        /// 计算表达式（并返回结果）
        /// </summary>
        /// <returns>表达式Expression计算结果</returns>
        public object Eval()
        {
            if (!_parsed)
            {
                this.Parse();
            }

            // Each call re-walks the cached tree, so changed variable values take effect without
            // reparsing.
            return this._treeParser.expr(_expAst);
        }


        /// <summary>
        /// 显示编译ast
        /// </summary>
		public void ShowAstTree()
		{
			if(!_parsed) Parse(); 
			ASTFrame _frame=new ASTFrame("debug",_expAst);
			_frame.Show();
		}

		/// <summary>
		/// 取得节点对应的tokenText和类型
		/// </summary>
		/// <returns></returns>
		public string[] GetTokenTextList()
		{
			// Unlike GetTokenText this does not parse first; _expAst must already exist from Parse
			// or Eval. Entries take the form text(type,.
			System.Collections.IEnumerator e=	_expAst.findAll(_expAst);
			ArrayList _tokenText=new ArrayList(30);
			while(e.MoveNext())
			{
				AST t=(AST)e.Current;
				_tokenText.Add(t.getText()+"("+t.Type+",");
			}
			string[] text=new string[_tokenText.Count];
			_tokenText.CopyTo(text);
			return text;
		}

		/// <summary>
		/// 返回TOKENTEXT列表
		/// </summary>
		/// <returns>TokenText列表</returns>
		public string[] GetTokenText()
		{
			if(!_parsed) Parse(); 
			_tokenText.Clear();
			// The root node itself is not listed; the walk records its first child and the
			// siblings reached from there.
			GetTokenTextA(_expAst);
			string[] text=new string[_tokenText.Count];
			_tokenText.CopyTo(text);
			return text;
		}

		/// <summary>
		/// 儿子递归优先
		/// </summary>
		/// <param name="t">语法树的根节点</param>
		private void GetTokenTextA(AST t)
		{
			// More than 30 collected entries aborts the walk with an exception, which caps how
			// large an expression this can list.
			if(_tokenText.Count>30)
				throw new Exception("不正确地使用了递归！");

			// Visits the first child and its whole subtree before the next sibling, recording each
			// node as text|type.
			AST nd=t.getFirstChild(); 
			if(nd!=null)
			{
				_tokenText.Add(nd.getText()+"|"+nd.Type.ToString());
				GetTokenTextA(nd);
			}

			AST ns=t.getNextSibling(); 
			if(ns!=null)
			{
				_tokenText.Add(ns.getText()+"|"+ns.Type.ToString());
				GetTokenTextA(ns);
				ns=ns.getNextSibling();
			}
		}

        #region 操作行为

        /// <summary>
        /// 重置Operator中变量和函数的定义
        /// </summary>
		public void Reset()
		{
			this._operator.Reset();
		}
        #endregion

        #region IOperator interface,delegate to inner operator
        /// <summary>
        /// 变量
        /// </summary>
		public Hashtable Variables
		{
			get
			{
				return this._operator.Variables;
			}
		}

        /// <summary>
        /// 函数
        /// </summary>
		public Hashtable Functions
		{
			get
			{
				return this._operator.Functions;
			}
		}

        /// <summary>
        /// Tag属性集合
        /// </summary>
		public ArrayList VariableTag
		{
			get
			{
				return this._operator.VariableTag;
			}
		}
        #endregion
    }
}
