/*
 * Represents one SAttachment table row as pairs of persisted and current values for its key,
 * AttachmentId and MessageId. Loading fills the persisted values, and Reset then copies them into
 * the current ones; setters change only the current values. IsNew and IsDirty come purely from
 * comparing these pairs. InnerFieldValuePairs turns the differences into the columns to insert or
 * update, and after a successful save OnSavedAsync copies current into persisted again. The nested
 * index classes choose which row a load targets: IdxSAttachmentId by key, and CustomSearch by any
 * restriction and ordering the caller builds.
 */
using System;
using System.CodeDom;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Text;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class SAttachmentRow : TableRowBase
    {
        /// <summary>
        /// Set by the constructor from the index, or from the shared SAttachment table info when no
        /// index is given. OnLoad replaces it with the reader's table info, and both TableInfo
        /// properties return it.
        /// </summary>
        private SAttachmentTableInfo _tableInfo;

        /// <summary>
        /// Zero marks a row that has not been stored yet; IsNew tests exactly this value.
        /// </summary>
        protected int _persistedSAttachmentId;
        /// <summary>
        /// Written only by SetPrimaryKey, Reset, SetRowAsNew and IdxSAttachmentId.UpdateRow. The
        /// public property has no setter and the indexer rejects the key.
        /// </summary>
        protected int _currentSAttachmentId;
        /// <summary>
        /// Field names are matched case-insensitively with underscores removed, so "Message_Id" and
        /// "MESSAGEID" both reach MessageId, and "id" is an alias for the key. An unknown name
        /// throws ArgumentException, and writing the key throws SoException. The setter unboxes
        /// with (int), so a value that is not a boxed int, such as a boxed long or null, throws.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "sattachmentid":
                        return SAttachmentId;
                    case "attachmentid":
                        return AttachmentId;
                    case "messageid":
                        return MessageId;
                }
                throw new ArgumentException("Unknown field: " + fieldName);
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "sattachmentid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "attachmentid":
                        AttachmentId = (int)value;
                        return;
                    case "messageid":
                        MessageId = (int)value;
                        return;
                }
                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        
        /// <summary>
        /// Uses the same name normalization and the same rules as the indexer setter, including the
        /// (int) unboxing; here an unknown name is rejected in the default branch.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "sattachmentid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "attachmentid":
                    AttachmentId = (int)value;
                    return;
                case "messageid":
                    MessageId = (int)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Answers only for fields of this row's table. For a stored row the field's Parent must
        /// equal TableInfo, while for a new row IsSameTable is enough; fields of other tables give
        /// null. Without the Read right the unset value is returned instead of the stored one: 0
        /// for the key and -1 for the others, matching the persisted fields' initial values.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            
            if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        if (!_sentries.FieldRight(_tableInfo.SAttachmentId).CanDo(EFieldRight.Read)) return 0;
                        return _persistedSAttachmentId;
                    case "attachmentid":
                        if (!_sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read)) return -1;
                        return _persistedAttachmentId;
                    case "messageid":
                        if (!_sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read)) return -1;
                        return _persistedMessageId;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Repeats GetPersistedFieldValue's table check and Read-right test. For the three known
        /// names it is true exactly when that method returns the real persisted value rather than a
        /// placeholder or null; unknown names give false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.SAttachmentId).CanDo(EFieldRight.Read);
                    case "attachmentid":
                        return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read);
                    case "messageid":
                        return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read);
                    default:
                        return false;
                }
            }

            return false;
        }
        /// <summary>
        /// -1 is the unset value for both ids, so a freshly created row has equal current and
        /// persisted values here and is not dirty until one changes.
        /// </summary>
        protected int _persistedAttachmentId = -1;
        protected int _persistedMessageId = -1;
        protected int _currentAttachmentId = -1;
        protected int _currentMessageId = -1;
        #region Constructors

        #region Constructors that takes an 'Idx'

        /// <summary>
        /// Takes the table info from the index when one is given; a null index falls back to the
        /// shared SAttachment table info, so later field lookups still have a table.
        /// </summary>
        protected internal SAttachmentRow(SAttachmentRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetSAttachmentTableInfo();
            }
        }

        #endregion Constructors that takes an 'Idx'


        #endregion Constructors
        #region Factories

        /// <summary>
        /// Creates the row through ClassFactory rather than new; the cast throws if the factory
        /// returns something other than an SAttachmentRow.
        /// </summary>
        public static SAttachmentRow CreateNew()
        {
            return (SAttachmentRow)ZenreTix.Factory.ClassFactory.Create(typeof(SAttachmentRow));
        }
        /// <summary>
        /// Checks the key column first: when the reader gives null for it, the row stays unloaded
        /// and IsNew; otherwise Load fills it from the reader.
        /// </summary>
        public static SAttachmentRow GetFromReader(SoDataReader reader, SAttachmentTableInfo tableInfo)
        {
            SAttachmentRow row = CreateNew();
            if (reader[tableInfo.SAttachmentId] != null)
                row.Load(reader, tableInfo);
            return row;
        }


        /// <summary>
        /// Loads the row matched by a caller-built search; the attribute requests a synchronous
        /// counterpart.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SAttachmentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSAttachmentRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the key in an IdxSAttachmentId, so the load restricts on SAttachmentId equal to
        /// the given value.
        /// </summary>
        public static async Task<SAttachmentRow> GetFromIdxSAttachmentIdAsync(int sAttachmentId, CancellationToken cancellationToken = default)
        {
            var idx = new IdxSAttachmentId(sAttachmentId);
            return await idx.ToSAttachmentRowAsync(cancellationToken);
        }



        #endregion Factories
        #region Properties

        override public TableInfo TableInfo
        {
            get { return _tableInfo; }
        }
        public SAttachmentTableInfo SAttachmentTableInfo
        {
            get { return _tableInfo; }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// A row after SetRowAsNew gives "SAttachment [New] [Dirty] (-1) ", with a trailing space.
        /// </summary>
        public override string ToString()
        {
            string str = "SAttachment ";
            if (IsNew)
                str += "[New] ";
            if (IsDirty)
                str += "[Dirty] ";
            str += "(" + SAttachmentId + ") ";
            return str;
        }

        /// <summary>
        /// Uses the current key; for an update, InnerFieldValuePairs has already required it to
        /// equal the persisted one.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentSAttachmentId)); }
        }
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SAttachmentId; }
        }

        /// <summary>
        /// A row that was created but not loaded has both keys at 0, so it is new but not dirty
        /// until some field changes.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedSAttachmentId == 0; }
        }
        /// <summary>
        /// The current key becomes -1 while the persisted key stays 0, so IsDirty is true even when
        /// no other field has changed.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedSAttachmentId = 0;
            _currentSAttachmentId = -1;
        }

        /// <summary>
        /// Dirtiness is a comparison of values, not a flag: changing AttachmentId from 5 to 7 and
        /// back to 5 leaves the row clean.
        /// </summary>
        public override bool IsDirty
        {
            
            get
            {
                return
                    _currentSAttachmentId != _persistedSAttachmentId ||
                    _currentAttachmentId != _persistedAttachmentId ||
                    _currentMessageId != _persistedMessageId ||
                    false;
            }
        }

        /// <summary>
        /// A new row sends every column, including the current key. For a stored row a changed key
        /// throws SoIllegalOperationException, and only columns that differ from their persisted
        /// value are included. For example, persisted AttachmentId 5 with current 7 and MessageId
        /// untouched yields only the AttachmentId pair; a clean stored row yields an empty
        /// collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.SAttachmentId] = S.Parameter(_currentSAttachmentId);
                    fieldValuePairs[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
                    fieldValuePairs[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
                }
                else
                {
                    if (_currentSAttachmentId != _persistedSAttachmentId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SAttachment.SAttachmentId) should be the same for an SQL UPDATE command!", true);

                    if (_currentAttachmentId != _persistedAttachmentId) fieldValuePairs[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
                    if (_currentMessageId != _persistedMessageId) fieldValuePairs[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
                }

                return fieldValuePairs;
            }
        }

        
        /// <summary>
        /// Read-only; the key changes only through SetPrimaryKey, Reset, SetRowAsNew or
        /// IdxSAttachmentId.UpdateRow.
        /// </summary>
        public virtual int SAttachmentId
        {
            get
            {
                return _currentSAttachmentId;
            }
        }
        public virtual int AttachmentId
        {
            get
            {
                return _currentAttachmentId;
            }
            set
            {
                if (_currentAttachmentId != value)
                {
                    _currentAttachmentId = value;
                }
            }
        }
        public virtual int MessageId
        {
            get
            {
                return _currentMessageId;
            }
            set
            {
                if (_currentMessageId != value)
                {
                    _currentMessageId = value;
                }
            }
        }

        #endregion

        #region Utility methods

        /// <summary>
        /// Discards unsaved edits by copying the persisted values over the current ones, which
        /// leaves IsDirty false.
        /// </summary>
        protected override void Reset()
        {
            _currentSAttachmentId = _persistedSAttachmentId;
            _currentAttachmentId = _persistedAttachmentId;
            _currentMessageId = _persistedMessageId;
        }

        /// <summary>
        /// Fills only the persisted values and then calls Reset, so a loaded row starts clean. Each
        /// column is unboxed as int, so a null or differently typed column value throws.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (SAttachmentTableInfo)tableInfo;
            _persistedSAttachmentId = (int)reader[_tableInfo.SAttachmentId];
            _persistedAttachmentId = (int)reader[_tableInfo.AttachmentId];
            _persistedMessageId = (int)reader[_tableInfo.MessageId];
            Reset();
        }

        /// <summary>
        /// Changes only the current key; the persisted key, and with it IsNew, follows only when
        /// OnSavedAsync records a successful insert or update.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSAttachmentId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update the current values become persisted, so the row
        /// turns clean and, with a nonzero key, no longer new. A failed save or any other SQL type
        /// leaves both sets unchanged before the base handler runs.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if ((int)SqlType == (int)SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedSAttachmentId = _currentSAttachmentId;
                    _persistedAttachmentId = _currentAttachmentId;
                    _persistedMessageId = _currentMessageId;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each field is passed by ref, so the validator can replace a current value before the row
        /// is saved.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentSAttachmentId, _tableInfo.SAttachmentId);
            rowValidator.ValidateField(ref _currentAttachmentId, _tableInfo.AttachmentId);
            rowValidator.ValidateField(ref _currentMessageId, _tableInfo.MessageId);
        }

        #endregion

        #region Idx base definition

        [ExcludeFromCodeCoverage]
        public abstract partial class SAttachmentRowIdxBase : IdxBase<SAttachmentTableInfo>
        {
            /// <summary>
            /// Assigning an index to an SAttachmentRow variable calls the synchronous
            /// ToSAttachmentRow, so the conversion itself loads the row; the next operator does the
            /// same for a collection.
            /// </summary>
            public static implicit operator SAttachmentRow(SAttachmentRowIdxBase pThis)
            {
                return pThis.ToSAttachmentRow();
            }

            public static implicit operator SAttachmentRows(SAttachmentRowIdxBase pThis)
            {
                return pThis.ToSAttachmentRows();
            }

            /// <summary>
            /// Every index starts from the shared SAttachment table info, which the row constructor
            /// then takes over.
            /// </summary>
            protected SAttachmentRowIdxBase()
                : base(TablesInfo.GetSAttachmentTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public SAttachmentTableInfo SAttachmentTableInfo
            {
                get { return TableInfo; }
            }

            #region Factory methods

            /// <summary>
            /// Loads with no load handler.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SAttachmentRow> ToSAttachmentRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSAttachmentRowAsync(null, cancellationToken);
            }


            /// <summary>
            /// The index passes itself to the factory so the row is built around it, and
            /// RowLoadAsync then fills that row.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SAttachmentRow> ToSAttachmentRowAsync(Rows.ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                SAttachmentRow row = (SAttachmentRow)ClassFactory.Create(typeof(SAttachmentRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SAttachmentRows> ToSAttachmentRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSAttachmentRowsAsync(null, cancellationToken);
            }


            /// <summary>
            /// The collection is built over this index and then loads every row it matches.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SAttachmentRows> ToSAttachmentRowsAsync(Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                SAttachmentRows rows = new SAttachmentRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            #endregion Factory methods
        }

        #endregion Idx base definition

        #region Idx definition

        [ExcludeFromCodeCoverage]
        public abstract class SAttachmentRowIdx : SAttachmentRowIdxBase
        {
            protected SAttachmentRowIdx()
            {
            }
        }


        [ExcludeFromCodeCoverage]
        public class IdxSAttachmentId : SAttachmentRowIdx
        {
            private int _sAttachmentId;

            public IdxSAttachmentId(int sAttachmentId)
                : base()
            {
                _sAttachmentId = sAttachmentId;
            }
            /// <summary>
            /// Copies the searched key into the row's current key; the nested class can reach the
            /// outer row's protected field.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                SAttachmentRow row = (SAttachmentRow)baseRow;
                row._currentSAttachmentId = this._sAttachmentId;
            }
            /// <summary>
            /// Restricts the query to the single key given to the constructor.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.SAttachmentId.Equal(S.Parameter(_sAttachmentId));
                }
            }
        }
        #endregion Idx definition


        /// <summary>
        /// Starts with no restriction and an ordering from PrivateSelect.CreateOrderBy. UpdateRow
        /// leaves loaded rows untouched.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SAttachmentRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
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

            /// <summary>
            /// There is no setter, so callers add to the existing OrderBy instance instead of
            /// replacing it.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call only stores its argument; later calls wrap what is already there. So
            /// And(a), Or(b), And(c) builds a.Or(b).And(c), grouped left to right whichever method
            /// is used.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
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
            /// Accumulates in the same way as RestrictionAnd, but joins with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
