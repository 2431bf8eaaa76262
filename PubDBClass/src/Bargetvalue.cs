namespace PubDBClass
{
	/// <summary>
	/// Describes where one financial indicator's value comes from: a Sql or a table with value,
	/// month and period fields.
	/// </summary>
	public class BargetValue
	{
		private string _code;
		private string _field;
		private string _sql;
		private string _monthField;
		private string _tableName;
		private string _periodField;

		/// <summary>
		/// 财务指标Code,如：S1411
		/// </summary>
		public string Code
		{
			get{return _code;}
			set{_code = value;}
		}

		/// <summary>
		/// 取值字段
		/// </summary>
		public string Field
		{
			get{return _field;}
			set{_field = value;}
		}

		/// <summary>
		/// 取值Sql
		/// </summary>
		public string Sql
		{
			get{return _sql;}
			set{_sql = value;}
		}

		/// <summary>
		/// 月份字段
		/// </summary>
		public string MonthField
		{
			get{return _monthField;}
			set{_monthField = value;}
		}

		/// <summary>
		/// 取值表名
		/// </summary>
		public string TableName
		{
			get{return _tableName;}
			set{_tableName = value;}
		}

		/// <summary>
		/// 期间字段
		/// </summary>
		public string PeriodField
		{
			get{return _periodField;}
			set{_periodField = value;}
		}
	}
}
