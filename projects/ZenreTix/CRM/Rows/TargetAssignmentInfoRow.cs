/*
 * Maps one record of the TargetAssignmentInfo table to an object that keeps two copies of every
 * column: the values last read from or written to the database (persisted) and the values being
 * edited (current). Loading fills the persisted copy and then copies it onto the current one.
 * Property setters change only the current copy, after a write-right check, and getters hide
 * values the field rights do not allow reading. Saving builds its parameter list from the current
 * values: every column for an insert, only the changed ones for an update. A successful insert or
 * update then copies current back onto persisted. The nested search classes choose which rows to
 * load: one by primary key, or any restriction and ordering the caller builds up.
 */
using ZenreTix.CRM.Rows;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    #region TargetAssignmentInfoRow -----------------------------------------------------------------------------------

    /// <summary>
    /// The <c>TargetAssignmentInfoRow</c> represents a single row and defines the columns in the underlying view or table <c>TargetAssignmentInfo</c>.
    /// </summary>
    /// <remarks>
    /// You can create a new row by calling the method <c>CreateNew()</c>.
    ///
    /// You can load an existing row by its primary key using <c>GetFromIdxTargetAssignmentInfoIdAsync</c>,
    /// or by a <c>CustomSearch</c> using <c>GetFromCustomSearchAsync</c>.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public partial class TargetAssignmentInfoRow : TableRowBase
    {
        #region Internal data

        /// <summary>
        /// Column descriptions for this row. It starts as the search's table info or the default
        /// one, and OnLoad replaces it with whatever table info the load used. That keeps every
        /// field-right lookup and every parameter key on the same field objects the row was read
        /// with.
        /// </summary>
        private TargetAssignmentInfoTableInfo _tableInfo;

        // PersistedXXX variables
        protected int _persistedTargetAssignmentInfoId;
        /// <summary>
        /// Persisted values mirror the database as last loaded or saved. A persisted key of 0 is
        /// what makes IsNew true. The DateTime fields start at MinValue, like their current
        /// counterparts, so a fresh row has equal copies and is not dirty.
        /// </summary>
        protected int _persistedAssociateId;
        protected int _persistedContactId;
        protected int _persistedUsergroupId;
        protected int _persistedCurrencyId;
        protected short _persistedLocked;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected int _persistedTargetDimensionItemId;

        // CurrentXXX variables
        protected int _currentTargetAssignmentInfoId;
        /// <summary>
        /// Current values are what callers read and write. Any difference from the persisted
        /// counterpart makes IsDirty true and, for an existing row, puts that column into the
        /// UPDATE.
        /// </summary>
        protected int _currentAssociateId;
        protected int _currentContactId;
        protected int _currentUsergroupId;
        protected int _currentCurrencyId;
        protected short _currentLocked;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected int _currentTargetDimensionItemId;

        #endregion

        #region Basic

        /// <summary>
        /// Indexer to access to the various columns using the <c>fieldname</c>. With it you can get or set a value.
        /// </summary>
        /// <param name="fieldName">The key column</param>
        /// <returns>The object referenced by the fieldname column.</returns>
        public override object this[string fieldName]
        {
            get
            {
                // Names match case-insensitively and ignoring underscores, so "Associate_Id",
                // "ASSOCIATEID" and "associateId" all reach AssociateId. Reads of columns other
                // than the key go through properties that return 0 or DateTime.MinValue where the
                // read right is missing.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case ("targetassignmentinfoid"): return TargetAssignmentInfoId;
                    case ("associateid"): return AssociateId;
                    case ("contactid"): return ContactId;
                    case ("usergroupid"): return UsergroupId;
                    case ("currencyid"): return CurrencyId;
                    case ("locked"): return Locked;
                    case ("registered"): return Registered;
                    case ("registeredassociateid"): return RegisteredAssociateId;
                    case ("updated"): return Updated;
                    case ("updatedassociateid"): return UpdatedAssociateId;
                    case ("updatedcount"): return UpdatedCount;
                    case ("targetdimensionitemid"): return TargetDimensionItemId;
                    // An unknown name throws instead of returning null, so a misspelt column is
                    // not confused with an empty one.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            set
            {
                // Writes go through the property setters, so each one still demands the write
                // right when the value changes. The object must be boxed as the column's exact
                // type. A boxed long for an int column, or a boxed int for Locked, fails the
                // unboxing cast with InvalidCastException, and a null value throws
                // NullReferenceException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key cannot be changed by field name; only SetPrimaryKey, SetRowAsNew and
                    // a key search's UpdateRow write it.
                    case ("targetassignmentinfoid"): throw new SoException("It is not possible assign a value to the primary key.", true);
                    case ("associateid"): AssociateId = (int)value; break;
                    case ("contactid"): ContactId = (int)value; break;
                    case ("usergroupid"): UsergroupId = (int)value; break;
                    case ("currencyid"): CurrencyId = (int)value; break;
                    case ("locked"): Locked = (short)value; break;
                    case ("registered"): Registered = (DateTime)value; break;
                    case ("registeredassociateid"): RegisteredAssociateId = (int)value; break;
                    case ("updated"): Updated = (DateTime)value; break;
                    case ("updatedassociateid"): UpdatedAssociateId = (int)value; break;
                    case ("updatedcount"): UpdatedCount = (short)value; break;
                    case ("targetdimensionitemid"): TargetDimensionItemId = (int)value; break;

                default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets the value of a given field.
        /// Should not be used by a regular user. Method is internal.
        /// </summary>
        /// <param name="fieldName">A string representing the column name.</param>
        /// <param name="value">An object representing the data.</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name normalization, casts and property setters as the indexer setter,
            // so both switches must be kept in step when a column is added or renamed.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case ("targetassignmentinfoid"): throw new SoException("It is not possible assign a value to the primary key.", true);
                case ("associateid"): AssociateId = (int)value; break;
                case ("contactid"): ContactId = (int)value; break;
                case ("usergroupid"): UsergroupId = (int)value; break;
                case ("currencyid"): CurrencyId = (int)value; break;
                case ("locked"): Locked = (short)value; break;
                case ("registered"): Registered = (DateTime)value; break;
                case ("registeredassociateid"): RegisteredAssociateId = (int)value; break;
                case ("updated"): Updated = (DateTime)value; break;
                case ("updatedassociateid"): UpdatedAssociateId = (int)value; break;
                case ("updatedcount"): UpdatedCount = (short)value; break;
                case ("targetdimensionitemid"): TargetDimensionItemId = (int)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the database-side value of a column rather than the edited one, masked the same
        /// way the properties are. An unreadable int column gives 0, a short one (short)0 and a
        /// DateTime one DateTime.MinValue.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // && binds tighter than ||. A loaded row accepts only a field whose Parent is this
            // exact TableInfo instance, while a new row accepts any field of the same table
            // through IsSameTable. Fields failing both tests fall through to null.
            if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case ("targetassignmentinfoid"): return _sentries.FieldRight(_tableInfo.TargetAssignmentInfoId).CanDo(EFieldRight.Read) ? _persistedTargetAssignmentInfoId : 0;
                    case ("associateid"): return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0;
                    case ("contactid"): return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : 0;
                    case ("usergroupid"): return _sentries.FieldRight(_tableInfo.UsergroupId).CanDo(EFieldRight.Read) ? _persistedUsergroupId : 0;
                    case ("currencyid"): return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read) ? _persistedCurrencyId : 0;
                    // The explicit (short)0 keeps the boxed fallback the same type as the column,
                    // so a caller unboxing the result as short does not fail.
                    case ("locked"): return _sentries.FieldRight(_tableInfo.Locked).CanDo(EFieldRight.Read) ? _persistedLocked : (short)0;
                    case ("registered"): return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case ("registeredassociateid"): return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case ("updated"): return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case ("updatedassociateid"): return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case ("updatedcount"): return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    case ("targetdimensionitemid"): return _sentries.FieldRight(_tableInfo.TargetDimensionItemId).CanDo(EFieldRight.Read) ? _persistedTargetDimensionItemId : 0;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // null marks a field this row does not own, for example one from another table-info
            // instance on a loaded row. It is distinct from a readable 0.
            return null;
        }

        /// <summary>
        /// Tells whether GetPersistedFieldValue would return a real value: true only for a field
        /// this row owns that the current rights allow reading. Unlike that method, an unknown name
        /// gives false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case ("targetassignmentinfoid"): return _sentries.FieldRight(_tableInfo.TargetAssignmentInfoId).CanDo(EFieldRight.Read);
                    case ("associateid"): return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case ("contactid"): return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
                    case ("usergroupid"): return _sentries.FieldRight(_tableInfo.UsergroupId).CanDo(EFieldRight.Read);
                    case ("currencyid"): return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read);
                    case ("locked"): return _sentries.FieldRight(_tableInfo.Locked).CanDo(EFieldRight.Read);
                    case ("registered"): return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case ("registeredassociateid"): return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case ("updated"): return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case ("updatedassociateid"): return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case ("updatedcount"): return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case ("targetdimensionitemid"): return _sentries.FieldRight(_tableInfo.TargetDimensionItemId).CanDo(EFieldRight.Read);
                    default: break;
                }
            }

            return false;
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Constructs and initializes a new <c>TargetAssignmentInfoRow</c>.
        /// </summary>
        /// <param name="idx">The idx to use for subsequent loads.</param>
        protected internal TargetAssignmentInfoRow(TargetAssignmentInfoRowIdxBase idx)
            : base(idx)
        {
            // A search passes its own table info so the loaded row uses the same field objects as
            // the query. With no search, the row falls back to the table info TablesInfo supplies.
            _tableInfo = idx != null ? idx.TableInfo : TablesInfo.GetTargetAssignmentInfoTableInfo();
            // Registers a sentry for this table. Every read and write check in the properties asks
            // _sentries, so this must run before any property is used.
            Sentry sentry = Sentry.CreateSentry(_tableInfo);
            _sentries.Add(sentry);
        }

        /// <summary>
        /// Create a new <c>TargetAssignmentInfoRow</c>.
        /// </summary>
        /// <returns> a row where all fields are undefined.</returns>
        public static TargetAssignmentInfoRow CreateNew()
        {
            // The cast requires whatever ClassFactory produces for this type to be a
            // TargetAssignmentInfoRow or a subclass; anything else throws InvalidCastException
            // here.
            TargetAssignmentInfoRow row = (TargetAssignmentInfoRow)ClassFactory.Create(typeof(TargetAssignmentInfoRow));
            row.Sentries.AddLookup(row);

            return row;
        }

        /// <summary>
        /// Helper method called to fill a row with values from a <c>SoDataReader.</c>.
        /// </summary>
        /// <param name="reader">Reader containing one <c>TargetAssignmentInfoRow</c>.</param>
        /// <param name="tableInfo">The table info for the row.</param>
        /// <returns> A <c>TargetAssignmentInfoRow</c>.</returns>
        public static TargetAssignmentInfoRow GetFromReader(SoDataReader reader, TargetAssignmentInfoTableInfo tableInfo)
        {
            TargetAssignmentInfoRow row = CreateNew();
            // A null key column leaves the row unloaded. The caller then gets a new row with IsNew
            // true and every field at its default, rather than null.
            if (reader[tableInfo.TargetAssignmentInfoId] != null) row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// Runs the caller's CustomSearch through the single-row load and returns its row. The
        /// CreateSyncVersion attribute makes the generator emit a synchronous GetFromCustomSearch
        /// beside it.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective=true)]
        public static async Task<TargetAssignmentInfoRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToTargetAssignmentInfoRowAsync(cancellationToken);
        }

        /// <summary>
        /// Get from supplied primary key.
        /// </summary>
        /// <returns> the row or null if row does not exist.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TargetAssignmentInfoRow> GetFromIdxTargetAssignmentInfoIdAsync(int targetAssignmentInfoId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Builds a key search whose restriction is TargetAssignmentInfoId equal to the given
            // value, then loads through that search's single-row method with the same cancellation
            // token.
            IdxTargetAssignmentInfoId search = new IdxTargetAssignmentInfoId(targetAssignmentInfoId);
            return await search.ToTargetAssignmentInfoRowAsync(cancellationToken);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Reference to the table info that describes the columns in the underlying table <c>TargetAssignmentInfo</c>.
        /// </summary>
        /// <value>A TableInfo describing the columns in the underlying table <c>TargetAssignmentInfo</c>.</value>
        public override TableInfo TableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Reference to the <c>TargetAssignmentInfoTableInfo</c> that describes the columns in the underlying table <c>TargetAssignmentInfo</c>.
        /// </summary>
        /// <value>A TargetAssignmentInfoTableInfo describing the columns in the underlying table <c>TargetAssignmentInfo</c>.</value>
        public TargetAssignmentInfoTableInfo TargetAssignmentInfoTableInfo { get { return _tableInfo; } }

        #endregion
        #region Defaulting

        /// <summary>
        /// Sets defaults using a supplied defaulter strategy.
        /// </summary>
        /// <param name="strategy">The strategy to use.</param>
        public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a debug label from the flags and the current key. A fresh row gives
        /// "TargetAssignmentInfo [New] (0) ", since its copies are equal and it is not dirty. A
        /// loaded row with key 42 and one edited column gives "TargetAssignmentInfo [Dirty] (42) ",
        /// with a trailing space in both.
        /// </summary>
        public override string ToString()
        {
            string result = "TargetAssignmentInfo ";
            if (IsNew) result += "[New] ";
            if (IsDirty) result += "[Dirty] ";

            result += "(" + TargetAssignmentInfoId + ") ";
            return result;
        }
        #endregion
        #region PrimaryKey

        protected override Parameter InnerPrimaryKeyValue
        {
            // Taken from the current key, so after SetPrimaryKey or a key search's UpdateRow this
            // already carries the new value while the persisted key may still be 0.
            get { return S.Parameter(Convert.ToInt32(_currentTargetAssignmentInfoId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.TargetAssignmentInfoId; }
        }

        #endregion
        #region Save methods

        /// <summary>
        /// Determines if the row is new, i.e. it's not already persisted in the database.
        /// </summary>
        /// <value>True if this is a new row otherwise false.</value>
        public override bool IsNew
        {
            // A row counts as new only while its persisted key is 0. Loading a stored record, or
            // successfully saving a non-zero key, turns this false; SetRowAsNew turns it back to
            // true.
            get { return _persistedTargetAssignmentInfoId == 0; }
        }

        /// <summary>
        /// Determines if the row is dirty, i.e. values have been modified after the row last were persisted (or the row is new).
        /// </summary>
        /// <value>True if this is a dirty row otherwise false.</value>
        public override bool IsDirty
        {
            get
            {
                // Every column pair is compared, the key included, so a row whose key alone moved,
                // as after SetRowAsNew, is dirty.
                return _currentTargetAssignmentInfoId != _persistedTargetAssignmentInfoId
                    || _currentAssociateId != _persistedAssociateId
                    || _currentContactId != _persistedContactId
                    || _currentUsergroupId != _persistedUsergroupId
                    || _currentCurrencyId != _persistedCurrencyId
                    || _currentLocked != _persistedLocked
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount
                    || _currentTargetDimensionItemId != _persistedTargetDimensionItemId;
            }
        }

        /// <summary>
        /// Force the row to be new, i.e. a SQL INSERT statement will be generated. Please use this method with care.
        /// Please note that no values in the row will be modified, so if you intend to use the row as a new row,
        /// you'll need new values for the primary key column and those columns adressed by any potential UNIQUE indexes.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Write access to the key column is demanded before either key copy is touched.
            _sentries.FieldRight(_tableInfo.TargetAssignmentInfoId).DemandRight(EFieldRight.Write);

            // A persisted key of 0 makes IsNew true and the next save an insert. A current key of
            // -1 differs from it, so IsDirty is true even if no other column changed. For example,
            // a loaded row with key 42 ends with persisted 0 and current -1, and every other
            // column keeps its loaded values in both copies.
            _persistedTargetAssignmentInfoId = 0;
            _currentTargetAssignmentInfoId = -1;
        }

        /// <summary>
        /// Maps each field of this table info to the parameter for the next save statement. It
        /// reads the current fields directly, so read-right masking plays no part here.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection argumentParameterCollection = new ArgumentParameterCollection();
                // An insert sends every column, including the key as it stands, for example -1
                // after SetRowAsNew. An update sends only columns whose current value differs from
                // the persisted one, so unchanged columns are not rewritten.
                if (IsNew)
                {
				    argumentParameterCollection[_tableInfo.TargetAssignmentInfoId] = S.Parameter(_currentTargetAssignmentInfoId);
				    argumentParameterCollection[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
				    argumentParameterCollection[_tableInfo.ContactId] = S.Parameter(_currentContactId);
				    argumentParameterCollection[_tableInfo.UsergroupId] = S.Parameter(_currentUsergroupId);
				    argumentParameterCollection[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
				    // Locked and UpdatedCount, the two short columns, pass an extra true argument
				    // to S.Parameter. The update branch does the same, and the two branches must
				    // match.
				    argumentParameterCollection[_tableInfo.Locked] = S.Parameter(_currentLocked, true);
				    argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				    argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				    argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				    argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				    argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				    argumentParameterCollection[_tableInfo.TargetDimensionItemId] = S.Parameter(_currentTargetDimensionItemId);
                }
                else
                {
                    // An update is addressed by the key, so a key changed on a loaded row cannot
                    // be saved as an update. SetRowAsNew avoids this path by zeroing the persisted
                    // key, which turns the save into an insert.
                    if (_currentTargetAssignmentInfoId != _persistedTargetAssignmentInfoId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TargetAssignmentInfo.TargetAssignmentInfoId) should be the same for an SQL UPDATE command!", true);
                    }
                    // For example, a loaded row where only ContactId and Updated were edited
                    // yields a map holding exactly those two columns.
                    if (_currentAssociateId != _persistedAssociateId)
                    {
                        argumentParameterCollection[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    }
                    if (_currentContactId != _persistedContactId)
                    {
                        argumentParameterCollection[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                    }
                    if (_currentUsergroupId != _persistedUsergroupId)
                    {
                        argumentParameterCollection[_tableInfo.UsergroupId] = S.Parameter(_currentUsergroupId);
                    }
                    if (_currentCurrencyId != _persistedCurrencyId)
                    {
                        argumentParameterCollection[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
                    }
                    if (_currentLocked != _persistedLocked)
                    {
                        argumentParameterCollection[_tableInfo.Locked] = S.Parameter(_currentLocked, true);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                    if (_currentTargetDimensionItemId != _persistedTargetDimensionItemId)
                    {
                        argumentParameterCollection[_tableInfo.TargetDimensionItemId] = S.Parameter(_currentTargetDimensionItemId);
                    }
                }

                // For an update with nothing changed, the collection comes back empty.
                return argumentParameterCollection;
            }
        }
        #endregion
        #region Properties that maps to fields

        #region Properties that for a specific key field

        /// <summary>
        /// Read-only and, unlike the other columns, not masked by read rights. It returns the
        /// current key: 0 for a fresh row, -1 after SetRowAsNew.
        /// </summary>
        public virtual int TargetAssignmentInfoId
        {
            get { return _currentTargetAssignmentInfoId; }
        }

        #endregion

        #region Properties that for a specific ID field

        /// <summary>
        /// Associate the assignment is for.
        /// </summary>
        /// <remarks>
        /// Type: Int32.
        /// </remarks>
        public virtual int AssociateId
        {
            get
            {
                // Outside a save, a missing read right hides the value as 0. While IsSaving is
                // true, the real current value is returned even without that right.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read)) return 0;
                return _currentAssociateId;
            }

            set
            {
                // The write right is demanded only when the value actually changes. Assigning the
                // value the column already holds therefore succeeds without it; the indexer and
                // InternalSetValue go through this same check.
                if (_currentAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Write);
                    _currentAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Contact related to assignment.
        /// </summary>
        /// <remarks>
        /// Type: Int32.
        /// </remarks>
        public virtual int ContactId
        {
            get
            {
                // Same masking as AssociateId: 0 when the read right is missing and no save is in
                // progress.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read)) return 0;
                return _currentContactId;
            }

            set
            {
                if (_currentContactId != value)
                {
                    // A denied write leaves _currentContactId as it was, because the demand runs
                    // before the assignment.
                    _sentries.FieldRight(_tableInfo.ContactId).DemandRight(EFieldRight.Write);
                    _currentContactId = value;
                }
            }
        }

        /// <summary>
        /// User group related to assignment.
        /// </summary>
        /// <remarks>
        /// Type: Int32.
        /// </remarks>
        public virtual int UsergroupId
        {
            get
            {
                // Unreadable outside a save reads as 0, the same as an unset column, so callers
                // cannot tell hidden from empty here.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UsergroupId).CanDo(EFieldRight.Read)) return 0;
                return _currentUsergroupId;
            }

            set
            {
                if (_currentUsergroupId != value)
                {
                    _sentries.FieldRight(_tableInfo.UsergroupId).DemandRight(EFieldRight.Write);
                    _currentUsergroupId = value;
                }
            }
        }

        /// <summary>
        /// Currency used for the assignment.
        /// </summary>
        /// <remarks>
        /// Type: Int32.
        /// </remarks>
        public virtual int CurrencyId
        {
            get
            {
                // Masked to 0 like the other int columns; the stored value is still sent on save
                // because the parameter map reads the field directly.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read)) return 0;
                return _currentCurrencyId;
            }

            set
            {
                if (_currentCurrencyId != value)
                {
                    _sentries.FieldRight(_tableInfo.CurrencyId).DemandRight(EFieldRight.Write);
                    _currentCurrencyId = value;
                }
            }
        }

        /// <summary>
        /// Lock state of the assignment.
        /// </summary>
        /// <remarks>
        /// Type: Int16.
        /// </remarks>
        public virtual short Locked
        {
            get
            {
                // The short column falls back to 0 when unreadable.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Locked).CanDo(EFieldRight.Read)) return 0;
                return _currentLocked;
            }

            set
            {
                if (_currentLocked != value)
                {
                    // Changing the lock state needs the write right on Locked itself, independent
                    // of the rights on the other columns.
                    _sentries.FieldRight(_tableInfo.Locked).DemandRight(EFieldRight.Write);
                    _currentLocked = value;
                }
            }
        }

        /// <summary>
        /// When the assignment was created.
        /// </summary>
        /// <remarks>
        /// Type: DateTime.
        /// </remarks>
        public virtual DateTime Registered
        {
            get
            {
                // An unreadable date comes back as DateTime.MinValue, which is also the value of a
                // never-set date on a new row.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) return DateTime.MinValue;
                return _currentRegistered;
            }

            set
            {
                if (_currentRegistered != value)
                {
                    // DateTime comparison here is by value, so re-assigning the same instant needs
                    // no write right.
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// Associate who created this assignment.
        /// </summary>
        /// <remarks>
        /// Type: Int32.
        /// </remarks>
        public virtual int RegisteredAssociateId
        {
            get
            {
                // Masked to 0 when the read right is missing, as with the other associate columns.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) return 0;
                return _currentRegisteredAssociateId;
            }

            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// When the assignment was last updated.
        /// </summary>
        /// <remarks>
        /// Type: DateTime.
        /// </remarks>
        public virtual DateTime Updated
        {
            get
            {
                // DateTime.MinValue when unreadable, as for Registered.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) return DateTime.MinValue;
                return _currentUpdated;
            }

            set
            {
                if (_currentUpdated != value)
                {
                    // The setter assigns whatever it is given; nothing here stamps the time or the
                    // updating associate automatically.
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// Associate who last updated this assignment.
        /// </summary>
        /// <remarks>
        /// Type: Int32.
        /// </remarks>
        public virtual int UpdatedAssociateId
        {
            get
            {
                // Read masking to 0 as for the other int columns.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) return 0;
                return _currentUpdatedAssociateId;
            }

            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Update count of the assignment.
        /// </summary>
        /// <remarks>
        /// Type: Int16.
        /// </remarks>
        public virtual short UpdatedCount
        {
            get
            {
                // Returns (short)0 when unreadable outside a save.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) return 0;
                return _currentUpdatedCount;
            }

            set
            {
                // UpdatedCount is an ordinary column here: the row never increments it, and a
                // change is only written when a caller sets a new value.
                if (_currentUpdatedCount != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Reference to a TargetDimensionItem.
        /// </summary>
        /// <remarks>
        /// Type: Int32.
        /// </remarks>
        public virtual int TargetDimensionItemId
        {
            get
            {
                // Masked to 0 when unreadable outside a save.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.TargetDimensionItemId).CanDo(EFieldRight.Read)) return 0;
                return _currentTargetDimensionItemId;
            }

            set
            {
                if (_currentTargetDimensionItemId != value)
                {
                    // The write-right check and assignment follow the same pattern as every other
                    // column setter.
                    _sentries.FieldRight(_tableInfo.TargetDimensionItemId).DemandRight(EFieldRight.Write);
                    _currentTargetDimensionItemId = value;
                }
            }
        }
        #endregion
        #endregion
        #region Reset

        /// <summary>
        /// Discards every edit by copying the persisted values back onto the current ones, key
        /// included, so IsDirty becomes false. OnLoad calls it last so a freshly loaded row starts
        /// clean.
        /// </summary>
        protected override void Reset()
        {
            _currentTargetAssignmentInfoId = _persistedTargetAssignmentInfoId;
            _currentAssociateId = _persistedAssociateId;
            _currentContactId = _persistedContactId;
            _currentUsergroupId = _persistedUsergroupId;
            _currentCurrencyId = _persistedCurrencyId;
            _currentLocked = _persistedLocked;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentTargetDimensionItemId = _persistedTargetDimensionItemId;
        }

        #endregion
        #region Save overrides

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Adopts the table info the load ran with, so later field-right checks and parameter
            // keys use the same field objects the reader was indexed by.
            _tableInfo = (TargetAssignmentInfoTableInfo)tableInfo;
            // Each column is unboxed to its exact CLR type, so the reader must yield an int, short
            // or DateTime for the matching column or the cast throws.
            _persistedTargetAssignmentInfoId = (int)reader[_tableInfo.TargetAssignmentInfoId];
            _persistedAssociateId = (int)reader[_tableInfo.AssociateId];
            _persistedContactId = (int)reader[_tableInfo.ContactId];
            _persistedUsergroupId = (int)reader[_tableInfo.UsergroupId];
            _persistedCurrencyId = (int)reader[_tableInfo.CurrencyId];
            _persistedLocked = (short)reader[_tableInfo.Locked];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedTargetDimensionItemId = (int)reader[_tableInfo.TargetDimensionItemId];
            // Without this, the current copy would keep its earlier values and the freshly loaded
            // row would look dirty, or look like a changed key on update.
            Reset();
        }

        /// <summary>
        /// Sets only the current key. The persisted key, and with it IsNew, changes only when
        /// OnSavedAsync sees a successful insert or update.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentTargetAssignmentInfoId = primaryKey;
        }

        /// <summary>
        /// Adds nothing of its own and passes the batch straight to the base save.
        /// </summary>
        protected async override Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected async override Task OnSavedAsync(bool bSucceeded)
        {
            // After a successful insert or update, copying current onto persisted makes the row
            // clean and, with a non-zero key, no longer new. A second save with no edits then
            // yields an empty update map. A failed save, or any other statement type, leaves
            // persisted unchanged, so the same columns stay dirty and are sent again.
            if (bSucceeded)
            {
                SqlType sqlType = SqlType;
                if (sqlType == SqlType.IsInsert || sqlType == SqlType.IsUpdate)
                {
                    _persistedTargetAssignmentInfoId = _currentTargetAssignmentInfoId;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedContactId = _currentContactId;
                    _persistedUsergroupId = _currentUsergroupId;
                    _persistedCurrencyId = _currentCurrencyId;
                    _persistedLocked = _currentLocked;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedTargetDimensionItemId = _currentTargetDimensionItemId;
                }
            }

            // The base handler runs after the persisted copy is brought up to date, so anything it
            // triggers sees the saved state.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Hands each current field to the validator by reference, so the validator can both check
        /// a value and replace it in place. Persisted values are not passed and stay as they were.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentTargetAssignmentInfoId, _tableInfo.TargetAssignmentInfoId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
            rowValidator.ValidateField(ref _currentUsergroupId, _tableInfo.UsergroupId);
            rowValidator.ValidateField(ref _currentCurrencyId, _tableInfo.CurrencyId);
            rowValidator.ValidateField(ref _currentLocked, _tableInfo.Locked);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentTargetDimensionItemId, _tableInfo.TargetDimensionItemId);
        }

        #endregion
        #region Searches

        /// <summary>
        /// Base class for all TargetAssignmentInfoRow searches.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class TargetAssignmentInfoRowIdxBase : IdxBase<TargetAssignmentInfoTableInfo>
        {

            /// <summary>
            /// Every search starts from the TargetAssignmentInfo table info that TablesInfo
            /// supplies. A row created for the search takes that table info through its
            /// constructor.
            /// </summary>
            protected TargetAssignmentInfoRowIdxBase()
                : base(TablesInfo.GetTargetAssignmentInfoTableInfo())
            { }

            /// <summary>
            /// Reference to the table info that describes the columns in the underlying table <c>TargetAssignmentInfo</c>.
            /// </summary>
            /// <value>A TargetAssignmentInfoTableInfo describing the columns in the underlying table <c>TargetAssignmentInfo</c>.</value>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public TargetAssignmentInfoTableInfo TargetAssignmentInfoTableInfo { get { return (TargetAssignmentInfoTableInfo)TableInfo; } }

            /// <summary>
            /// Get TargetAssignmentInfoRow from first row of TargetAssignmentInfoRows supplied by the search.
            /// </summary>
            /// <returns>A TargetAssignmentInfoRow or null if no row was retrieved.</returns>
            [CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<TargetAssignmentInfoRow> ToTargetAssignmentInfoRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passes a null handler, which the overload forwards to RowLoadAsync unchanged.
                return await ToTargetAssignmentInfoRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Get TargetAssignmentInfoRow from the search.
            /// Will use the supplied handler when loading the returned TargetAssignmentInfoRow.
            /// </summary>
            /// <param name="handler">Will be called during load.</param>
            /// <returns>a TargetAssignmentInfoRow (may be null if no row found matching search).</returns>
            [CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<TargetAssignmentInfoRow> ToTargetAssignmentInfoRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The row is created with this search as its idx. Its constructor therefore takes
                // the search's table info, and the row keeps this search for its load.
                TargetAssignmentInfoRow targetAssignmentInfoRow = (TargetAssignmentInfoRow)ClassFactory.Create(typeof(TargetAssignmentInfoRow), this);
                await targetAssignmentInfoRow.RowLoadAsync(handler, cancellationToken);
                return targetAssignmentInfoRow;
            }

            /// <summary>
            /// Get all TargetAssignmentInfoRows supplied by the search.
            /// </summary>
            /// <returns>The TargetAssignmentInfoRows found.</returns>
            [CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<TargetAssignmentInfoRows> ToTargetAssignmentInfoRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToTargetAssignmentInfoRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<TargetAssignmentInfoRows> ToTargetAssignmentInfoRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is built around this search and filled by RowsLoadAsync. The
                // handler factory, which may be null from the overload above, is passed through as
                // given.
                TargetAssignmentInfoRows targetAssignmentInfoRows = new TargetAssignmentInfoRows(this);
                await targetAssignmentInfoRows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
 	        	return targetAssignmentInfoRows;

            }
        }

        /// <summary>
        /// a search for a single TargetAssignmentInfoRow.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TargetAssignmentInfoRowIdx : TargetAssignmentInfoRowIdxBase
        {
            protected TargetAssignmentInfoRowIdx()
            { }
        }

        /// <summary>
        /// Search IdxTargetAssignmentInfoId in the database for TargetAssignmentInfoRow.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxTargetAssignmentInfoId : TargetAssignmentInfoRowIdx
        {
            /// <summary>
            /// The key value the restriction matches and that UpdateRow copies into a row.
            /// </summary>
            private int _targetAssignmentInfoId;

            public IdxTargetAssignmentInfoId(int targetAssignmentInfoId)
            {
                _targetAssignmentInfoId = targetAssignmentInfoId;
            }

            /// <summary>
            /// Writes the searched key into the row's current key only. For example, after new
            /// IdxTargetAssignmentInfoId(42), a fresh row it updates reports TargetAssignmentInfoId
            /// 42 while its persisted key, and so IsNew, stay as they were.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TargetAssignmentInfoRow row = (TargetAssignmentInfoRow)baseRow;
                row._currentTargetAssignmentInfoId = _targetAssignmentInfoId;
            }

            protected override Restriction InnerRestriction
            {
                // Restricts to TargetAssignmentInfoId equal to the stored key, with the value sent
                // as a SQL parameter rather than placed in the statement text.
                get { return TableInfo.TargetAssignmentInfoId.Equal(S.Parameter(_targetAssignmentInfoId)); }
            }
        }

        /// <summary>
        /// Search via a fairly generic approach to the TargetAssignmentInfoRow data in the database.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TargetAssignmentInfoRowIdx
        {
            /// <summary>
            /// Null until a restriction is assigned or combined in. InnerRestriction returns it as
            /// it stands, so a search with nothing added hands null to the base search.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The ordering is created once from PrivateSelect. The OrderBy property has no
                // setter, so callers add to this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key to copy, so rows are left exactly as loaded.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call simply takes the argument, and later calls wrap what is there, so
                // grouping follows call order. RestrictionAnd(a), then RestrictionOr(b), then
                // RestrictionAnd(c) gives (a Or b) And c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Follows the same null rule as RestrictionAnd. Assigning Restriction directly
                // replaces anything built up this way.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
    #endregion
}
