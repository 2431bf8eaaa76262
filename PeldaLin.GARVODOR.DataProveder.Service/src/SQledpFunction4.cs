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
            DateTime num;
            // When parsing fails, num stays DateTime.MinValue, so the result is year 1.
            DateTime.TryParse(args[0].ToString(), out num);
            return num.Year;
        }
    }
}
