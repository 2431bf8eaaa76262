/*
 * Value type codes for expressions; Unknown is zero, the default for an unset field.
 */
using System;
namespace telnozo.Expression
{
    /// <summary>
    /// WfcDataTypeEnum 的摘要说明。
    /// </summary>
    public enum WfcDataTypeEnum
    {
        Unknown = 0,
        Integer = 1,
        Double = 2,
        String = 3,
        DateTime = 4,
        Boolean = 5
    }
}
