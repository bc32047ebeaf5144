namespace ZenreTix.CRM.Rows
{
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Schema;
    using ZenreTix.Data.Fields;
    using ZenreTix.Data.Internal;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Rights;
    using ZenreTix.Diagnostics;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.Sentries;
    using System;
    using Zomp.SyncMethodGenerator;

    using System.Threading.Tasks;
    using System.Threading;

    using System.IO;

    /// <summary>
    /// Class for UDPersonLarge table rows.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class UDPersonLargeRow : TableRowBase
    {
        private UDPersonLargeTableInfo _tableInfo;

        #region Fields

        /// <summary>Primary key in database for current value in UDPersonLarge.udpersonlarge_id. Is 0 if IsNew.</summary>
        protected int _persistedUdpersonLargeId;

        /// <summary>Handle for the entry id field that contians the id of row containing a large amount of data.</summary>
        protected int _currentUdpersonLargeId;

        /// <summary>
        /// Gets or sets a column by name. For instance row["@PK"].<br />
        /// Generic column are accessible through @prefix inside scripting.<br />
        /// Using reserved words inside scripting is not recommended. E.g. row["Description"].<br />
        /// </summary>
        /// <param name="fieldName">Name of field.</param>
        /// <returns>Value of field.</returns>
        /// <exception cref="ArgumentException">If field with name <paramref name="fieldName"/> is not found.</exception>
        public override object this[string fieldName]
        {
            get
            {
                // Names are lower-cased and stripped of underscores before matching, so
                // "String_41", "STRING41" and "string41" all reach the same column. Any other name
                // throws ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                case "udpersonlargeid":
                    return UdpersonLargeId;
                case "string41":
                    return String41;
                case "string42":
                    return String42;
                case "string43":
                    return String43;
                case "string44":
                    return String44;
                case "string45":
                    return String45;
                case "string46":
                    return String46;
                case "string47":
                    return String47;
                case "string48":
                    return String48;
                case "string49":
                    return String49;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // The setter normalises names the same way as the getter, so every spelling the
                // getter accepts is also accepted here.
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                case "udpersonlargeid":
                    // The primary key cannot be assigned by name. It changes only through
                    // SetPrimaryKey, an index's UpdateRow, or a load.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "string41":
                    // A value that is not a string throws InvalidCastException. A null value is
                    // stored as null, and because null is not equal to the persisted empty string,
                    // the row then counts as dirty.
                    String41 = (string)value;
                    break;
                case "string42":
                    String42 = (string)value;
                    break;
                case "string43":
                    String43 = (string)value;
                    break;
                case "string44":
                    String44 = (string)value;
                    break;
                case "string45":
                    String45 = (string)value;
                    break;
                case "string46":
                    String46 = (string)value;
                    break;
                case "string47":
                    String47 = (string)value;
                    break;
                case "string48":
                    String48 = (string)value;
                    break;
                case "string49":
                    String49 = (string)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets column by name. This version is used by the search handling.
        /// </summary>
        /// <param name="fieldName">String, name of column to set, with '@' prefix if generic.</param>
        /// <param name="value"> Object containing value to set; the type here should be correct.</param>
        /// <exception cref="ArgumentException">If field with name <paramref name="fieldName"/> is not found.</exception>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This path follows the same name and cast rules as the indexer setter. It also goes
            // through the String4x setters, so write rights are still demanded for changed values.
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
            {
            case "udpersonlargeid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
            case "string41":
                String41 = (string)value;
                break;
            case "string42":
                String42 = (string)value;
                break;
            case "string43":
                String43 = (string)value;
                break;
            case "string44":
                String44 = (string)value;
                break;
            case "string45":
                String45 = (string)value;
                break;
            case "string46":
                String46 = (string)value;
                break;
            case "string47":
                String47 = (string)value;
                break;
            case "string48":
                String48 = (string)value;
                break;
            case "string49":
                String49 = (string)value;
                break;
            default:
                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Will get the persisted value (if any), otherwise returns null;
        /// </summary>
        /// <param name="field">FieldInfo of field to get value for</param>
        /// <returns>value of field. If field is not fetched, null is returned</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // the field should belong to this table, unless this is a new row. In that case,
            // it's related tables should be checked as well
            if ((field.Parent == TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Without read right, the key comes back as 0 and strings as empty. Callers
                // therefore cannot tell a denied value from a genuinely empty one, and should use
                // IsPersistedFieldValueKnown to separate the two cases.
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                case "udpersonlargeid":
                    return _sentries.FieldRight(_tableInfo.UdpersonLargeId).CanDo(EFieldRight.Read) ? _persistedUdpersonLargeId : default;
                case "string41":
                    return _sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read) ? _persistedString41 : string.Empty;
                case "string42":
                    return _sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read) ? _persistedString42 : string.Empty;
                case "string43":
                    return _sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read) ? _persistedString43 : string.Empty;
                case "string44":
                    return _sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read) ? _persistedString44 : string.Empty;
                case "string45":
                    return _sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read) ? _persistedString45 : string.Empty;
                case "string46":
                    return _sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read) ? _persistedString46 : string.Empty;
                case "string47":
                    return _sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read) ? _persistedString47 : string.Empty;
                case "string48":
                    return _sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read) ? _persistedString48 : string.Empty;
                case "string49":
                    return _sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read) ? _persistedString49 : string.Empty;
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // A field from another table gives null here instead of an exception. So does a field
            // whose parent is a different TableInfo instance on a row that has already been saved.
            return null;
        }

        /// <summary>
        /// Returns true if the field value is known and can be retrieved with GetPersistedFieldValue
        /// </summary>
        /// <param name="field">FieldInfo of field in question</param>
        /// <returns>true, if the value is known</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same ownership test as GetPersistedFieldValue, so the two methods
            // agree on which fields they answer for.
            if ((field.Parent == TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Unlike GetPersistedFieldValue, this switch has no default, so an unknown field
                // name returns false instead of throwing.
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                case "udpersonlargeid":
                    return _sentries.FieldRight(_tableInfo.UdpersonLargeId).CanDo(EFieldRight.Read);
                case "string41":
                    return _sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read);
                case "string42":
                    return _sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read);
                case "string43":
                    return _sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read);
                case "string44":
                    return _sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read);
                case "string45":
                    return _sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read);
                case "string46":
                    return _sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read);
                case "string47":
                    return _sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read);
                case "string48":
                    return _sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read);
                case "string49":
                    return _sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>Persisted in database for current value in UDPersonLarge.string41.</summary>
        protected string _persistedString41 = string.Empty;

        /// <summary>Handle for the first large string of UDPersonLarge.</summary>
        protected string _currentString41 = string.Empty;

        /// <summary>Persisted in database for current value in UDPersonLarge.string42.</summary>
        protected string _persistedString42 = string.Empty;

        /// <summary>Handle for the second large string of UDPersonLarge.</summary>
        protected string _currentString42 = string.Empty;

        /// <summary>Persisted in database for current value in UDPersonLarge.string43.</summary>
        protected string _persistedString43 = string.Empty;

        /// <summary>Handle for the third large string of UDPersonLarge.</summary>
        protected string _currentString43 = string.Empty;

        /// <summary>Persisted in database for current value in UDPersonLarge.string44.</summary>
        protected string _persistedString44 = string.Empty;

        /// <summary>Handle for the fourth large string of UDPersonLarge.</summary>
        protected string _currentString44 = string.Empty;

        /// <summary>Persisted in database for current value in UDPersonLarge.string45.</summary>
        protected string _persistedString45 = string.Empty;

        /// <summary>Handle for the fifth large string of UDPersonLarge.</summary>
        protected string _currentString45 = string.Empty;

        /// <summary>Persisted in database for current value in UDPersonLarge.string46.</summary>
        protected string _persistedString46 = string.Empty;

        /// <summary>Handle for the sixth large string of UDPersonLarge.</summary>
        protected string _currentString46 = string.Empty;

        /// <summary>Persisted in database for current value in UDPersonLarge.string47.</summary>
        protected string _persistedString47 = string.Empty;

        /// <summary>Handle for the seventh large string of UDPersonLarge.</summary>
        protected string _currentString47 = string.Empty;

        /// <summary>Persisted in database for current value in UDPersonLarge.string48.</summary>
        protected string _persistedString48 = string.Empty;

        /// <summary>Handle for the eigth large string of UDPersonLarge.</summary>
        protected string _currentString48 = string.Empty;

        /// <summary>Persisted in database for current value in UDPersonLarge.string49.</summary>
        protected string _persistedString49 = string.Empty;

        /// <summary>Handle for the ninth large string of UDPersonLarge.</summary>
        protected string _currentString49 = string.Empty;

        #endregion // Fields



        #region Constructors.

        /// <summary>
        /// The idx supplies the table info it was built with, and that may be a subclass. Without
        /// an idx, the standard UDPersonLarge table info is used.
        /// </summary>
        internal protected UDPersonLargeRow(UDPersonLargeRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetUDPersonLargeTableInfo();
            }
        }

        /// <summary>
        /// Creates a new row given the class factory.
        /// Use this to create a new row and add it to the database after
        /// setting the column values.
        /// </summary>
        /// <returns>The newly created UDPersonLargeRow object.</returns>
        public static UDPersonLargeRow CreateNew()
        {
            return (UDPersonLargeRow)ClassFactory.Create(typeof(UDPersonLargeRow));
        }

        /// <summary>
        /// Create row using a reader given a specific UDPersonLargeTableInfo (that
        /// may be subclassed).
        /// </summary>
        /// <param name="reader">Reader to load from.</param>
        /// <param name="tableInfo">Table to load from.</param>
        /// <returns>Row</returns>
        public static UDPersonLargeRow GetFromReader(SoDataReader reader, UDPersonLargeTableInfo tableInfo)
        {
            UDPersonLargeRow row = CreateNew();
            // When the key column is null in the reader, for example when a join finds no match,
            // the row stays new and empty. In that case IsNew is true and every string is empty.
            if (reader[tableInfo.UdpersonLargeId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Create row from custom search.
        /// </summary>
        /// <param name="query">The query with restrictions.</param>
        /// <param name="cancellationToken">Cancellation token to cancel operation.</param>
        /// <returns>Row or null.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<UDPersonLargeRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // CreateSyncVersion makes the generator emit a blocking twin of this method with the
            // same behaviour.
            return await query.ToUDPersonLargeRowAsync(cancellationToken);
        }

        /// <summary >
        /// Create row given a IdxUdpersonLargeId using ToUDPersonLargeRow().
        /// </summary>
        /// <returns>Row.</returns>
        public static async Task<UDPersonLargeRow> GetFromIdxUdpersonLargeIdAsync(int udpersonLargeId, CancellationToken cancellationToken = default)
        {
            // The index restricts the query to an equal match on the key. Its UpdateRow also
            // copies the key into the row it fills.
            var idx = new IdxUdpersonLargeId(udpersonLargeId);
            return await idx.ToUDPersonLargeRowAsync(cancellationToken);
        }

        #endregion Constructors.

        #region Override of property/method from TableBaseRow

        /// <summary>
        /// Get the TableInfo for the row.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Get the UDPersonLarge table info.
        /// </summary>
        public UDPersonLargeTableInfo UDPersonLargeTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Set all defaulted fields to their default value. This overload can be called to set 
        /// the field to the default value also if it is (only) client-defaulted, which is normaly
        /// not done unless it has no value.
        /// </summary>
        /// <param name="strategy"/>
        /// <param name="cancellationToken">Cancellation token to use for cancellation.</param>
        /// <returns>The task.</returns>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaulting is handed to RowDefaulter, and the strategy decides whether
            // client-defaulted fields that already have a value are overwritten.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Same as a dump, this method will print all fields which are known and set to inorder column
        /// </summary> 
        public override string ToString()
        {
            string s = "UDPersonLarge ";

            if (IsNew)
            {
                s += "[New] ";
            }

            if (IsDirty)
            {
                s += "[Dirty] ";
            }

            // Example output: "UDPersonLarge [Dirty] (12) abc, xyz, ". Empty fields are skipped,
            // and the trailing separator is kept.
            s += "(" + UdpersonLargeId + ") ";

            // This reads the current backing fields directly, not through the String4x properties.
            if (_currentString41 != string.Empty)
            {
                s += _currentString41 + ", ";
            }

            if (_currentString42 != string.Empty)
            {
                s += _currentString42 + ", ";
            }

            if (_currentString43 != string.Empty)
            {
                s += _currentString43 + ", ";
            }

            if (_currentString44 != string.Empty)
            {
                s += _currentString44 + ", ";
            }

            if (_currentString45 != string.Empty)
            {
                s += _currentString45 + ", ";
            }

            if (_currentString46 != string.Empty)
            {
                s += _currentString46 + ", ";
            }

            if (_currentString47 != string.Empty)
            {
                s += _currentString47 + ", ";
            }

            if (_currentString48 != string.Empty)
            {
                s += _currentString48 + ", ";
            }

            if (_currentString49 != string.Empty)
            {
                s += _currentString49 + ", ";
            }

            return s;
        }

        /// <summary> Returns the primary key.</summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            // The key parameter is built from the current value, so a key set by an index or by
            // SetPrimaryKey is the one used.
            get { return S.Parameter(Convert.ToInt32(_currentUdpersonLargeId)); }
        }

        /// <summary>Returns the primary key contract.</summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.UdpersonLargeId;
            }
        }

        /// <summary>
        /// Read-only property that indicates whether the row is completely new.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // Newness depends only on the persisted key. A row whose persisted key is 0 is
                // always treated as new, whatever its current key holds.
                return _persistedUdpersonLargeId == 0;
            }
        }

        /// <summary>
        /// Sets the the row as a 'new row'. Use this don't force an insert of an SQL command.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true.
            _persistedUdpersonLargeId = 0; // This will be regenerated
            // The current key of -1 differs from the persisted 0, so IsDirty reports true even
            // when no string has changed.
            _currentUdpersonLargeId = -1;
        }

        /// <summary>
        /// Marks the row as some column in the row is dirty and the row needs to be updated in the database.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // String comparison here is ordinal and by value. Null and empty are different
                // values, so changing one into the other counts as a change.
                return
                    _currentUdpersonLargeId != _persistedUdpersonLargeId ||
                    _currentString41 != _persistedString41 ||
                    _currentString42 != _persistedString42 ||
                    _currentString43 != _persistedString43 ||
                    _currentString44 != _persistedString44 ||
                    _currentString45 != _persistedString45 ||
                    _currentString46 != _persistedString46 ||
                    _currentString47 != _persistedString47 ||
                    _currentString48 != _persistedString48 ||
                    _currentString49 != _persistedString49;
            }
        }

        /// <summary >
        /// Returns field value pairs.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                if (IsNew)
                {
                    // An insert writes every column, including the current key, whether or not the
                    // value has changed.
                    fieldValuePairs[_tableInfo.UdpersonLargeId] = S.Parameter(_currentUdpersonLargeId);
                    fieldValuePairs[_tableInfo.String41] = S.Parameter(_currentString41);
                    fieldValuePairs[_tableInfo.String42] = S.Parameter(_currentString42);
                    fieldValuePairs[_tableInfo.String43] = S.Parameter(_currentString43);
                    fieldValuePairs[_tableInfo.String44] = S.Parameter(_currentString44);
                    fieldValuePairs[_tableInfo.String45] = S.Parameter(_currentString45);
                    fieldValuePairs[_tableInfo.String46] = S.Parameter(_currentString46);
                    fieldValuePairs[_tableInfo.String47] = S.Parameter(_currentString47);
                    fieldValuePairs[_tableInfo.String48] = S.Parameter(_currentString48);
                    fieldValuePairs[_tableInfo.String49] = S.Parameter(_currentString49);
                }
                else
                {
                    // An update identifies the row by its key, so a key changed since the load is
                    // refused instead of being written.
                    if (_currentUdpersonLargeId != _persistedUdpersonLargeId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDPersonLarge.UdpersonLargeId) should be the same for an SQL UPDATE command!", true);
                    }
                            
                    // An update carries only the changed columns. When nothing has changed, the
                    // collection returned is empty.
                    if (_currentString41 != _persistedString41)
                    {
                        fieldValuePairs[_tableInfo.String41] = S.Parameter(_currentString41);
                    }

                    if (_currentString42 != _persistedString42)
                    {
                        fieldValuePairs[_tableInfo.String42] = S.Parameter(_currentString42);
                    }

                    if (_currentString43 != _persistedString43)
                    {
                        fieldValuePairs[_tableInfo.String43] = S.Parameter(_currentString43);
                    }

                    if (_currentString44 != _persistedString44)
                    {
                        fieldValuePairs[_tableInfo.String44] = S.Parameter(_currentString44);
                    }

                    if (_currentString45 != _persistedString45)
                    {
                        fieldValuePairs[_tableInfo.String45] = S.Parameter(_currentString45);
                    }

                    if (_currentString46 != _persistedString46)
                    {
                        fieldValuePairs[_tableInfo.String46] = S.Parameter(_currentString46);
                    }

                    if (_currentString47 != _persistedString47)
                    {
                        fieldValuePairs[_tableInfo.String47] = S.Parameter(_currentString47);
                    }

                    if (_currentString48 != _persistedString48)
                    {
                        fieldValuePairs[_tableInfo.String48] = S.Parameter(_currentString48);
                    }

                    if (_currentString49 != _persistedString49)
                    {
                        fieldValuePairs[_tableInfo.String49] = S.Parameter(_currentString49);
                    }
                }

                return fieldValuePairs;
            }
        }
        #endregion

        #region Read-only properties

        /// <summary>
        /// Column udpersonLargeId. Corresponds to Correlation.UDPersonLarge.UdpersonLargeId as defined in the table schema.
        /// </summary>
        public virtual int UdpersonLargeId
        {
            get { return _currentUdpersonLargeId; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// When getting, returns the value if saving or read right is granted, otherwise an empty string. When setting a changed value, demands write right (throws if error).
        /// </summary>
        public virtual string String41
        {
            get
            {
                // While the row is saving, the real value is returned even without read right, so
                // the save never writes back the empty string used for hidden values.
                return (IsSaving || _sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read)) ? _currentString41 : string.Empty;
            }
            set
            {
                // Write right is demanded only when the value actually changes. Assigning the
                // value already held never throws, even without write right.
                if (_currentString41 != value)
                {
                    _sentries.FieldRight(_tableInfo.String41).DemandRight(EFieldRight.Write);
                    _currentString41 = value;
                }
            }
        }

        /// <summary>
        /// When getting, returns the value if saving or read right is granted, otherwise an empty string. When setting a changed value, demands write right (throws if error).
        /// </summary>
        public virtual string String42
        {
            get
            {
                return (IsSaving || _sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read)) ? _currentString42 : string.Empty;
            }
            set
            {
                if (_currentString42 != value)
                {
                    _sentries.FieldRight(_tableInfo.String42).DemandRight(EFieldRight.Write);
                    _currentString42 = value;
                }
            }
        }

        /// <summary>
        /// When getting, returns the value if saving or read right is granted, otherwise an empty string. When setting a changed value, demands write right (throws if error).
        /// </summary>
        public virtual string String43
        {
            get
            {
                return (IsSaving || _sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read)) ? _currentString43 : string.Empty;
            }
            set
            {
                if (_currentString43 != value)
                {
                    _sentries.FieldRight(_tableInfo.String43).DemandRight(EFieldRight.Write);
                    _currentString43 = value;
                }
            }
        }

        /// <summary>
        /// When getting, returns the value if saving or read right is granted, otherwise an empty string. When setting a changed value, demands write right (throws if error).
        /// </summary>
        public virtual string String44
        {
            get
            {
                return (IsSaving || _sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read)) ? _currentString44 : string.Empty;
            }
            set
            {
                if (_currentString44 != value)
                {
                    _sentries.FieldRight(_tableInfo.String44).DemandRight(EFieldRight.Write);
                    _currentString44 = value;
                }
            }
        }

        /// <summary>
        /// When getting, returns the value if saving or read right is granted, otherwise an empty string. When setting a changed value, demands write right (throws if error).
        /// </summary>
        public virtual string String45
        {
            get
            {
                return (IsSaving || _sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read)) ? _currentString45 : string.Empty;
            }
            set
            {
                if (_currentString45 != value)
                {
                    _sentries.FieldRight(_tableInfo.String45).DemandRight(EFieldRight.Write);
                    _currentString45 = value;
                }
            }
        }

        /// <summary>
        /// When getting, returns the value if saving or read right is granted, otherwise an empty string. When setting a changed value, demands write right (throws if error).
        /// </summary>
        public virtual string String46
        {
            get
            {
                return (IsSaving || _sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read)) ? _currentString46 : string.Empty;
            }
            set
            {
                if (_currentString46 != value)
                {
                    _sentries.FieldRight(_tableInfo.String46).DemandRight(EFieldRight.Write);
                    _currentString46 = value;
                }
            }
        }

        /// <summary>
        /// When getting, returns the value if saving or read right is granted, otherwise an empty string. When setting a changed value, demands write right (throws if error).
        /// </summary>
        public virtual string String47
        {
            get
            {
                return (IsSaving || _sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read)) ? _currentString47 : string.Empty;
            }
            set
            {
                if (_currentString47 != value)
                {
                    _sentries.FieldRight(_tableInfo.String47).DemandRight(EFieldRight.Write);
                    _currentString47 = value;
                }
            }
        }

        /// <summary>
        /// When getting, returns the value if saving or read right is granted, otherwise an empty string. When setting a changed value, demands write right (throws if error).
        /// </summary>
        public virtual string String48
        {
            get
            {
                return (IsSaving || _sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read)) ? _currentString48 : string.Empty;
            }
            set
            {
                if (_currentString48 != value)
                {
                    _sentries.FieldRight(_tableInfo.String48).DemandRight(EFieldRight.Write);
                    _currentString48 = value;
                }
            }
        }

        /// <summary>
        /// When getting, returns the value if saving or read right is granted, otherwise an empty string. When setting a changed value, demands write right (throws if error).
        /// </summary>
        public virtual string String49
        {
            get
            {
                return (IsSaving || _sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read)) ? _currentString49 : string.Empty;
            }
            set
            {
                if (_currentString49 != value)
                {
                    _sentries.FieldRight(_tableInfo.String49).DemandRight(EFieldRight.Write);
                    _currentString49 = value;
                }
            }
        }
        #endregion

        #region Main internal 'CONTROLLERS'

        /// <summary>
        /// Sets all current values that can be defaulted from database to default values.
        /// </summary>
        protected override void Reset()
        {
            // After this runs, current equals persisted for every column, so IsDirty is false.
            _currentUdpersonLargeId = _persistedUdpersonLargeId;
            _currentString41 = _persistedString41;
            _currentString42 = _persistedString42;
            _currentString43 = _persistedString43;
            _currentString44 = _persistedString44;
            _currentString45 = _persistedString45;
            _currentString46 = _persistedString46;
            _currentString47 = _persistedString47;
            _currentString48 = _persistedString48;
            _currentString49 = _persistedString49;
        }

        /// <summary>
        /// Populate all fields from a database reader.
        /// </summary>
        /// <param name="reader">To read from.</param>
        /// <param name="tableInfo"> Meta information about a table (e.g. Table, TableAlias, fields and its types).</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info must be a UDPersonLargeTableInfo, or the cast throws
            // InvalidCastException. It replaces the one set at construction, so later field
            // lookups use the loader's aliases.
            _tableInfo = (UDPersonLargeTableInfo)tableInfo;
            _persistedUdpersonLargeId = (int)reader[_tableInfo.UdpersonLargeId];
            _persistedString41 = (string)reader[_tableInfo.String41];
            _persistedString42 = (string)reader[_tableInfo.String42];
            _persistedString43 = (string)reader[_tableInfo.String43];
            _persistedString44 = (string)reader[_tableInfo.String44];
            _persistedString45 = (string)reader[_tableInfo.String45];
            _persistedString46 = (string)reader[_tableInfo.String46];
            _persistedString47 = (string)reader[_tableInfo.String47];
            _persistedString48 = (string)reader[_tableInfo.String48];
            _persistedString49 = (string)reader[_tableInfo.String49];

            // Loading fills only the persisted values. Reset then copies them to the current
            // values, so a freshly loaded row is not dirty.
            Reset();
        }

        /// <summary>
        /// Sets the primary key. This should normally not be used so use with caution.
        /// </summary>
        /// <param name="primaryKey">Value to set for primary key.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes here. The persisted key catches up in OnSavedAsync
            // after a successful insert or update, and until then IsDirty is true.
            _currentUdpersonLargeId = primaryKey;
        }

        /// <summary>
        /// Save all new or dirty fields to database.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);

        }

        /// <summary>
        /// Called when row has been saved to the database.
        /// </summary>
        /// <param name="bSucceeded">True if the save succeeded.</param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // On failure, or for any other SQL type, the persisted values are left alone. The
                // row stays dirty, and a retry sends the same changes again.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying current into persisted makes IsDirty false and IsNew follow the
                    // saved key.
                    _persistedUdpersonLargeId = _currentUdpersonLargeId;
                    _persistedString41 = _currentString41;
                    _persistedString42 = _currentString42;
                    _persistedString43 = _currentString43;
                    _persistedString44 = _currentString44;
                    _persistedString45 = _currentString45;
                    _persistedString46 = _currentString46;
                    _persistedString47 = _currentString47;
                    _persistedString48 = _currentString48;
                    _persistedString49 = _currentString49;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <param name="rowValidator">RowValidator object used for validating.</param>
        public override void Validate(RowValidator rowValidator)
        {
            // The fields are passed by ref, so the validator can change current values in place,
            // and those changes then count toward IsDirty.
            rowValidator.ValidateField(ref _currentUdpersonLargeId, _tableInfo.UdpersonLargeId);
            rowValidator.ValidateField(ref _currentString41, _tableInfo.String41);
            rowValidator.ValidateField(ref _currentString42, _tableInfo.String42);
            rowValidator.ValidateField(ref _currentString43, _tableInfo.String43);
            rowValidator.ValidateField(ref _currentString44, _tableInfo.String44);
            rowValidator.ValidateField(ref _currentString45, _tableInfo.String45);
            rowValidator.ValidateField(ref _currentString46, _tableInfo.String46);
            rowValidator.ValidateField(ref _currentString47, _tableInfo.String47);
            rowValidator.ValidateField(ref _currentString48, _tableInfo.String48);
            rowValidator.ValidateField(ref _currentString49, _tableInfo.String49);
        }

        /// <summary>
        /// Equivalent inside the CustomSearch class.
        /// </summary>
        /// <param name="query">The query with restrictions.</param>
        /// <returns>Row or null.</returns>
        public static UDPersonLargeRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToUDPersonLargeRow();
        }
        #endregion

        #region Base classes for idx and search classes
        /// <summary>
        /// Defines the base for the Idx parameter object for use with ToUDPersonLargeRow() and ToUDPersonLargeRows().
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class UDPersonLargeRowIdxBase : IdxBase<UDPersonLargeTableInfo>
        {
            public static implicit operator UDPersonLargeRow(UDPersonLargeRowIdxBase pThis)
            {
                return pThis.ToUDPersonLargeRow();
            }

            public static implicit operator UDPersonLargeRows(UDPersonLargeRowIdxBase pThis)
            {
                return pThis.ToUDPersonLargeRows();
            }

            /// <summary>
            /// Constructor.
            /// </summary>
            protected UDPersonLargeRowIdxBase() : base(TablesInfo.GetUDPersonLargeTableInfo())
            {
            }

            /// <summary>
            /// This is kept for older callers and returns the same object as TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public UDPersonLargeTableInfo UDPersonLargeTableInfo
            {
                get => TableInfo;
            }

            /// <summary>
            /// Get row from idx.
            /// </summary>
            /// <param name="cancellationToken">Cancellation token to cancel operation.</param>
            /// <returns>UDPersonLargeRow or null.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDPersonLargeRow> ToUDPersonLargeRowAsync(CancellationToken cancellationToken = default)
            {
                // A null handler means the row is loaded without a load handler.
                return await ToUDPersonLargeRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }


            /// <summary>
            /// Get row from idx.
            /// </summary>
            /// <param name="handler"></param>
            /// <param name="cancellationToken">Cancellation token to cancel operation.</param>
            /// <returns>UDPersonLargeRow or null.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDPersonLargeRow> ToUDPersonLargeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The factory receives this idx, so the row constructor takes its table info from
                // the idx, and RowLoad uses the idx's restriction.
                UDPersonLargeRow row = (UDPersonLargeRow)ClassFactory.Create(typeof(UDPersonLargeRow), this);

                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Get list of rows from idx.
            /// </summary>
            /// <param name="cancellationToken">Cancellation token to cancel operation.</param>
            /// <returns>UDPersonLargeRows.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDPersonLargeRows> ToUDPersonLargeRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToUDPersonLargeRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Get list of rows from idx.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Handler factory use to get a ITableRowLoadHandler per job.</param>
            /// <param name="cancellationToken">Cancellation token to cancel operation.</param>
            /// <returns>UDPersonLargeRows.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDPersonLargeRows> ToUDPersonLargeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The rows collection is built from this idx, so its restriction and ordering
                // apply to every row loaded.
                UDPersonLargeRows rows = new UDPersonLargeRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            
            /// <summary>
            /// Get row from idx.
            /// </summary>
            /// <returns>UDPersonLargeRow or null.</returns>
            public UDPersonLargeRow ToUDPersonLargeRow()
            {
                return ToUDPersonLargeRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Get row from idx.
            /// </summary>
            /// <param name="handler"></param>
            /// <returns>UDPersonLargeRow or null.</returns>
            public UDPersonLargeRow ToUDPersonLargeRow(ITableRowLoadHandler handler)
            {
                UDPersonLargeRow row = (UDPersonLargeRow)ClassFactory.Create(typeof(UDPersonLargeRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Get list of rows from idx.
            /// </summary>
            /// <returns>UDPersonLargeRows.</returns>
            public UDPersonLargeRows ToUDPersonLargeRows()
            {
                return ToUDPersonLargeRows((ITableRowLoadHandlerFactory)null);
            }


            /// <summary>
            /// Get list of rows from idx.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Handler factory use to get a ITableRowLoadHandler per job.</param>
            /// <returns>UDPersonLargeRows.</returns>
            public UDPersonLargeRows ToUDPersonLargeRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                UDPersonLargeRows rows = new UDPersonLargeRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Base class for all row idx's in UDPersonLarge.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class UDPersonLargeRowIdx : UDPersonLargeRowIdxBase
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            protected UDPersonLargeRowIdx()
            {
            }
        }
        #endregion

        #region Index parameter classes
        /// <summary>
        /// Index straight into the primary key in the database.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxUdpersonLargeId : UDPersonLargeRowIdx
        {
            private int _udpersonLargeId;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="udpersonLargeId">Value or values to set part of the restriction.</param>
            public IdxUdpersonLargeId(int udpersonLargeId) : base()
            {
                _udpersonLargeId = udpersonLargeId;
            }

            /// <summary/>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDPersonLargeRow row = (UDPersonLargeRow)baseRow;
                // The searched key is placed into the row being loaded, so that row carries the
                // key it was fetched by.
                row._currentUdpersonLargeId = _udpersonLargeId;
            }

            /// <summary/>
            protected override Restriction InnerRestriction => TableInfo.UdpersonLargeId.Equal(S.Parameter(_udpersonLargeId));
        }
        #endregion

        #region Custom search classes
        /// <summary>
        /// Class for creating custom searches.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDPersonLargeRowIdx
        {
            /// <summary>
            /// A null restriction means no restriction has been added yet.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Constructor
            /// </summary>
            public CustomSearch() : base()
            {
                // Ordering starts empty. Callers add sort terms through the OrderBy getter, which
                // returns this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary/>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary/>
            protected override Restriction InnerRestriction => _restriction;

            /// <summary/>
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// Restriction as property (implied with AND with previous one set).
            /// </summary>
            public Restriction Restriction
            {
                set
                {
                    // Setting this replaces any earlier restriction. Use RestrictionAnd or
                    // RestrictionOr to combine restrictions instead.
                    _restriction = value;
                }
                get
                {
                    return _restriction;
                }
            }

            /// <summary>
            /// Adds a restriction.
            /// </summary>
            /// <param name="rightHandSide">Restriction to be applied using AND.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is taken as it is. Later ones wrap the existing one, so
                // calling with A, then RestrictionAnd(B), then RestrictionOr(C) gives (A And B) Or
                // C.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Adds a restriction.
            /// </summary>
            /// <param name="rightHandSide">Restriction to be applied using OR.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // This is grouped the same way as RestrictionAnd: earlier terms are wrapped first,
                // and the new term is ORed onto the result.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }

            /// <summary>
            /// The order by statement for this search.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Contains all persisted values for Correlation.UDPersonLarge.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UDPersonLargeRecordData
    {
        /// <summary>UdpersonLargeId for Correlation.UDPersonLarge.UdpersonLargeId</summary>
        public int UdpersonLargeId;
        /// <summary>String41 for Correlation.UDPersonLarge.String41</summary>
        public string String41 = string.Empty;
        /// <summary>String42 for Correlation.UDPersonLarge.String42</summary>
        public string String42 = string.Empty;
        /// <summary>String43 for Correlation.UDPersonLarge.String43</summary>
        public string String43 = string.Empty;
        /// <summary>String44 for Correlation.UDPersonLarge.String44</summary>
        public string String44 = string.Empty;
        /// <summary>String45 for Correlation.UDPersonLarge.String45</summary>
        public string String45 = string.Empty;
        /// <summary>String46 for Correlation.UDPersonLarge.String46</summary>
        public string String46 = string.Empty;
        /// <summary>String47 for Correlation.UDPersonLarge.String47</summary>
        public string String47 = string.Empty;
        /// <summary>String48 for Correlation.UDPersonLarge.String48</summary>
        public string String48 = string.Empty;
        /// <summary>String49 for Correlation.UDPersonLarge.String49</summary>
        public string String49 = string.Empty;
    }
}
