/*
 * Holds one person's tax record as private fields, each behind a get/set property that stores and
 * returns the value unchanged with no checks. The string fields start from initializers, so a new
 * instance reads as empty or default text, while the int id starts at 0.
 */
namespace PeldaLin.GARVODOR.PTFrameWork
{
	public class TaxerInfo
	{
		/// <summary>
		/// Does nothing; all starting values come from the field initializers below.
		/// </summary>
		public TaxerInfo()
		{
		}
        /// <summary>
        /// Has no initializer, so it reads 0 until set.
        /// </summary>
        private int m_NSRId;
        /// <summary>
        /// Starting at "" keeps the getters non-null until a caller assigns null through a setter.
        /// </summary>
        private string m_WorkCode = ""; //工号
        private string m_Name = "";     //姓名
        private string m_Nationality = "";//国籍
        private string m_IDType = "";//证件类型名称
        private string m_IDCode = "";//证件号码
        private string m_State = "";//人员状态
        private string m_NationalityCode = "";//国籍（地区语言）
        private string m_IDTypeCode = "";//证件类型代码
        private string m_WorkPlace = "";//任职受雇机构代码
        /// <summary>
        /// Unlike the other strings, this starts as "0" rather than empty.
        /// </summary>
        private string m_JMYYLX = "0";//减免原因
        /// <summary>
        /// Starts as "N" rather than empty.
        /// </summary>
        private string m_GDBZ = "N";//工读标志

        public string WorkPlace 
        {
            get { return m_WorkPlace; }
            set { m_WorkPlace = value; }
        }

        public string IDTypeCode 
        {
            get { return m_IDTypeCode; }
            set { m_IDTypeCode = value; }
        }
        public string WorkCode
        {
            get { return m_WorkCode; }
            set { m_WorkCode = value; }
        }
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public int NSRId 
        {
            get { return m_NSRId; }
            set { m_NSRId = value; }
        }

        public string Nationality 
        {
            get{ return m_Nationality; }
            set{ m_Nationality = value;}
        }

        public string NationalityCode
        {
            get { return m_NationalityCode; }
            set { m_NationalityCode = value; }
        }

        public string IDType
        {
            get { return m_IDType; }
            set { m_IDType = value; }
        }

        public string IDCode
        {
            get { return m_IDCode; }
            set { m_IDCode = value; }
        }

        public string State
        {
            get { return m_State; }
            set { m_State = value; }
        }
        public string JMYYLX
        {
            get { return m_JMYYLX; }
            set { m_JMYYLX = value; }
        }
        public string GDBZ
        {
            get { return m_GDBZ; }
            set { m_GDBZ = value; }
        }
	}
}
