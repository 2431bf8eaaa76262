/*
 * Routes an account section to the medium object the exchange map assigns to its LocalID, and that
 * object fills the section's value. A section with no assigned medium is left unchanged.
 */
namespace DataImport.AccountDataExchange
{
	/// <summary>
	/// 数据交换器
	/// </summary>
	public class DataExchangeProcess
	{
		private DataExchangeMap m_DXMap;

		public DataExchangeProcess(DataExchangeMap map)
		{
			m_DXMap = map;
		}

		/// <summary>
		/// 将数据源按照map映射到内存模型shchema中
		/// </summary>
		/// <param name="section"></param>		
		public virtual void MappingSection(AccountSection section)
		{
			MediumObject medium = m_DXMap.GetMediumObject(section.LocalID);
			if (medium==null)
				return;

			medium.SetSectionValue(section);
		}
	}	
}
