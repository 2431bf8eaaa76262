using System;
namespace telnozo.util
{
	/// <summary>
	/// Class MaxRecord
	/// 
	/// Utility max record -- used as aggregate when more than one max value or id needed in queries
	/// 
	/// </summary>
	
	public class MaxRecord
	{
		/// <summary>
		/// Defaults before any setter runs: SMax is null, IMax and ID are 0, so a 0 here cannot be
		/// told apart from a query that returned no row.
		/// </summary>
		private System.String _sMax;
		private System.Int32 _iMax;
		private System.Int32 _iD;

        /// <summary>
        /// Empty constructor so callers fill fields one at a time from a result row.
        /// </summary>
        public MaxRecord()
        {
        }

        /// <summary> Returns String</summary>
        /// <summary> Sets String</summary>
        /// _sMax
        public System.String SMax
        {
            get
            {
                return _sMax;
            }
            // No checks on set; null, negative and repeated values are stored as given.
            set
            {
                _sMax = value;
            }
        }


        /// <summary> Returns int</summary>
        /// <summary> Sets int</summary>
        /// _iMax
        public System.Int32 IMax
        {
            get
            {
                return _iMax;
            }
            set
            {
                _iMax = value;
            }
        }


        /// <summary> Returns int</summary>
        /// <summary> Sets int</summary>
        /// _iD
        public System.Int32 ID
        {
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
            }
        }
	}
}
