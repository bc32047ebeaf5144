/*
 * Models single-row INSERT and DELETE statements as PrivateSave subclasses that expose their
 * values, primary key and key value through the overridden Inner members. Insert keeps every
 * column value in an ArgumentParameterCollection and finds its key by scanning those fields,
 * falling back to the first table's key. Delete keeps a collection that is never filled and holds
 * a key and key value that callers set explicitly. On a Delete, SetPrimaryKey and
 * SetPrimaryKeyValue must run before InnerPrimaryKey or InnerPrimaryKeyValue is read, or those
 * getters throw. Clone builds a fresh instance and copies the auto-sentry ignored tables and the
 * transaction-log flag.
 */
using System;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// An INSERT of one row: the field/value pairs name the columns and their values, the primary key
    /// among them included. The dialect turns it into INSERT INTO table (columns) VALUES (parameters).
    /// </summary>
    public sealed class Insert : PrivateSave, ICloneable
    {
        private ArgumentParameterCollection _fieldValuePairs;

        internal Insert()
        {
            _fieldValuePairs = new ArgumentParameterCollection();
        }

        public override SqlType SqlType
        {
            get { return SqlType.IsInsert; }
        }

        public ArgumentParameterCollection FieldValuePairs
        {
            get
            {
                return _fieldValuePairs;
            }
            set
            {
                // The check compares exact types, so a class derived from
                // ArgumentParameterCollection is rejected as well.
                if (value.GetType() != typeof(ArgumentParameterCollection))
                {
                    throw new SoIllegalOperationException("The collection is the wrong type. The function expected an ArgumentParameterCollection but received an " + value.GetType().FullName + " in " + GetType().FullName, true);
                }
                _fieldValuePairs = value;
            }
        }

        /// <summary>
        /// Sets the value the primary key is inserted with (the key among the inserted fields, else the
        /// key of their table), e.g. one taken from the sequence.
        /// </summary>
        public void SetPrimaryKeyValue(Parameter primaryValue)
        {
            // The pair is keyed by InnerPrimaryKey, so this throws whenever no primary key can be
            // found among the fields or their first table.
            _fieldValuePairs[InnerPrimaryKey] = primaryValue;
        }

        #region Overrides

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get { return _fieldValuePairs; }
        }

        /// <summary>
        /// The primary key among the inserted fields; when the key is not among them, the primary key of
        /// the table the fields belong to.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                // The first field flagged as primary key wins, even if more than one is present.
                foreach (FieldInfo @field in _fieldValuePairs.FieldInfos)
                {
                    if (@field.IsPrimaryKey)
                        return @field;
                }

                // This fallback applies when the key column is not among the inserted fields. Only
                // table 0 is consulted, even when the fields span several tables.
                if (_fieldValuePairs.Tables.GetNumberOfItems() > 0)
                {
                    FieldInfo key = _fieldValuePairs.Tables.GetTableInfo(0).PrimaryKeyField;
                    if (key != null)
                        return key;
                }

                throw new SoException("The primary-key has no value! Source: " + GetType().FullName, true);
            }
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // If the entry stored under the key is not a Parameter, the as-cast yields null
                // and the getter throws the same way it does for a missing value.
                Parameter value = _fieldValuePairs[InnerPrimaryKey] as Parameter;
                if (value == null)
                {
                    throw new SoException("The primary-key value has no value! Source: " + GetType().FullName, true);
                }
                return value;
            }
        }

        #endregion

        public object Clone()
        {
            Insert i = new Insert();
            // The copy receives the result of the collection's Clone rather than the same
            // reference.
            i._fieldValuePairs = (ArgumentParameterCollection)_fieldValuePairs.Clone();
            i.AddIgnoreAutoSentryTableInfo(AutoSentryIgnoredTables);
            i.DoNotWriteTraveltransactionLog = DoNotWriteTraveltransactionLog;
            return i;
        }

        public override string ToString()
        {
            // Only the first table's name is shown. A collection without tables prints the
            // placeholder instead of failing.
            string tableName = _fieldValuePairs.Tables.GetNumberOfItems() > 0 ? _fieldValuePairs.Tables.GetTableInfo(0).TableName : "Unknown table";
            return string.Format("INSERT INTO {0} {1}", tableName, _fieldValuePairs);
        }
    }

    /// <summary>
    /// A DELETE of one row, found by its primary key. The dialect turns it into
    /// DELETE FROM table WHERE key = parameter.
    /// </summary>
    public sealed class Delete : PrivateSave, ICloneable
    {
        /// <summary>
        /// Readonly and never filled, so InnerFieldValuePairs always hands back an empty
        /// collection.
        /// </summary>
        private readonly ArgumentParameterCollection _fieldValuePairs = new ArgumentParameterCollection();
        private FieldInfo _primaryKey;
        private Parameter _primaryKeyValue;

        internal Delete()
        {
        }

        public override SqlType SqlType
        {
            get { return SqlType.IsDelete; }
        }

        #region Overrides

        /// <summary>
        /// A delete sets no values: always empty
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get { return _fieldValuePairs; }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                if (_primaryKey == null)
                {
                    throw new SoException("The primary-key has no value! Source: " + GetType().FullName, true);
                }
                return _primaryKey;
            }
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                if (_primaryKeyValue == null)
                {
                    throw new SoException("The primary-key value has no value! Source: " + GetType().FullName, true);
                }
                return _primaryKeyValue;
            }
        }

        #endregion

        public void SetPrimaryKey(FieldInfo field)
        {
            // A null field or one that fails IsFieldInfo is ignored silently, which leaves any
            // previous key in place. Only a field that passes but is not flagged as a primary key
            // throws.
            if ((field != null) && (Extensions.IsFieldInfo(field.GetType())))
            {
                if (field.IsPrimaryKey == true)
                {
                    _primaryKey = field;
                }
                else
                {
                    throw new SoIllegalOperationException("The Primarykey cannot be anything else than a FieldInfo object!, Source: " + GetType().FullName, true);
                }
            }
        }

        public void SetPrimaryKeyValue(Parameter primaryValue)
        {
            // Only boxed Int32 values pass. For example, 5 is stored, 0 or -3 throws the first
            // error, and a long 5 throws the second error because its type is Int64.
            if (primaryValue.Value.GetType() == typeof(Int32))
            {
                if ((int)primaryValue.Value > 0)
                {
                    _primaryKeyValue = primaryValue;
                }
                else
                {
                    throw new SoIllegalOperationException("The primary key value must be greater than 0 (zero). Key: " + (_primaryKey != null ? _primaryKey.ToString() : "(null)"), true);
                }
            }
            else
            {
                throw new SoIllegalOperationException("The primary key-value must be a Parameter of the type integer! Key: " + (_primaryKey != null ? _primaryKey.ToString() : "(null)"), true);
            }
        }

        public object Clone()
        {
            Delete d = new Delete();
            // The key field is shared by reference, while the key value is cloned when one is set.
            d._primaryKey = _primaryKey;
            d._primaryKeyValue = _primaryKeyValue != null ? (Parameter)_primaryKeyValue.Clone() : null;
            d.AddIgnoreAutoSentryTableInfo(AutoSentryIgnoredTables);
            d.DoNotWriteTraveltransactionLog = DoNotWriteTraveltransactionLog;
            return d;
        }

        public override string ToString()
        {
            var tableName = "Unknown table";

            // The table name comes from the key's parent. It falls back to the placeholder when
            // the key, its parent or the name is missing.
            if (_primaryKey != null && _primaryKey.Parent != null && !string.IsNullOrEmpty(_primaryKey.Parent.TableName))
            {
                tableName = _primaryKey.Parent.TableName;
            }

            // When the key or value is still null, string.Format renders it as an empty string
            // instead of throwing.
            return string.Format("DELETE FROM {0} WHERE {1} = {2}", tableName, _primaryKey, _primaryKeyValue);
        }
    }
}
