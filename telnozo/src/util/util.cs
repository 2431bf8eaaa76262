/*
 * Collects static helpers for a Windows Forms app. They cover message boxes captioned with
 * AppTitle, linear searches over lists and arrays (by value or by a property read through
 * reflection), and conversions from objects to numbers, booleans and dates that fall back to a
 * default instead of throwing. They also cover GDI text measuring, period arithmetic on the year
 * and period strings held in ApplicationConfig, and binary serialization. Many helpers call one
 * another: StrToDouble first checks IsFloat, IsZero and IsEqual go through StrToFloat, FindText
 * splits entries with GetIDFromText and GetNameFromText, and GetRules and GetRulesEx size an array
 * before their overloads fill it. The shared static state is AppTitle and one precompiled number
 * regex.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;

namespace telnozo.util
{
	public class util
	{
		/// <summary>
		/// Caption for every box shown by the Show*Message methods; it is a mutable public static,
		/// so assigning it changes the caption of every later box.
		/// </summary>
		public static string AppTitle="云帆企业办税平台";
		/// <summary>
		/// Accepts an optional leading '-', '.' or '-.' (or a digit), then digits and dots, and
		/// requires at least one trailing digit; "-1.5" matches as '-', "1", ".", "5", while "1."
		/// fails because it ends in a dot.
		/// </summary>
		private const string strValidRealPattern="^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
		/// <summary>
		/// A leading '-' or digit followed only by digits, e.g. "-42" or "7".
		/// </summary>
		private const string strValidIntegerPattern="^([-]|[0-9])[0-9]*$";
		/// <summary>
		/// The alternation of the two patterns, so IsFloat accepts integers as well as reals.
		/// </summary>
		private static Regex objNumberPattern= new Regex( "(" + strValidRealPattern + ")|("
			+ strValidIntegerPattern + ")");

		[System.Runtime.InteropServices.DllImport("gdi32.Dll", CharSet=System.Runtime.InteropServices.CharSet.Auto, SetLastError=true)]
		public static extern   bool   GetTextExtentPoint32(IntPtr   hdc,string   Text,int   cb,Size   size);
		/// <summary>
		/// Same gdi32 entry point as above, but with Size passed by ref so the native call can
		/// write the measured extent back; TextExtent uses this variant.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("gdi32.Dll", EntryPoint="GetTextExtentPoint32", CharSet=System.Runtime.InteropServices.CharSet.Auto, SetLastError=true)]
		private static extern   bool   GetTextExtentPoint32Ref(IntPtr   hdc,string   Text,int   cb,ref Size   size);
		/// <summary>
		/// Binds gdi32 SelectObject and returns the handle that was previously selected, which
		/// TextWidth keeps so it can restore it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "gdi32.Dll", EntryPoint="SelectObject", SetLastError=true )]
		private static extern   IntPtr SelectFont( IntPtr hdc,  IntPtr hFont);
		[System.Runtime.InteropServices.DllImport( "gdi32.Dll", CharSet=System.Runtime.InteropServices.CharSet.Auto, SetLastError=true )]
		public static extern   bool SelectObject( IntPtr hdc,  IntPtr hFont);
		[System.Runtime.InteropServices.DllImport("gdi32.dll")]
		public static extern bool DeleteObject
			(IntPtr hObject);
		/// <summary>
		/// Fills widths with one entry per character code from firstChar through lastChar
		/// inclusive, using the font selected into hdc.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("gdi32.dll", CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		public static extern bool GetCharWidth
			(IntPtr hdc, uint firstChar, uint lastChar,
			[System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] int[] widths);
		[System.Runtime.InteropServices.DllImport( "kernel32.Dll", CharSet=System.Runtime.InteropServices.CharSet.Auto, SetLastError=true )]
		public static extern  UInt32   GetCurrentProcessId();

		[System.Runtime.InteropServices.DllImport( "astframe.dll", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true )]
		public static extern  void A1( 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string s1, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] ref string s2 );


		public util()
		{
		}

		public static void ShowInfoMessage( string InfoMessage )
		{
			MessageBox.Show( InfoMessage,AppTitle, MessageBoxButtons.OK,MessageBoxIcon.Information );
		}

		public static void ShowErrorMessage( string ErrorMessage )
		{
			MessageBox.Show( ErrorMessage,AppTitle, MessageBoxButtons.OK,MessageBoxIcon.Error );
		}

		public static void ShowWarningMessage( string WarningMessage )
		{
			MessageBox.Show( WarningMessage,AppTitle, MessageBoxButtons.OK,MessageBoxIcon.Warning );
		}

		public static bool ShowQuestionMessage( string QuestionMessage )
		{
			DialogResult d= MessageBox.Show( QuestionMessage,AppTitle, MessageBoxButtons.YesNo,MessageBoxIcon.Question );
			return (d==DialogResult.Yes);
		}

		/// <summary>
		/// Returns the raw DialogResult so callers can tell Cancel apart from No, which
		/// ShowQuestionMessage cannot do.
		/// </summary>
		public static  DialogResult ShowCancelQuestionMessage( string QuestionMessage )
		{
			return MessageBox.Show( QuestionMessage,AppTitle, MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question );
		}

		/// <summary>
		/// Returns the index of the first match, or -1 for a null list or no match. Items are cast
		/// with "as string", so a non-string item compares as null, and a null sContain matches the
		/// first null or non-string item.
		/// </summary>
		public static int Contain( IList list,string sContain)
		{
			if (list==null)
				return -1;
			for (int i=0;i<list.Count;i++)
			{
				if (list[i] as string == sContain)
					return i;
			}
			return -1;
		}

		public static int Contain( string[] list,string sContain)
		{
			if (list==null)
				return -1;
			for (int i=0;i<list.Length;i++)
			{
				if (list[i] == sContain)
					return i;
			}
			return -1;
		}

		/// <summary>
		/// Compares upper-cased copies of both strings, so a null item, a non-string item or a null
		/// sContain throws NullReferenceException rather than being skipped.
		/// </summary>
		public static int ContainNoCase( IList list,string sContain)
		{
			if (list==null)
				return -1;
			for (int i=0;i<list.Count;i++)
			{
				if ((list[i] as string).ToUpper() == sContain.ToUpper())
					return i;
			}
			return -1;

		}

		public static int ContainNoCase( string[] list,string sContain)
		{
			if (list==null)
				return -1;
			for (int i=0;i<list.Length;i++)
			{
				if (list[i].ToUpper() == sContain.ToUpper())
					return i;
			}
			return -1;
		}

		/// <summary>
		/// Reads the property named sName (case-insensitive) from each item through reflection and
		/// compares its ToString text ordinally. DeclaredOnly means only properties declared on the
		/// item's own type are found, and a missing property makes InvokeMember throw. A null
		/// property value throws on ToString.
		/// </summary>
		public static int Contain( IList list,string sName,string sContain)
		{
			const BindingFlags flag = BindingFlags.IgnoreCase | 
				BindingFlags.DeclaredOnly | 
				BindingFlags.Instance | 
				BindingFlags.Public | 
				BindingFlags.GetProperty;
			if (list==null)
				return -1;
			for (int i=0;i<list.Count;i++)
			{
				Object obj = list[i];
				string s = obj.GetType().InvokeMember( 
					sName,
					flag,
					null,
					obj,
					null ).ToString();
				if ( s == sContain)
					return i;
			}
			return -1;
		}


		/// <summary>
		/// Same search as the IList overload, but without DeclaredOnly, so public properties
		/// inherited from base types are found too.
		/// </summary>
		public static int Contain( object[] list,string sName,string sContain)
		{
			const BindingFlags flag = BindingFlags.IgnoreCase | 
				BindingFlags.Instance | 
				BindingFlags.Public | 
				BindingFlags.GetProperty;
			if (list==null)
				return -1;
			for (int i=0;i<list.Length;i++)
			{
				Object obj = list[i];
				string s = obj.GetType().InvokeMember( 
					sName,
					flag,
					null,
					obj,
					null ).ToString();
				if ( s == sContain) return i;
			}
			return -1;
		}

		/// <summary>
		/// Upper-cases both the property text and sContain, so "abc" matches "ABC"; the reflection
		/// rules match the IList overload of Contain.
		/// </summary>
		public static int ContainNoCase( IList list,string sName,string sContain)
		{
			const BindingFlags flag = BindingFlags.IgnoreCase | 
				BindingFlags.DeclaredOnly | 
				BindingFlags.Instance | 
				BindingFlags.Public | 
				BindingFlags.GetProperty;
			if (list==null)
				return -1;
			for (int i=0;i<list.Count;i++)
			{
				Object obj = list[i];
				string s = obj.GetType().InvokeMember( 
					sName,
					flag,
					null,
					obj,
					null ).ToString().ToUpper();
				if ( s == sContain.ToUpper())
					return i;
			}
			return -1;

		}

		/// <summary>
		/// A null o returns -1 even if the array holds nulls. object.Equals compares boxed values
		/// by value, so searching an int array {3,5} for 5 returns 1.
		/// </summary>
		public static int ArrayIndexOf(Array array,object o)
		{
			if (o==null)
				return -1;
			for (int i=0;i<array.Length;i++)
			{
				if (object.Equals(array.GetValue(i),o))
					return i;
			}
			return -1;
		}

		/// <summary>
		/// Always builds a new array, one slot longer, whose element type is the runtime type of o
		/// rather than that of the input. Adding "b" to object[]{"a"} yields string[]{"a","b"}, and
		/// Array.Copy throws when existing elements do not fit that type.
		/// </summary>
		public static Array ArrayAdd(Array array,object o)
		{
			Type t = o.GetType();
			Array a;
			if (array!=null && array.Length>0)
			{
				a=Array.CreateInstance(t,array.Length+1);
				Array.Copy(array,0,a,0,array.Length);
			}
			else a = Array.CreateInstance(t,1);
			a.SetValue(o,a.Length-1);
			return a;
		}

		/// <summary>
		/// Removes only the first occurrence found by ArrayIndexOf, and returns the same instance
		/// when o is absent. For {a,b,c} minus b: index is 1, the first copy moves one element, and
		/// the second copies 3-1-1=1 element from index 2 to index 1, giving {a,c}.
		/// </summary>
		public static Array ArrayDelete(Array array,object o)
		{
			Type t=array.GetType().GetElementType();
			int index=ArrayIndexOf(array,o);
			if (index<0)
				return array;
			Array newarray = Array.CreateInstance(t,array.Length-1);
			Array.Copy(array,0,newarray,0,index);
			Array.Copy(array,index+1,newarray,index,array.Length-index-1);
			return newarray;
		}

		public static int GetLastSymbolPos(string Text,string Symbol)
		{
			return Text.LastIndexOf(Symbol);
		}

		/// <summary>
		/// Returns the text before the last Symbol, or the whole text when Symbol is absent;
		/// "01[Cash" with "[" gives "01".
		/// </summary>
		public static string GetIDFromText( string Text,string Symbol)
		{
			string s=Text;
			int pos=GetLastSymbolPos(Text,Symbol);
			if (pos!=-1)
				s=Text.Substring(0,pos);
			return s;
		}

		/// <summary>
		/// Returns the text after the last Symbol. Only one character past the match is skipped, so
		/// with a two-character Symbol its second character stays in the result; "01[Cash" with "["
		/// gives "Cash".
		/// </summary>
		public static string GetNameFromText( string Text,string Symbol)
		{
			string s=Text;
			int pos=GetLastSymbolPos(Text,Symbol);
			if (pos!=-1)
				s=Text.Substring(pos+1,Text.Length-pos-1);
			return s;
		}

		/// <summary>
		/// The caller must already have selected the wanted font into hdc. The native return value
		/// is ignored, so a failed call leaves the size at 0,0.
		/// </summary>
		public static Size TextExtent(IntPtr hdc,string Text)
		{
			Size size=new Size( 0, 0 );
			GetTextExtentPoint32Ref(hdc, Text, Text.Length , ref size  );
			return size;
		}

		/// <summary>
		/// The order of steps matters: take the HDC, create an HFONT, select it, measure, select
		/// the old font back, delete the HFONT, and release the HDC last. Restoring first keeps the
		/// font from being deleted while it is still selected. The Graphics object cannot be used
		/// until ReleaseHdc runs, which the finally block ensures even when measuring throws.
		/// </summary>
		public static int TextWidth(Graphics e,Font f,string Text)
		{
			int width=0;
			IntPtr hdc = e.GetHdc();
			IntPtr reg = f.ToHfont();
			IntPtr old = IntPtr.Zero;
			try
			{
				old = SelectFont (hdc, reg);
				width=TextExtent(hdc, Text).Width;
			}
			finally
			{
				if (old!=IntPtr.Zero)
					SelectFont (hdc, old);
				DeleteObject(reg);
				e.ReleaseHdc(hdc);
			}
			return width;
		}

		/// <summary>
		/// Text is ignored; the result is the font's line spacing in the graphics' units, truncated
		/// to int.
		/// </summary>
		public static int TextHeigth(Graphics e,Font f,string Text)
		{
			return (int)f.GetHeight(e);
		}

		/// <summary>
		/// Takes the type name after the last dot and lower-cases it; System.Decimal gives
		/// "decimal".
		/// </summary>
		public static string GetTypeString( Type type)
		{
			int i=type.ToString().LastIndexOf(".");
			string s=type.ToString().Substring(i+1,type.ToString().Length-i-1);
			return s.ToLower();
		}

		/// <summary>
		/// AddString is appended before lower-casing, so the suffix is lower-cased as well.
		/// </summary>
		public static string GetTypeString( Type type,string AddString)
		{
			int i=type.ToString().LastIndexOf(".");
			string s=type.ToString().Substring(i+1,type.ToString().Length-i-1);
			s+=AddString;
			return s.ToLower();
		}

		/// <summary>
		/// Returns everything before the last dot, e.g. "PubDBClass" from
		/// "PubDBClass.FTGLTaxPropertyData"; GetTypeByStr uses it as the assembly file name.
		/// </summary>
		public static string GetDllName( string type)
		{
			int i=type.LastIndexOf(".");
			return type.Substring(0,i);
		}

		/// <summary>
		/// Returns the characters after the last dot, "50" for "12.50", or an empty string when
		/// there is no dot.
		/// </summary>
		public static string GetDecimal( string Double)
		{
			int i=Double.LastIndexOf(".");
			string s;
			if (i>=0)
				s=Double.Substring(i+1,Double.Length-i-1);
			else
				s="";
			return s;
		}

		/// <summary>
		/// Instance method that needs all four checks to pass: only digits, dots and '-' present,
		/// no two dots, no two minus signs, and a match against the combined pattern. "-3.2"
		/// passes; "1.2.3" fails the two-dot check. All the Regex objects are rebuilt on every
		/// call.
		/// </summary>
		public bool IsNumber ( String strNumber) 
		{
			Regex notNumberPattern = new Regex ( "[^0-9.-]");
			Regex twoDotPattern = new Regex ( "[0-9]*[.][0-9]*[.][0-9]*");
			Regex twoMinusPattern = new Regex ( "[0-9]*[-][0-9]*[-][0-9]*" );
			String valid = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
			String validInteger = "^([-]|[0-9])[0-9]*$";
			Regex numberPattern = new Regex (
				"(" + valid + ")|("
				+ validInteger + ")" );
			return (	!notNumberPattern.IsMatch( strNumber)
				&& !twoDotPattern.IsMatch( strNumber)
				&& !twoMinusPattern.IsMatch( strNumber)
				&& numberPattern.IsMatch ( strNumber));
		}

		//判断是否为浮点数
		public static bool IsFloat( string s )
		{
			s=s.Trim();
			return objNumberPattern.IsMatch( s );
		}

		//判断是否为整数
		public static bool IsInteger( string i)
		{
			// Local names shadow the static fields of the same names; "12" and "-12" pass, while
			// "1.5" fails.
			i=i.Trim();
			String strValidIntegerPattern="^([-]|[0-9])[0-9]*$";
			Regex objNumberPattern= new Regex( "(" + strValidIntegerPattern + ")");
			return objNumberPattern.IsMatch( i);
		}

		/// <summary>
		/// Maps 0 through 10 to a single Chinese numeral character; any other value, including 11
		/// or a negative number, returns null.
		/// </summary>
		public static string ToUpper( int i )
		{
			switch (i)
			{
				case 0:
					return "零";
				case 1:
					return "一";
				case 2:
					return "二";
				case 3:
					return "三";
				case 4:
					return "四";
				case 5:
					return "五";
				case 6:
					return "六";
				case 7:
					return "七";
				case 8:
					return "八";
				case 9:
					return "九";
				case 10:
					return "十";
				default:
					return null;
				
			}

		}

		/// <summary>
		/// Left-pads with zeros up to Len, so (7,3) gives "007"; a number already Len digits or
		/// longer, such as (1234,3), comes back unchanged.
		/// </summary>
		public static string GetMaxCode(int Max,int Len)
		{
			string s=Max.ToString();
			for (int i=s.Length;i<Len;i++)
				s="0"+s;
			return s;
		}

		/// <summary>
		/// Concatenates Code Times times; a zero or negative Times gives an empty string.
		/// </summary>
		public static string GenerateCode(string Code,int Times)
		{
			string s="";
			for (int i=0;i<Times;i++)
				s+=Code;
			return s;
		}

		/// <summary>
		/// Null or empty input gives 0, and any parse failure is swallowed and also gives 0.
		/// decimal.Parse uses the current culture, so under en-US "1,234.5" gives 1234.5.
		/// </summary>
		public static decimal StrToFloat(object s)
		{
			decimal d=0.00m;
			if (s==null) return d;
			if (s.ToString().Length==0) return d;
			try
			{
				d=decimal.Parse(s.ToString());
			}
			catch
			{
				
			}
			return d;
		}

		/// <summary>
		/// Unlike StrToFloat, text must first pass IsFloat, so a group separator is rejected and
		/// "1,234.5" gives 0.
		/// </summary>
		public static double StrToDouble(object s)
		{
			double d=0;
			if (s==null) return d;
			if (s.ToString().Length==0) return d;
			if (!util.IsFloat(s.ToString()))
				return d;
			try
			{
				d=double.Parse(s.ToString());
			}
			catch
			{
				
			}
			return d;
		}

		/// <summary>
		/// Every failure, including null input (the NullReferenceException is caught too), returns
		/// 0; "12.0" also returns 0 because int.Parse rejects decimals.
		/// </summary>
		public static int StrToInt(object s)
		{
			int d=0;
			try
			{
				d=int.Parse(s.ToString());
			}
			catch
			{
				
			}
			return d;
		}

		/// <summary>
		/// bool.Parse accepts only "true" or "false" in any letter case, so "1" or "yes" gives
		/// false.
		/// </summary>
		public static bool StrToBool( object s)
		{
			bool d=false;
			try
			{
				d=bool.Parse(s.ToString());
			}
			catch
			{
				
			}
			return d;
		}

		/// <summary>
		/// A failure returns the current time rather than a fixed value, so callers cannot tell a
		/// bad input from one that parsed.
		/// </summary>
		public static DateTime StrToDateTime( object s)
		{
			DateTime d=DateTime.Now;
			try
			{
				d=DateTime.Parse(s.ToString());
			}
			catch
			{
				
			}
			return d;
		}

		/// <summary>
		/// Each entry is split at its last "[" into an ID part and a name part; only FindID or only
		/// FindName is compared, chosen by bFindID. "01[Cash" matches FindID "01" or FindName
		/// "Cash". The parameter named Array hides System.Array inside this method.
		/// </summary>
		public static int FindText(string[] Array,string FindID,string FindName,bool bFindID)
		{
			for (int i=0;i<Array.Length;i++)
			{
				string s=Array[i];
				if (bFindID)
				{
					s=util.GetIDFromText(s,"[");
					if (s==FindID)
						return i;
				}
				else
				{
					s=util.GetNameFromText(s,"[");
					if (s==FindName)
						return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Writes running totals of the '-'-separated segments, so "2-2-3" fills 2, 4, 7. iRules
		/// needs at least one slot per segment, and a non-numeric segment adds 0.
		/// </summary>
		public static void GetRules(int[] iRules,string sRule)
		{
			string[] sCutRule=sRule.Split('-');
			int iRule=0;
			for (int i=0;i<sCutRule.Length;i++)
			{
				iRule+=util.StrToInt(sCutRule[i]);
				iRules[i]=iRule;
			}

		}

		/// <summary>
		/// Null gives null, but an empty string splits into one empty segment and gives {0}.
		/// </summary>
		public static int[] GetRules( string sRule)
		{
			if (sRule==null) return null;
			string[] sCutRule=sRule.Split('-');
			int[] iRules=new int[sCutRule.Length];
			GetRules(iRules,sRule);
			return iRules;
		}

		/// <summary>
		/// Stores each segment as-is without accumulating, so "2-4-7" fills 2, 4, 7 and "2-2-3"
		/// fills 2, 2, 3.
		/// </summary>
		public static void GetRulesEx(int[] iRules,string sRule)
		{
			string[] sCutRule=sRule.Split('-');
			for (int i=0;i<sCutRule.Length;i++)
			{
				iRules[i]=util.StrToInt(sCutRule[i]);
			}

		}

		/// <summary>
		/// Unlike GetRules, an empty string returns null here.
		/// </summary>
		public static int[] GetRulesEx( string sRule)
		{
			if (sRule == null)	return null;
			if (sRule.Length==0) return null;
			string[] sCutRule=sRule.Split('-');
			int[] iRules=new int[sCutRule.Length];
			GetRulesEx(iRules,sRule);
			return iRules;
		}

		/// <summary>
		/// Whitespace-only text is not treated as empty; only null or a zero-length ToString is.
		/// </summary>
		public static bool StringIsEmpty(object s)
		{
			if (s == null)
				return true;
			else if (s.ToString().Length==0)
				return true;
			else 
				return false;
		}

		/// <summary>
		/// Any value within 1e-7 of zero counts, and because parse failures yield 0, non-numeric
		/// text such as "abc" also counts as zero.
		/// </summary>
		public static bool IsZero(object o)
		{
			if (o==null) return true;
			decimal d=StrToFloat(o.ToString());
			if (Math.Abs(d)<(decimal)0.0000001) 
				return true;
			else 
				return false;
		}

		/// <summary>
		/// Both values go through StrToFloat and are compared within 1e-7, so "abc" equals "0"; a
		/// null argument throws on ToString.
		/// </summary>
		public static bool IsEqual(object A,object B)
		{
			decimal a=StrToFloat(A.ToString());
			decimal b=StrToFloat(B.ToString());
			if (Math.Abs(a-b)<(decimal)0.0000001) 
				return true;
			else 
				return false;
		}

		/// <summary>
		/// Zero gives an empty string. Otherwise the "N" format uses the culture's group separator
		/// and default decimals, so 1234.5 gives "1,234.50" under en-US.
		/// </summary>
		public static string FloatString( decimal d )
		{
			if (util.IsZero(d)) return "";
			return d.ToString("N");
		}

		/// <summary>
		/// Goes through IsZero via the value's ToString text, so the same 1e-7 threshold and parse
		/// rules apply.
		/// </summary>
		public static string DoubleString( double d )
		{
			if (util.IsZero(d)) return "";
			return d.ToString("N");
		}

		public static IList ArrayToList(Array a)
		{
			IList list=new ArrayList();
			for (int i=0;i<a.Length;i++)
				list.Add(a.GetValue(i));
			return list;
		}

		/// <summary>
		/// The element type comes from the first item, so a null first item throws, and a later
		/// item of an incompatible type makes SetValue throw. An empty list returns null rather
		/// than an empty array.
		/// </summary>
		public static Array ListToArray( IList list)
		{
			if (list.Count==0) return null;
			Array array=Array.CreateInstance(list[0].GetType(),list.Count);
			for (int i=0;i<list.Count;i++)
			{
				array.SetValue(list[i],i);
			}
			return array;
		}

		/// <summary>
		/// Expects cumulative lengths as produced by GetRules and returns the entry before Len: for
		/// {2,4,7}, Len 7 gives 4. Both the first level (Len 2) and an unknown Len give -1.
		/// </summary>
		public static int GetParentLen(int[] array,int Len)
		{
			for (int i=0;i<array.Length;i++)
			{
				if (Len==array[i])
				{
					if (i==0) return -1;
					return array[i-1];
				}
			}
			return -1;
		}

		/// <summary>
		/// Returns the index of the previous level instead of its length: for {2,4,7}, Len 7 gives
		/// 1.
		/// </summary>
		public static int GetParentIndex(int[] array,int Len)
		{
			for (int i=0;i<array.Length;i++)
			{
				if (Len==array[i])
				{
					if (i==0) return -1;
					return (i-1);
				}
			}
			return -1;
		}

		/// <summary>
		/// Same as Contain(string[]) except that a null array throws instead of returning -1.
		/// </summary>
		public static int StringArrayIndexOf( string[] ss,string s)
		{
			for (int i=0;i<ss.Length;i++)
			{
				if (ss[i]==s) return i;
			}
			return -1;
		}

		/// <summary>
		/// Compares the date's year and month text with the configured strings. The month has no
		/// leading zero, so AccPeriod must read "3" rather than "03" to match March.
		/// </summary>
		public static bool DateInCurrentPeriod( DateTime d)
		{
			int year= d.Year;
			string sYear=year.ToString();
			string sMonth=d.Month.ToString();
			if (sYear==telnozo.Data.ApplicationConfig.AccYear && sMonth==telnozo.Data.ApplicationConfig.AccPeriod)
				return true;
			return false;
		}

		/// <summary>
		/// DateTime defaults to the current time, not DateTime.MinValue; every type other than the
		/// four listed gives null.
		/// </summary>
		public static object GetDefaultValue(Type type)
		{
			if (type==typeof(System.Int32)) return 0;
			else if (type==typeof(System.String)) return "";
			else if (type==typeof(System.Decimal)) return 0.00m;
			else if (type==typeof(System.DateTime)) return DateTime.Now;
			else return null;
		}

		/// <summary>
		/// The assembly file is named from the text before the last dot plus ".dll", computed
		/// before underscores are stripped from the type name. One type name is remapped, ignoring
		/// letter case, to a differently spelled type. Assembly.GetType returns null when the type
		/// is not found.
		/// </summary>
		public static Type GetTypeByStr( string type)
		{
			string dllname=GetDllName(type)+".dll";
			Assembly assmbly = Assembly.LoadFrom( dllname );
			type=ClearDLine(type);
			if(type.ToLower()=="pubdbclass.ftgltaxpropertydata")
			{
				type="PubDBClass.FTGLTaxPropertyDatum";
			}
			return assmbly.GetType( type );
		}

		/// <summary>
		/// Null gives null. The object graph must be serializable or BinaryFormatter throws. The
		/// stream is rewound to position 0 before its whole content is read back into the result
		/// array.
		/// </summary>
		public static byte[] SerializeObject(object pObj) 
		{ 

			if(pObj==null) 
				return null; 
			System.IO.MemoryStream memoryStream=new System.IO.MemoryStream(); 
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter(); 
			binaryFormatter.Serialize(memoryStream,pObj); 
 
			memoryStream.Position=0; 
			byte[] read=new byte[memoryStream.Length]; 
			memoryStream.Read(read,0,read.Length); 
			memoryStream.Close(); 
			return read; 
		} 
		/// <summary>
		/// Inverse of SerializeObject: null gives null, and otherwise the formatter rebuilds the
		/// object from the bytes.
		/// </summary>
		public static object DeserializeObject(byte[] pBytes) 
		{ 
			object newOjb = null; 
			if(pBytes==null) 
				return newOjb; 
			System.IO.MemoryStream memoryStream=new System.IO.MemoryStream(pBytes); 
			memoryStream.Position=0; 
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter(); 
			newOjb = binaryFormatter.Deserialize(memoryStream); 
 
			memoryStream.Close(); 
 
			return newOjb; 
		}

		public static bool IsChineseChar(char ch)  
		{  
			// 176 ~ 247 --> 扩展ASCII 用于显示汉字的ASCII码范围  
			// 161 ~ 254 --> 扩展ASCII 每一个字节的设置范围  
			Byte[] bytes = System.Text.Encoding.GetEncoding("gb2312").GetBytes(ch.ToString());  
			// A character that gb2312 cannot encode becomes a single replacement byte, so it fails
			// this two-byte test.
			if (bytes.Length != 2)  
			{  
				return false;  
			}  
			int highByte = bytes[0];  
			int lowByte = bytes[1];  
			if (highByte >= 176 && highByte <= 247 && (lowByte > 160 && lowByte < 255))  
			{  
				return true;  
			}  
			return false;  
		}  

		/// <summary>
		/// Carriage returns and line feeds are dropped. Only characters that pass IsChineseChar are
		/// percent-encoded as UTF-8, usually three %XX groups each; every other character,
		/// including spaces and '&amp;', is copied unchanged.
		/// </summary>
		public static string GetEncode(string chinese)
		{
			string e="";
			for(int i=0;i<chinese.Length;i++)
			{
				switch(chinese[i])
				{
					case '\n':
					{
						continue;
					}
					case '\r':
					{
						continue;
					}
				}
				if (IsChineseChar(chinese[i]))
				{
					string es=System.Web.HttpUtility.UrlEncode(chinese[i].ToString(),System.Text.Encoding.UTF8); 
					e+=es;
				}
				else 
				{
					e+=chinese[i].ToString();
				}
			}
			return e;
		}

		public static DateTime FirstDayOfMonth( DateTime d) 
		{
			return new DateTime(d.Year,d.Month,1);
		}

		/// <summary>
		/// Uses DaysInMonth, so a leap-year February gives the 29th; the time part is midnight.
		/// </summary>
		public static DateTime LastDayOfMonth( DateTime d)
		{
			int i=DateTime.DaysInMonth(d.Year,d.Month);
			return new DateTime(d.Year,d.Month,i);
		}

		public static string DateTimeToStr(DateTime d)
		{
			// No zero padding, so March 5 gives month "3" and day "5".
			return (d.Year.ToString()+"-"+d.Month.ToString()+"-"+d.Day.ToString());
		}

		public static string GetCurrentYear()
		{
			return DateTime.Now.Year.ToString();
		}

		/// <summary>
		/// Steps the configured period back one month and returns "year.month" without padding;
		/// period 1 wraps to "12" of the previous year.
		/// </summary>
		public static string GetPriorPeriod()
		{
			string sYear=telnozo.Data.ApplicationConfig.AccYear;
			string sMonth=telnozo.Data.ApplicationConfig.AccPeriod;
			int iMonth=util.StrToInt(telnozo.Data.ApplicationConfig.AccPeriod)-1;
			if (iMonth==0)
			{
				sYear=(util.StrToInt(sYear)-1).ToString();
				sMonth="12";
			}
			else sMonth=iMonth.ToString();
			return sYear+"."+sMonth;
		}

		/// <summary>
		/// Period 12 wraps to "1" of the next year; the config strings themselves are left
		/// unchanged.
		/// </summary>
		public static string GetNextPeriod()
		{
			string sYear=telnozo.Data.ApplicationConfig.AccYear;
			string sMonth=telnozo.Data.ApplicationConfig.AccPeriod;
			int iMonth=util.StrToInt(telnozo.Data.ApplicationConfig.AccPeriod)+1;
			if (iMonth==13)
			{
				sYear=(util.StrToInt(sYear)+1).ToString();
				sMonth="1";
			}
			else sMonth=iMonth.ToString();
			return sYear+"."+sMonth;
		}

		/// <summary>
		/// Works only on the passed values, not the config, and wraps only when the period reaches
		/// exactly 13.
		/// </summary>
		public static void GetNextPeriod(ref int iYear,ref int iPeriod)
		{
			iPeriod=iPeriod+1;
			if (iPeriod==13)
			{
				iPeriod=1;
				iYear=iYear+1;
			}
		}

		/// <summary>
		/// The incoming values are overwritten from the config. The quarter is (period-1)/3+1, so
		/// period 5 is quarter 2 and the prior quarter is 1; period 2 is quarter 1, which wraps to
		/// quarter 4 of the previous year. int.Parse throws on non-numeric config.
		/// </summary>
		public static void GetPriorQuarter(ref int iYear,ref int iQuarter)
		{
			int iPeriod;
			iYear=int.Parse(telnozo.Data.ApplicationConfig.AccYear);
			iPeriod=int.Parse(telnozo.Data.ApplicationConfig.AccPeriod);
			iQuarter=(iPeriod-1)/3+1;
			iQuarter=iQuarter-1;
			if (iQuarter==0)
			{
				iYear=iYear-1;
				iQuarter=4;
			}
		}
		
		/// <summary>
		/// Overwrites both arguments from the config before stepping back, so the values passed in
		/// are ignored.
		/// </summary>
		public static void GetPriorPeriod(ref int iYear,ref int iPeriod)
		{
			iYear=int.Parse(telnozo.Data.ApplicationConfig.AccYear);
			iPeriod=int.Parse(telnozo.Data.ApplicationConfig.AccPeriod);
			iPeriod=iPeriod-1;
			if (iPeriod==0)
			{
				iYear=iYear-1;
				iPeriod=12;
			}
		}

		/// <summary>
		/// Uses the separate cash year and period, and returns the first day of the previous month
		/// at midnight.
		/// </summary>
		public static DateTime GetPriorCashPeriod()
		{
			int iYear=int.Parse(telnozo.Data.ApplicationConfig.CashAccYear);
			int iPeriod=int.Parse(telnozo.Data.ApplicationConfig.CashAccPeriod);
			iPeriod=iPeriod-1;
			if (iPeriod==0)
			{
				iYear=iYear-1;
				iPeriod=12;
			}
			return new DateTime(iYear,iPeriod,1,0,0,0,0);
		}

		/// <summary>
		/// Turns a wildcard list into a regex: '_' becomes '.', ',' becomes '|', and '%' becomes
		/// '.*'. The result is not anchored, so "10%,20%" becomes "10.*|20.*" and matches "3100".
		/// Other regex metacharacters keep their regex meaning, and a null MatchStr is matched as
		/// an empty string.
		/// </summary>
		public static bool IsMatch (string MatchExpr,string MatchStr)
		{
			if (MatchStr==null) MatchStr="";
			MatchExpr=MatchExpr.Replace("_",".");
			MatchExpr=MatchExpr.Replace(",","|");
			MatchExpr=MatchExpr.Replace("%",".*");
			return Regex.IsMatch(MatchStr,MatchExpr);
		}

		public static bool DateIsSame(DateTime dt1,DateTime dt2)
		{
			return (dt1.Year==dt2.Year && dt1.Month==dt2.Month && dt1.Day==dt2.Day);
		}

		public static string DateTimeToStrChin( DateTime dt )
		{
			// Zero-pads month and day, unlike DateTimeToStr.
			return dt.ToString("yyyy年MM月dd日");
		}

		/// <summary>
		/// Produces "(a,b,c)" with no quoting; null or empty input gives null, while ListJoin
		/// returns an empty string.
		/// </summary>
		public static string ListToString( IList list )
		{
			if (list==null) return null;
			if (list.Count==0) return null;
			string s="(";
			s+=list[0].ToString();
			for (int i=1;i<list.Count;i++)
				s+=","+list[i].ToString();
			s+=")";
			return s;
		}

		/// <summary>
		/// Both values are cut to midnight first, so 23:00 and 01:00 on the next day are 1 day
		/// apart; the result is always non-negative.
		/// </summary>
		public static int DateDiffDays( DateTime dt1, DateTime dt2)
		{
			dt1=new DateTime(dt1.Year,dt1.Month,dt1.Day,0,0,0,0);
			dt2=new DateTime(dt2.Year,dt2.Month,dt2.Day,0,0,0,0);
			return Math.Abs((dt1-dt2).Days);
		}

		/// <summary>
		/// Time of day is ignored; the result is 1, -1 or 0 by calendar date alone.
		/// </summary>
		public static int DateCompare( DateTime dt1, DateTime dt2)
		{
			dt1=new DateTime(dt1.Year,dt1.Month,dt1.Day,0,0,0,0);
			dt2=new DateTime(dt2.Year,dt2.Month,dt2.Day,0,0,0,0);
			TimeSpan d=dt1-dt2;
			if (d.Days>0) return 1;
			if (d.Days<0) return -1;
			return 0;
		}

		/// <summary>
		/// Char.IsDigit also accepts Unicode decimal digits from other scripts, not only '0' to
		/// '9'.
		/// </summary>
		public static int GetFirstNumberIndex(string s)
		{
			for (int i=0;i<s.Length;i++)
			{
				char ch=s[i];
				if (Char.IsDigit(ch))
					return i;
			}
			return -1;
		}

		public static int GetEndNumberIndex(string s)
		{
			for (int i=s.Length-1;i>=0;i--)
			{
				char ch=s[i];
				if (Char.IsDigit(ch))
					return i;
			}
			return -1;
		}
		/// <summary>
		/// Finds a public instance property by name, ignoring case, and converts o to that
		/// property's type for five types, using a default when o is null. An unknown property, or
		/// any other property type, returns null.
		/// </summary>
		public static object DataBaseValueTran(Type type,string FieldName,object o)
		{
			const BindingFlags bindingAttr=BindingFlags.Instance | BindingFlags.Public|BindingFlags.IgnoreCase;
			PropertyInfo p=type.GetProperty(FieldName,bindingAttr);
			if (p!=null)
			{
				if (p.PropertyType.FullName.ToLower()=="system.decimal")
				{
					if (o==null) return 0.00m;
					return util.StrToFloat(o);
				}
				else if (p.PropertyType.FullName.ToLower()=="system.double")
				{
					if (o==null) return(double)0;
					return util.StrToDouble(o);
				}
				else if (p.PropertyType.FullName.ToLower()=="system.int32")
				{
					if (o==null) return 0;
					return util.StrToInt(o);
				}
				else if (p.PropertyType.FullName.ToLower()=="system.string")
				{
					if (o==null) return "";
					return o.ToString();
				}
				else if (p.PropertyType.FullName.ToLower()=="system.datetime")
				{
					if (o==null) return DateTime.Now;
					return util.StrToDateTime(o);
				}
			}
			return null;
		}

		public static string ListJoin( IList list)
		{
			if (list==null) return "";
			if (list.Count==0) return "";
			string[] s=new string[list.Count];
			for (int i=0;i<list.Count;i++)
				s[i]=list[i].ToString();
			return string.Join(",",s);
		}

		/// <summary>
		/// Doubles each single quote and wraps every item in quotes, SQL string-literal style, so
		/// {"a","O'B"} gives "'a','O''B'".
		/// </summary>
		public static string ListJoinEx( IList list)
		{
			if (list==null) return "";
			if (list.Count==0) return "";
			string[] s=new string[list.Count];
			for (int i=0;i<list.Count;i++)
				s[i]=list[i].ToString().Replace("'","''");
			string a=string.Join("','",s);
			a="'"+a+"'";
			return a;
		}

		/// <summary>
		/// Removes only the space character; tabs and other whitespace stay.
		/// </summary>
		public static string ClearBlank(string s)
		{
			string s1="";
			for (int i=0;i<s.Length;i++)
				if (s[i]!=' ')
					s1+=s[i];
			return s1;
		}

		public static string ClearChar(string s,char c)
		{
			string s1="";
			for (int i=0;i<s.Length;i++)
				if (s[i]!=c)
					s1+=s[i];
			return s1;
		}

		/// <summary>
		/// Removes underscores; GetTypeByStr applies it to type names.
		/// </summary>
		public static string ClearDLine(string s)
		{
			string s1="";
			for (int i=0;i<s.Length;i++)
				if (s[i]!='_')
					s1+=s[i];
			return s1;
		}

		public static string ObjectValue(object o)
		{
			if (o==null) return "";
			return o.ToString();
		}

		/// <summary>
		/// Reads two characters per byte, so "0aFF" gives {0x0A,0xFF}. A pair that is not hex shows
		/// that pair in an info box and leaves its byte as 0.
		/// </summary>
		public static byte[] HexStringToByte(string sHex)
		{
			byte[] b=new byte[sHex.Length/2];
			for (int i=0;i<sHex.Length;i+=2)
			{
				string s=sHex[i].ToString()+sHex[i+1];
				try
				{
					b[i/2]=Convert.ToByte(s,16);
				}
				catch
				{
					util.ShowInfoMessage(s);
				}
			}
			return b;
		}


		public static void A2( 
			string s1, 
			ref string s2 )
		{
			// Copies s1 into s2 unchanged.
			s2=s1;

		}

		/// <summary>
		/// A2 assigns s to ss, so the value returned is the string from DataUtil.FieldString in
		/// both branches.
		/// </summary>
		public static string A3(object o)
		{
			string s=DataUtil.FieldString(o);
			if (!util.StringIsEmpty(s))
			{
				string ss=s;
				A2( s, ref ss );
				return ss;
			}
            
			return s;
		}

		/// <summary>
		/// Treats each character as a digit and emits running totals joined by '-': "223" gives
		/// "2", then "2-4", then "2-4-7". That output matches GetRules("2-2-3") and parses back
		/// through GetRulesEx. A non-digit character makes int.Parse throw.
		/// </summary>
		public static string StringJoin( string s)
		{
			if (s==null) return "";
			if (s.Length==0) return "";
			string joined=s[0].ToString();
			int sum=int.Parse(joined);
			for (int pos=1;pos<s.Length;pos++)
			{
				sum+=int.Parse(s[pos].ToString());
				joined=joined+"-"+sum.ToString();
			}
			return joined;
		}

	}

}
