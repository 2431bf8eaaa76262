/*
 * Registers a three-argument scalar SQL function named mid with SQLite.
 */
using System;
using System.Data.SQLite;

namespace PeldaLin.GARVODOR.DataProveder.Service
{
    // Access's Mid (023/026 invoice SQL): length characters from the 1-based start, NULL stays NULL.
    [SQLiteFunctionAttribute(Name = "mid", Arguments = 3,
        FuncType = FunctionType.Scalar)]
    public class MidFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return DBNull.Value;
            string s = args[0].ToString();
            // Start is 1-based, and 0 or less counts as 1, so mid('abcdef', 2, 3) gives 'bcd'.
            int start = Math.Max(Convert.ToInt32(args[1]) - 1, 0);
            if (start >= s.Length) return string.Empty;
            // Length is clipped to what remains, so mid('abc', 2, 10) gives 'bc'.
            return s.Substring(start, Math.Min(Convert.ToInt32(args[2]), s.Length - start));
        }
    }
}
