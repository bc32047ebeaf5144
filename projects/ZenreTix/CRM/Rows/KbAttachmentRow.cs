/*
 * Row object for one KbAttachment record that keeps every column twice: the persisted value, last
 * loaded or saved, and the current value, which the caller edits. IsNew, IsDirty and
 * InnerFieldValuePairs compare these pairs to decide whether to insert, whether anything changed
 * and which columns to send. OnSavedAsync copies current values to persisted after a successful
 * insert or update. Rows are reached through the nested index classes: IdxKbAttachmentId restricts
 * by primary key and CustomSearch holds a restriction and order built by the caller. Either one
 * creates the row through ClassFactory and RowLoadAsync, and OnLoad then fills the persisted
 * values and Reset copies them to current.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class KbAttachmentRow : TableRowBase
    {
        /// <summary>
        /// Column metadata comes from the index when one is given, otherwise from TablesInfo;
        /// OnLoad replaces it with the table info the reader was read with.
        /// </summary>
        private KbAttachmentTableInfo _tableInfo; 

        /// <summary>
        /// A persisted key of 0 is what marks the row as new, and the int default makes a freshly
        /// built row new.
        /// </summary>
        protected int _persistedKbAttachmentId;
        protected int _currentKbAttachmentId;

#region Construction

		protected internal KbAttachmentRow(KbAttachmentRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetKbAttachmentTableInfo();
		}
#endregion

		public static KbAttachmentRow CreateNew()
		{
            return (KbAttachmentRow)ClassFactory.Create(typeof(KbAttachmentRow));
		}

		/// <summary>
		/// The key column is checked before loading, so a reader with no key value yields an
		/// unloaded row that still counts as new.
		/// </summary>
		public static KbAttachmentRow GetFromReader(SoDataReader reader, KbAttachmentTableInfo tableInfo)
		{
			KbAttachmentRow row = CreateNew();

			if (reader[tableInfo.KbAttachmentId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<KbAttachmentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToKbAttachmentRowAsync(cancellationToken);
		}

		public static async Task<KbAttachmentRow> GetFromIdxKbAttachmentIdAsync(int kbAttachmentId, CancellationToken cancellationToken = default)
		{
			IdxKbAttachmentId idx = new IdxKbAttachmentId(kbAttachmentId);

			return await idx.ToKbAttachmentRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public KbAttachmentTableInfo KbAttachmentTableInfo
		{
			get { return _tableInfo; }
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Example: a loaded row with key 12 and an edited EntryId gives "KbAttachment [Dirty] (12)
		/// ", with a trailing space.
		/// </summary>
		public override string ToString()
		{
			string str = "KbAttachment ";
			if (IsNew)
				str += "[New] ";
			if (IsDirty)
				str += "[Dirty] ";
			str += "(" + KbAttachmentId.ToString() + ") ";
			return str;
		}

        protected override Parameter InnerPrimaryKeyValue 
        { 
            get 
            { 
                // The current key, not the persisted one, is used, so after SetPrimaryKey the new
                // key is what identifies the row.
                return S.Parameter(Convert.ToInt32(_currentKbAttachmentId));
                
            }
        }

        protected override FieldInfo InnerPrimaryKey 
        { 
            get 
            { 
                return _tableInfo.KbAttachmentId; 
            }
        }

        public override bool IsNew 
        { 
            get 
            { 
                // Depends only on the persisted key, so a stored row whose key is 0 would also
                // read as new.
                return _persistedKbAttachmentId == 0;
                
            }
        }

        /// <summary>
        /// Current key -1 differs from persisted 0, so the row reports dirty right after this call.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedKbAttachmentId = 0;
            _currentKbAttachmentId = -1;
        }

        public override bool IsDirty 
        { 
            get 
            { 
				// All three column pairs are compared, so a change to any one column makes the row
				// dirty.
				if (_currentKbAttachmentId != _persistedKbAttachmentId)
					return true;
				if (_currentEntryId != _persistedEntryId)
					return true;
				if (_currentAttachmentId != _persistedAttachmentId)
					return true;
				return false;

            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs 
        { 
            get 
            { 
                ArgumentParameterCollection fvp = new ArgumentParameterCollection();

                // An insert sends every column, including the current key as it stands.
                if (IsNew)
                {
						fvp[_tableInfo.KbAttachmentId] = S.Parameter(_currentKbAttachmentId);
						fvp[_tableInfo.EntryId] = S.Parameter(_currentEntryId);
						fvp[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
                }
                else
                {
                    // An update can't change the key, because the key identifies the row being
                    // updated.
                    if (_currentKbAttachmentId != _persistedKbAttachmentId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. KbAttachment.KbAttachmentId) should be the same for an SQL UPDATE command!", true);

                    // Only changed columns are sent; if nothing changed, the collection comes back
                    // empty.
                    if (_currentEntryId != _persistedEntryId)
						fvp[_tableInfo.EntryId] = S.Parameter(_currentEntryId);
                    if (_currentAttachmentId != _persistedAttachmentId)
						fvp[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
                }

                return fvp;
            }
        }

#region Properties, get and set

		public virtual int KbAttachmentId 
		{ 
			get	{ return _currentKbAttachmentId; } 
		}

		/// <summary>
		/// Current and persisted values share the default -1, so an untouched new row is not dirty
		/// on these columns.
		/// </summary>
		protected int _persistedEntryId = -1;
		protected int _persistedAttachmentId = -1;
		protected int _currentEntryId = -1;
		protected int _currentAttachmentId = -1;

		public virtual int EntryId 
		{ 
			get	{ return _currentEntryId; } 
			set 
			{					
				if (_currentEntryId != value) 
				{
					_currentEntryId = value;
				}
			}
		}

		public virtual int AttachmentId 
		{ 
			get	{ return _currentAttachmentId; } 
			set 
			{					
				if (_currentAttachmentId != value) 
				{
					_currentAttachmentId = value;
				}
			}
		}

        public override object this[string fieldName]
        {
            get
            {
                // Names are lowercased and underscores removed, so "Entry_Id", "EntryID" and
                // "entryid" all match; "id" is an alias for the key.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                case "id":
				case "kbattachmentid": 
					return this.KbAttachmentId; 
				case "entryid": 
					return this.EntryId; 
				case "attachmentid": 
					return this.AttachmentId; 
                }

                throw new ArgumentException("Unknown field: " + fieldName);
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                case "id":
				case "kbattachmentid": 
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "entryid": 
					// The unboxing cast needs a boxed int: a long or other type throws
					// InvalidCastException, and null throws NullReferenceException.
					this.EntryId = (System.Int32)value; 
					return;
				case "attachmentid": 
					this.AttachmentId = (System.Int32)value; 
					return;
                }

                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Follows the same name rules as the indexer setter: the key is refused and unknown names
        /// throw.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) 
            {
            case "id":
			case "kbattachmentid": 
				throw new SoException("It is not possible assign a value to the primary key.", true);
			case "entryid": 
				this.EntryId = (System.Int32)value; 
				break;
			case "attachmentid": 
				this.AttachmentId = (System.Int32)value; 
				break;
            default:
                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // && binds tighter than ||: the field must belong to this exact TableInfo while the
            // row is stored, or to the same table while the row is new.
            if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
				// Without read right the caller gets the column default (0 for the key, -1
				// otherwise) instead of the stored value.
				case "id" : return _sentries.FieldRight(_tableInfo.KbAttachmentId).CanDo(EFieldRight.Read) ? this._persistedKbAttachmentId : 0;
				case "entryid" : return _sentries.FieldRight(_tableInfo.EntryId).CanDo(EFieldRight.Read) ? this._persistedEntryId : -1;
				case "attachmentid" : return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read) ? this._persistedAttachmentId : -1;
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Fields from another table give null rather than an error.
            return null;
        }
        
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
				// Unlike GetPersistedFieldValue, an unknown name falls through to false instead of
				// throwing.
				case "id" : return _sentries.FieldRight(_tableInfo.KbAttachmentId).CanDo(EFieldRight.Read);
				case "entryid" : return _sentries.FieldRight(_tableInfo.EntryId).CanDo(EFieldRight.Read);
				case "attachmentid" : return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }

#endregion

        /// <summary>
        /// Throws away unsaved edits by copying every persisted value back over the current one.
        /// </summary>
        protected override void Reset()
        {
			_currentKbAttachmentId = _persistedKbAttachmentId;
			_currentEntryId = _persistedEntryId;
			_currentAttachmentId = _persistedAttachmentId;
        }

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The reader's table info must be a KbAttachmentTableInfo, and each column is unboxed
            // as int, so a null column value makes the cast throw.
            this._tableInfo = (KbAttachmentTableInfo)tableInfo; 
			this._persistedKbAttachmentId = (int)reader[_tableInfo.KbAttachmentId];
			this._persistedEntryId = (int)reader[_tableInfo.EntryId];
			this._persistedAttachmentId = (int)reader[_tableInfo.AttachmentId];
        	// Copying to current right after loading leaves the row clean, so IsDirty is false.
        	this.Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{	
			// Only the current key changes; the persisted key catches up in OnSavedAsync after a
			// successful save.
			this._currentKbAttachmentId = primaryKey;
		}

        protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
		{
            // On failure nothing is copied, so the row stays dirty and the same changes can be
            // saved again.
            if (bSucceeded)
            {
                // Other save types leave the persisted values as they were.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedKbAttachmentId = _currentKbAttachmentId;
                    _persistedEntryId = _currentEntryId;
                    _persistedAttachmentId = _currentAttachmentId;
                }
			}
			await base.OnSavedAsync(bSucceeded);
		}

        public override void Validate(RowValidator rowValidator)
        {
            // Values are passed by ref, so the validator can correct them in place.
            rowValidator.ValidateField(ref _currentKbAttachmentId, _tableInfo.KbAttachmentId);
            rowValidator.ValidateField(ref _currentEntryId, _tableInfo.EntryId);
            rowValidator.ValidateField(ref _currentAttachmentId, _tableInfo.AttachmentId);
        }

#region TableRowIdx

        [ExcludeFromCodeCoverage]
        public abstract partial class KbAttachmentRowIdxBase : IdxBase<KbAttachmentTableInfo>
        {
            /// <summary>
            /// The conversion loads from the database through the sync twin generated from
            /// ToKbAttachmentRowAsync, so assigning an index to a row variable runs a query.
            /// </summary>
            public static implicit operator KbAttachmentRow(KbAttachmentRowIdxBase pThis)
            {
                return pThis.ToKbAttachmentRow();
            }

            public static implicit operator KbAttachmentRows(KbAttachmentRowIdxBase pThis)
            {
                return pThis.ToKbAttachmentRows();
            }

			/// <summary>
			/// Every index for this row type is bound to the KbAttachment table info from
			/// TablesInfo.
			/// </summary>
			protected KbAttachmentRowIdxBase(): base(TablesInfo.GetKbAttachmentTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public KbAttachmentTableInfo KbAttachmentTableInfo
			{
				get { return this.TableInfo; }
			}


			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbAttachmentRow> ToKbAttachmentRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToKbAttachmentRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbAttachmentRow> ToKbAttachmentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index is passed to the factory, so the row constructor takes its table info
				// from this index.
				KbAttachmentRow row = (KbAttachmentRow)ClassFactory.Create(typeof(KbAttachmentRow), this);

				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbAttachmentRows> ToKbAttachmentRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToKbAttachmentRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbAttachmentRows> ToKbAttachmentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is given this index, and RowsLoadAsync then fills it using the
				// index's restriction and order.
				KbAttachmentRows rows = new KbAttachmentRows(this);

				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			}
        }

        [ExcludeFromCodeCoverage]
        public abstract class KbAttachmentRowIdx : KbAttachmentRowIdxBase
        {
			protected KbAttachmentRowIdx()
			{
			}
        }

		[ExcludeFromCodeCoverage]
		public class IdxKbAttachmentId : KbAttachmentRowIdx
		{
			private int _kbAttachmentId;

			public IdxKbAttachmentId(int kbAttachmentId)
			{
				_kbAttachmentId = kbAttachmentId;
			}

			/// <summary>
			/// Puts the searched key into the row's current key, so a row built from this index
			/// carries that id.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				KbAttachmentRow row = (KbAttachmentRow)baseRow;

				row._currentKbAttachmentId = _kbAttachmentId;
			}

			protected override Restriction InnerRestriction
			{
				// Matches the key column against the id given to the constructor, passed as a
				// parameter.
				get { return TableInfo.KbAttachmentId.Equal(S.Parameter(_kbAttachmentId)); }
			}
		}

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : KbAttachmentRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by is created once and has no setter; callers add to the object
                // returned by OrderBy.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, because a free-form search has no single key to put into the row.
            /// </summary>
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
                get
                {
                    return _restriction;
                }
                set
                {
                    _restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call stores the restriction as it is, and later calls wrap the existing
            /// one. Example: And(a), Or(b), And(c) gives (a Or b) And c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines the same way as RestrictionAnd, but with Or, so mixed calls nest from left
            /// to right.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
#endregion
        
    }//EOC
}//EON
