using System;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// A column of a table, the argument every query is built from: it knows the <see cref="TableInfo"/>
    /// instance it belongs to (<see cref="Parent"/>), its column name and its data type. Two instances of
    /// the same table give two different sets of fields, which is how a table can be joined twice.
    /// </summary>
    public class FieldInfo : Argument
    {
        /// <summary>
        /// The table instance the field belongs to
        /// </summary>
        internal readonly TableInfo _parent;

        /// <summary>
        /// The column name, as the table info gives it
        /// </summary>
        internal readonly string _name;

        /// <summary>
        /// The dictionary definition of the field; set by <see cref="TableInfo"/> when it registers its
        /// fields, otherwise looked up on first use.
        /// </summary>
        internal SoField _definition;

        public FieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(dataType, 0)
        {
            if (name == null)
                throw new ArgumentNullException("name");

            _parent = parent;
            _name = name;
        }

        /// <summary>
        /// The table instance this field belongs to
        /// </summary>
        public TableInfo Parent
        {
            get { return _parent; }
        }

        /// <summary>
        /// The name of the column
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// True when the table's dictionary definition is known and holds no field of this name.
        /// </summary>
        public bool HasNoDefinition { get; internal set; }

        /// <summary>
        /// The dictionary definition of the field, or null if the dictionary does not know it.
        /// </summary>
        public SoField Definition
        {
            get
            {
                if (_definition == null && !HasNoDefinition && _parent != null && !_parent.IsDictionaryTable)
                {
                    SoTable table = _parent.Definition;
                    if (table != null)
                    {
                        HasNoDefinition = !table._fieldFromName.TryGetValue(_name, out _definition);
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// The physical name of the column: the dictionary's name where the dictionary knows the field.
        /// </summary>
        public string DbName
        {
            get
            {
                SoField definition = Definition;
                return definition != null ? definition.DbName : _name;
            }
        }

        /// <summary>
        /// The size of the field; a string field's is the length of its column in the dictionary.
        /// </summary>
        public override int Size
        {
            get
            {
                SoField definition = base.Size == 0 ? Definition : null;
                return definition != null ? definition.Length : base.Size;
            }
            set { base.Size = value; }
        }

        /// <summary>
        /// True if the dictionary marks this field as the primary key of its table
        /// </summary>
        public bool IsPrimaryKey
        {
            get
            {
                SoField definition = Definition;
                return definition != null && definition.IsPrimaryKey;
            }
        }

        /// <summary>
        /// True if the other field is the same column of the same table, even in another table instance.
        /// </summary>
        public bool IsSameField(FieldInfo other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;

            return string.Equals(_name, other._name, StringComparison.OrdinalIgnoreCase)
                && _parent != null && _parent.IsSameTable(other._parent);
        }

        /// <summary>
        /// A field is its own main field
        /// </summary>
        public override FieldInfo GetMainField()
        {
            return this;
        }

        /// <summary>
        /// A copy that belongs to the same table instance
        /// </summary>
        public override object Clone()
        {
            FieldInfo copy = new FieldInfo(_parent, _dataType, _name);
            copy._definition = _definition;
            copy.HasNoDefinition = HasNoDefinition;
            return copy;
        }

        public override string ToString()
        {
            return _parent != null ? _parent.TableName + "." + _name : _name;
        }
    }

    /// <summary>
    /// Base of the field infos whose column holds an enumeration value: the value is read as <typeparamref name="T"/>.
    /// </summary>
    public abstract class TypedFieldInfoBase<T> : FieldInfo
    {
        protected TypedFieldInfoBase(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// The value of this field in the record
        /// </summary>
        public T this[ISoDataRecord record]
        {
            get { return record.GetEnum<T>(this); }
        }

        // Comparisons with an enumeration value give the restriction, as Equal() and UnEqual() do: t.LinkType == BlobLinkType.X.
        public static Compare operator ==(TypedFieldInfoBase<T> field, T value) { return field.Equal(S.Parameter((object)value)); }
        public static Compare operator !=(TypedFieldInfoBase<T> field, T value) { return field.UnEqual(S.Parameter((object)value)); }
    }

    /// <summary>
    /// A column holding a 32-bit integer (keys, foreign keys, numbers).
    /// </summary>
    public class Int32FieldInfo : FieldInfo
    {
        public Int32FieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
        private Int32FieldInfo(Int32FieldInfo original) : this(original._parent, original._dataType, original._name) { }

        public int GetValue(ISoDataRecord record) { return record.GetInt32(this); }
        public int this[ISoDataRecord record] { get { return GetValue(record); } }

        public override object Clone() { return new Int32FieldInfo(this); }

        // Comparisons with a value give the restriction, as Equal(), UnEqual() etc. do: t.Id == 5.
        public static Compare operator ==(Int32FieldInfo field, int value) { return field.Equal(S.Parameter(value)); }
        public static Compare operator !=(Int32FieldInfo field, int value) { return field.UnEqual(S.Parameter(value)); }
        public static Compare operator >(Int32FieldInfo field, int value) { return field.GreaterThan(S.Parameter(value)); }
        public static Compare operator <(Int32FieldInfo field, int value) { return field.LessThan(S.Parameter(value)); }
        public static Compare operator >=(Int32FieldInfo field, int value) { return field.GreaterThanOrEqual(S.Parameter(value)); }
        public static Compare operator <=(Int32FieldInfo field, int value) { return field.LessThanOrEqual(S.Parameter(value)); }
        public static Compare operator ==(Int32FieldInfo field, Parameter value) { return field.Equal(value); }
        public static Compare operator !=(Int32FieldInfo field, Parameter value) { return field.UnEqual(value); }
        public static Compare operator >(Int32FieldInfo field, Parameter value) { return field.GreaterThan(value); }
        public static Compare operator <(Int32FieldInfo field, Parameter value) { return field.LessThan(value); }
        public static Compare operator >=(Int32FieldInfo field, Parameter value) { return field.GreaterThanOrEqual(value); }
        public static Compare operator <=(Int32FieldInfo field, Parameter value) { return field.LessThanOrEqual(value); }
    }

    /// <summary>
    /// A column holding a 16-bit integer.
    /// </summary>
    public class Int16FieldInfo : FieldInfo
    {
        public Int16FieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
        private Int16FieldInfo(Int16FieldInfo original) : this(original._parent, original._dataType, original._name) { }

        public short GetValue(ISoDataRecord record) { return record.GetInt16(this); }
        public short this[ISoDataRecord record] { get { return GetValue(record); } }

        public override object Clone() { return new Int16FieldInfo(this); }
    }

    /// <summary>
    /// A column holding an unsigned 16-bit value (flags, enums, update counts); rows keep it as a short.
    /// </summary>
    public class UInt16FieldInfo : FieldInfo
    {
        public UInt16FieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
        private UInt16FieldInfo(UInt16FieldInfo original) : this(original._parent, original._dataType, original._name) { }

        public short GetValue(ISoDataRecord record) { return record.GetInt16(this); }
        public short this[ISoDataRecord record] { get { return GetValue(record); } }

        public override object Clone() { return new UInt16FieldInfo(this); }

        /// <summary>
        /// The flag is set: the column is not 0.
        /// </summary>
        public UnEqual IsTrue() { return UnEqual(S.Parameter(0)); }

        /// <summary>
        /// The flag is not set: the column is 0.
        /// </summary>
        public Equal IsFalse() { return Equal(S.Parameter(0)); }

        // Comparisons with a value give the restriction, as Equal(), UnEqual() etc. do: t.Id == 5.
        public static Compare operator ==(UInt16FieldInfo field, int value) { return field.Equal(S.Parameter(value)); }
        public static Compare operator !=(UInt16FieldInfo field, int value) { return field.UnEqual(S.Parameter(value)); }
        public static Compare operator ==(UInt16FieldInfo field, Parameter value) { return field.Equal(value); }
        public static Compare operator !=(UInt16FieldInfo field, Parameter value) { return field.UnEqual(value); }
    }

    /// <summary>
    /// A column holding text.
    /// </summary>
    public class StringFieldInfo : FieldInfo
    {
        public StringFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
        private StringFieldInfo(StringFieldInfo original) : this(original._parent, original._dataType, original._name) { }

        public string GetValue(ISoDataRecord record) { return record.GetString(this); }
        public string this[ISoDataRecord record] { get { return GetValue(record); } }

        public override object Clone() { return new StringFieldInfo(this); }

        // Comparisons with a text give the restriction, as Equal() and UnEqual() do: t.EmailAddress == address.
        public static Compare operator ==(StringFieldInfo field, string value) { return field.Equal(S.Parameter(value)); }
        public static Compare operator !=(StringFieldInfo field, string value) { return field.UnEqual(S.Parameter(value)); }
    }

    /// <summary>
    /// A column holding a date and time.
    /// </summary>
    public class DateTimeFieldInfo : FieldInfo
    {
        public DateTimeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
        private DateTimeFieldInfo(DateTimeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

        public DateTime GetValue(ISoDataRecord record) { return record.GetDateTime(this); }
        public DateTime this[ISoDataRecord record] { get { return GetValue(record); } }

        public override object Clone() { return new DateTimeFieldInfo(this); }

        // Comparisons with a value give the restriction, as Equal(), UnEqual() etc. do: t.Id == 5.
        public static Compare operator >(DateTimeFieldInfo field, DateTime value) { return field.GreaterThan(S.Parameter(value)); }
        public static Compare operator <(DateTimeFieldInfo field, DateTime value) { return field.LessThan(S.Parameter(value)); }
        public static Compare operator >=(DateTimeFieldInfo field, DateTime value) { return field.GreaterThanOrEqual(S.Parameter(value)); }
        public static Compare operator <=(DateTimeFieldInfo field, DateTime value) { return field.LessThanOrEqual(S.Parameter(value)); }
    }

    /// <summary>
    /// A column holding a floating point number.
    /// </summary>
    public class DoubleFieldInfo : FieldInfo
    {
        public DoubleFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
        private DoubleFieldInfo(DoubleFieldInfo original) : this(original._parent, original._dataType, original._name) { }

        public double GetValue(ISoDataRecord record) { return record.GetDouble(this); }
        public double this[ISoDataRecord record] { get { return GetValue(record); } }

        public override object Clone() { return new DoubleFieldInfo(this); }
    }

    /// <summary>
    /// A column holding an array of 32-bit integers.
    /// </summary>
    public class Int32ArrayFieldInfo : FieldInfo
    {
        public Int32ArrayFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
        private Int32ArrayFieldInfo(Int32ArrayFieldInfo original) : this(original._parent, original._dataType, original._name) { }

        public int[] GetValue(ISoDataRecord record) { return record.GetInt32Array(this); }
        public int[] this[ISoDataRecord record] { get { return GetValue(record); } }

        public override object Clone() { return new Int32ArrayFieldInfo(this); }
    }

    /// <summary>
    /// Type tests used throughout the query builder.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// True if the type is <see cref="FieldInfo"/> or one of its subclasses
        /// </summary>
        public static bool IsFieldInfo(this Type type)
        {
            return type != null && typeof(FieldInfo).IsAssignableFrom(type);
        }
    }
}
