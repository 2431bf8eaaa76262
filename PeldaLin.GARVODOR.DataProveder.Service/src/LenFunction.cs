using System;
using System.Data.SQLite;

namespace PeldaLin.GARVODOR.DataProveder.Service
{
    // SQL Server's Len (044 PubDBClass SQL): length without trailing blanks, NULL stays NULL.
    [SQLiteFunctionAttribute(Name = "Len", Arguments = 1,
        FuncType = FunctionType.Scalar)]
    public class LenFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return DBNull.Value;
            return args[0].ToString().TrimEnd(' ').Length;
        }
    }
}
