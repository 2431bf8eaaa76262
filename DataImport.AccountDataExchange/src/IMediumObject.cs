namespace DataImport.AccountDataExchange
{	
	public interface IAccountDataExchanger
	{
		bool Import(string fileName, AccountData data, DataExchangeProcess process);
		bool Export(string fileName, AccountData data, DataExchangeProcess process);
	}
	
	/// <summary>
	/// 金蝶数据库中表中的字段信息结构
	/// </summary>
	public struct KingdeeFieldInfo
	{
		/// <summary>
		/// 字段名
		/// </summary>
		public string FieldName ;

		/// <summary>
		/// 字段长度
		/// </summary>
		public string FieldLen;


	}

	/// <summary>
	/// 国标的字段信息结构
	/// </summary>
	public struct NationFieldInfo
	{
		/// <summary>
		/// 字段名
		/// </summary>
		public string FieldName ;

		/// <summary>
		/// 字段长度
		/// </summary>
		public string FieldLen;


	}
}
