using System;
using System.Data.SQLite;

namespace PeldaLin.GARVODOR.DataProveder.Service
{
    [SQLiteFunctionAttribute(Name = "year", Arguments = 1,
        FuncType = FunctionType.Scalar)]
    public class YearFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime date;
            // When parsing fails, date stays DateTime.MinValue, so the result is year 1.
            DateTime.TryParse(args[0].ToString(), out date);
            return date.Year;
        }
    }
}
