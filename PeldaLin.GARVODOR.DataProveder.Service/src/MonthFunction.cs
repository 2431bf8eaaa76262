using System;
using System.Data.SQLite;

namespace PeldaLin.GARVODOR.DataProveder.Service
{
    [SQLiteFunctionAttribute(Name = "month", Arguments = 1,
        FuncType = FunctionType.Scalar)]
    public class MonthFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime date;
            // When parsing fails, date stays DateTime.MinValue, so the result is month 1.
            DateTime.TryParse(args[0].ToString(), out date);
            
            return date.Month;
        }
    }
}
