/*
 * Carries one value entry keyed by an id, a year and a period, with all four held as strings.
 * Every property is a plain field accessor, so year and period are not parsed or range-checked
 * here.
 */
using PeldaLin.GARVODOR.BaseClasses;
using JalraDex;          


namespace ElriVia
{
    public class TIVBarget
    {

        private string _cBargetID;


        /// <summary>
        ///出口收入id
        /// </summary>
        public string CBargetID 
        {
            get { return _cBargetID; } 
            set { _cBargetID = value; }
        }


     
        private string _cYear;


        /// <summary>
        ///年度
        /// </summary>
        public string CYear 
        {
            get { return _cYear; } 
            set { _cYear = value; }
        }
     
        private string _cPeriod;


        /// <summary>
        ///期间
        /// </summary>
        public string CPeriod 
        {
            get { return _cPeriod; } 
            set { _cPeriod = value; }
        }

        /// <summary>
        /// The value stays text; any conversion to a number is left to callers.
        /// </summary>
        private string _cBargetValue;

        /// <summary>
        /// 出口收入取值
        /// </summary>
        public string CBargetValue
        {
            get { return _cBargetValue; }
            set { _cBargetValue = value; }

        }
    }
}
