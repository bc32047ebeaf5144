/*
 * Wraps one EabEntry table record as two parallel sets of column fields: the persisted values last
 * read from or saved to the database, and the current values a caller edits. OnLoad fills the
 * persisted set from a reader, and Reset then copies it into the current set. IsDirty compares the
 * two sets, and InnerFieldValuePairs turns the difference into column/value pairs for an insert or
 * an update. After a successful insert or update, OnSavedAsync copies the current set back to the
 * persisted set. Nested index classes describe which record to fetch, either by primary key or by
 * a caller-built restriction, and their To... methods create a row or row collection around the
 * index and load it; a persisted key of 0 is what marks a row as new.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Contains one row of the EabEntry table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EabEntryRow : TableRowBase
    {
        #region EabEntryRow Constructor

        /// <summary>
        /// Column metadata used for every reader lookup, parameter and restriction in the row.
        /// OnLoad replaces it with whatever table info the load was made with, and both TableInfo
        /// properties return this same object.
        /// </summary>
        private EabEntryTableInfo _tableInfo;
        //----------------------------------------

        /// <summary>
        /// Contains one row of the EabEntry table.
        /// </summary>
        protected internal EabEntryRow(EabEntryRowIdxBase idx)
            : base(idx)
        {
            // A row built from an index takes the index's table info, so the columns it reads
            // match the ones the index queried; without an index the shared EabEntry table info is
            // fetched instead.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetEabEntryTableInfo();
            }
        }

        #endregion
        #region EabEntryRow CreateNew

        /// <summary>
        /// Creates a new EabEntryRow instance.
        /// </summary>
        public static EabEntryRow CreateNew()
        {
            // Goes through the class factory rather than the constructor, so the object returned
            // is whatever type the factory produces for EabEntryRow; the cast requires that type
            // to be EabEntryRow or derived from it.
            return (EabEntryRow)ClassFactory.Create(typeof(EabEntryRow));
        }

        #endregion
        #region EabEntryRow GetFromReader

        /// <summary>
        /// Builds a row from the current record of an already positioned reader, using the column
        /// info the reader was queried with.
        /// </summary>
        public static EabEntryRow GetFromReader(SoDataReader reader, EabEntryTableInfo tableInfo)
        {
            // The row is created before the reader is checked, so a missing record still yields a
            // row object, never null.
            EabEntryRow _tableRow = EabEntryRow.CreateNew();

            // Only return a row if record was successfully loaded, i.e. the reader read something.
            if (reader[tableInfo.EabEntryId] != null)
            {
                _tableRow.Load(reader, tableInfo);
            }

            // When the key column read null, this is the untouched new row: persisted key 0, so
            // IsNew is true and every column holds its initial default.
            return _tableRow;
        }

        #endregion
        #region EabEntryRow GetFromCustomSearchAsync

        /// <summary>
        /// Only forwards to the search's own row loader, so restriction and ordering come entirely
        /// from the CustomSearch passed in.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<EabEntryRow> GetFromCustomSearchAsync(EabEntryRow.CustomSearch query, CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await query.ToEabEntryRowAsync(cancellationToken);
        }

        #endregion
        #region EabEntryRow GetFromIdxEabEntryId

        /// <summary>
        /// Obtains a EabEntryRow restricted by the index _eabEntryId.
        /// </summary>
        /// <param name="eabEntryId">The Id for the row to be retrieved. This is the primary key.</param>  
        public static async Task<EabEntryRow> GetFromIdxEabEntryIdAsync(int eabEntryId, CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Wraps the key in an index whose restriction is EabEntryId equal to the given value;
            // the index then creates the row and loads it itself.
            IdxEabEntryId idx = new IdxEabEntryId(eabEntryId);
            return await idx.ToEabEntryRowAsync(cancellationToken);
        }

        #endregion
        #region TableInfo

        /// <summary>TableInfo object.</summary>
        public override TableInfo TableInfo
        {
            // Same object as EabEntryTableInfo below, exposed through the base TableInfo type.
            get { return _tableInfo; }
        }

        #endregion
        #region EabEntryTableInfo

        /// <summary>
        /// TableInfo object of type EabEntryTableInfo.
        /// </summary>
        public EabEntryTableInfo EabEntryTableInfo
        {
            get { return _tableInfo; }
        }

        #endregion
        #region void SetDefaults

        /// <summary>
        /// Delegates to the shared defaulter, which receives this row and the chosen strategy; no
        /// column defaults are written in this class.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #endregion
        #region ToString

        /// <summary>
        /// Returns a string of some of the current properties.
        /// </summary>
        public override string ToString()
        {
            // Builds a short label for debugging. Example: after SetRowAsNew and Name = "Sales",
            // IsNew is true (persisted key 0) and IsDirty is true (current key -1 differs from 0),
            // giving "EabEntry [New] [Dirty] (-1) Sales, ".
            string s = "EabEntry ";

            if (IsNew)
            {
                s += "[New] ";
            }
            if (IsDirty)
            {
                s += "[Dirty] ";
            }
            // The current key is shown, so a row whose key was changed but not saved displays the
            // key it would be saved with, not the stored one.
            s += "(" + EabEntryId.ToString() + ") ";

            // Empty string columns are skipped, and each non-empty one is followed by ", ", so the
            // text ends with a trailing separator whenever any string column is set.
            if (_currentName != string.Empty)
            {
                s += (_currentName + ", ");
            }
            if (_currentEmailAddress != string.Empty)
            {
                s += (_currentEmailAddress + ", ");
            }
            if (_currentSmsNumber != string.Empty)
            {
                s += (_currentSmsNumber + ", ");
            }
            if (_currentDbiKey != string.Empty)
            {
                s += (_currentDbiKey + ", ");
            }
            return s;
        }

        #endregion
        #region InnerPrimaryKeyValue

        /// <summary>Returns the primary key parameter (object).</summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Uses the current key, not the persisted one; on the update path
                // InnerFieldValuePairs throws if the two differ.
                return S.Parameter(Convert.ToInt32(_currentEabEntryId));
            }
        }

        #endregion
        #region InnerPrimaryKey

        /// <summary>Returns the primary key table column (object).</summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                // The key column as defined by the table info the row was built or loaded with.
                return _tableInfo.EabEntryId;
            }
        }

        #endregion
        #region IsNew

        /// <summary>
        /// Returns true if this row is new and not added to the database.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // Newness depends on the persisted key alone. A freshly created row keeps 0 until
                // OnLoad reads a stored key, or until OnSavedAsync copies the current key across
                // after a successful insert or update.
                return (_persistedEabEntryId == 0);
            }
        }

        #endregion
        #region SetRowAsNew

        /// <summary>
        /// Resets the primary key fields so the row is marked as new.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true, so the next InnerFieldValuePairs read
            // takes the create path and emits every column.
            _persistedEabEntryId = 0;
            // Setting the current key to -1 instead of 0 makes it differ from the persisted 0, so
            // IsDirty is true even if no other column changed. This -1 is also the key value
            // InnerFieldValuePairs sends on the create path.
            _currentEabEntryId = -1;
        }

        #endregion
        #region IsDirty

        /// <summary>
        /// Returns true if any public properties has changed since
        /// a Save operation have been performed.
        /// </summary>
        public override bool IsDirty
        {
            // A new row straight from CreateNew holds equal initial values in both sets, so it
            // reports not dirty until some column is assigned a different value.
            get
            {
                // Will return true if any of the current properties are different from the 
                // persisted. If they are different, the row needs saving.
                return (_currentEabEntryId != _persistedEabEntryId ||
                    _currentFolderId != _persistedFolderId ||
                    _currentName != _persistedName ||
                    _currentEmailAddress != _persistedEmailAddress ||
                    _currentSmsNumber != _persistedSmsNumber ||
                    _currentDbiAgentId != _persistedDbiAgentId ||
                    _currentDbiKey != _persistedDbiKey ||
                    _currentDbiLastSyncronized != _persistedDbiLastSyncronized ||
                    _currentDbiLastModified != _persistedDbiLastModified ||
                    _currentDbiDelete != _persistedDbiDelete
                    );
            }
        }

        #endregion
        #region InnerFieldValuePairs

        /// <summary>
        /// Field/value pairs for creating or updating the EabEntry record in database.
        /// If the row is new all fields are returned, otherwise only the changed ones.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A fresh collection on every read, keyed by column info. On the create path it
                // holds all ten columns including the key; on the update path it holds only the
                // changed non-key columns, and it is empty when nothing changed.
                ArgumentParameterCollection argumentParameterCollection = new ArgumentParameterCollection();
                // If the row was loaded from the database, this property will be false
                if (IsNew)
                {
                    // CREATE
					argumentParameterCollection[_tableInfo.EabEntryId] = S.Parameter(_currentEabEntryId);
					argumentParameterCollection[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
					argumentParameterCollection[_tableInfo.Name] = S.Parameter(_currentName);
					argumentParameterCollection[_tableInfo.EmailAddress] = S.Parameter(_currentEmailAddress);
					argumentParameterCollection[_tableInfo.SmsNumber] = S.Parameter(_currentSmsNumber);
					argumentParameterCollection[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
					argumentParameterCollection[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
					argumentParameterCollection[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
					argumentParameterCollection[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
					argumentParameterCollection[_tableInfo.DbiDelete] = S.Parameter(_currentDbiDelete, true);
                }
                else
                {
                    // Just update changed fields. IsDirty covers all fields.

                    // If the primary key changed from the persisted, we cannot save (update) it!
                    if (_currentEabEntryId != _persistedEabEntryId)
                    {
                        // Thrown on the update path whenever the current key differs from the
                        // persisted one. Example: a loaded row with persisted key 12 whose current
                        // key became 13 through SetPrimaryKey or an index's UpdateRow. The key
                        // column itself is never placed in the update pairs.
                        throw new SoIllegalOperationException(
                            "The persisted and current primary key (e.g. EabEntry.EabEntryId) should be the same for an SQL UPDATE command!",true);
                    }

                    // Check if persisted and current differs
                    if (_currentFolderId != _persistedFolderId)
                    {
                        // Column is different. UPDATE it.
                        argumentParameterCollection[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
                    }
                    // Each column is compared on its own. Strings use value equality, so assigning
                    // the same text again adds nothing to the update.
                    if (_currentName != _persistedName)
                    {
                        // Column is different. UPDATE it.
                        argumentParameterCollection[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentEmailAddress != _persistedEmailAddress)
                    {
                        // Column is different. UPDATE it.
                        argumentParameterCollection[_tableInfo.EmailAddress] = S.Parameter(_currentEmailAddress);
                    }
                    if (_currentSmsNumber != _persistedSmsNumber)
                    {
                        // Column is different. UPDATE it.
                        argumentParameterCollection[_tableInfo.SmsNumber] = S.Parameter(_currentSmsNumber);
                    }
                    if (_currentDbiAgentId != _persistedDbiAgentId)
                    {
                        // Column is different. UPDATE it.
                        argumentParameterCollection[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
                    }
                    if (_currentDbiKey != _persistedDbiKey)
                    {
                        // Column is different. UPDATE it.
                        argumentParameterCollection[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
                    }
                    // DateTime equality compares ticks only, so two values with the same ticks but
                    // a different Kind count as unchanged and are not sent.
                    if (_currentDbiLastSyncronized != _persistedDbiLastSyncronized)
                    {
                        // Column is different. UPDATE it.
                        argumentParameterCollection[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
                    }
                    if (_currentDbiLastModified != _persistedDbiLastModified)
                    {
                        // Column is different. UPDATE it.
                        argumentParameterCollection[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
                    }
                    if (_currentDbiDelete != _persistedDbiDelete)
                    {
                        // Column is different. UPDATE it.
                        argumentParameterCollection[_tableInfo.DbiDelete] = S.Parameter(_currentDbiDelete, true);
                    }
                }

                // Example: for a loaded row where only Name was assigned a new value, the
                // collection holds a single Name pair.
                return argumentParameterCollection;
            }
        }

        #endregion
        #region Properties

        /// <summary>
        /// Current value for the EabEntryId column.
        /// </summary>
        public virtual int EabEntryId
        {
            get
            {
                return _currentEabEntryId;
            }
        }
        /// <summary>
        /// Current value for the FolderId column.
        /// </summary>
        public virtual int FolderId
        {
            get
            {
                return _currentFolderId;
            }
            set
            {
                // The comparison only skips a redundant assignment. Dirtiness is not tracked here;
                // IsDirty works it out against the persisted value, so setting a column back to
                // its stored value makes it clean again.
                if (_currentFolderId != value)
                {
                    _currentFolderId = value;
                }
            }
        }
        /// <summary>
        /// Current value for the Name column.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return _currentName;
            }
            set
            {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }
        /// <summary>
        /// Current value for the EmailAddress column.
        /// </summary>
        public virtual string EmailAddress
        {
            get
            {
                return _currentEmailAddress;
            }
            set
            {
                if (_currentEmailAddress != value)
                {
                    _currentEmailAddress = value;
                }
            }
        }
        /// <summary>
        /// Current value for the SmsNumber column.
        /// </summary>
        public virtual string SmsNumber
        {
            get
            {
                return _currentSmsNumber;
            }
            set
            {
                if (_currentSmsNumber != value)
                {
                    _currentSmsNumber = value;
                }
            }
        }
        /// <summary>
        /// Current value for the DbiAgentId column.
        /// </summary>
        public virtual int DbiAgentId
        {
            get
            {
                return _currentDbiAgentId;
            }
            set
            {
                if (_currentDbiAgentId != value)
                {
                    _currentDbiAgentId = value;
                }
            }
        }
        /// <summary>
        /// Current value for the DbiKey column.
        /// </summary>
        public virtual string DbiKey
        {
            get
            {
                return _currentDbiKey;
            }
            set
            {
                if (_currentDbiKey != value)
                {
                    _currentDbiKey = value;
                }
            }
        }
        /// <summary>
        /// Current value for the DbiLastSyncronized column.
        /// </summary>
        public virtual DateTime DbiLastSyncronized
        {
            get
            {
                return _currentDbiLastSyncronized;
            }
            set
            {
                if (_currentDbiLastSyncronized != value)
                {
                    _currentDbiLastSyncronized = value;
                }
            }
        }
        /// <summary>
        /// Current value for the DbiLastModified column.
        /// </summary>
        public virtual DateTime DbiLastModified
        {
            get
            {
                return _currentDbiLastModified;
            }
            set
            {
                if (_currentDbiLastModified != value)
                {
                    _currentDbiLastModified = value;
                }
            }
        }
        /// <summary>
        /// Current value for the DbiDelete column.
        /// </summary>
        public virtual Int16 DbiDelete
        {
            get
            {
                return _currentDbiDelete;
            }
            set
            {
                if (_currentDbiDelete != value)
                {
                    _currentDbiDelete = value;
                }
            }
        }
        // Underlying data
		protected int _persistedEabEntryId = 0;
		/// <summary>
		/// Each column has a persisted copy (the value as last loaded or saved) and a current copy
		/// (the value callers see and edit). The initial values of the two sets match, which is why
		/// a new row starts out not dirty.
		/// </summary>
		protected Int16 _persistedDbiDelete = Convert.ToInt16(0);
		/// <summary>
		/// The current key starts at 0 like the persisted one. SetRowAsNew switches it to -1, and
		/// SetPrimaryKey or IdxEabEntryId.UpdateRow may overwrite it.
		/// </summary>
		protected int _currentEabEntryId = 0;
		protected Int16 _currentDbiDelete = Convert.ToInt16(0);
		/// <summary>
		/// These initial values are also what GetPersistedFieldValue returns for a column the
		/// caller has no read right on.
		/// </summary>
		protected int _persistedFolderId = -1;
		protected string _persistedName = string.Empty;
		protected string _persistedEmailAddress = string.Empty;
		protected string _persistedSmsNumber = string.Empty;
		protected int _persistedDbiAgentId = -1;
		protected string _persistedDbiKey = string.Empty;
		protected DateTime _persistedDbiLastSyncronized = DateTime.MinValue;
		protected DateTime _persistedDbiLastModified = DateTime.MinValue;
		protected int _currentFolderId = -1;
		protected string _currentName = string.Empty;
		protected string _currentEmailAddress = string.Empty;
		protected string _currentSmsNumber = string.Empty;
		protected int _currentDbiAgentId = -1;
		protected string _currentDbiKey = string.Empty;
		protected DateTime _currentDbiLastSyncronized = DateTime.MinValue;
		protected DateTime _currentDbiLastModified = DateTime.MinValue;
        #endregion
        #region GetValue

        /// <summary>
        /// Name-based access to the columns for code that works with rows without knowing this
        /// concrete type.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Names are lower-cased with the invariant culture and stripped of underscores, so
                // "Email_Address", "EMAILADDRESS" and "emailaddress" all reach the same case. A
                // null name fails on ToLowerInvariant with a NullReferenceException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // "id" is an alias for the primary key; a read through either name returns the
                    // current key.
                    case "id":
                    case "eabentryid":
                        return EabEntryId;
                    case "folderid":
                        return FolderId;
                    case "name":
                        return Name;
                    case "emailaddress":
                        return EmailAddress;
                    case "smsnumber":
                        return SmsNumber;
                    case "dbiagentid":
                        return DbiAgentId;
                    case "dbikey":
                        return DbiKey;
                    case "dbilastsyncronized":
                        return DbiLastSyncronized;
                    case "dbilastmodified":
                        return DbiLastModified;
                    case "dbidelete":
                        return DbiDelete;
                    default:
                        // Unknown names throw instead of returning null, so a misspelt column
                        // fails at the call.
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Uses the same normalisation as the getter. Writes go through the virtual public
                // properties, so an override of them in a derived row also applies here.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "eabentryid":
                        // The primary key cannot be written by name; key changes go through
                        // SetPrimaryKey or an index's UpdateRow instead.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "folderid":
                        // The value is unboxed, so it must be a boxed value of exactly the
                        // column's type. A boxed long or short for an int column, or a null, makes
                        // the cast throw.
                        FolderId = (int)value;
                        break;
                    case "name":
                        Name = (string)value;
                        break;
                    case "emailaddress":
                        EmailAddress = (string)value;
                        break;
                    case "smsnumber":
                        SmsNumber = (string)value;
                        break;
                    case "dbiagentid":
                        DbiAgentId = (int)value;
                        break;
                    case "dbikey":
                        DbiKey = (string)value;
                        break;
                    case "dbilastsyncronized":
                        DbiLastSyncronized = (DateTime)value;
                        break;
                    case "dbilastmodified":
                        DbiLastModified = (DateTime)value;
                        break;
                    case "dbidelete":
                        DbiDelete = (Int16)value;
                        break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        #endregion
        #region InternalSetValue

        /// <summary>
        /// Mirrors the indexer's setter case for case, with the same key refusal and the same
        /// unknown-name exception; a column added to one switch has to be added to the other.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "eabentryid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "folderid":
                    FolderId = (int)value;
                    break;
                case "name":
                    Name = (string)value;
                    break;
                case "emailaddress":
                    EmailAddress = (string)value;
                    break;
                case "smsnumber":
                    SmsNumber = (string)value;
                    break;
                case "dbiagentid":
                    DbiAgentId = (int)value;
                    break;
                case "dbikey":
                    DbiKey = (string)value;
                    break;
                case "dbilastsyncronized":
                    DbiLastSyncronized = (DateTime)value;
                    break;
                case "dbilastmodified":
                    DbiLastModified = (DateTime)value;
                    break;
                case "dbidelete":
                    DbiDelete = (Int16)value;
                    break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        #endregion GetValue
        #region GetPersistedFieldValue

        /// <summary>
        /// Returns the persisted value of a given field. FieldInfo must belong to EabEntry table.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Check that the right table is being requested.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Reached only when the field passes the table check above. For a loaded row, the
                // field's parent must equal this row's table info under ==; for a new row,
                // IsSameTable reporting the same table is enough.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Without a read right on the column, the caller gets the column's initial
                    // default instead of the stored value: 0 for the key, -1 for FolderId and
                    // DbiAgentId, an empty string for the text columns, DateTime.MinValue for the
                    // dates.
                    case "id":
                        return (_sentries.FieldRight(_tableInfo.EabEntryId).CanDo(EFieldRight.Read))
                            ? _persistedEabEntryId
                            : 0;
                    case "folderid":
                        return (_sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read))
                            ? _persistedFolderId
                            : -1;
                    case "name":
                        if (!(_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)))
                        {
                            return string.Empty;
                        }
                        else return _persistedName;
                    case "emailaddress":
                        if (!(_sentries.FieldRight(_tableInfo.EmailAddress).CanDo(EFieldRight.Read)))
                        {
                            return string.Empty;
                        }
                        else return _persistedEmailAddress;
                    case "smsnumber":
                        if (!(_sentries.FieldRight(_tableInfo.SmsNumber).CanDo(EFieldRight.Read)))
                        {
                            return string.Empty;
                        }
                        else return _persistedSmsNumber;
                    case "dbiagentid":
                        return (_sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read))
                            ? _persistedDbiAgentId
                            : -1;
                    case "dbikey":
                        if (!(_sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read)))
                        {
                            return string.Empty;
                        }
                        else return _persistedDbiKey;
                    case "dbilastsyncronized":
                        return (_sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read))
                            ? _persistedDbiLastSyncronized
                            : DateTime.MinValue;
                    case "dbilastmodified":
                        return (_sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read))
                            ? _persistedDbiLastModified
                            : DateTime.MinValue;
                    case "dbidelete":
                        return (_sentries.FieldRight(_tableInfo.DbiDelete).CanDo(EFieldRight.Read))
                            ? _persistedDbiDelete
                            : Convert.ToInt16(0);
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            // A field from another table gets null rather than an exception, while an unknown
            // column name on this table throws.
            return null;
        }

        #endregion
        #region IsPersistedFieldValueKnown

        /// <summary>
        /// Returns whether the persisted value of a given field is known. FieldInfo must belong to EabEntry table.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Check that the right table is being requested.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Uses the same table check and name normalisation as GetPersistedFieldValue.
                // "Known" here means the caller holds a read right on the column, so for the same
                // field it is true when GetPersistedFieldValue would return the stored value
                // rather than a default.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return (_sentries.FieldRight(_tableInfo.EabEntryId).CanDo(EFieldRight.Read));
                    case "folderid":
                        return (_sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read));
                    case "name":
                        return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read));
                    case "emailaddress":
                        return (_sentries.FieldRight(_tableInfo.EmailAddress).CanDo(EFieldRight.Read));
                    case "smsnumber":
                        return (_sentries.FieldRight(_tableInfo.SmsNumber).CanDo(EFieldRight.Read));
                    case "dbiagentid":
                        return (_sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read));
                    case "dbikey":
                        return (_sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read));
                    case "dbilastsyncronized":
                        return (_sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read));
                    case "dbilastmodified":
                        return (_sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read));
                    case "dbidelete":
                        return (_sentries.FieldRight(_tableInfo.DbiDelete).CanDo(EFieldRight.Read));
                }

            }
            // Reached for a field from another table and also for an unmatched column name; the
            // latter gives false here instead of the exception GetPersistedFieldValue throws.
            return false;
        }

        #endregion
        #region Reset, OnLoad, SetPrimaryKey

        /// <summary>
        /// Call when overriding. Resets all CURRENT column fields with values from PERSISTED column fields.
        /// </summary>
        protected override void Reset()
        {
			// Discards every edit, so IsDirty is false afterwards. For a row made new by
			// SetRowAsNew, the current key also goes back from -1 to 0.
			_currentEabEntryId = _persistedEabEntryId;
			_currentFolderId = _persistedFolderId;
			_currentName = _persistedName;
			_currentEmailAddress = _persistedEmailAddress;
			_currentSmsNumber = _persistedSmsNumber;
			_currentDbiAgentId = _persistedDbiAgentId;
			_currentDbiKey = _persistedDbiKey;
			_currentDbiLastSyncronized = _persistedDbiLastSyncronized;
			_currentDbiLastModified = _persistedDbiLastModified;
			_currentDbiDelete = _persistedDbiDelete;
        }

        /// <summary>
        /// Replaces the table info first because the column lookups below go through it; the cast
        /// throws if a TableInfo of another type is passed. It then reads each column into the
        /// persisted set, and Reset mirrors them into the current set, so a freshly loaded row is
        /// clean and, with a non-zero key, not new.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Try to initialize the tableInfo that is used now
            _tableInfo = (EabEntryTableInfo)tableInfo;

            // Set the persisted data variables
			_persistedEabEntryId = (int)reader[_tableInfo.EabEntryId];
			// Each reader value is cast directly to the field's type, so a value of any other type
			// makes the load throw partway through.
			_persistedFolderId = (int)reader[_tableInfo.FolderId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedEmailAddress = (string)reader[_tableInfo.EmailAddress];
			_persistedSmsNumber = (string)reader[_tableInfo.SmsNumber];
			_persistedDbiAgentId = (int)reader[_tableInfo.DbiAgentId];
			_persistedDbiKey = (string)reader[_tableInfo.DbiKey];
			_persistedDbiLastSyncronized = (DateTime)reader[_tableInfo.DbiLastSyncronized];
			_persistedDbiLastModified = (DateTime)reader[_tableInfo.DbiLastModified];
			_persistedDbiDelete = (Int16)reader[_tableInfo.DbiDelete];

            // Reset all current data
            Reset();
        }

        /// <summary>
        /// Changes only the current key. The persisted key, and with it IsNew, follows only when
        /// OnSavedAsync runs after a successful insert or update.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentEabEntryId = primaryKey;
        }

        #endregion
        #region OnSave, OnSaved

        /// <summary>
        /// Adds nothing to the base save step; the column values it works with come from
        /// InnerFieldValuePairs.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // If the save operation succeeded the current data should overwrite the persisted
            // because they are most likely the same. This is faster than to column.Load(reader)
            // which actually reloads all the data from the database.
            if (bSucceeded)
            {
                // Deletes and any other SQL type leave the persisted set as it was. After an
                // insert, copying the current key to the persisted key is what turns IsNew false.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
					_persistedEabEntryId = _currentEabEntryId;
					_persistedFolderId = _currentFolderId;
					_persistedName = _currentName;
					_persistedEmailAddress = _currentEmailAddress;
					_persistedSmsNumber = _currentSmsNumber;
					_persistedDbiAgentId = _currentDbiAgentId;
					_persistedDbiKey = _currentDbiKey;
					_persistedDbiLastSyncronized = _currentDbiLastSyncronized;
					_persistedDbiLastModified = _currentDbiLastModified;
					_persistedDbiDelete = _currentDbiDelete;
                }
            }

            // The base handler runs after the copy, so following a successful insert or update it
            // already sees a clean row.
            await base.OnSavedAsync(bSucceeded);
        }

        #endregion

        #region Validate

/// <summary>
/// Each current field goes by ref together with its column info, so the validator may replace the
/// value in place; only the current set is passed, never the persisted one.
/// </summary>
public override void Validate(RowValidator rowValidator)
{
	rowValidator.ValidateField(ref _currentEabEntryId, _tableInfo.EabEntryId);
	rowValidator.ValidateField(ref _currentFolderId, _tableInfo.FolderId);
	rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
	rowValidator.ValidateField(ref _currentEmailAddress, _tableInfo.EmailAddress);
	rowValidator.ValidateField(ref _currentSmsNumber, _tableInfo.SmsNumber);
	rowValidator.ValidateField(ref _currentDbiAgentId, _tableInfo.DbiAgentId);
	rowValidator.ValidateField(ref _currentDbiKey, _tableInfo.DbiKey);
	rowValidator.ValidateField(ref _currentDbiLastSyncronized, _tableInfo.DbiLastSyncronized);
	rowValidator.ValidateField(ref _currentDbiLastModified, _tableInfo.DbiLastModified);
	rowValidator.ValidateField(ref _currentDbiDelete, _tableInfo.DbiDelete);
}

        #endregion
        #region Indexes
        
        /// <summary>
        /// Base for the indexes on this table. It ties each index to the EabEntry table info and
        /// adds the conversions that turn an index into a loaded row or row collection.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class EabEntryRowIdxBase : IdxBase<EabEntryTableInfo>
        {
            /// <summary>
            /// An implicit conversion that loads synchronously: assigning an index to an
            /// EabEntryRow variable calls ToEabEntryRow and so runs the load at that point.
            /// </summary>
            public static implicit operator EabEntryRow(EabEntryRowIdxBase pThis)
            {
                return pThis.ToEabEntryRow();
            }

            /// <summary>
            /// Likewise for a collection, through ToEabEntryRows, including the load.
            /// </summary>
            public static implicit operator EabEntryRows(EabEntryRowIdxBase pThis)
            {
                return pThis.ToEabEntryRows();
            }

            protected EabEntryRowIdxBase()
                : base(TablesInfo.GetEabEntryTableInfo())
            {
            }

            /// <summary>
            /// Returns the same object as the inherited TableInfo property.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public EabEntryTableInfo EabEntryTableInfo
            {
                get { return this.TableInfo; }
            }

            #region To Row and Rows methods

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EabEntryRow> ToEabEntryRowAsync(CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await this.ToEabEntryRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EabEntryRow> ToEabEntryRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The index is handed to the row's constructor, so the new row takes its table
                // info from this index before RowLoadAsync fills it; a null handler means the load
                // runs with no row handler.
                EabEntryRow row = (EabEntryRow)ClassFactory.Create(typeof(EabEntryRow), new object[] { this });
                
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }


            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EabEntryRows> ToEabEntryRowsAsync(CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await this.ToEabEntryRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EabEntryRows> ToEabEntryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The collection is built around this index, which supplies the restriction and
                // order for the rows it loads.
                EabEntryRows rows = new EabEntryRows(this);
                
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// The synchronous counterparts follow the same steps as the async methods above,
            /// without a cancellation token; these are what the implicit conversions call.
            /// </summary>
            public EabEntryRow ToEabEntryRow()
            {
                return this.ToEabEntryRow((ITableRowLoadHandler)null);
            }
            
            public EabEntryRow ToEabEntryRow(ITableRowLoadHandler handler)
            {
                EabEntryRow row = (EabEntryRow)ClassFactory.Create(typeof(EabEntryRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public EabEntryRows ToEabEntryRows()
            {
                return this.ToEabEntryRows((ITableRowLoadHandlerFactory)null);
            }

            public EabEntryRows ToEabEntryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                EabEntryRows rows = new EabEntryRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

            #endregion
        }

        /// <summary>
        /// Adds no members to the base; IdxEabEntryId and CustomSearch both derive from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class EabEntryRowIdx : EabEntryRowIdxBase
        {
            protected EabEntryRowIdx()
            {
            }
        }

        #region IdxEabEntryId

        /// <summary>
        /// This is an index class for the EabEntry table.
        /// </summary>
        [ExcludeFromCodeCoverage] 
        public class IdxEabEntryId : EabEntryRowIdx
        {
            /// <summary>EabEntryId WHERE Parameter.</summary>
            private int _eabEntryId;

            /// <summary>
            /// Creates an index restricting the EabEntry table on its primary key.
            /// </summary>
            /// <param name="eabEntryId">The Id for the row. This is the primary key.</param>
            public IdxEabEntryId(int eabEntryId
                )
            {
                // Only stored here; both the WHERE restriction and UpdateRow read it later.
                _eabEntryId = eabEntryId;

            }

            /// <summary>
            /// Sets the primary key of the row to the value of this index.
            /// </summary>
            /// <param name="baseRow">The row that will be updated with information from this index.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // Copies the index's key into the row's current key, leaving the persisted key
                // alone; the cast throws for any row that is not an EabEntryRow.
                EabEntryRow row = (EabEntryRow)baseRow;
                row._currentEabEntryId = _eabEntryId;

            }

            /// <summary>Gets a Restriction object.</summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restricts the key column to the stored id, passed as a parameter value
                    // rather than as literal text.
                    return TableInfo.EabEntryId.Equal(S.Parameter(_eabEntryId));

                }

            }

        }
        #endregion IdxEabEntryId

        /// <summary>
        /// Creates a CustomSearch object for custom querying of the EabEntry table.
        /// </summary>
        [ExcludeFromCodeCoverage] 
        public sealed class CustomSearch : EabEntryRowIdx
        {
            /// <summary>
            /// Null until the first RestrictionAnd or RestrictionOr call, or a direct assignment
            /// through the Restriction property.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Gets a new instance of class CustomSearch.
            /// </summary>
            public CustomSearch()
            {
                // The OrderBy is made once here and has no setter, so callers add sort terms to
                // the object the getter returns.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// For internal use.
            /// </summary>
            /// <param name="row">The row to be updated.</param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>Gets a Restriction object.</summary>
            protected override Restriction InnerRestriction
            {
                // UpdateRow above is empty because a custom search holds no key to copy into the
                // row.
                get { return _restriction; }
            }

            /// <summary>Gets an OrderBy object.</summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>Gets or sets a Restriction object.</summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>Gets an OrderBy object.</summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>Add another requirement.</summary>
            /// <param name="rightHandSide">The new requirement to add.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first requirement is stored as it is, so a lone requirement is not combined
                // with anything.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Combines left to right: RestrictionAnd(a), then RestrictionOr(b), then
                    // RestrictionAnd(c) yields (a Or b) And c, so the order of calls sets the
                    // grouping.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>Add another optional requirement.</summary>
            /// <param name="rightHandSide">The new requirement that may be met.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Follows the same grouping rule as RestrictionAnd; for example,
                    // RestrictionOr(a) then RestrictionOr(b) gives a Or b.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }

        #endregion

        #region Query

        /// <summary>
        /// Gets a row given a CustomSearch.
        /// </summary>
        public static EabEntryRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous partner of GetFromCustomSearchAsync; the search's restriction and order
            // alone decide which record is loaded.
            return query.ToEabEntryRow();
        }

        #endregion
    }
}
