/*
 * A plain data holder that pairs an account code and a flag string with a numeric value. Each
 * property reads and writes its backing field directly, with no checks or conversion.
 */
using PeldaLin.GARVODOR.BaseClasses;
using JalraDex;          


namespace ElriVia
{
    public class AccountDetail
    {

         private string _cAccountCode;
        
         public string CAccountCode
         {
                get { return _cAccountCode; }
                set { _cAccountCode = value; }
         }
         private string _cFlag;
         public string CFlag
         {
             get { return _cFlag; }
             set { _cFlag = value; }
         }
         private double _dValue;
         public double DValue
         {
             get { return _dValue; }
             set { _dValue = value; }
         }
    }
}
