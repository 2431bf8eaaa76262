/*
 * Builds a fresh account data model and imports a file into it through one of two exchangers.
 * AccData is null until the first load, and each load replaces it.
 */
using DataImport.AccountDataExchange;

namespace DataImport
{
	public class AccDataExchangerCase
	{
		#region constructor
		public AccDataExchangerCase()
		{	
		}
		#endregion

		#region 属性
		private AccountData m_AccData;
		public AccountData AccData
		{
			get{return m_AccData;}
		}
		#endregion
		/// <summary>
		/// Any exception, including one from LoadSchema, is swallowed and reported as false.
		/// LoadNationStandard2004 lets exceptions propagate instead.
		/// </summary>
		public bool LoadKingdee98(string path)
		{
			try
			{
				LoadSchema();
				KingdeeDataExchanger kdbImport = new KingdeeDataExchanger();
				return kdbImport.Import(path, AccData);
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 加载账户数据模型
		/// </summary>
		public void LoadSchema()
		{
			AccountDataBuilder build = new AccountDataBuilder();
			this.m_AccData = new AccountData();
			// Sections must be loaded before InitSectionValues runs on them.
			m_AccData.Sections = build.LoadSections();
			m_AccData.InitSectionValues();
		}

		public bool LoadNationStandard2004(string path)
		{
			LoadSchema();
			NationStandardDataExchanger dx = new NationStandardDataExchanger();
			return dx.Import(path, AccData);
		}
	}
}
