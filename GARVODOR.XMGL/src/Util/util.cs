using System;
using System.Reflection;
using Nullables;

namespace GARVODOR.XMGL.Util
{
    /// <summary>
    /// The XMGL family's util: every helper of telnozo's util, and the conversion of database values for the
    /// column types the XMGL models carry beyond telnozo's (Int16 states and NullableDateTime dates), which
    /// DataUtil.ExecuteSQL needs to fill them from raw SQL.
    /// </summary>
    public class util : telnozo.util.util
    {
        public new static object DataBaseValueTran(Type type, string FieldName, object o)
        {
            PropertyInfo p = type.GetProperty(FieldName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
            if (p != null && p.PropertyType == typeof(short))
                return (short)StrToInt(o);
            if (p != null && p.PropertyType == typeof(NullableDateTime))
                return StringIsEmpty(o) ? NullableDateTime.Default : new NullableDateTime(StrToDateTime(o));
            return telnozo.util.util.DataBaseValueTran(type, FieldName, o);
        }
    }
}
