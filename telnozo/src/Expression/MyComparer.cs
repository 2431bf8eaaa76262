/*
 * Orders two values for expression evaluation, treating DBNull as null and sorting nulls before
 * every other value. Numbers of differing kinds are compared as doubles, while two non-numeric
 * values must share a type or an exception is thrown. One shared instance is exposed through
 * Default.
 */
using System;
using System.Collections;

namespace telnozo.Expression
{
    class MyComparer : IComparer
    {
        private static MyComparer _default;
        /// <summary>
        /// Creates the shared instance on first access and returns that same instance afterwards.
        /// </summary>
        public static MyComparer Default
        {
            get
            {
                if (_default == null)
                {
                    _default = new MyComparer();
                }
                return _default;
            }
        }
        public int Compare(object x, object y)
        {
            // DBNull is turned into null so database nulls order the same as ordinary nulls.
            if (x == DBNull.Value)
                x = null;
            if (y == DBNull.Value)
                y = null;
            if (x == null && y == null)
                return 0;
            if (x == null)
                return -1;
            if (y == null)
                return 1;
            WfcDataTypeEnum xType = WfcUtility.WfcTypeof(x);
            WfcDataTypeEnum yType = WfcUtility.WfcTypeof(y);
            bool xIsNumber = WfcUtility.IsNumber(xType);
            bool yIsNumber = WfcUtility.IsNumber(yType);
            // For example, a string against a number throws, but two numbers of different kinds
            // pass through.
            if (!xIsNumber || !yIsNumber)
            {
                if (xType != yType)
                {
                    throw new Exception("不能比较不同的类型:" + xType.ToString() + "," + yType.ToString());
                }
            }
            // Mixed numeric kinds (e.g. int 3 vs decimal 2.5) are compared as doubles, giving 1;
            // values of the same runtime type skip conversion and keep full precision.
            if (xIsNumber && (xType != yType || x.GetType() != y.GetType()))
            {
                double xValue = Convert.ToDouble(x);
                double yValue = Convert.ToDouble(y);
                return Comparer.Default.Compare(xValue, yValue);
            }
            // Values of the same type are ordered by Comparer.Default, which needs them to
            // implement IComparable.
            return Comparer.Default.Compare(x, y);
        }
    }
}
