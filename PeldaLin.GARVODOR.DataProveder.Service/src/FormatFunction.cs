/*
 * Registers a two-argument SQLite scalar function named Format that parses its first argument as a
 * date and renders it with the second argument as a .NET format string.
 */
using System;
using System.Data.SQLite;

namespace PeldaLin.GARVODOR.DataProveder.Service
{
    [SQLiteFunctionAttribute(Name = "Format", Arguments = 2, 
        FuncType = FunctionType.Scalar)]
    public class FormatFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            object tempValue = null;
            
            try
            {
                tempValue = DateTime.Parse(args[0].ToString()).ToString(args[1].ToString()); 
            }
            catch
            {
                //这里处理如果转换不成功的情况。
            }
            // A failed parse or a bad format string leaves tempValue null, so the SQL call returns
            // NULL instead of raising an error.
            return tempValue;
        }
    }
}
