// Stands in for Nullables (NullableTypes for .NET 1.x, not served): NullableDateTime, a date that may hold no value.
using System;

namespace Nullables
{
    [Serializable]
    public struct NullableDateTime : IComparable
    {
        private readonly bool hasValue;
        private readonly DateTime value;

        public static readonly NullableDateTime Default = new NullableDateTime();

        public NullableDateTime(DateTime value)
        {
            this.value = value;
            this.hasValue = true;
        }

        public bool HasValue { get { return hasValue; } }

        public DateTime Value
        {
            get
            {
                if (!hasValue) throw new InvalidOperationException("Nullable type must have a value.");
                return value;
            }
        }

        public static implicit operator NullableDateTime(DateTime value) { return new NullableDateTime(value); }
        public static implicit operator NullableDateTime(DBNull value) { return Default; }
        public static explicit operator DateTime(NullableDateTime value) { return value.Value; }

        public static bool operator ==(NullableDateTime a, NullableDateTime b) { return a.Equals(b); }
        public static bool operator !=(NullableDateTime a, NullableDateTime b) { return !a.Equals(b); }

        public override bool Equals(object obj)
        {
            if (obj is DateTime) return hasValue && value == (DateTime)obj;
            if (obj == null || obj is DBNull) return !hasValue;
            if (!(obj is NullableDateTime)) return false;
            NullableDateTime o = (NullableDateTime)obj;
            return o.hasValue == hasValue && (!hasValue || o.value == value);
        }

        public override int GetHashCode() { return hasValue ? value.GetHashCode() : 0; }

        public int CompareTo(object obj)
        {
            NullableDateTime o = obj is DateTime ? new NullableDateTime((DateTime)obj) : (obj is NullableDateTime ? (NullableDateTime)obj : Default);
            if (!hasValue) return o.hasValue ? -1 : 0;
            if (!o.hasValue) return 1;
            return value.CompareTo(o.value);
        }

        public override string ToString() { return hasValue ? value.ToString() : ""; }

        public static NullableDateTime Parse(string s)
        {
            return string.IsNullOrEmpty(s) ? Default : new NullableDateTime(DateTime.Parse(s));
        }
    }
}
