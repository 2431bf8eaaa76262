/*
 * A plain holder for a string SMax, an int IMax and an int ID, each a read-write property with no
 * checks.
 */
namespace JalraDex.util
{
	/// <summary>
	/// Summary description for MaxRecord.
	/// </summary>
	public class MaxRecord
	{
		private string _sMax;
		private int _iMax;
		private int _iD;
		public string SMax
		{
			get{return _sMax;}
			set{_sMax = value;}
		}
		public int IMax
		{
			get{return _iMax;}
			set{_iMax = value;}
		}
		public int ID
		{
			get{ return _iD;}
			set{_iD = value;}
		}
	}
}
