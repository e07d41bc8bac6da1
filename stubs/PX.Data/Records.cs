// Stand-in for the host framework: the record, field and attribute types that the project's records use.
// Attributes only keep the values they are given.
using System;

namespace PX.Data
{
    public interface IBqlTable { }

    public interface IBqlField { }

    /// <summary>
    /// Base of the fields that a record stores in a column of its table.
    /// </summary>
    public abstract class PXDBFieldAttribute : Attribute
    {
        public bool IsKey { get; set; }
    }

    public class PXDBStringAttribute : PXDBFieldAttribute
    {
        public PXDBStringAttribute(int length) { Length = length; }
        public int Length { get; }
        public bool IsUnicode { get; set; }
        public string InputMask { get; set; }
    }

    public class PXDBDecimalAttribute : PXDBFieldAttribute { }

    public class PXDBDateAttribute : PXDBFieldAttribute { }

    public class PXDBGuidAttribute : PXDBFieldAttribute { }

    public class PXDBBoolAttribute : PXDBFieldAttribute { }

    /// <summary>
    /// Unbound fields, kept in memory only.
    /// </summary>
    public class PXStringAttribute : Attribute { }

    public class PXBoolAttribute : Attribute { }

    public enum PXUIVisibility { Undefined, SelectorVisible }

    public class PXUIFieldAttribute : Attribute
    {
        public string DisplayName { get; set; }
        public PXUIVisibility Visibility { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public enum PXPersistingCheck { Null, Nothing }

    public class PXDefaultAttribute : Attribute
    {
        public PXDefaultAttribute(object value) { Value = value; }
        public object Value { get; }
        public PXPersistingCheck PersistingCheck { get; set; }
    }

    public class PXCacheNameAttribute : Attribute
    {
        public PXCacheNameAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    public class PXHiddenAttribute : Attribute { }

    /// <summary>
    /// Marks a view whose rows come from its delegate and are never read from the database.
    /// </summary>
    public class PXVirtualDACAttribute : Attribute { }

    /// <summary>
    /// Adds fields to the host's record <typeparamref name="Table"/>, stored in that record's table.
    /// </summary>
    public abstract class PXCacheExtension<Table> where Table : IBqlTable { }
}

namespace PX.Data.BQL
{
    public static class BqlString { public abstract class Field<TSelf> : IBqlField { } }
    public static class BqlDecimal { public abstract class Field<TSelf> : IBqlField { } }
    public static class BqlDateTime { public abstract class Field<TSelf> : IBqlField { } }
    public static class BqlGuid { public abstract class Field<TSelf> : IBqlField { } }
    public static class BqlBool { public abstract class Field<TSelf> : IBqlField { } }
}

namespace PX.Objects.CT
{
    /// <summary>
    /// The host's contract record, which ContractExt extends.
    /// </summary>
    public class Contract : PX.Data.IBqlTable { }
}
