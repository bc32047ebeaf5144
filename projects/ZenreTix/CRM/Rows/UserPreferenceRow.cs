/*
 * Keeps one user preference record as two parallel sets of column values: the copy last loaded or
 * saved, and the current copy that callers edit. OnLoad fills the persisted copy from a reader and
 * Reset copies it into the current one. The properties and the name-based indexer change only
 * current values. IsDirty and the insert or update column list both come from comparing the two
 * copies. After a successful save OnSavedAsync makes the current copy the new baseline. Persisted
 * values are exposed by field only through read-right checks by _sentries, and static helpers
 * build rows through the class factory, a reader, a custom search or the key index.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data;
    using ZenreTix.Factory;
    using ZenreTix.Exceptions;
    using ZenreTix.CRM.Rows;
    using ZenreTix.CRM.Data;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class UserPreferenceRow : TableRowBase
    {
        /// <summary>
        /// Describes the columns this row reads and writes, and every column lookup, key lookup and
        /// field-rights check goes through it. OnLoad replaces it with the TableInfo the row was
        /// read with, so it can differ from the one chosen in the constructor.
        /// </summary>
        private UserPreferenceTableInfo _tableInfo;

        /// <summary>
        /// The persisted group holds the values as last loaded or saved. Only OnLoad, SetRowAsNew
        /// and a successful OnSavedAsync change it, and IsNew reads the key from here.
        /// </summary>
        protected int _persistedUserpreferenceId;
        /// <summary>
        /// The preference levels are held as the enum in memory but are read and written as short,
        /// as OnLoad and InnerFieldValuePairs show.
        /// </summary>
        protected ZenreTix.Data.PreferenceLevel _persistedDeflevel;
        protected ZenreTix.Data.PreferenceLevel _persistedMaxlevel;
        protected int _persistedOwnerId;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// The current group holds the working values that the properties and indexers read and
        /// write. Comparing each field with its persisted twin gives IsDirty and the list of
        /// columns an update sends.
        /// </summary>
        protected int _currentUserpreferenceId;
        protected ZenreTix.Data.PreferenceLevel _currentDeflevel;
        protected ZenreTix.Data.PreferenceLevel _currentMaxlevel;
        protected int _currentOwnerId;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Name-based access to the current values. Unlike GetPersistedFieldValue, the getter makes
        /// no read-rights check, so it returns a value even where the persisted lookup would hide
        /// it.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Example: "Pref_Key" normalises to "prefkey" and returns Prefkey boxed as a
                // string. A name that normalises to none of the cases, such as "PrefKeys", reaches
                // the default branch.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "userpreferenceid":
                        {
                            return UserpreferenceId;
                        }
                    case "deflevel":
                        {
                            return Deflevel;
                        }
                    case "maxlevel":
                        {
                            return Maxlevel;
                        }
                    case "ownerid":
                        {
                            return OwnerId;
                        }
                    case "prefsection":
                        {
                            return Prefsection;
                        }
                    case "prefkey":
                        {
                            return Prefkey;
                        }
                    case "prefvalue":
                        {
                            return Prefvalue;
                        }
                    case "registered":
                        {
                            return Registered;
                        }
                    case "registeredassociateid":
                        {
                            return RegisteredAssociateId;
                        }
                    case "updated":
                        {
                            return Updated;
                        }
                    case "updatedassociateid":
                        {
                            return UpdatedAssociateId;
                        }
                    case "updatedcount":
                        {
                            return UpdatedCount;
                        }
                    default:
                        // An unknown name throws rather than returning null, so a null result
                        // always means the column really holds null.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Field names are matched without case and without underscores, so "Owner_Id",
                // "OWNERID" and "ownerId" all hit the same branch.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "userpreferenceid":
                        {
                            // The primary key cannot be set by name; it is assigned only through
                            // SetPrimaryKey or an index's UpdateRow.
                            throw new SoException("It is not possible assign a value to the primary key.", true);
                        }
                    case "deflevel":
                        {
                            // The cast unboxes, so the boxed value must already be a
                            // PreferenceLevel; a boxed short or int throws InvalidCastException.
                            Deflevel = (ZenreTix.Data.PreferenceLevel)value;
                            return;
                        }
                    case "maxlevel":
                        {
                            Maxlevel = (ZenreTix.Data.PreferenceLevel)value;
                            return;
                        }
                    case "ownerid":
                        {
                            OwnerId = (int)value;
                            return;
                        }
                    // Casting a null value to string succeeds, so the text columns can be set to
                    // null. The row then holds null instead of an empty string, and IsDirty counts
                    // that as a change from an empty persisted value.
                    case "prefsection":
                        {
                            Prefsection = (string)value;
                            return;
                        }
                    case "prefkey":
                        {
                            Prefkey = (string)value;
                            return;
                        }
                    case "prefvalue":
                        {
                            Prefvalue = (string)value;
                            return;
                        }
                    case "registered":
                        {
                            // DateTime is unboxed, so a null value throws NullReferenceException
                            // and a boxed value of another type throws InvalidCastException.
                            Registered = (DateTime)value;
                            return;
                        }
                    case "registeredassociateid":
                        {
                            RegisteredAssociateId = (int)value;
                            return;
                        }
                    case "updated":
                        {
                            Updated = (DateTime)value;
                            return;
                        }
                    case "updatedassociateid":
                        {
                            UpdatedAssociateId = (int)value;
                            return;
                        }
                    case "updatedcount":
                        {
                            // Unboxing needs a boxed short exactly; a boxed int such as 5 throws
                            // instead of converting.
                            UpdatedCount = (short)value;
                            return;
                        }
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Named setter for the base class; it keeps the same rules as the indexer setter,
        /// including refusing the primary key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name normalisation as the indexer. Adding a column means extending
            // this switch, both indexer switches, both persisted-value switches and every
            // per-column list further down.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "userpreferenceid":
                    {
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    }
                case "deflevel":
                    {
                        Deflevel = (ZenreTix.Data.PreferenceLevel)value;
                        return;
                    }
                case "maxlevel":
                    {
                        Maxlevel = (ZenreTix.Data.PreferenceLevel)value;
                        return;
                    }
                case "ownerid":
                    {
                        OwnerId = (int)value;
                        return;
                    }
                case "prefsection":
                    {
                        Prefsection = (string)value;
                        return;
                    }
                case "prefkey":
                    {
                        Prefkey = (string)value;
                        return;
                    }
                case "prefvalue":
                    {
                        Prefvalue = (string)value;
                        return;
                    }
                case "registered":
                    {
                        Registered = (DateTime)value;
                        return;
                    }
                case "registeredassociateid":
                    {
                        RegisteredAssociateId = (int)value;
                        return;
                    }
                case "updated":
                    {
                        Updated = (DateTime)value;
                        return;
                    }
                case "updatedassociateid":
                    {
                        UpdatedAssociateId = (int)value;
                        return;
                    }
                case "updatedcount":
                    {
                        UpdatedCount = (short)value;
                        return;
                    }
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the last loaded or saved value of one column, boxed, after the caller's read
        /// rights from _sentries are checked. On a new row the persisted fields still hold their
        /// starting values, so a readable field reports those values even when current values were
        /// set.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row must share the exact TableInfo instance, while a new row only needs the
            // same table; any other field returns null instead of throwing.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "userpreferenceid":
                        {
                            // Without read rights the caller gets the type's default value, 0
                            // here, rather than an error, so 0 can mean either hidden or really
                            // zero.
                            return _sentries.FieldRight(_tableInfo.UserpreferenceId).CanDo(EFieldRight.Read) ? _persistedUserpreferenceId : (default(int));
                        }
                    case "deflevel":
                        {
                            return _sentries.FieldRight(_tableInfo.Deflevel).CanDo(EFieldRight.Read) ? _persistedDeflevel : (default(ZenreTix.Data.PreferenceLevel));
                        }
                    case "maxlevel":
                        {
                            return _sentries.FieldRight(_tableInfo.Maxlevel).CanDo(EFieldRight.Read) ? _persistedMaxlevel : (default(ZenreTix.Data.PreferenceLevel));
                        }
                    case "ownerid":
                        {
                            return _sentries.FieldRight(_tableInfo.OwnerId).CanDo(EFieldRight.Read) ? _persistedOwnerId : (default(int));
                        }
                    case "prefsection":
                        {
                            if (!_sentries.FieldRight(_tableInfo.Prefsection).CanDo(EFieldRight.Read))
                            {
                                // Hidden text fields come back as an empty string, which looks the
                                // same as a stored empty value.
                                return string.Empty;
                            }
                            return _persistedPrefsection;
                        }
                    case "prefkey":
                        {
                            if (!_sentries.FieldRight(_tableInfo.Prefkey).CanDo(EFieldRight.Read))
                            {
                                return string.Empty;
                            }
                            return _persistedPrefkey;
                        }
                    case "prefvalue":
                        {
                            if (!_sentries.FieldRight(_tableInfo.Prefvalue).CanDo(EFieldRight.Read))
                            {
                                return string.Empty;
                            }
                            return _persistedPrefvalue;
                        }
                    case "registered":
                        {
                            // A hidden date comes back as default(DateTime), which equals
                            // DateTime.MinValue, the same value a row that was never loaded holds.
                            return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : (default(DateTime));
                        }
                    case "registeredassociateid":
                        {
                            return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (default(int));
                        }
                    case "updated":
                        {
                            return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : (default(DateTime));
                        }
                    case "updatedassociateid":
                        {
                            return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (default(int));
                        }
                    case "updatedcount":
                        {
                            return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (default(short));
                        }
                    default:
                        // A field from the right table whose name matches no case throws, while a
                        // field that fails the table test returns null below.
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }

            // Reached only when the table test above fails, and the caller then gets null rather
            // than a default value.
            return null;
        }

        /// <summary>
        /// Tells whether GetPersistedFieldValue returns a real value for this field rather than a
        /// hidden default. It uses the same table test and the same rights checks.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Unknown field names fall through to false here rather than throwing, unlike
            // GetPersistedFieldValue.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "userpreferenceid":
                        {
                            // A persisted value counts as known only when the caller may read it;
                            // callers can check this to tell a hidden default from a real one.
                            return _sentries.FieldRight(_tableInfo.UserpreferenceId).CanDo(EFieldRight.Read);
                        }
                    case "deflevel":
                        {
                            return _sentries.FieldRight(_tableInfo.Deflevel).CanDo(EFieldRight.Read);
                        }
                    case "maxlevel":
                        {
                            return _sentries.FieldRight(_tableInfo.Maxlevel).CanDo(EFieldRight.Read);
                        }
                    case "ownerid":
                        {
                            return _sentries.FieldRight(_tableInfo.OwnerId).CanDo(EFieldRight.Read);
                        }
                    case "prefsection":
                        {
                            return _sentries.FieldRight(_tableInfo.Prefsection).CanDo(EFieldRight.Read);
                        }
                    case "prefkey":
                        {
                            return _sentries.FieldRight(_tableInfo.Prefkey).CanDo(EFieldRight.Read);
                        }
                    case "prefvalue":
                        {
                            return _sentries.FieldRight(_tableInfo.Prefvalue).CanDo(EFieldRight.Read);
                        }
                    case "registered":
                        {
                            return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                        }
                    case "registeredassociateid":
                        {
                            return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                        }
                    case "updated":
                        {
                            return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                        }
                    case "updatedassociateid":
                        {
                            return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                        }
                    case "updatedcount":
                        {
                            return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                        }
                }
            // Also returned for fields that fail the table test, so false alone does not show that
            // a rights check failed.
            return false;
        }
        /// <summary>
        /// Text and date fields start as empty string and DateTime.MinValue, never null, so IsDirty
        /// and ToString can compare them without null checks.
        /// </summary>
        protected string _persistedPrefsection = string.Empty;
        protected string _persistedPrefkey = string.Empty;
        protected string _persistedPrefvalue = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;

        protected string _currentPrefsection = string.Empty;
        protected string _currentPrefkey = string.Empty;
        protected string _currentPrefvalue = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// With an index the row shares the index's TableInfo; without one it falls back to the
        /// shared table description.
        /// </summary>
        protected internal UserPreferenceRow(UserPreferenceRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = ZenreTix.Data.TablesInfo.GetUserPreferenceTableInfo();
        }

        public static UserPreferenceRow CreateNew()
        {
            // Created through the class factory so a registered subclass can take the place of
            // this type.
            return (UserPreferenceRow)ClassFactory.Create(typeof(UserPreferenceRow));
        }

        /// <summary>
        /// Builds one row from the reader's current record. The key column is found through the
        /// supplied tableInfo rather than through the new row's own description.
        /// </summary>
        public static UserPreferenceRow GetFromReader(ZenreTix.Data.SoDataReader reader, UserPreferenceTableInfo tableInfo)
        {
            var row = CreateNew();
            // Only a non-null key column leads to a load; otherwise the caller gets an empty new
            // row, for example from an outer join with no match.
            if (reader[tableInfo.UserpreferenceId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// The attribute has the source generator emit a synchronous counterpart of this method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<UserPreferenceRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
        {
            // The search builds and runs the query itself, and this method only passes the token
            // through.
            return await query.ToUserPreferenceRowAsync(cancellationToken);
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<UserPreferenceRow> GetFromIdxUserpreferenceIdAsync(int userpreferenceId, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
        {
            // Looks the row up through the key index built from the given id. What comes back when
            // no record matches is decided by the index's ToUserPreferenceRowAsync.
            var idx = new IdxUserpreferenceId(userpreferenceId);
            return await idx.ToUserPreferenceRowAsync(cancellationToken);
        }

        /// <summary>
        /// Both properties return the same instance. This one gives the base class the general
        /// type, and the next gives callers typed access to the column descriptions.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        public UserPreferenceTableInfo UserPreferenceTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Filling defaults is handed entirely to RowDefaulter, which receives this row and the
        /// chosen strategy.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        /// <summary>
        /// Example: after SetRowAsNew, with Prefsection "mail", Prefkey "sort" and an empty
        /// Prefvalue, the result is "UserPreference [New] [Dirty] (-1) mail, sort, ", trailing
        /// separator included.
        /// </summary>
        public override string ToString()
        {
            string sInfo = "UserPreference ";

            if (IsNew)
                sInfo = sInfo + "[New] ";

            if (IsDirty)
                sInfo = sInfo + "[Dirty] ";

            sInfo = sInfo + "(" + UserpreferenceId.ToString() + ") ";

            // Empty text fields are left out of the summary; each non-empty one is followed by ",
            // ".
            if (_currentPrefsection != string.Empty)
                sInfo = sInfo + _currentPrefsection + ", ";
            // A null field, possible after loading a database null, is not equal to string.Empty.
            // Because concatenating null adds nothing, it contributes only ", ".
            if (_currentPrefkey != string.Empty)
                sInfo = sInfo + _currentPrefkey + ", ";
            if (_currentPrefvalue != string.Empty)
                sInfo = sInfo + _currentPrefvalue + ", ";

            return sInfo;
        }

        /// <summary>
        /// The key value used to target this row in SQL. It reads the current key, not the
        /// persisted one, and Convert.ToInt32 leaves an int unchanged.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentUserpreferenceId));
            }
        }

        /// <summary>
        /// Names the key column that InnerPrimaryKeyValue supplies a value for.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.UserpreferenceId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // A persisted key of 0 marks a row that was never saved, so a stored row must
                // never carry id 0.
                return _persistedUserpreferenceId == 0;
            }
        }

        /// <summary>
        /// Current id -1 differs from persisted 0, so the row reads as both new and dirty after
        /// this call.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Setting the persisted key to 0 makes IsNew true, so the next save builds an insert.
            _persistedUserpreferenceId = 0;

            // Only the key is touched here. The other persisted fields keep their loaded values,
            // so the insert still sends every current column while GetPersistedFieldValue keeps
            // reporting the old values.
            _currentUserpreferenceId = -1;
        }
        /// <summary>
        /// The != tests on strings use ordinal, case-sensitive value equality, so changing only the
        /// letter case makes the row dirty. DateTime equality compares ticks and ignores Kind.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every column is compared, the key included, so a row given a key before its
                // first save counts as dirty.
                return
                    _currentUserpreferenceId != _persistedUserpreferenceId ||
                    _currentDeflevel != _persistedDeflevel ||
                    _currentMaxlevel != _persistedMaxlevel ||
                    _currentOwnerId != _persistedOwnerId ||
                    _currentPrefsection != _persistedPrefsection ||
                    _currentPrefkey != _persistedPrefkey ||
                    _currentPrefvalue != _persistedPrefvalue ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }
        /// <summary>
        /// Builds the column and value list for the next save. Its per-column tests must stay in
        /// step with IsDirty, or a dirty row could send an empty update.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();

                // An insert sends every column, unchanged defaults included; an update sends only
                // the columns whose current value differs from the persisted one.
                if (IsNew)
                {
                    // The key goes out as whatever current value it holds: 0 on a freshly created
                    // row, -1 after SetRowAsNew, or what SetPrimaryKey assigned.
                    pairs[_tableInfo.UserpreferenceId] = S.Parameter(_currentUserpreferenceId);
                    // The preference levels are stored as short, so the enum is narrowed before it
                    // is sent.
                    pairs[_tableInfo.Deflevel] = S.Parameter((short)_currentDeflevel);
                    pairs[_tableInfo.Maxlevel] = S.Parameter((short)_currentMaxlevel);
                    pairs[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
                    pairs[_tableInfo.Prefsection] = S.Parameter(_currentPrefsection);
                    pairs[_tableInfo.Prefkey] = S.Parameter(_currentPrefkey);
                    pairs[_tableInfo.Prefvalue] = S.Parameter(_currentPrefvalue);
                    // Dates are sent as held, so on a row nobody filled they go out as
                    // DateTime.MinValue.
                    pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // Nothing in this property sets Updated, UpdatedAssociateId or UpdatedCount;
                    // each is sent exactly as its current field holds it.
                    pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                }
                else
                {
                    // An update finds its row by the persisted key, so a changed current key is
                    // refused rather than written.
                    if (_currentUserpreferenceId != _persistedUserpreferenceId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. " + "UserPreference.UserpreferenceId" + ") should be the same for an SQL UPDATE command!", true);
                    // Example: a loaded row whose Prefvalue changed from "a" to "b" yields one
                    // pair, Prefvalue = "b", while a loaded row with no edits yields an empty
                    // collection.
                    if (_currentDeflevel != _persistedDeflevel)
                    {
                        pairs[_tableInfo.Deflevel] = S.Parameter((short)_currentDeflevel);
                    }
                    if (_currentMaxlevel != _persistedMaxlevel)
                    {
                        pairs[_tableInfo.Maxlevel] = S.Parameter((short)_currentMaxlevel);
                    }
                    if (_currentOwnerId != _persistedOwnerId)
                    {
                        pairs[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
                    }
                    if (_currentPrefsection != _persistedPrefsection)
                    {
                        pairs[_tableInfo.Prefsection] = S.Parameter(_currentPrefsection);
                    }
                    if (_currentPrefkey != _persistedPrefkey)
                    {
                        pairs[_tableInfo.Prefkey] = S.Parameter(_currentPrefkey);
                    }
                    if (_currentPrefvalue != _persistedPrefvalue)
                    {
                        pairs[_tableInfo.Prefvalue] = S.Parameter(_currentPrefvalue);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                    }
                }
                // A new collection is built on every read, so changing it does not affect the row
                // or a later read.
                return pairs;
            }
        }
        /// <summary>
        /// Read-only; the key changes only through loading, SetPrimaryKey or an index's UpdateRow.
        /// </summary>
        public virtual int UserpreferenceId
        {
            get
            {
                return _currentUserpreferenceId;
            }
        }

        public virtual ZenreTix.Data.PreferenceLevel Deflevel
        {
            get
            {
                return _currentDeflevel;
            }
            set
            {
                // Setters only store the new value; dirtiness is worked out later by comparing
                // with the persisted copy, so nothing needs marking here.
                if (_currentDeflevel != value)
                {
                    _currentDeflevel = value;
                }
            }
        }

        /// <summary>
        /// Stores any PreferenceLevel value as given, and the setter does not relate it to
        /// Deflevel.
        /// </summary>
        public virtual ZenreTix.Data.PreferenceLevel Maxlevel
        {
            get
            {
                return _currentMaxlevel;
            }
            set
            {
                if (_currentMaxlevel != value)
                {
                    _currentMaxlevel = value;
                }
            }
        }

        /// <summary>
        /// The setter accepts any int, including 0 and negative values. The values are checked only
        /// when Validate runs the row validator.
        /// </summary>
        public virtual int OwnerId
        {
            get
            {
                return _currentOwnerId;
            }
            set
            {
                if (_currentOwnerId != value)
                {
                    _currentOwnerId = value;
                }
            }
        }

        /// <summary>
        /// A null assigned here is stored as null. The equality test treats null and empty as
        /// different, so the row becomes dirty if the persisted value is empty.
        /// </summary>
        public virtual string Prefsection
        {
            get
            {
                return _currentPrefsection;
            }
            set
            {
                if (_currentPrefsection != value)
                {
                    _currentPrefsection = value;
                }
            }
        }

        public virtual string Prefkey
        {
            get
            {
                return _currentPrefkey;
            }
            set
            {
                if (_currentPrefkey != value)
                {
                    _currentPrefkey = value;
                }
            }
        }

        public virtual string Prefvalue
        {
            get
            {
                return _currentPrefvalue;
            }
            set
            {
                if (_currentPrefvalue != value)
                {
                    _currentPrefvalue = value;
                }
            }
        }

        /// <summary>
        /// The value is stored with the Kind it was given. A Local value and a Utc value with equal
        /// ticks compare equal, so swapping one for the other neither changes the field nor marks
        /// it dirty.
        /// </summary>
        public virtual DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Held as short to match the column, so the range is -32768 to 32767.
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Throws away unsaved edits by copying every persisted value back into the current fields.
        /// </summary>
        protected override void Reset()
        {
            // The key is copied back as well, so an unsaved SetPrimaryKey or SetRowAsNew value on
            // the current side is undone together with the other edits.
            _currentUserpreferenceId = _persistedUserpreferenceId;
            _currentDeflevel = _persistedDeflevel;
            _currentMaxlevel = _persistedMaxlevel;
            _currentOwnerId = _persistedOwnerId;
            _currentPrefsection = _persistedPrefsection;
            _currentPrefkey = _persistedPrefkey;
            _currentPrefvalue = _persistedPrefvalue;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }
        /// <summary>
        /// If tableInfo is not a UserPreferenceTableInfo, the cast throws InvalidCastException
        /// before any column is read.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, TableInfo tableInfo)
        {
            // Adopts the reader's TableInfo so that later identity checks in
            // GetPersistedFieldValue match this load.
            _tableInfo = (UserPreferenceTableInfo)tableInfo;

            // Value columns are unboxed directly, so a null from the reader in any int, short,
            // enum or DateTime column throws NullReferenceException. Only the three text columns
            // accept null.
            _persistedUserpreferenceId = (int)reader[_tableInfo.UserpreferenceId];
            // The column arrives as a boxed short, so it is unboxed as short first and then cast
            // to the enum; unboxing straight to the enum would throw.
            _persistedDeflevel = (PreferenceLevel)(short)reader[_tableInfo.Deflevel];
            _persistedMaxlevel = (PreferenceLevel)(short)reader[_tableInfo.Maxlevel];
            _persistedOwnerId = (int)reader[_tableInfo.OwnerId];
            // A database null here becomes a null string, not an empty one, because the cast does
            // not convert it.
            _persistedPrefsection = (string)reader[_tableInfo.Prefsection];
            _persistedPrefkey = (string)reader[_tableInfo.Prefkey];
            _persistedPrefvalue = (string)reader[_tableInfo.Prefvalue];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Current values start equal to the persisted ones, so a freshly loaded row is not
            // dirty.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set; the persisted key follows in OnSavedAsync once the save
            // succeeds.
            _currentUserpreferenceId = primaryKey;
        }

        /// <summary>
        /// Adds nothing beyond the base save, which it awaits unchanged.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// When the SqlType test fails, the persisted copy is left alone even after a successful
        /// save, so IsNew and IsDirty keep their earlier answers.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // The current values become the persisted baseline only after a successful insert
                // or update; after a failure the row stays dirty so the save can be tried again.
                if (SqlType == 0 || SqlType == SqlType.IsUpdate)
                {
                    _persistedUserpreferenceId = _currentUserpreferenceId;
                    _persistedDeflevel = _currentDeflevel;
                    _persistedMaxlevel = _currentMaxlevel;
                    _persistedOwnerId = _currentOwnerId;
                    _persistedPrefsection = _currentPrefsection;
                    _persistedPrefkey = _currentPrefkey;
                    _persistedPrefvalue = _currentPrefvalue;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // The base handler runs after the baseline is updated, so anything it triggers already
            // sees a clean row.
            await base.OnSavedAsync(bSucceeded);
        }
        /// <summary>
        /// Only current values are checked. A value the validator corrects now differs from the
        /// persisted copy, so the row counts as dirty and the change goes out with the next update.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref so the validator can correct values as well as check them.
            rowValidator.ValidateField(ref _currentUserpreferenceId, _tableInfo.UserpreferenceId);
            rowValidator.ValidateField(ref _currentDeflevel, _tableInfo.Deflevel);
            rowValidator.ValidateField(ref _currentMaxlevel, _tableInfo.Maxlevel);
            rowValidator.ValidateField(ref _currentOwnerId, _tableInfo.OwnerId);
            rowValidator.ValidateField(ref _currentPrefsection, _tableInfo.Prefsection);
            rowValidator.ValidateField(ref _currentPrefkey, _tableInfo.Prefkey);
            rowValidator.ValidateField(ref _currentPrefvalue, _tableInfo.Prefvalue);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Synchronous lookup that matches GetFromCustomSearchAsync and leaves building and running
        /// the query to ToUserPreferenceRow.
        /// </summary>
        public static UserPreferenceRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToUserPreferenceRow();
        }
    }
}
