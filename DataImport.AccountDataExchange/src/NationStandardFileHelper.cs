/*
 * Reads a national-standard index file, splits it into named sections, and loads each section's
 * tab-separated data file into a DataTable. LoadIntFile must run first to fill the section list.
 * GetObjectData then finds a section by name, builds columns from its field entries and reads rows
 * from the data file. That file's path is resolved against the directory given to the constructor,
 * and files that resolve outside that folder are refused.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace DataImport.AccountDataExchange
{
	public class NationStandardFileHelper
	{
		private string m_Dir;
		/// <summary>
		/// Sections parsed by LoadIntFile, in file order; GetSection searches it linearly.
		/// </summary>
		private ArrayList m_sectionList = new ArrayList();

		public NationStandardFileHelper(string path)
		{
			m_Dir = path;
		}

		#region 将国家标准文件加载到内部
		/// <summary>
		/// 将国家标准文件加载到内部
		/// </summary>
		/// <param name="path">文件名</param>
		public void LoadIntFile(string path)
		{
			TextReader  tsr= null;
			
			// Only an IOException is rewrapped, keeping just its message; other exceptions pass
			// through, and the reader is closed either way.
			try 
			{
				//以系统默认编码打开文件
				tsr = new StreamReader(path,Encoding.Default);

				// Splitting on '[' gives one chunk per section, each starting with the name and
				// its closing ']'; any text before the first '[' forms an extra chunk.
				string[] strSource = tsr.ReadToEnd().Split(new char[]{'['});

				SetSections(strSource);
			}
			catch (System.IO.IOException ioe)
			{
				//抛出异常
				throw new Exception(ioe.Message);
			}
			finally
			{
				if (tsr!=null)
					tsr.Close();
			}
		}
		#endregion

		#region 字符串数组转化为Section对象
		private void SetSections(string[] strSources)
		{
			for (int i = 0; i<strSources.Length ;i++)
			{	
				NationStandardINIFileSection iSection = new NationStandardINIFileSection(strSources[i]);
				// Keeps only chunks with a name, a data file name and at least one field entry, so
				// short chunks, such as the empty one before a leading '[', are dropped.
				if (iSection.Data.Length>2)
					m_sectionList.Add(iSection);

			}
		}

		private NationStandardINIFileSection GetSection(string iniSectionName)
		{
			for (int i= 0; i< m_sectionList.Count;i++)
			{
				NationStandardINIFileSection obj = (NationStandardINIFileSection)m_sectionList[i];
				// With duplicate names, the first section in file order wins.
				if (obj.GetSectionName()== iniSectionName)
					return obj;
			}
			return null;
		}
		#endregion
		
		#region 获取对应节的数据
		/// <summary>
		/// 获取对应节的数据
		/// </summary>
		/// <param name="iniSectionName">节名称</param>
		/// <returns>表格对象</returns>
		public DataTable GetObjectData(string iniSectionName)
		{
		 	NationStandardINIFileSection obj= GetSection(iniSectionName);

			if (obj == null)
				return null;

			return this.GetObjectData(obj);
		}

		/// <summary>
		/// 根据节获取对应的数据表
		/// </summary>
		/// <param name="obj">节</param>
		/// <returns>数据表</returns>
		public DataTable GetObjectData(NationStandardINIFileSection obj)
		{
			// Plain concatenation, so m_Dir must end with a separator or act as a file-name
			// prefix.
			string path = m_Dir +  obj.GetDataFileName();

			if (!IsInDataFolder(path))
				throw new IOException("数据文件不在数据目录中: " + obj.GetDataFileName());

			TextReader  tsr= new StreamReader(path,Encoding.Default);
			DataTable table = new DataTable(obj.GetSectionName());
			NationFieldInfo[] fields = obj.GetFieldInfo();
			
			try
			{
				//增加字段列			
				for (int i= 0; i<fields.Length;i++)
				{
					table.Columns.Add(fields[i].FieldName);
				}							

				//读取内容
				String strLine = tsr.ReadLine(); // 读取每一行
				while (strLine != null) 
				{									
					table.NewRow();//新建行

					// Limiting the split to FieldCount pieces keeps Rows.Add from getting more
					// values than there are columns; any extra tabs stay inside the last value.
					string[] items = strLine.Split(new Char[]{'\t','\n'},obj.FieldCount);				
					table.Rows.Add(items);

					strLine = tsr.ReadLine();//读取下一行
				}
			}
			finally
			{
				if (tsr!=null)
					tsr.Close();
			}
			return table;
		}

		private bool IsInDataFolder(string path)
		{
			// The allowed folder is the directory part of m_Dir's full path, or the current
			// directory when m_Dir is empty; for m_Dir "C:\exp\" that is "C:\exp".
			string baseDir = string.IsNullOrEmpty(m_Dir) ? Directory.GetCurrentDirectory() : Path.GetDirectoryName(Path.GetFullPath(m_Dir));
			// GetDirectoryName gives null for a root path, so the root itself is used.
			if (baseDir == null)
				baseDir = Path.GetPathRoot(Path.GetFullPath(m_Dir));
			// The trailing separator stops "C:\exp" from matching a sibling path such as
			// "C:\export\f.txt".
			if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
				baseDir += Path.DirectorySeparatorChar;
			string fullPath = Path.GetFullPath(path);
			// GetFullPath resolves ".." segments before the case-insensitive prefix test.
			return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
		}

		#endregion
	}
}
