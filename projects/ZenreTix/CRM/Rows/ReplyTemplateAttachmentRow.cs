/*
 * Represents one record of the ReplyTemplateAttachment table, which has three int columns: the row
 * id, EntryId and AttachmentId. Each column is held twice, as a persisted copy and a current copy,
 * and comparing the two drives IsNew, IsDirty and which columns go into an INSERT or UPDATE. Index
 * classes (IdxReplyTemplateAttachmentId, CustomSearch) supply the SQL restriction, create the row
 * through ClassFactory and then load it. OnLoad fills the persisted values from a reader and
 * copies them to current through Reset, and a successful insert or update copies current back into
 * persisted. Access to fields by name lowercases the name and strips underscores, and reads of
 * persisted values are checked against read rights from _sentries.
 */
#nullable enable
using Zomp.SyncMethodGenerator;
using System;
using ZenreTix.Factory;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Text;
using ZenreTix.Text.Specialized;
using ZenreTix.Util;
using ZenreTix.Globalization;
using ZenreTix.Settings;
using ZenreTix.Collections;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Archive;
using  ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix;
using ZenreTix.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace ZenreTix.CRM.Rows {
    /// <summary>
    /// Plain data holder for the three columns, with public fields and no behaviour.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ReplyTemplateAttachmentRecordData
    {
        public ReplyTemplateAttachmentRecordData()
        {
        } // ReplyTemplateAttachmentRecordData


        /// <summary>
        /// Has no initializer, so it starts at 0, while EntryId and AttachmentId start at -1.
        /// </summary>
        public int ReplyTemplateAttachmentId;
        public int EntryId = -1;
        public int AttachmentId = -1;
    } // ReplyTemplateAttachmentRecordData


    [ExcludeFromCodeCoverage]
    public partial class ReplyTemplateAttachmentRow : TableRowBase
    {
        /// <summary>
        /// Taken from the index (or TablesInfo) at construction and replaced in OnLoad by the table
        /// info the reader was read with; every column lookup in this class goes through it.
        /// </summary>
        private ReplyTemplateAttachmentTableInfo _tableInfo;

        #region CustomSearch
        #pragma warning disable S3453 // This type needs a private constructor.
        #pragma warning disable S3400 // Remove this method and declare a constant for this value
        #nullable disable
        /// <summary>
        /// Search index whose restriction and ordering the caller builds. Its UpdateRow does
        /// nothing, so a row loaded through it keeps whatever ids come from the database.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ReplyTemplateAttachmentRowIdx
        {
            ZenreTix.Data.SQL.Restriction _restriction;              // needed when calling base class
            ZenreTix.Data.SQL.OrderBy _orderBy;                      // needed when calling base class



            #region constructor
            public CustomSearch()
            {
                // The OrderBy is created once here so callers can extend it through the OrderBy
                // property; _restriction stays null until a restriction is assigned or added.
                _orderBy = PrivateSelect.CreateOrderBy();
            } // CustomSearch
            #endregion // constructor



            #region Implementation of TableRowIdx:
            /// <summary>
            /// Left empty because a custom search has no single key value to push into the row,
            /// unlike IdxReplyTemplateAttachmentId.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }
            #endregion // Implementation of TableRowIdx



            #region Properties
            /// <summary>
            /// The base index reads the query's WHERE and ORDER BY through these two overrides; the
            /// restriction is null if none was ever set.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }


            /// <summary>
            /// Gets or sets the Default select for the SQL search. NB! This overrides ReplyTemplateAttachmentRowIdx.Restriction.
            /// <p />Use ReplyTemplateAttachmentRowIdx.Restriction to get the value and RestrictionAnd and RestrictionOr to add to it.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    // Setting the property replaces everything combined so far by RestrictionAnd
                    // or RestrictionOr.
                    _restriction = value;
                }
            }


            public OrderBy OrderBy { get { return _orderBy; } }
            #endregion // Properties



            #region Restriction
            /// <summary>
            /// If Restriction already is assigned we add (and) the new restriction. otherwise Restriction is set to rightHandSide;
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Example: RestrictionAnd(A) on an empty search stores A; RestrictionAnd(B) then
                // stores A.And(B); a later RestrictionOr(C) stores A.And(B).Or(C).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            } // RestrictionAnd


            /// <summary>
            /// If Restriction already is assigned we add (or) the new restriction. otherwise Restriction is set to rightHandSide;
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same accumulation as RestrictionAnd, but the new part is joined with Or.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            } // RestrictionOr
            #endregion // Restriction
        } // CustomSearch
        #nullable restore
        #pragma warning restore S3453 // This type needs a private constructor.
        #pragma warning restore S3400 // Remove this method and declare a constant for this value
        #endregion // CustomSearch



        #region ReplyTemplateAttachmentRowIdxBase
        /// <summary>
        /// A basic ReplyTemplateAttachmentRow index class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class ReplyTemplateAttachmentRowIdxBase : IdxBase<ReplyTemplateAttachmentTableInfo>
        {
            /// <summary>
            /// The implicit conversions call the synchronous ToReplyTemplateAttachmentRow and
            /// ToReplyTemplateAttachmentRows, so assigning an index to a row or rows variable runs
            /// a database load.
            /// </summary>
            public static implicit operator ReplyTemplateAttachmentRow(ReplyTemplateAttachmentRowIdxBase pThis)
            {
                return pThis.ToReplyTemplateAttachmentRow();
            }

            public static implicit operator ReplyTemplateAttachmentRows(ReplyTemplateAttachmentRowIdxBase pThis)
            {
                return pThis.ToReplyTemplateAttachmentRows();
            }

            /// <summary>
            /// Every index shares the table info returned by TablesInfo, and rows built from the
            /// index copy it in their constructor.
            /// </summary>
            protected ReplyTemplateAttachmentRowIdxBase()
                : base( TablesInfo.GetReplyTemplateAttachmentTableInfo() )
            {
            } // ReplyTemplateAttachmentRowIdxBase


            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public ReplyTemplateAttachmentTableInfo ReplyTemplateAttachmentTableInfo { get { return TableInfo; } }

            #region Create rows and rows from the index
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReplyTemplateAttachmentRow> ToReplyTemplateAttachmentRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads with no row-load handler.
                return await ToReplyTemplateAttachmentRowAsync(handler: null, cancellationToken);
            } // ToReplyTemplateAttachmentRowAsync

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReplyTemplateAttachmentRow> ToReplyTemplateAttachmentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is passed to the factory as the constructor argument, so the new row
                // takes the index's TableInfo. The cast assumes the factory returns a
                // ReplyTemplateAttachmentRow. RowLoadAsync then performs the query described by
                // this index.
                var row = (ReplyTemplateAttachmentRow) ClassFactory.Create(typeof(ReplyTemplateAttachmentRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            } // ToReplyTemplateAttachmentRowAsync

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReplyTemplateAttachmentRows> ToReplyTemplateAttachmentRowsAsync(CancellationToken cancellationToken = default)
            {
                // Loads with no handler factory.
                return await ToReplyTemplateAttachmentRowsAsync(tableRowHandlerFactory: null, cancellationToken);
            } // ToReplyTemplateAttachmentRowsAsync

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReplyTemplateAttachmentRows> ToReplyTemplateAttachmentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is bound to this index and filled by RowsLoadAsync using the
                // index's restriction.
                var rows = new ReplyTemplateAttachmentRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            } // ToReplyTemplateAttachmentRowsAsync
            #endregion // Create rows and rows from the index
        } // ReplyTemplateAttachmentRowIdxBase


        [ExcludeFromCodeCoverage]
        public abstract class ReplyTemplateAttachmentRowIdx : ReplyTemplateAttachmentRowIdxBase
        {
            #pragma warning disable S1186 // Methods should not be empty
            /// <summary>
            /// No setup is needed; the base constructor supplies the table info.
            /// </summary>
            protected ReplyTemplateAttachmentRowIdx()
            {
            } // ReplyTemplateAttachmentRowIdx
            #pragma warning restore S1186 // Methods should not be empty
        } // ReplyTemplateAttachmentRowIdx



        /// <summary>
        /// Index that identifies any ReplyTemplateAttachment Row by its ReplyTemplateAttachmentId property.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxReplyTemplateAttachmentId : ReplyTemplateAttachmentRowIdx
        {
            /// <summary>
            /// The key to search for, fixed when the index is constructed.
            /// </summary>
            private int _replyTemplateAttachmentId;


            public IdxReplyTemplateAttachmentId(int replyTemplateAttachmentId)
            {
                _replyTemplateAttachmentId = replyTemplateAttachmentId;
            } // IdxReplyTemplateAttachmentID


            /// <summary>
            /// Writes the searched key into the row's current id. The cast assumes baseRow is a
            /// ReplyTemplateAttachmentRow.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReplyTemplateAttachmentRow)baseRow)._currentReplyTemplateAttachmentId = _replyTemplateAttachmentId;
            } // UpdateRow


            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Produces a restriction "ReplyTemplateAttachmentId equals parameter"; for new
                    // IdxReplyTemplateAttachmentId(42), the parameter value is 42.
                    return TableInfo.ReplyTemplateAttachmentId.Equal( S.Parameter(_replyTemplateAttachmentId) );
                } // get InnerRestriction
            } // IdxReplyTemplateAttachmentID.InnerRestriction
        } // IdxReplyTemplateAttachmentId
        #endregion // ReplyTemplateAttachmentRowIdxBase



        /// <summary>
        /// A persisted id of 0 is what marks a row as new in IsNew. A fresh row has persisted id 0
        /// and current id -1, so IsDirty is true before any column is set.
        /// </summary>
        protected int _persistedReplyTemplateAttachmentId = 0;
        protected int _persistedEntryId = -1;
        protected int _persistedAttachmentId = -1;
        protected int _currentReplyTemplateAttachmentId = -1;
        protected int _currentEntryId = -1;
        protected int _currentAttachmentId = -1;



        /// <summary>
        /// Without an index, the table info comes straight from TablesInfo, so TableInfo is never
        /// left unset by this constructor.
        /// </summary>
        protected internal ReplyTemplateAttachmentRow( ReplyTemplateAttachmentRowIdxBase idx)
            : base( idx )
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetReplyTemplateAttachmentTableInfo();
        } // ReplyTemplateAttachmentRow


        #region Rows
        public static ReplyTemplateAttachmentRow CreateNew()
        {
            // Rows are created through ClassFactory rather than new, which lets the factory decide
            // the concrete type returned.
            return (ReplyTemplateAttachmentRow)ClassFactory.Create(typeof(ReplyTemplateAttachmentRow));
        } // CreateNew

        public static ReplyTemplateAttachmentRow GetFromReader(SoDataReader reader, ReplyTemplateAttachmentTableInfo tableInfo)
        {
            var row = CreateNew();
            // Loads only when the reader's id column is not null; otherwise the caller gets an
            // unloaded row that reports IsNew.
            if (reader[tableInfo.ReplyTemplateAttachmentId] != null)
                row.Load(reader, tableInfo);

            return row;
        } // GetFromReader

        /// <summary>
        ///  Get an ReplyTemplateAttachmentRow from a CustomSearch
        /// </summary>
        /// <param name="query">The CustomSearch that defines the query</param>
        /// <param name="cancellationToken"></param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ReplyTemplateAttachmentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query acts as its own index, and its no-op UpdateRow leaves the loaded values
            // untouched.
            return await query.ToReplyTemplateAttachmentRowAsync(cancellationToken);
        }

        public static async Task<ReplyTemplateAttachmentRow> GetFromIdxReplyTemplateAttachmentIdAsync(int replyTemplateAttachmentId, CancellationToken cancellationToken = default)
        {
            // Builds a one-key index and loads through it, so the row's current id is the value
            // requested.
            var idx = new IdxReplyTemplateAttachmentId(replyTemplateAttachmentId);
            return await idx.ToReplyTemplateAttachmentRowAsync(cancellationToken);
        }
        #endregion // Rows


        public override ZenreTix.Data.SQL.TableInfo TableInfo { get { return _tableInfo; } }
        public ReplyTemplateAttachmentTableInfo ReplyTemplateAttachmentTableInfo { get { return _tableInfo; } }


        #region SetDefaults
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaulting is delegated to RowDefaulter with the chosen strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        } // SetDefaults
        #endregion // SetDefaults

        #region ToString
        /// <summary>
        /// Returns a string representation of the state of this object.
        /// </summary>
        /// <returns>The string representation of the object.</returns>
        public override string ToString()
        {
            // Example: an unsaved new row gives "ReplyTemplateAttachment [New] [Dirty] (-1) ".
            var s = "ReplyTemplateAttachment ";
            if (IsNew) s += "[New] ";
            if (IsDirty) s += "[Dirty] ";
            s += "(" + ReplyTemplateAttachmentId.ToString() + ") ";
            return s;
        } // ToString
        #endregion // ToString

        /// <summary>
        /// Should only be called if it is not a new row.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            // Uses the current id; for a new row this is -1 or whatever SetPrimaryKey assigned,
            // hence the restriction in the summary.
            get { return S.Parameter(Convert.ToInt32(_currentReplyTemplateAttachmentId)); }
        } // InnerPrimaryKeyValue


        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            // The row id column is the key used for identifying this row.
            get { return _tableInfo.ReplyTemplateAttachmentId; }
        } // InnerPrimaryKey


        /// <summary>
        /// A row counts as new until its persisted id leaves 0, which happens in OnLoad or after a
        /// successful save.
        /// </summary>
        public override bool IsNew { get { return (_persistedReplyTemplateAttachmentId == 0); } }

        /// <summary>
        /// Clears both ids so the next save becomes an insert. EntryId and AttachmentId keep their
        /// current and persisted values, which does not matter because the insert branch sends
        /// every column.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedReplyTemplateAttachmentId = 0;
            _currentReplyTemplateAttachmentId = -1;
        } // SetRowAsNew

        public override bool IsDirty
        {
            get
            {
                // The row is dirty if any current column differs from its persisted copy. After
                // OnLoad or Reset all three pairs match, so the row is clean.
                return !(
                        _currentReplyTemplateAttachmentId == _persistedReplyTemplateAttachmentId && 
                        _currentEntryId == _persistedEntryId && 
                        _currentAttachmentId == _persistedAttachmentId
                );
            }
        } // IsDirty


        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Fills the column-and-value set for the next save: every column for an insert,
                // only the changed ones for an update.
                var fieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();

                // For an insert, all three current values are sent, including the current id.
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.ReplyTemplateAttachmentId] = S.Parameter(_currentReplyTemplateAttachmentId);
                    fieldValuePairs[_tableInfo.EntryId] = S.Parameter(_currentEntryId);
                    fieldValuePairs[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
                } else {
                    // An update must not change the key, so a mismatch throws. Example: a loaded
                    // row whose EntryId changes from 5 to 7, with AttachmentId unchanged, yields a
                    // single EntryId pair.
                    if (_currentReplyTemplateAttachmentId != _persistedReplyTemplateAttachmentId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ReplyTemplateAttachment.ReplyTemplateAttachmentId) should be the same for an SQL UPDATE command!");
                    if (_currentEntryId != _persistedEntryId)
                        fieldValuePairs[_tableInfo.EntryId] = S.Parameter(_currentEntryId);
                    if (_currentAttachmentId != _persistedAttachmentId)
                        fieldValuePairs[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
                }

                return fieldValuePairs;
            } // get
        } // InnerFieldValuePairs


        #region Columns
        /// <summary>
        /// Read-only from outside; the current id changes only through SetPrimaryKey, OnLoad or
        /// Reset, or through UpdateRow on an IdxReplyTemplateAttachmentId.
        /// </summary>
        public virtual int ReplyTemplateAttachmentId 
        { 
            get 
            { 
                return _currentReplyTemplateAttachmentId; 
            } 
        } // ReplyTemplateAttachmentId

        public virtual int EntryId
        {
            get
            {
                return _currentEntryId;
            }
            set
            {
                // The comparison only skips a redundant assignment; dirtiness comes from comparing
                // with the persisted copy, not from the setter.
                if (_currentEntryId != value)
                    _currentEntryId = value;
            }
        } // EntryId
        
        public virtual int AttachmentId
        {
            get
            {
                return _currentAttachmentId;
            }
            set
            {
                // Same pattern as EntryId: no change event, and dirtiness is derived later in
                // IsDirty.
                if (_currentAttachmentId != value)
                    _currentAttachmentId = value;
            }
        } // AttachmentId
        #endregion // Columns



        #region GetFields
        /// <summary>
        /// A loaded row accepts only fields whose parent is this exact TableInfo object, while a
        /// new row accepts any field of the same table. Names are normalized, so "Entry_Id" matches
        /// "entryid"; only "id", "entryid" and "attachmentid" are recognized, and any other name
        /// gives false.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((((object)field.Parent == (object)TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew) // IsSameTable is needed for update rows.
                ))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Reports known only when the current user has read rights on the column.
                        return _sentries.FieldRight(_tableInfo.ReplyTemplateAttachmentId).CanDo(EFieldRight.Read);
                    case "entryid":
                        return _sentries.FieldRight(_tableInfo.EntryId).CanDo(EFieldRight.Read);
                    case "attachmentid":
                        return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read);
                    default:
                        return false;
                } // switch
            } else {
                return false;
            }
        } // IsPersistedFieldValueKnown


        /// <summary>
        /// Uses the same table test and name normalization as IsPersistedFieldValueKnown.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((((object)field.Parent == (object)TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew) // IsSameTable is needed for update rows.
                ))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // When read rights are missing, the column's default (0 for the id, -1 for
                        // the others) is returned instead of the stored value.
                        if (_sentries.FieldRight(_tableInfo.ReplyTemplateAttachmentId).CanDo(EFieldRight.Read)) { return _persistedReplyTemplateAttachmentId; } else { return 0; }
                    case "entryid":
                        if (_sentries.FieldRight(_tableInfo.EntryId).CanDo(EFieldRight.Read)) { return _persistedEntryId; } else { return -1; }
                    case "attachmentid":
                        if (_sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read)) { return _persistedAttachmentId; } else { return -1; }
                    default:
                        // A field of this table with an unrecognized name throws, whereas a field
                        // from another table returns null.
                        throw new ArgumentException("Unknown field: " + field.Name);
                } // switch
            } else {
                return null;
            }
        } // GetPersistedFieldValue


        /// <summary>
        /// Both "id" and "replytemplateattachmentid" reach the key. The setter refuses the key, and
        /// the (int) casts throw if the value is not a boxed int.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "replytemplateattachmentid":
                        return ReplyTemplateAttachmentId;
                    case "entryid":
                        return EntryId;
                    case "attachmentid":
                        return AttachmentId;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                } // SWITCH
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "replytemplateattachmentid":
                        throw new SoException("It is not possible assign a value to the primary key.");
                    case "entryid":
                        EntryId = (int)value;
                        break;
                    case "attachmentid":
                        AttachmentId = (int)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                } // SWITCH
            } // set
        } // INDEXER this[string FieldName]


        /// <summary>
        /// Follows the same rules as the indexer setter: the key is refused, the value must be a
        /// boxed int, and unknown names throw.
        /// </summary>
        protected override void InternalSetValue(string fieldName , object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "replytemplateattachmentid":
                    throw new SoException("It is not possible assign a value to the primary key.");
                case "entryid":
                    EntryId = (int)value;
                    break;
                case "attachmentid":
                    AttachmentId = (int)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            } // switch
        } // InternalSetValue
        #endregion // GetFields


        protected override void Reset()
        {
            // Copies persisted values over current ones, discarding unsaved edits; afterwards
            // IsDirty is false.
            _currentReplyTemplateAttachmentId = _persistedReplyTemplateAttachmentId;
            _currentEntryId = _persistedEntryId;
            _currentAttachmentId = _persistedAttachmentId;
        } // Reset


        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The passed table info replaces the one from construction; the cast requires a
            // ReplyTemplateAttachmentTableInfo.
            _tableInfo = (ReplyTemplateAttachmentTableInfo)tableInfo;

            // The unboxing casts need int values in the reader.
            _persistedReplyTemplateAttachmentId = (int)reader[_tableInfo.ReplyTemplateAttachmentId];
            _persistedEntryId = (int)reader[_tableInfo.EntryId];
            _persistedAttachmentId = (int)reader[_tableInfo.AttachmentId];

            // Reset runs after the persisted values are read, so the freshly loaded row starts
            // clean.
            Reset();
        } // OnLoad


        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id changes; the persisted id stays 0, so IsNew remains true until
            // OnSavedAsync copies the values after a successful save.
            _currentReplyTemplateAttachmentId = primaryKey;
        } // SetPrimaryKey


        #region OnSave, OnSaved
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // No row-specific work happens before a save; the base class handles it.
            await base.OnSaveAsync(batchSave);
        } // OnSaveAsync


        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Persisted values are updated only after a successful insert or update. On failure
            // they stay as they were, so the row still reports new or dirty. Example: after
            // inserting with current id 17, the persisted id becomes 17 and IsNew turns false.
            if (bSucceeded) {
                // synchronize if the row was saved as new or updated
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
                    _persistedReplyTemplateAttachmentId = _currentReplyTemplateAttachmentId;
                    _persistedEntryId = _currentEntryId;
                    _persistedAttachmentId = _currentAttachmentId;
                } // fi
            } // fi

            // The base handler runs after the persisted copies are synchronized, so it already
            // sees the saved state.
            await base.OnSavedAsync(bSucceeded);
        } // OnSavedAsync
        #endregion // OnSave


        public override void Validate(RowValidator rowValidator)
        {
            // Current values are passed by ref, so the validator can change them in place; the
            // persisted copies are not validated.
            rowValidator.ValidateField(ref _currentReplyTemplateAttachmentId, _tableInfo.ReplyTemplateAttachmentId);
            rowValidator.ValidateField(ref _currentEntryId, _tableInfo.EntryId);
            rowValidator.ValidateField(ref _currentAttachmentId, _tableInfo.AttachmentId);
        } // Validate
    }    // class ReplyTemplateAttachmentRow
} // namespace ZenreTix.CRM.Rows
