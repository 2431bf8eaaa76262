// Stands in for Castle.ActiveRecord's mapping attributes (not served): table, key, column, many-to-one and one-to-many.
using System;

namespace Castle.ActiveRecord
{
    public enum PrimaryKeyType { Identity, Sequence, HiLo, SeqHiLo, UuidHex, UuidString, Guid, GuidComb, Native, Assigned, Foreign }

    public enum ManyRelationCascadeEnum { None, All, AllDeleteOrphan, SaveUpdate, Delete }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ActiveRecordAttribute : Attribute
    {
        public ActiveRecordAttribute() { }
        public ActiveRecordAttribute(string table) { Table = table; }
        public string Table { get; set; }
        public string Where { get; set; }
        /// <summary>
        /// Lazy is never read by this stub, so classes always load directly and never as proxies.
        /// </summary>
        public bool Lazy { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
        public PrimaryKeyAttribute() : this(PrimaryKeyType.Native) { }
        public PrimaryKeyAttribute(PrimaryKeyType generator) { Generator = generator; }
        public PrimaryKeyAttribute(PrimaryKeyType generator, string column) { Generator = generator; Column = column; }
        public PrimaryKeyType Generator { get; set; }
        public string Column { get; set; }
        public string ColumnType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyAttribute : Attribute
    {
        public PropertyAttribute() { Insert = true; Update = true; }
        public PropertyAttribute(string column) : this() { Column = column; }
        public string Column { get; set; }
        public string ColumnType { get; set; }
        public bool Insert { get; set; }
        public bool Update { get; set; }
        /// <summary>
        /// NotNull and Length are never read in this stub, so nothing rejects a null before insert.
        /// NHibernate refuses a null in a not-null property when saving.
        /// </summary>
        public bool NotNull { get; set; }
        public int Length { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class BelongsToAttribute : Attribute
    {
        public BelongsToAttribute() { Insert = true; Update = true; }
        public BelongsToAttribute(string column) : this() { Column = column; }
        public string Column { get; set; }
        public bool NotNull { get; set; }
        public bool Insert { get; set; }
        public bool Update { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class HasManyAttribute : Attribute
    {
        public HasManyAttribute() { }
        public HasManyAttribute(Type mapType) { MapType = mapType; }
        public Type MapType { get; set; }
        public string ColumnKey { get; set; }
        public string Table { get; set; }
        public ManyRelationCascadeEnum Cascade { get; set; }
        public bool Inverse { get; set; }
        public bool Lazy { get; set; }
        public string OrderBy { get; set; }
        public string Where { get; set; }
    }
}
