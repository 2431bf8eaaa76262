/*
 * Registers a three-argument SQLite scalar function named iif that returns its second argument
 * when the first reads as the integer 1, and its third otherwise.
 */
using System.Data.SQLite;

namespace PeldaLin.GARVODOR.DataProveder.Service
{
    [SQLiteFunctionAttribute(Name = "iif", Arguments = 3, 
        FuncType = FunctionType.Scalar)]
    public class IifFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            // Values such as 0 or 2 select args[2]; non-integer text makes int.Parse throw.
            if (int.Parse(args[0].ToString()) == 1)
            {
                return args[1];
            }
            else
            {
                return args[2];
            }
        }
    }
}
