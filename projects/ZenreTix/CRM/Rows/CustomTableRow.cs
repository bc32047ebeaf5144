using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    ///<para>Table: any table, given by its TableInfo</para>
    ///<para>Contains one row from the table the TableInfo describes. Unlike the generated rows it has
    /// no typed properties: the fields are read and written by name through the indexer, and the values
    /// are kept per field, as the persisted (loaded or saved) value and the current value.</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class CustomTableRow<TTableInfo> : TableRowBase
        where TTableInfo : TableInfo
    {
        #region OO plumbering

        /// <summary>
        /// This member overrides TableRowBase.
        /// 
        /// Returns the value of the field with fieldname given. 
        /// Names are CaseInsensitive, and will also be recognized if 
        /// spelled with differenct Underscoring (FIRST_NAME or firstname).
        /// 
        ///	<para>Returns:</para>
        ///	<para>the current value of the field.</para>
        ///	<para>ArgumentException if the fieldname given is not recognized.</para>
        /// 
        /// </summary>
        override public object this[string fieldName] 
        {
            get 
            {
                FieldInfo field = GetField(fieldName);
                _currentValues.TryGetValue(field.Name, out object value);
                return value;
            }
            set
            {
                // The value is converted to the type the field is read as (int, short, string,
                // DateTime, double), so a bool given for a short flag field is stored as 1 or 0.
                InternalSetValue(fieldName, value);
            }
        } // this



        /// <summary>This member overrides TableRowBase.</summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            FieldInfo field = GetField(fieldName);
            // The key can never be written through the indexer; it changes only through
            // SetPrimaryKey or an index's UpdateRow.
            if (IsPrimaryKeyField(field))
            {
                throw new SoException("It is not possible assign a value to the primary key.", true);
            }
            _currentValues[field.Name] = ConvertToFieldType(field, value);
        }


        /// <summary>This member overrides TableRowBase.</summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // An existing row only answers for a FieldInfo from its own TableInfo instance,
            // checked by reference. A new row accepts any FieldInfo that describes the same table.
            // For a field of another table the method returns null instead of throwing.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                FieldInfo ownField = GetField(field.Name);
                _persistedValues.TryGetValue(ownField.Name, out object value);
                // Without read rights on the field, the type's default is returned.
                return _sentries.FieldRight(ownField).CanDo(EFieldRight.Read) ? value : GetDefaultValue(ownField);
            }
            return null;
        }


        /// <summary>This member overrides TableRowBase.</summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This mirrors the checks in GetPersistedFieldValue; an unknown field name returns
            // false here, whereas GetPersistedFieldValue throws for it.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                FieldInfo ownField = _tableInfo.FindField(field.Name);
                if (ownField != null)
                {
                    return _sentries.FieldRight(ownField).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }
        #endregion

        #region private protected data members

        private TTableInfo _tableInfo = null;

        /// <summary>
        /// The values as loaded or last saved, by the field's name in the table info.
        /// </summary>
        protected readonly Dictionary<string, object> _persistedValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The values as they are now, by the field's name in the table info.
        /// </summary>
        protected readonly Dictionary<string, object> _currentValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);


        #endregion

        #region internal constructors

        internal protected CustomTableRow(CustomTableRowIdxBase idx) : base(idx) 
        {
            // There is no shared table description to fall back on, so the row takes its table
            // from the index. OnLoad replaces it later with whatever description the reader was
            // built from.
            if (idx == null)
            {
                throw new ArgumentNullException(nameof(idx));
            }
            _tableInfo = idx.TableInfo;

            // Every field starts at its type's default, as the fields of a generated row do, so
            // a new row sends every column on insert.
            foreach (FieldInfo field in _tableInfo.All)
            {
                object value = GetDefaultValue(field);
                _persistedValues[field.Name] = value;
                _currentValues[field.Name] = value;
            }
        }


        #endregion


        #region Properties

        /// <summary>
        /// This member overrrides TableRowBase.
        /// </summary>
        public override TableInfo TableInfo { get {return _tableInfo;} }


        #endregion


        #region ToString

        /// <summary>
        /// This member overrides Object.ToString(). 
        /// 
        /// Can be used for debugging.
        /// 
        /// Does not lock the row.
        /// </summary>
        override public string ToString() 
        {
            string s = (_tableInfo != null ? _tableInfo.DbName : "CustomTableRow") + " ";
            if (IsNew)
                s+= "[New] ";
            if (IsDirty)
                s+= "[Dirty] ";
            s += "(" + Convert.ToString(CurrentPrimaryKey, CultureInfo.InvariantCulture) + ") ";
            return s;
        }
    
        #endregion


        #region Private code
        /// <summary>
        /// The key parameter is built from the current value, not the persisted one.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get {return S.Parameter(CurrentPrimaryKey);} }
        protected override FieldInfo InnerPrimaryKey { get {return _tableInfo.PrimaryKeyField;} }

        public override bool IsNew { get {return PersistedPrimaryKey == 0;} }

        private int CurrentPrimaryKey
        {
            get
            {
                _currentValues.TryGetValue(InnerPrimaryKey.Name, out object value);
                return value == null ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
        }

        private int PersistedPrimaryKey
        {
            get
            {
                _persistedValues.TryGetValue(InnerPrimaryKey.Name, out object value);
                return value == null ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The persisted key becomes 0 so IsNew turns true, and the current key becomes -1 so it
        /// differs from the persisted key and IsDirty turns true as well. The next save therefore
        /// inserts even when no other field has changed.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedValues[InnerPrimaryKey.Name] = 0;
            _currentValues[InnerPrimaryKey.Name] = -1;
        }

        /// <summary>
        /// Dirtiness is worked out by comparing every current value with its persisted copy, not
        /// kept as a flag. Setting a field back to its loaded value therefore makes the row clean
        /// again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                foreach (FieldInfo fieldInfo in _tableInfo.All)
                {
                    if (IsChanged(fieldInfo))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// A new row sends every column that has a value, including the current key, while an
        /// existing row sends only the columns whose current value differs from the persisted one.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Create the dynamic argument collection for the Save statement:
                var argumentParameters = new ArgumentParameterCollection();

                // The dynamic list of arguments requires special care, depending on whether the row is new or an update:
                if(IsNew)
                {
                    foreach (FieldInfo fieldInfo in _tableInfo.All)
                    {
                        _currentValues.TryGetValue(fieldInfo.Name, out object value);
                        // A column without a value is left to the database's default.
                        if (value != null)
                        {
                            argumentParameters[fieldInfo] = S.Parameter(value);
                        }
                    }
                }
                else
                {
                    // An update finds its record through the key, so a current key that has moved
                    // away from the persisted key is refused before any values are collected.
                    if(CurrentPrimaryKey != PersistedPrimaryKey)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. " + _tableInfo.DbName + "." + InnerPrimaryKey.Name + ") should be the same for an SQL UPDATE command!", true);
                    }
                    foreach (FieldInfo fieldInfo in _tableInfo.All)
                    {
                        if (!IsPrimaryKeyField(fieldInfo) && IsChanged(fieldInfo))
                        {
                            _currentValues.TryGetValue(fieldInfo.Name, out object value);
                            argumentParameters[fieldInfo] = S.Parameter(value ?? DBNull.Value);
                        }
                    }
                }
                return argumentParameters;
            }
        }

        private bool IsChanged(FieldInfo field)
        {
            _currentValues.TryGetValue(field.Name, out object current);
            _persistedValues.TryGetValue(field.Name, out object persisted);
            return !Equals(current, persisted);
        }

        private bool IsPrimaryKeyField(FieldInfo field)
        {
            FieldInfo primaryKey = InnerPrimaryKey;
            return primaryKey != null && string.Equals(field.Name, primaryKey.Name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Finds the field of this row's table, ignoring case and underscores; throws ArgumentException
        /// for a name the table does not have.
        /// </summary>
        private FieldInfo GetField(string fieldName)
        {
            FieldInfo field = _tableInfo.FindField(fieldName);
            if (field == null)
            {
                throw new System.ArgumentException("Unknown field: " + fieldName);
            }
            return field;
        }

        /// <summary>
        /// Converts a value to the type the field is read as from the database, the same conversion
        /// the data reader makes, so loaded and assigned values compare equal. Null and DBNull give null.
        /// </summary>
        private static object ConvertToFieldType(FieldInfo field, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }

            switch (field)
            {
                case Int32FieldInfo _: return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case Int16FieldInfo _:
                case UInt16FieldInfo _: return Convert.ToInt16(value, CultureInfo.InvariantCulture);
                case StringFieldInfo _: return Convert.ToString(value, CultureInfo.InvariantCulture);
                case DateTimeFieldInfo _: return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                case DoubleFieldInfo _: return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                default: return value;
            }
        }

        /// <summary>
        /// The value a field of a new row starts with: 0, an empty string or DateTime.MinValue by
        /// the field's type, as in the generated rows; the dictionary's zero value for other fields.
        /// </summary>
        private static object GetDefaultValue(FieldInfo field)
        {
            switch (field)
            {
                case Int32FieldInfo _: return 0;
                case Int16FieldInfo _:
                case UInt16FieldInfo _: return (short)0;
                case StringFieldInfo _: return string.Empty;
                case DateTimeFieldInfo _: return DateTime.MinValue;
                case DoubleFieldInfo _: return 0.0;
                default: return field.Definition?.GetDefaultValue();
            }
        }

        /// <summary>
        /// Any unsaved edits are thrown away, including a current key changed by SetRowAsNew or
        /// SetPrimaryKey.
        /// </summary>
        protected override void Reset()
        {
            _currentValues.Clear();
            foreach (KeyValuePair<string, object> persisted in _persistedValues)
            {
                _currentValues[persisted.Key] = persisted.Value;
            }
        }

        /// <summary>
        /// The persisted values are filled from the reader first, and Reset then copies them into
        /// the current values, so a freshly loaded row is never dirty.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) 
        {
            _tableInfo = (TTableInfo)tableInfo;
            _persistedValues.Clear();
            foreach (FieldInfo field in _tableInfo.All)
            {
                _persistedValues[field.Name] = ConvertToFieldType(field, reader[field]);
            }

            Reset();
        }

        /// <summary>
        /// Only the current key is set here. The persisted key, and with it IsNew, stays as it was
        /// until a save copies it across.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentValues[InnerPrimaryKey.Name] = primaryKey;
        }
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if(bSucceeded)
            {
                // Current values are copied into the persisted set only after an insert or an
                // update; after a failed save the row keeps its dirty state.
                if((SqlType.Equals(SqlType.IsInsert) || SqlType.Equals(SqlType.IsUpdate)))
                {
                    foreach (KeyValuePair<string, object> current in _currentValues)
                    {
                        _persistedValues[current.Key] = current.Value;
                    }
                }
            }
            // The base class is called after the persisted values have been brought up to date, so
            // anything it triggers already sees the saved state.
            await base.OnSavedAsync(bSucceeded);
        }
        /// <summary>
        /// Each field is passed by reference, so the validator may change the current value in
        /// place; fields without a value are not validated.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Validation
            foreach (FieldInfo field in _tableInfo.All)
            {
                _currentValues.TryGetValue(field.Name, out object value);
                if (value != null)
                {
                    rowValidator.ValidateField(ref value, field);
                    _currentValues[field.Name] = value;
                }
            }
        }
        #endregion

        #region Abstract Index Declarations

        #region Abstract Index CustomTableRowIdxBase
        /// <summary>
        ///<para>BaseIndex: CustomTableRowIdxBase</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class CustomTableRowIdxBase : IdxBase<TTableInfo>
        {
            protected CustomTableRowIdxBase(TTableInfo tableInfo) : base(tableInfo) {}

            #region Key factory methods
            /// <summary>
            /// The row that the index finds, or a new row when no record matches; callers should
            /// check IsNew instead of expecting null.
            /// </summary>
            public CustomTableRow<TTableInfo> ToCustomTableRow()
            {
                // The factory receives this index, so the row constructor takes its table
                // description from the index.
                var row = (CustomTableRow<TTableInfo>)ClassFactory.Create(typeof(CustomTableRow<TTableInfo>), this);

                row.RowLoad();

                return row;
            }
            #endregion Key factory methods

        }
        #endregion Abstract Index

        #region Abstract Key
        /// <summary>
        ///<para>Key: the primary key of the table</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxPrimaryKey : CustomTableRowIdxBase
        {
       
       
            #region Constructors

            public IdxPrimaryKey(TTableInfo tableInfo, int id) : base(tableInfo)
            {
                _id = id;
            }

            #endregion

            /// <summary>
            /// The row's current key is set from the index, so a row loaded through this index
            /// carries the requested key even before any load takes place.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                CustomTableRow<TTableInfo> row = (CustomTableRow<TTableInfo>)baseRow;
                row._currentValues[row.InnerPrimaryKey.Name] = _id;
            }


            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction is a plain equality test on the key, so at most one record
                    // should match it.
                    return TableInfo.PrimaryKeyField.Equal(S.Parameter(_id));
                }
            }


            private int _id;
        }
        #endregion Abstract Key

        #region CustomSearch
        /// <summary>
        ///<para>Index: CustomCustomTableRow</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CustomTableRowIdxBase
        {
            #region Key
            /// <summary>
            /// A custom search has no single key to copy into the row, so nothing is set here.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            #endregion

            public CustomSearch(TTableInfo tableInfo) : base(tableInfo)
            {
                // An empty ordering is created up front, so OrderBy is never null. The restriction
                // stays null until one is given.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }
            protected override OrderBy InnerOrderBy 
            { 
                get
                {
                    return _orderBy;
                }
            }
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call adopts the given restriction as it stands; later calls combine it
                // with the existing one.
                _restriction = (_restriction == null ? rightHandSide : _restriction.And(rightHandSide));
            }

            private Restriction _restriction = null;
            private OrderBy _orderBy;
        }
        #endregion CustomSearch
        #endregion Abstract Index Declarations
    }
}
