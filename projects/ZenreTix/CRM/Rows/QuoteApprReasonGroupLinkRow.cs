/*
 * Holds one row of the QuoteApprReasonGroupLink table as two parallel sets of fields: persisted
 * values, as last read by OnLoad or confirmed by a successful save, and current values, which the
 * properties and indexer read and write. IsNew is derived from the persisted primary key being
 * zero, and IsDirty from comparing each current field with its persisted twin, so neither needs a
 * separate flag. Loading goes OnLoad, which fills the persisted set, and then Reset, which copies
 * it into the current set. Saving goes InnerFieldValuePairs, which sends every column for a new
 * row but only the changed columns for an existing one, and then OnSavedAsync, which copies
 * current into persisted. The nested index classes describe which rows to load:
 * IdxQuoteApprReasonGroupLinkId matches by primary key, and CustomSearch matches by a restriction
 * the caller builds.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using global::ZenreTix.Data;
    using global::ZenreTix.Data.SQL;
    using global::ZenreTix.Data.SQL.SyncExecutors;
    using global::ZenreTix.Exceptions;
    using global::ZenreTix.Factory;
    using global::ZenreTix.Util;
    using global::ZenreTix.CRM.Data;
    using global::Zomp.SyncMethodGenerator;

    /// <summary>
    /// A record in the QuoteApprReasonGroupLink table corresponds to an instantiation of the QuoteApprReasonGroupLinkRow class.
    /// </summary>
    /// <remarks>
    /// Note that in cases where the <see cref="QuoteApprReasonGroupLinkRow"/> class has a strongly typed property (e.g. <see cref="QuoteApprReasonGroupLinkRow.QuoteApprReasonGroupLinkId"/>,
    /// <see cref="QuoteApprReasonGroupLinkRow.QuoteapprreasonId"/>, etc.), the corresponding generic indexers (e.g. <see cref="QuoteApprReasonGroupLinkRow['QuoteApprReasonGroupLinkId']"/>,
    /// <see cref="QuoteApprReasonGroupLinkRow['QuoteapprreasonId']"/>, respectively) are not marked as obsolete. Some tools, such as ReSharper, falsely
    /// indicate that such indexing is obsolete, so be careful not to take these warnings too seriously.
    /// </remarks>
    [ExcludeFromCodeCoverage()]
    public class QuoteApprReasonGroupLinkRow : TableRowBase
    {
        /// <summary>
        /// Set by the constructor and replaced by OnLoad with the reader's table info; every field
        /// lookup, right check and parameter in this class goes through it.
        /// </summary>
        QuoteApprReasonGroupLinkTableInfo _tableInfo;

        /// <summary>
        /// Generic access by column name. Matching ignores case and underscores, so "Group_Id",
        /// "GROUPID" and "groupid" all reach GroupId; a name that matches no case throws
        /// ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Normalisation example: "Quote_Appr_Reason_Id" becomes "quoteapprreasonid" and
                // hits the second case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "quoteapprreasongrouplinkid":
                        return QuoteApprReasonGroupLinkId;
                    case "quoteapprreasonid":
                        return QuoteapprreasonId;
                    case "groupid":
                        return GroupId;
                    case "registered":
                        return Registered;
                    case "registeredassociateid":
                        return RegisteredAssociateId;
                    case "updated":
                        return Updated;
                    case "updatedassociateid":
                        return UpdatedAssociateId;
                    case "updatedcount":
                        return UpdatedCount;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Each cast below is an unboxing, so the value must be boxed as exactly the column's
            // type: an int passed for UpdatedCount throws InvalidCastException, and null throws
            // NullReferenceException.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "quoteapprreasongrouplinkid":
                        // The key is read-only through this path; it changes only through
                        // SetPrimaryKey, SetRowAsNew, Reset, OnLoad or an index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "quoteapprreasonid":
                        QuoteapprreasonId = (int)value;
                        break;
                    case "groupid":
                        GroupId = (int)value;
                        break;
                    case "registered":
                        Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        Updated = (DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Base-class hook with the same name mapping and casting rules as the indexer setter,
        /// including the refusal to assign the primary key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "quoteapprreasongrouplinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "quoteapprreasonid":
                    QuoteapprreasonId = (int)value;
                    break;
                case "groupid":
                    GroupId = (int)value;
                    break;
                case "registered":
                    Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    Updated = (DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (short)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        // Variables for persisted QuoteApprReasonGroupLink.*
        protected int _persistedQuoteApprReasonGroupLinkId;
        /// <summary>
        /// Together with the key field above, these hold the values as last loaded or saved;
        /// IsDirty, Reset and InnerFieldValuePairs all compare against or copy from them.
        /// </summary>
        protected int _persistedQuoteapprreasonId;
        protected int _persistedGroupId;
        /// <summary>
        /// DateTime.MinValue is also the default value of DateTime, so an unloaded date field
        /// compares equal to its current counterpart.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        // Variables for current QuoteApprReasonGroupLink.*
        protected int _currentQuoteApprReasonGroupLinkId;
        /// <summary>
        /// Current (in-memory) values, which the properties, the indexer and the validator work on;
        /// they differ from the persisted set only after edits.
        /// </summary>
        protected int _currentQuoteapprreasonId;
        protected int _currentGroupId;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary> Retrieve the persisted value of the requested field.
        /// </summary>
        /// <returns> The value of the field in the database (which may be different from the in-memory row) </returns>
        /// <remarks> This functionality is rarely needed, but if you need to determine whether a value
        ///           in the row has changed since loading it (e.g. for optimistic concurrency), then you
        ///           can compare the field value with this method to the value obtained by indexing the row.
        /// </remarks>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row answers only for fields whose Parent is this row's table info, compared
            // with ==; a new row accepts any field whose table passes IsSameTable. Anything else
            // falls through to null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "quoteapprreasongrouplinkid":
                        // When the read right is missing, the type's default (0 or
                        // DateTime.MinValue) comes back instead of the value, so a denied read
                        // looks like a stored zero; IsPersistedFieldValueKnown tells the two
                        // apart.
                        return _sentries.FieldRight(_tableInfo.QuoteApprReasonGroupLinkId).CanDo(EFieldRight.Read) ? _persistedQuoteApprReasonGroupLinkId : 0;
                    case "quoteapprreasonid":
                        return _sentries.FieldRight(_tableInfo.QuoteapprreasonId).CanDo(EFieldRight.Read) ? _persistedQuoteapprreasonId : 0;
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        // Cast to short so the fallback is boxed as the same type as the real
                        // value, which keeps unboxing by callers consistent.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Reached for fields of other tables, and for fields of inheriting tables on a loaded
            // row.
            return null;
        }

        /// <summary> Indicates that an attempt to retrieve a persisted field value will succeed.
        /// </summary>
        /// <param name="field"> The field of interest </param>
        /// <returns> <tt>true</tt> if <see cref="TableRowBase.GetPersistedFieldValue" /> will succeed, <tt>false</tt> if it fails or throws an exception </returns>
        /// <remarks> This method will return <tt>true</tt> if the field is from the primary table for
        ///           this row, or (if this is a new row), if the field is from an inheriting table for this
        ///           row. The reason for this exception is that <see cref="TableRowBase.AddRow" /> will have
        ///           moved any such field values to the base of any inheriting tables, and <see cref="TableRowBase.SetPrimaryKey" /> will have updated the primary key in the base table.
        ///           Hence, those field values can then be retrieved from the base table row.
        ///           If you need to check whether the current field value could be saved, then use <see cref="TableRowBase.CanSet" /> instead.
        /// </remarks>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so true here means that method
            // will return the real value rather than null or a default.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "quoteapprreasongrouplinkid":
                        return _sentries.FieldRight(_tableInfo.QuoteApprReasonGroupLinkId).CanDo(EFieldRight.Read);
                    case "quoteapprreasonid":
                        return _sentries.FieldRight(_tableInfo.QuoteapprreasonId).CanDo(EFieldRight.Read);
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    default:
                        // Unlike GetPersistedFieldValue, an unknown field name yields false
                        // instead of throwing.
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// The index classes call this through ClassFactory with themselves as the argument, so the
        /// row shares the index's table info; with a null index the table info comes from
        /// TablesInfo.
        /// </summary>
        protected internal QuoteApprReasonGroupLinkRow(QuoteApprReasonGroupLinkRowIdxBase idx)
            : base(idx)
        {
            _tableInfo = idx == null ? TablesInfo.GetQuoteApprReasonGroupLinkTableInfo() : idx.TableInfo;
        }

        /// <summary>
        /// Built through ClassFactory.Create, as the index classes below do, rather than by calling
        /// the protected constructor.
        /// </summary>
        public static QuoteApprReasonGroupLinkRow CreateNew()
        {
            return (QuoteApprReasonGroupLinkRow)ClassFactory.Create(typeof(QuoteApprReasonGroupLinkRow));
        }

        public static QuoteApprReasonGroupLinkRow GetFromReader(SoDataReader reader, QuoteApprReasonGroupLinkTableInfo tableInfo)
        {
            var tableRow = QuoteApprReasonGroupLinkRow.CreateNew();
            // A null key in the reader leaves the row unloaded: the persisted key stays 0, so the
            // returned row reports IsNew and holds only default values.
            if (reader[tableInfo.QuoteApprReasonGroupLinkId] != null)
            {
                tableRow.Load(reader, tableInfo);
            }
            return tableRow;
        }

        /// <summary>
        /// Asynchronous lookup through a CustomSearch; the CreateSyncVersion attribute asks
        /// Zomp.SyncMethodGenerator to generate a blocking counterpart.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteApprReasonGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToQuoteApprReasonGroupLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the key in a primary-key index and loads through it, so the search restriction is
        /// QuoteApprReasonGroupLinkId equal to the given value.
        /// </summary>
        public static async Task<QuoteApprReasonGroupLinkRow> GetFromIdxQuoteApprReasonGroupLinkIdAsync(int quoteApprReasonGroupLinkId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var idxRow_ = new IdxQuoteApprReasonGroupLinkId(quoteApprReasonGroupLinkId);
            return await idxRow_.ToQuoteApprReasonGroupLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Both properties return the same object; the second is typed so callers can reach the
        /// column fields without casting.
        /// </summary>
        public override TableInfo TableInfo => _tableInfo;
        public QuoteApprReasonGroupLinkTableInfo QuoteApprReasonGroupLinkTableInfo => _tableInfo;

        /// <summary>
        /// Delegates to RowDefaulter, which receives this row and the strategy; what gets defaulted
        /// is decided there.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Example: a fresh row after SetRowAsNew prints "QuoteApprReasonGroupLink [New] [Dirty]
        /// (-1) ", while a clean loaded row with key 42 prints "QuoteApprReasonGroupLink (42) ".
        /// </summary>
        public override string ToString()
        {
            string desc = "QuoteApprReasonGroupLink ";
            if (IsNew)
                desc += "[New] ";
            if (IsDirty)
                desc += "[Dirty] ";
            desc += "("+ QuoteApprReasonGroupLinkId+") ";
            return desc;
        }

        /// <summary>
        /// The key parameter is built from the current key, which holds the new key once
        /// SetPrimaryKey has run.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentQuoteApprReasonGroupLinkId));
        protected override FieldInfo InnerPrimaryKey => _tableInfo.QuoteApprReasonGroupLinkId;

        /// <summary> Indicates whether the row is new or has been loaded from the database.
        /// </summary>
        /// <returns> <c>true</c> if row is new; <c>false</c> otherwise.
        /// </returns>
        public override bool IsNew => _persistedQuoteApprReasonGroupLinkId == 0;

        /// <summary> This call does the minimum required work to have the isNew and isDirty flags return true on the Row.
        /// </summary>
        public override void SetRowAsNew()
        {
            // A persisted key of 0 makes IsNew true; a current key of -1 then differs from it, so
            // IsDirty is true even when no other column has changed.
            _persistedQuoteApprReasonGroupLinkId = 0;
            _currentQuoteApprReasonGroupLinkId = -1;
        }

        /// <summary>
        /// Purely value-based: if a loaded GroupId of 5 is set to 7 the row is dirty, and setting
        /// it back to 5 makes it clean again with no flag to reset.
        /// </summary>
        public override bool IsDirty => _currentQuoteApprReasonGroupLinkId != _persistedQuoteApprReasonGroupLinkId ||
            _currentQuoteapprreasonId != _persistedQuoteapprreasonId ||
            _currentGroupId != _persistedGroupId ||
            _currentRegistered != _persistedRegistered ||
            _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
            _currentUpdated != _persistedUpdated ||
            _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
            _currentUpdatedCount != _persistedUpdatedCount;

        /// <summary> Retrieve the field values to save: all fields for a new row, otherwise only the changed fields.</summary>
        /// <returns> The list of changed fields and their new values.</returns>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Filled by column, so each entry pairs a column of this table with the value to
                // write.
                var parameterCollection = new ArgumentParameterCollection();
                // For an insert every column is sent, including the key's current value, which may
                // be 0 or -1 at this point.
                if (IsNew)
                {
                    parameterCollection[_tableInfo.QuoteApprReasonGroupLinkId] = S.Parameter(_currentQuoteApprReasonGroupLinkId);
                    parameterCollection[_tableInfo.QuoteapprreasonId] = S.Parameter(_currentQuoteapprreasonId);
                    parameterCollection[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    parameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    parameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    parameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    parameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    parameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount,true);
                }
                else
                {
                    // An UPDATE is keyed on the persisted key, so a current key that has drifted
                    // from it is refused rather than written.
                    if (_currentQuoteApprReasonGroupLinkId != _persistedQuoteApprReasonGroupLinkId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. QuoteApprReasonGroupLink.QuoteApprReasonGroupLinkId) should be the same for an SQL UPDATE command!", true);

                    // Only columns whose current value differs from the persisted one are added;
                    // an unchanged existing row yields an empty collection.
                    if (_currentQuoteapprreasonId != _persistedQuoteapprreasonId)
                        parameterCollection[_tableInfo.QuoteapprreasonId] = S.Parameter(_currentQuoteapprreasonId);
                    if (_currentGroupId != _persistedGroupId)
                        parameterCollection[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    if (_currentRegistered != _persistedRegistered)
                        parameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        parameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        parameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        parameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        parameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                // The caller owns the new collection; a later call builds a fresh one from the
                // fields as they are then.
                return parameterCollection;
            }
        }

        /// <summary>
        ///  Get the <see cref="_tableInfo.QuoteApprReasonGroupLinkId"/> column value.
        /// </summary>
        public virtual int QuoteApprReasonGroupLinkId => _currentQuoteApprReasonGroupLinkId;
        /// <summary>
        ///  Get or set the <see cref="_tableInfo.QuoteapprreasonId"/> column value.
        /// </summary>
        public virtual int QuoteapprreasonId
        {
            // Returns the in-memory value, which may differ from the database until a save
            // succeeds.
            get
            {
                return _currentQuoteapprreasonId;
            }
            set
            {
                // Assignment only changes the current field; dirtiness follows from comparing it
                // with the persisted value, not from this setter.
                if (_currentQuoteapprreasonId != value)
                {
                    _currentQuoteapprreasonId = value;
                }
            }
        }

        /// <summary>
        ///  Get or set the <see cref="_tableInfo.GroupId"/> column value.
        /// </summary>
        public virtual int GroupId
        {
            get
            {
                return _currentGroupId;
            }
            // Like the other setters, this accepts any int; there is no range or reference check
            // here, and Validate is the place where checks run.
            set
            {
                if (_currentGroupId != value)
                {
                    _currentGroupId = value;
                }
            }
        }

        /// <summary>
        ///  Get or set the <see cref="_tableInfo.Registered"/> column value.
        /// </summary>
        public virtual DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            // No time-zone or range conversion is applied; the DateTime is stored exactly as
            // given.
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        ///  Get or set the <see cref="_tableInfo.RegisteredAssociateId"/> column value.
        /// </summary>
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

        /// <summary>
        ///  Get or set the <see cref="_tableInfo.Updated"/> column value.
        /// </summary>
        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            // Not updated automatically when other fields change; whoever saves must set it if it
            // should move.
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        ///  Get or set the <see cref="_tableInfo.UpdatedAssociateId"/> column value.
        /// </summary>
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
        ///  Get or set the <see cref="_tableInfo.UpdatedCount"/> column value.
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            // Stored as short, so callers computing a new count must stay within -32768..32767
            // before assigning.
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        // Reset - Restores the current values to the persisted values.
        protected override void Reset()
        {
            // Discards all edits, the key included: after SetRowAsNew on a fresh row, this puts
            // the current key back from -1 to 0.
            _currentQuoteApprReasonGroupLinkId = _persistedQuoteApprReasonGroupLinkId;
            _currentQuoteapprreasonId = _persistedQuoteapprreasonId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// The table info passed in replaces the one from the constructor and must be a
        /// QuoteApprReasonGroupLinkTableInfo, or the cast throws InvalidCastException.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (QuoteApprReasonGroupLinkTableInfo)tableInfo;
            // Each reader value is unboxed to the column's exact type, so the reader must supply
            // Int32, DateTime and Int16 values as declared here.
            _persistedQuoteApprReasonGroupLinkId = (int)reader[_tableInfo.QuoteApprReasonGroupLinkId];
            _persistedQuoteapprreasonId = (int)reader[_tableInfo.QuoteapprreasonId];
            _persistedGroupId = (int)reader[_tableInfo.GroupId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Copies the loaded values into the current set, so a freshly loaded row is not dirty.
            Reset();
        }

        /// <summary>
        /// Writes only the current key; the persisted key changes in OnSavedAsync, so IsNew stays
        /// true until the save is confirmed.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentQuoteApprReasonGroupLinkId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones; an
        /// insert's nonzero key then makes IsNew false and the row is clean. A failed save, or any
        /// other SQL type, leaves the persisted set untouched, so the row stays dirty or new.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedQuoteApprReasonGroupLinkId = _currentQuoteApprReasonGroupLinkId;
                    _persistedQuoteapprreasonId = _currentQuoteapprreasonId;
                    _persistedGroupId = _currentGroupId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base hook runs after the persisted values are updated, so it already sees the
            // row as saved.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>  Validate the QuoteApprReasonGroupLinkRow record data
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by reference, so the validator can overwrite it in
            // place; persisted values are untouched, so any change it makes shows up as dirty.
            rowValidator.ValidateField(ref _currentQuoteApprReasonGroupLinkId, _tableInfo.QuoteApprReasonGroupLinkId);
            rowValidator.ValidateField(ref _currentQuoteapprreasonId, _tableInfo.QuoteapprreasonId);
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Blocking lookup through a CustomSearch, matching GetFromCustomSearchAsync above.
        /// </summary>
        public static QuoteApprReasonGroupLinkRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToQuoteApprReasonGroupLinkRow();
        }

        /// <summary>
        /// Base for query objects that select rows of this table. A subclass supplies the
        /// restriction, and the To... methods load one row or a Rows collection through it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuoteApprReasonGroupLinkRowIdxBase : IdxBase<QuoteApprReasonGroupLinkTableInfo>
        {
            /// <summary>
            /// Converting an index to a row runs a blocking database load, so a plain assignment
            /// from an index performs a query.
            /// </summary>
            public static implicit operator QuoteApprReasonGroupLinkRow(QuoteApprReasonGroupLinkRowIdxBase pThis)
            {
                return pThis.ToQuoteApprReasonGroupLinkRow();
            }

            public static implicit operator QuoteApprReasonGroupLinkRows(QuoteApprReasonGroupLinkRowIdxBase pThis)
            {
                return pThis.ToQuoteApprReasonGroupLinkRows();
            }

            /// <summary>
            /// Each index gets the table info from TablesInfo, and the rows it creates inherit it
            /// through the row constructor.
            /// </summary>
            protected QuoteApprReasonGroupLinkRowIdxBase()
                : base(TablesInfo.GetQuoteApprReasonGroupLinkTableInfo())
            {
            }

            /// <summary> Gets the <see cref="QuoteApprReasonGroupLinkTableInfo"/> associated with this row index.
            ///           This is a convenience property call for <see cref="IdxBase{TableInfo}.TableInfo"/>.</summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public QuoteApprReasonGroupLinkTableInfo QuoteApprReasonGroupLinkTableInfo => TableInfo;

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteApprReasonGroupLinkRow> ToQuoteApprReasonGroupLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToQuoteApprReasonGroupLinkRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteApprReasonGroupLinkRow> ToQuoteApprReasonGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passing the index as the constructor argument gives the row this index's table
                // info before RowLoadAsync queries with the index's restriction.
                var tableRow = (QuoteApprReasonGroupLinkRow)ClassFactory.Create(typeof(QuoteApprReasonGroupLinkRow), new object[] { this });
                await tableRow.RowLoadAsync(handler, cancellationToken);
                return tableRow;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteApprReasonGroupLinkRows> ToQuoteApprReasonGroupLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToQuoteApprReasonGroupLinkRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteApprReasonGroupLinkRows> ToQuoteApprReasonGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is built with this index and then loads all rows matching its
                // restriction; a handler factory, when given, goes to RowsLoadAsync.
                var tableRows = new QuoteApprReasonGroupLinkRows(this);
                await tableRows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return tableRows;
            }

            /// <summary>
            /// Blocking counterparts of the asynchronous methods above; they create and load the
            /// same way but call RowLoad and RowsLoad.
            /// </summary>
            public QuoteApprReasonGroupLinkRow ToQuoteApprReasonGroupLinkRow()
            {
                return ToQuoteApprReasonGroupLinkRow(null);
            }

            public QuoteApprReasonGroupLinkRow ToQuoteApprReasonGroupLinkRow(ITableRowLoadHandler handler)
            {
                var tableRow = (QuoteApprReasonGroupLinkRow)ClassFactory.Create(typeof(QuoteApprReasonGroupLinkRow), new object[] { this });
                tableRow.RowLoad(handler);
                return tableRow;
            }

            public QuoteApprReasonGroupLinkRows ToQuoteApprReasonGroupLinkRows()
            {
                return ToQuoteApprReasonGroupLinkRows(null);
            }

            public QuoteApprReasonGroupLinkRows ToQuoteApprReasonGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var tableRows = new QuoteApprReasonGroupLinkRows(this);
                tableRows.RowsLoad(tableRowHandlerFactory);
                return tableRows;
            }
        }

        /// <summary>
        /// Empty abstract layer between the base and the concrete indexes;
        /// IdxQuoteApprReasonGroupLinkId and CustomSearch both derive from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuoteApprReasonGroupLinkRowIdx : QuoteApprReasonGroupLinkRowIdxBase                                        // QuoteApprReasonGroupLinkRow.QuoteApprReasonGroupLinkRowIdx
        {
        }

        [ExcludeFromCodeCoverage]
        public class IdxQuoteApprReasonGroupLinkId : QuoteApprReasonGroupLinkRow.QuoteApprReasonGroupLinkRowIdx                          // QuoteApprReasonGroupLinkRow.IdxQuoteApprReasonGroupLinkId
        {
            /// <summary>
            /// The key value to match, fixed at construction.
            /// </summary>
            int _quoteApprReasonGroupLinkId;

            public IdxQuoteApprReasonGroupLinkId(int quoteApprReasonGroupLinkId) : base()
            {
                _quoteApprReasonGroupLinkId = quoteApprReasonGroupLinkId;
            }

            /// <summary>
            /// Copies the searched key straight into the row's current key field; the persisted key
            /// is left as it was.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((QuoteApprReasonGroupLinkRow)baseRow)._currentQuoteApprReasonGroupLinkId = _quoteApprReasonGroupLinkId;
            }

            /// <summary>
            /// Selects rows whose QuoteApprReasonGroupLinkId equals the stored key, passed as a
            /// parameter.
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.QuoteApprReasonGroupLinkId.Equal(S.Parameter(_quoteApprReasonGroupLinkId));
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuoteApprReasonGroupLinkRow.QuoteApprReasonGroupLinkRowIdx
        {
            /// <summary>
            /// Stays null until the caller sets Restriction or calls RestrictionAnd or
            /// RestrictionOr.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;

            /// <summary> Constructs a CustomSearch object.
            /// </summary>
            public CustomSearch()
                : base()
            {
                // The ordering object is created once here and has no setter, so callers add
                // ordering to this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing: a custom search has no single key value to copy into the loaded row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction => _restriction;
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>  Get or set the SQL restriction used in the custom search.   </summary>
            public Restriction Restriction
            {
                // Setting this replaces any restriction built so far by RestrictionAnd or
                // RestrictionOr.
                get { return _restriction; }
                set { _restriction = value; }
            }
            /// <summary>  Get the SQL order by used in the custom search.   </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>  Combines the given restriction with the current one using AND.   </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call only stores the argument. Later calls nest, so RestrictionAnd(a),
                // RestrictionAnd(b), RestrictionOr(c) leaves a.And(b).Or(c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>  Combines the given restriction with the current one using OR.   </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same pattern as RestrictionAnd: with nothing stored yet, the argument becomes
                // the whole restriction.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
