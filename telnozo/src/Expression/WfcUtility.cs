/*
 * Maps .NET types and runtime values to coarse WfcDataTypeEnum categories and converts values to
 * the form chosen for each category. WfcTypeof classifies a Type or an object's runtime type,
 * IsNumber builds on it to treat Integer and Double alike, and CastTo returns a string, double,
 * bool or DateTime.
 */
using System;

namespace telnozo.Expression
{
	
	public enum WfcDataTypeEnum
	{
		String,
		Integer,
		Double,
		Boolean,
		DateTime,
		Binary,
		Unknown
	};

	/// <summary>
	/// 做类型判断
	/// </summary>
	public  class WfcUtility
	{

		/// <summary>
		/// SqlType和c#之间的转换
		/// </summary>
		/// <param name="systype"></param>
		/// <returns></returns>
		public static WfcDataTypeEnum WfcTypeof(System.Type systype)
		{
			if (systype == typeof(string))
			{
				return WfcDataTypeEnum.String;
			}
			else if (systype == typeof(Byte) || systype == typeof(short) || systype==typeof(int) || systype==typeof(long))
			{
				return WfcDataTypeEnum.Integer;
			}
			else if (systype == typeof(float) || systype == typeof(double)||systype==typeof(decimal))
			{
				return WfcDataTypeEnum.Double;
			}
			else if (systype == typeof(DateTime))
			{
				return WfcDataTypeEnum.DateTime;
			}
			else if (systype == typeof(bool))
			{
				return WfcDataTypeEnum.Boolean;
			}
			else
			{
				return WfcDataTypeEnum.Unknown;
			}
		}

		public static WfcDataTypeEnum WfcTypeof(object val)
		{
			if (val == null)
			{
				return WfcDataTypeEnum.Unknown;
			}
			// Null gives Unknown; otherwise the exact runtime type decides, so a boxed int yields
			// Integer.
			return WfcTypeof(val.GetType());
		}
		/// <summary>
		/// SqlType和c#之间的转换
		/// </summary>
		/// <param name="val"></param>
		/// <param name="wfcDataType"></param>
		/// <returns></returns>
		public static object CastTo(object val, WfcDataTypeEnum wfcDataType)
		{
			//处理异常
			if (val == null || val == System.DBNull.Value) return val;
			// Null and DBNull come back unchanged. Integer also converts to double, so CastTo(5,
			// Integer) returns 5.0.
			switch (wfcDataType)
			{
				case WfcDataTypeEnum.String:	
					return System.Convert.ToString(val);
				case WfcDataTypeEnum.Integer:
					return Convert.ToDouble(val);
				case WfcDataTypeEnum.Double:
					return Convert.ToDouble(val);
				case WfcDataTypeEnum.Boolean:
					return Convert.ToBoolean(val);
				case WfcDataTypeEnum.DateTime:
					return System.Convert.ToDateTime(val);
				default:
					throw new Exception("不支持的数据类型:" + wfcDataType.ToString());
			}
		}

		public static bool IsNumber(WfcDataTypeEnum wt)
		{
			switch (wt)
			{
				case WfcDataTypeEnum.Integer:
				case WfcDataTypeEnum.Double:
					return true;
				default:
					return false;
			}
		}

		public static bool IsNumber(object val)
		{
			return IsNumber(WfcTypeof(val));
		}

		public static bool IsDigitString(string s)
		{
			// Needs at least one ASCII digit, so an empty string returns false.
			return System.Text.RegularExpressions.Regex.IsMatch(s, "^[0-9]+$");
		}
	}
}
