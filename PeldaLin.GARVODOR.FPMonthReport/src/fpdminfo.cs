namespace PeldaLin.GARVODOR.FPMonthReport
{
	/// <summary>
	/// 取票种类门类、发票信息(发票代码、发票名称、面额)
	/// </summary>
	internal class fpdminfo
	{
		private string fpdm="" ;
		private string fpmc="" ;
		private string fpzldm="";
		private string fplb="";
		/// <summary>
		/// Defaults to zero; always overwritten by the constructor.
		/// </summary>
		private decimal fpme=0 ;
		public fpdminfo(string fpzldm,string fplb,string fpdm,string fpmc,decimal fpme)
		{
			this.fpzldm=fpzldm ;
			this.fplb=fplb ;
			this.fpdm =fpdm ;
			this.fpmc =fpmc ;
			this.fpme =fpme ;
		}
		/// <summary>
		/// 票种类代码
		/// </summary>
		public string FPZLDM
		{
			get{return fpzldm;}
		}
		/// <summary>
		/// 票种类别
		/// </summary>
		public string FPLB
		{
			get{return fplb;}
		}
		/// <summary>
		/// 发票代码
		/// </summary>
		public string FPDM
		{
			get{return fpdm;}
		}
		/// <summary>
		/// 发票名称
		/// </summary>
		public string FPMC
		{
			get{return fpmc;}
		}
		/// <summary>
		/// 面额
		/// </summary>
		public decimal FPME
		{
			get{return fpme;}
		}
	}
}
