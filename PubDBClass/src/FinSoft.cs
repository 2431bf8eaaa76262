/*
 * Holds a software version string and a data type string, with nothing beyond getting and setting
 * them.
 */
using System.Data.OleDb;
using JalraDex.util;

namespace PubDBClass
{
	/// <summary>
	/// PT_WA_Finsoft 的摘要说明。
	/// </summary>
	public class FinSoft
	{
		#region private 成员变量
		private string _SoftWareVersion;
		private string _DataType;
		#endregion

		#region 属性访问
		public string SoftWareVersion
		{
			get{return this._SoftWareVersion;}
			set{this._SoftWareVersion = value;}
		}

		public string DataType
		{
			get{return this._DataType;}
			set{this._DataType = value;}
		}
		#endregion

		public FinSoft()
		{
		}
	}
}
