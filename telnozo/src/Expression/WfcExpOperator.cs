/*
 * Evaluates expression operators, functions, method calls and member lookups on boxed object
 * operands through the IOperator interface. Variable lookups check the local variable table first,
 * which the constructor seeds with a "null" entry, and then fall back to the settable handler
 * delegate. Arithmetic converts both operands to double, except Plus, which concatenates when the
 * first operand is a string. Function names not built into CallFunction are looked up in the
 * Functions table, and the shared tag list is passed to them as a final extra argument. Execute
 * receives operands that are already evaluated, so comparisons go through MyComparer and the
 * logical operators convert both sides to bool.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace telnozo.Expression
{
	public class WfcExpOperator : IOperator
	{		
		/// <summary>
		/// Consulted by GetExternalVariable only when a name is missing from the variable table;
		/// while it is null, only table variables resolve.
		/// </summary>
		private WfcExpVariableHandler _wfcExpVariableHandler;
		public Hashtable Variables
		{
			get { return _variables; }
		}

		public Hashtable Functions
		{
			get{ return _functions; }
		}

		public ArrayList VariableTag
		{
			get{ return _variableTag; }
		}

		public WfcExpVariableHandler WfcExpVariableHandler
		{
			get
			{
				return _wfcExpVariableHandler;
			}
			set
			{
				_wfcExpVariableHandler = value;
			}
		}

		/// <summary>
		/// A table entry wins even when its value is null, so "null" returns null because Contains
		/// is true. Otherwise the handler gets the name and the tag list, and if there is no
		/// handler or it returns false, an exception is thrown.
		/// </summary>
		public object GetExternalVariable(string varName)
		{
			bool fSucceed = false;
			object vs= null;
			if (_variables.Contains(varName))
			{
				return _variables[varName];
			}
			if(_wfcExpVariableHandler != null)
			{
				fSucceed = _wfcExpVariableHandler(varName, _variableTag, out vs);
			}
			if(fSucceed)
				return vs;
			throw new Exception("表达式找不到变量:" + varName);
		}

		private Hashtable _variables = new Hashtable(10);
		private Hashtable _functions = new Hashtable(10);
		/// <summary>
		/// Passed to the variable handler and appended as the last argument to table functions; the
		/// constructor fills it with ten null slots.
		/// </summary>
		private ArrayList _variableTag = new ArrayList(10);

		/// <summary>
		/// Clears all three collections, including the "null" entry and the ten tag slots added by
		/// the constructor.
		/// </summary>
		public void Reset()
		{
			_variables.Clear();
			_functions.Clear();
			_variableTag.Clear();
		}

		public WfcExpOperator()
		{
			_variables.Add("null", null);
			//初始化标签化变量
			for (int i = 0; i < 10; ++i) _variableTag.Add(null);
		}

		/// <summary>
		/// b goes through Convert.ToInt32, so 2 or "2" both give index 2; null is returned when a
		/// is not an Array or the index is at or past Length.
		/// </summary>
		public object GetArrayItem(Object a, Object b)
		{
			int iIndex = Convert.ToInt32(b);
			Array arr = a as Array;
			if(arr == null) return null;
			if(arr.Length <= iIndex) return null;
			return arr.GetValue(iIndex);
		}
		public object Plus(object a, object b)
		{
			if((a == null) || (b == null)) throw new Exception("加法操作符不支持类型!");
			
			// A numeric first operand forces numeric addition, so b is converted to double as
			// well, e.g. 1 + "2" gives 3.0.
			if(WfcUtility.IsNumber(a))
			{
				double n1 = Convert.ToDouble(a);
				double n2 = Convert.ToDouble(b);
				return n1 + n2;
			}
			else if(a.GetType() == typeof(string))
			{
				// A string first operand converts b with Convert.ToString, e.g. "a" + 1 gives
				// "a1".
				string s1 = Convert.ToString(a);
				string s2 = Convert.ToString(b);
				return s1 + s2;
			}

			throw new Exception("加法操作符不支持类型:" + a.GetType().ToString());
		}
		
		public object Minus(object a, object b)
		{
			if((a == null) || (b == null)) throw new Exception("减法操作符不支持类型!");
			double n1 = Convert.ToDouble(a);
			double n2 = Convert.ToDouble(b);
			return n1 - n2;
		}

		public object Mulitply(object a, object b)
		{
			if((a == null) || (b == null)) throw new Exception("乘法操作符不支持类型!");
			double n1 = Convert.ToDouble(a);
			double n2 = Convert.ToDouble(b);
			return n1 * n2;
		}

		public object Div(object a, object b)
		{
			if((a == null) || (b == null)) throw new Exception("除法操作符不支持类型!");
			// Double division means 7 / 2 gives 3.5, and a zero divisor yields infinity or NaN
			// instead of throwing.
			double n1 = Convert.ToDouble(a);
			double n2 = Convert.ToDouble(b);
			return n1 / n2;
		}
		
		public object Pow(object a, object b)
		{
			if((a == null) || (b == null)) throw new Exception("次幂操作符不支持类型!");
			double n1 = Convert.ToDouble(a);
			double n2 = Convert.ToDouble(b);
			return Math.Pow(n1, n2);
		}

		public object UnaryMinus(object a)
		{			
			double n1 = Convert.ToDouble(a);
			return -n1;
		}

		public object UnaryPlus(object a)
		{			
			return Convert.ToDouble(a);
		}

		public object CallFunction(String func, ArrayList operands)
		{
			object ret = null;
			int iOperandCount = operands.Count;
			
			// Built-in names match case-insensitively, while the default branch looks up the
			// custom table with func in its original case.
			switch(func.ToLower())
			{
				case "strlen":
					if(operands[0].GetType() != typeof(String)) 
                        throw new Exception("函数StrLen的参数必需是字符串");
					String s = (String) operands[0];
					ret = s.Length;
					break;
				case "str":
				case "string":
					ret = Convert.ToString(operands[0]);
					break;
				// Returns the second operand when the first is null or DBNull, otherwise the
				// first; e.g. isnull(null, 5) gives 5.
				case "isnull":
					object v = operands[0];
					if( v == DBNull.Value || v == null)
						ret = operands[1];
					else
						ret = operands[0];
					break;
				case "int":
					ret = Convert.ToInt32(operands[0]);
					break;
				case "double":
					ret = Convert.ToDouble(operands[0]);
					break;
				default:
					if(_functions == null || !_functions.Contains(func)) 
						throw new Exception("不支持的函数:" + func);
					
					// The array is one slot longer than the operands, e.g. two operands give [a,
					// b, tag list], and the handler receives that array.
					object[] objAry = new object[iOperandCount + 1];
					if(iOperandCount > 0)
						operands.CopyTo(objAry);
					objAry[iOperandCount] = _variableTag;
					
					ret = ((WfcExpFunctionHandler)_functions[func])(objAry);
					break;
			}
			
			return ret;
		}

		/// <summary>
		/// Operands are laid out as [target, method name, arguments...], so four items give two
		/// arguments. With none, args stays null, which Invoke accepts for parameterless methods.
		/// </summary>
		public object CallMethod(ArrayList operands)
		{
			object ret = null;
			object[] args = null;			
			int iOperandCount = operands.Count - 2;			
			object objCaller = operands[0];
			string strMethodName = (string)operands[1];
			
			if(iOperandCount > 0)
			{
				args = new object[iOperandCount];
				for (int i = 0; i < iOperandCount; ++i)
					args[i] = operands[i + 2];
			}
			
			ret = objCaller.GetType().GetMethod(strMethodName).Invoke(objCaller, args);
			
			return ret;
		}

		/// <summary>
		/// Operands start with [object, name]. Public properties are searched first by exact,
		/// case-sensitive name, then public fields, and an exception is thrown if neither matches.
		/// </summary>
		public object CallProperty(ArrayList operands)
		{
			object ret = null;			
			int iOperandCount = operands.Count;			
			object objCaller = operands[0];
			string strPropertyName = (string)operands[1];

			if(iOperandCount > 2)
			{
				object value = operands[2];
			}

			bool found = false;
			PropertyInfo[] ps = objCaller.GetType().GetProperties();
			foreach (PropertyInfo p in ps)
			{
				if (p.Name == strPropertyName)
				{
					ret = p.GetValue(objCaller, null);
					found = true;
					break;
				}
			}

			if(!found)
			{
				FieldInfo[] fs = objCaller.GetType().GetFields();
				foreach (FieldInfo f in fs)
				{
					if (f.Name == strPropertyName)
					{
						ret = f.GetValue(objCaller);
						found = true;
						break;
					}
				}
			}
			if(!found)
			{
				throw new Exception("对象" + objCaller.GetType().Name + "中找不到名称:" + strPropertyName);
			}

			return ret;
		}
		
		/// <summary>
		/// The operator name matches case-insensitively, and an unrecognised operator returns null.
		/// </summary>
		public object Execute(string opname, ArrayList operands)
		{
			object ret = null;
			int istate = 0;
			switch(opname.ToLower())
			{
				case "!":
				case "not":
					ret = !Convert.ToBoolean(operands[0]);
					break;
				case "<":
					istate = MyComparer.Default.Compare(operands[0], operands[1]);
					if(istate == -1) ret = true;
					else ret = false;
					break;
				case "<=":
					istate = MyComparer.Default.Compare(operands[0], operands[1]);
					if(istate > 0) ret = false;
					else ret = true;
					break;
				case ">":
					istate = MyComparer.Default.Compare(operands[0], operands[1]);
					if(istate == 1) ret = true;
					else ret = false;
					break;
				case ">=":
					istate = MyComparer.Default.Compare(operands[0], operands[1]);
					if(istate < 0) ret = false;
					else ret = true;
					break;
				case "=":
					istate = MyComparer.Default.Compare(operands[0], operands[1]);
					if(istate == 0) ret = true;
					else ret = false;
					break;
				case "!=":
				case "<>":
					istate = MyComparer.Default.Compare(operands[0], operands[1]);
					if(istate != 0) ret = true;
					else ret = false;
					break;
				// A null or DBNull left side gives false. The pattern is wrapped in ^ and $, so
				// the whole text must match the regex, e.g. "ab" like "a." is true but "abc" like
				// "a." is false.
				case "like":
					if(operands[0] == null || operands[0] == DBNull.Value) 
					{
						ret = false;
						break;
					}
					if(operands[0].GetType() != typeof(string)) 
						throw new Exception("类型:" + operands[0].GetType().ToString() + "不支持like运算");
					
					if(operands[1] == null || operands[1] == DBNull.Value) 
						throw new Exception("like运算符不支持与空值的比较");
					
					string text = Convert.ToString(operands[0]);
					string pattern = "^" + Convert.ToString(operands[1]) + "$";
					ret = Regex.IsMatch(text, pattern);
					break;
				case "&&":
				case "and":
					// Both operands are converted even when the first one decides the result, so a
					// second operand that cannot be converted still throws.
					bool b1 = Convert.ToBoolean(operands[0]);
					bool b2 = Convert.ToBoolean(operands[1]);
					if(b1) ret = b2;
					else ret = false;
					break;
				case "||":
				case "or":
					bool b3 = Convert.ToBoolean(operands[0]);
					bool b4 = Convert.ToBoolean(operands[1]);
					if(b3) ret = true;
					else ret = b4;
					break;
			}
			return ret;
		}
	}
}
