/*
 * Parses one section chunk of the index file into its non-empty lines. Entry 0 of Data holds the
 * section name with its closing bracket, and entry 1 holds the data file name. Each later entry is
 * a field whose text before the first comma is the column name. FieldCount and GetFieldInfo both
 * count from entry 2, so columns and split row values stay aligned.
 */
using System;

namespace DataImport.AccountDataExchange
{/// <summary>
	/// 国家标准文件的的节
	/// </summary>
	public class NationStandardINIFileSection
	{
		/// <summary>
		/// 国家标准文件节的数据
		/// </summary>
		public string[] Data;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="strSource">字符串</param>
		public NationStandardINIFileSection(string strSource)
		{
			this.Init(strSource);
		}

		/// <summary>
		/// 初始化对象
		/// </summary>
		/// <param name="strSource">字符串</param>
		private void Init(string strSource)
		{			
			// Dropping carriage returns lets CRLF and LF text split the same way on '\n'.
			strSource = strSource.Replace("\r",string.Empty);			
			this.Data = strSource.Split(new char[]{'\n'});

			this.FilterEmptyString();
		}

		/// <summary>
		/// 根据键获取值
		/// </summary>
		/// <param name="key">键</param>
		/// <returns>值</returns>
		public string GetValue(string key)
		{
			// Scans entries from index 2 as key/value pairs, so keys sit at indexes 2, 4, 6 and so
			// on.
			for (int i=2;i< this.Data.Length;i+=2)
			{
				if (this.Data[i]== key)
				{
					return Data[i+1].Trim();
				}
			}
			// The literal string "NULL", not a null reference, marks a missing key.
			return "NULL";
		}


		/// <summary>
		/// 列字段数	
		/// </summary>
		public int FieldCount
		{
			get
			{
				// Entries "Name]", "f.txt", "A,10" and "B,5" give a FieldCount of 2.
				return this.Data.Length -2;
			}
		}

		/// <summary>
		/// 获取节名称
		/// </summary>
		/// <returns>节名称</returns>
		public string GetSectionName()
		{
			// Removes every ']' in the entry, not only the trailing one.
			return this.Data[0].Replace("]","");
		}               

		/// <summary>
		/// 获取数据文件名
		/// </summary>
		/// <returns>数据文件名</returns>
		public string GetDataFileName()
		{
			return Data[1];
		}

		/// <summary>
		/// 获取字段信息
		/// </summary>
		/// <returns>字段信息</returns>
		public NationFieldInfo[] GetFieldInfo()
		{
			int rowIndex = 2;
			int length = this.Data.Length - rowIndex;
			int j = 0;
			NationFieldInfo[] infos = new NationFieldInfo[length];
			for (int i= rowIndex;i<this.Data.Length;i++)
			{
				string strValue = this.Data[i];
				int index = strValue.IndexOf(",");
				// An entry with no comma, or one that starts with a comma, leaves FieldName null
				// and is logged, but it still keeps its slot so later fields stay aligned with the
				// split values.
				if (index>0)
				{
					infos[j].FieldName = strValue.Substring(0,index);			
				}
				else
				{
					CommonHelper.WriteLog("未估计错误在转换NationStandardINIFileSection：GetFieldInfo()");
				}
				j++;
			}
			return infos;
		}
	
		/// <summary>
		/// 过滤空字符串
		/// </summary>
		private void FilterEmptyString()
		{
			// Two passes: first count the non-empty entries, then copy them in order into an array
			// of exactly that size.
			int length =this.Data.Length;
			for(int i = 0;i<this.Data.Length;i++)
			{
				if (this.Data[i]==""||this.Data[i]=="\n"|| this.Data[i]=="\r")
				{
					length --;
				}
			}

			string[] strTemp = new string [length];
			int j = 0;
			for(int i = 0;i<this.Data.Length;i++)
			{
				if (this.Data[i]!=""&&this.Data[i]!="\n"&& this.Data[i]!="\r")
				{
					strTemp[j] = this.Data[i];
					j++;
				}
			}
			this.Data = strTemp;
		}
	}
}
