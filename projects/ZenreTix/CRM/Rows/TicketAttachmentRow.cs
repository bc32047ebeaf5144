/*
 * Maps one ticket attachment table row to an object that keeps two copies of its five columns:
 * persisted values, as last loaded or saved, and current values, as edited. OnLoad fills the
 * persisted copy from a reader and then Reset copies it into the current copy. Setters and the
 * indexer change only the current copy. InnerFieldValuePairs turns the differences into insert or
 * update arguments, and OnSavedAsync copies current into persisted once the save succeeds. The
 * nested index classes carry a SQL restriction, build the row through ClassFactory and load it,
 * while the persisted-value accessors are gated by per-field read rights from _sentries.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using SO = ZenreTix;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class TicketAttachmentRow : TableRowBase
	{
		/// <summary>
		/// Set by the constructor from the index or from TablesInfo, and replaced in OnLoad by the
		/// reader's table info; every field lookup in this class goes through it.
		/// </summary>
		private TicketAttachmentTableInfo _tableInfo = null;

		#region TicketAttachmentRowIdx
		[ExcludeFromCodeCoverage]
		public abstract partial class TicketAttachmentRowIdxBase : IdxBase<TicketAttachmentTableInfo>
		{
			/// <summary>
			/// Lets an index be assigned straight to a row variable. The conversion calls the
			/// synchronous form generated from ToTicketAttachmentRowAsync, so the assignment itself
			/// performs a load.
			/// </summary>
			public static implicit operator TicketAttachmentRow(TicketAttachmentRowIdxBase pThis)
			{
			    return pThis.ToTicketAttachmentRow();
			}

			/// <summary>
			/// Same as the row conversion, but loads every matching row into a TicketAttachmentRows
			/// collection.
			/// </summary>
			public static implicit operator TicketAttachmentRows(TicketAttachmentRowIdxBase pThis)
			{
			    return pThis.ToTicketAttachmentRows();
			}

			/// <summary>
			/// Every index subclass is bound to the shared ticket attachment table info, so
			/// TableInfo inside the restrictions below is never null.
			/// </summary>
			protected TicketAttachmentRowIdxBase() : 
				base(TablesInfo.GetTicketAttachmentTableInfo())
			{
			}

			[System.Obsolete("Use the inherited TableInfo property instead.")]
			public TicketAttachmentTableInfo TicketAttachmentTableInfo 
			{
				get { return TableInfo; }
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<TicketAttachmentRow> ToTicketAttachmentRowAsync(
				System.Threading.CancellationToken cancellationToken = default)
			{
				// A null handler means no load handler takes part; both overloads end in the same
				// RowLoadAsync call.
				return await ToTicketAttachmentRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<TicketAttachmentRow> ToTicketAttachmentRowAsync(
				ITableRowLoadHandler handler, 
				System.Threading.CancellationToken cancellationToken = default)
			{
				// The index is passed as the constructor argument, so the new row takes its table
				// info from this index before RowLoadAsync runs against the index's restriction.
				var row = (TicketAttachmentRow)ClassFactory.Create(typeof(TicketAttachmentRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<TicketAttachmentRows> ToTicketAttachmentRowsAsync(
				System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToTicketAttachmentRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<TicketAttachmentRows> ToTicketAttachmentRowsAsync(
				ITableRowLoadHandlerFactory tableRowHandlerFactory, 
				System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection is built directly with this index, not through ClassFactory, and
				// then loads all rows that match.
				var rows = new TicketAttachmentRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class TicketAttachmentRowIdx : TicketAttachmentRowIdxBase
		{
			protected TicketAttachmentRowIdx()
			{
			}
		}

		[ExcludeFromCodeCoverage]
		public class IdxTicketAttachmentId : TicketAttachmentRowIdx
		{
			private int _ticketAttachmentId;

			public IdxTicketAttachmentId(int ticketAttachmentId)
			{
				_ticketAttachmentId = ticketAttachmentId;
			}

			/// <summary>
			/// Writes the searched key into the row's current key only; the persisted key is
			/// untouched, so IsNew stays true until OnLoad or a successful save sets it.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (TicketAttachmentRow)baseRow;
				row._currentTicketAttachmentId = _ticketAttachmentId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// Matches exactly one key value through a bound parameter, e.g. new
				// IdxTicketAttachmentId(7) restricts to TicketAttachmentId = 7.
				get { return TableInfo.TicketAttachmentId.Equal(S.Parameter(_ticketAttachmentId)); }
			}
		}		

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TicketAttachmentRowIdx
		{
			/// <summary>
			/// Starts as null; RestrictionAnd and RestrictionOr adopt their argument as-is while it
			/// is still null.
			/// </summary>
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// The order-by object exists from construction on, so callers can add sort columns
				// through OrderBy without a null check.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because a free-form search has no single key to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Assigning here replaces the whole restriction, dropping anything built so far with
			/// RestrictionAnd or RestrictionOr.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Terms combine left to right: RestrictionAnd(a), then RestrictionOr(b), then
			/// RestrictionAnd(c) yields (a OR b) AND c.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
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
			/// The first term is taken unchanged, so a single RestrictionOr call acts the same as
			/// RestrictionAnd.
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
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

		#endregion

		#region Private persisted and current field variables
		/// <summary>
		/// Persisted fields hold the values last read or saved; IsDirty, Reset and
		/// InnerFieldValuePairs compare or copy them against the current fields below.
		/// </summary>
		protected int _persistedTicketAttachmentId;
		protected int _persistedAttachmentId;
		/// <summary>
		/// The -1 default matches the fallback that GetPersistedFieldValue returns for MessageId
		/// when read rights are missing.
		/// </summary>
		protected int _persistedMessageId = -1;
		protected string _persistedContentId = string.Empty;
		protected short _persistedInlineImage;
		protected int _currentTicketAttachmentId;
		protected int _currentAttachmentId;
		protected int _currentMessageId = -1;
		protected string _currentContentId = string.Empty;
		protected short _currentInlineImage;
		#endregion
	
		#region Indexer
		public override object this[string fieldName]
		{
			get
			{
				// Names are lowercased and stripped of underscores, so "Ticket_Attachment_Id",
				// "TICKETATTACHMENTID" and "id" all reach the key case.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "ticketattachmentid":
						return this.TicketAttachmentId;
					case "attachmentid":
						return this.AttachmentId;
					case "messageid":
						return this.MessageId;
					case "contentid":
						return this.ContentId;
					case "inlineimage":
						return this.InlineImage;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Values are unboxed with direct casts, so the boxed type must match exactly: a
				// boxed long for AttachmentId or a null for MessageId throws instead of
				// converting.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "ticketattachmentid":
						// The key is read-only by name; it changes only through SetPrimaryKey,
						// SetRowAsNew or an index's UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					
					case "attachmentid":
						this.AttachmentId = (int)value;
						break;
					case "messageid":
						this.MessageId = (int)value;
						break;
					case "contentid":
						this.ContentId = (string)value;
						break;
					case "inlineimage":
						this.InlineImage = (short)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		/// <summary>
		/// Follows the same name normalisation, key rejection and exact-type casts as the indexer
		/// setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "ticketattachmentid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				
					case "attachmentid":
						this.AttachmentId = (int)value;
						break;
					case "messageid":
						this.MessageId = (int)value;
						break;
					case "contentid":
						this.ContentId = (string)value;
						break;
					case "inlineimage":
						this.InlineImage = (short)value;
						break;
					default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// && binds tighter than ||, so the test is (same table object and row loaded) or (same
			// table and row new); a field from any other table returns null.
			if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// Without read right each case returns that column's default (0, -1, empty
						// string or 0) rather than the stored value.
						return _sentries.FieldRight(_tableInfo.TicketAttachmentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTicketAttachmentId : 0;
					case "attachmentid":
						return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedAttachmentId : 0;
					case "messageid":
						return _sentries.FieldRight(_tableInfo.MessageId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedMessageId : -1;
					case "contentid":
						return _sentries.FieldRight(_tableInfo.ContentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedContentId : string.Empty;
					case "inlineimage":
						return _sentries.FieldRight(_tableInfo.InlineImage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedInlineImage : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, but an unknown field name falls
			// through to false instead of throwing.
			if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.TicketAttachmentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "attachmentid":
						return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "messageid":
						return _sentries.FieldRight(_tableInfo.MessageId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "contentid":
						return _sentries.FieldRight(_tableInfo.ContentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "inlineimage":
						return _sentries.FieldRight(_tableInfo.InlineImage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				}
			}

			return false;
		}
		#endregion

		
		#region Constructor
		internal protected TicketAttachmentRow(TicketAttachmentRowIdxBase idx) : base(idx)
		{
			// A null index still leaves the row bound to the shared ticket attachment table info.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetTicketAttachmentTableInfo();
		}

		public static TicketAttachmentRow CreateNew()
		{
			return (TicketAttachmentRow)ClassFactory.Create(typeof(TicketAttachmentRow));
		}

		public static TicketAttachmentRow GetFromReader(SoDataReader reader, TicketAttachmentTableInfo tableInfo)
		{
			TicketAttachmentRow row = CreateNew();
			// When the reader holds no key value, the row is returned new and unloaded, with its
			// field defaults, instead of failing.
			if (reader[tableInfo.TicketAttachmentId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<TicketAttachmentRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToTicketAttachmentRowAsync(cancellationToken);
		}
	
		/// <summary>
		/// Builds a key index and loads through it, the same path the implicit conversion from
		/// IdxTicketAttachmentId uses.
		/// </summary>
		public static async System.Threading.Tasks.Task<TicketAttachmentRow> GetFromIdxTicketAttachmentIdAsync(int ticketAttachmentId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			var idx = new IdxTicketAttachmentId(ticketAttachmentId);
			return await idx.ToTicketAttachmentRowAsync(cancellationToken);
		}
		
		#endregion
		
		public override ZenreTix.Data.SQL.TableInfo TableInfo 
		{ 
			get { return _tableInfo; }
		}

		public TicketAttachmentTableInfo TicketAttachmentTableInfo 
		{ 
			get { return _tableInfo; }
		}

		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		
		/// <summary>
		/// Example: after SetRowAsNew with ContentId "img1" this gives "TicketAttachment [New]
		/// [Dirty] (-1) img1, ", since persisted key 0 differs from current key -1.
		/// </summary>
		public override string ToString()
		{
			string strRes = "TicketAttachment ";

			if (IsNew)
				strRes += "[New] ";
			if (IsDirty)
				strRes += "[Dirty] ";

			strRes += "(" + TicketAttachmentId.ToString() + ") ";
			if (_currentContentId != string.Empty)
				strRes += _currentContentId + ", ";
			return strRes;
		}

		#region TableRowBase members
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// Convert.ToInt32 leaves the int unchanged; the parameter carries the current key, not
			// the persisted one.
			get { return S.Parameter(Convert.ToInt32(_currentTicketAttachmentId)); }
		}
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.TicketAttachmentId; }
		}
		public override bool IsNew 
		{
			// Newness rests only on the persisted key being 0; the current key and other columns
			// play no part.
			get { return _persistedTicketAttachmentId == 0; }
		}

		public override void SetRowAsNew()
		{
		    // Persisted 0 marks the row new, and current -1 differs from it, so IsDirty also turns
		    // true.
		    _persistedTicketAttachmentId = 0;
		    _currentTicketAttachmentId = -1;
		}

		public override bool IsDirty
		{
            get
            {
                // Each column is compared pair by pair; string != compares by value, so a null
                // ContentId counts as a change from an empty persisted value.
                return
                        _currentTicketAttachmentId != _persistedTicketAttachmentId ||
                        _currentAttachmentId != _persistedAttachmentId ||
                        _currentMessageId != _persistedMessageId ||
                        _currentContentId != _persistedContentId ||
                        _currentInlineImage != _persistedInlineImage;

            }
		}

		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var args = new ZenreTix.Data.SQL.ArgumentParameterCollection();
				// A new row sends all five columns, including the current key, so an insert does
				// not depend on which fields were edited.
				if (this.IsNew)
				{
				    args[_tableInfo.TicketAttachmentId] = S.Parameter(_currentTicketAttachmentId);
				
						args[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
						args[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
						args[_tableInfo.ContentId] = S.Parameter(_currentContentId);
						args[_tableInfo.InlineImage] = S.Parameter(_currentInlineImage, true);
				}
				else
				{
					// An update needs the current key to equal the persisted one; a row changed by
					// SetPrimaryKey after loading throws here.
					if (_currentTicketAttachmentId != _persistedTicketAttachmentId)
						throw new SO.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. TicketAttachment.TicketAttachmentId) should be the same for an SQL UPDATE command!", true);

						// Only changed columns are added, e.g. persisted MessageId -1 changed to
						// 42 yields a single MessageId argument; an unchanged row yields an empty
						// collection.
						if (_currentAttachmentId != _persistedAttachmentId)
							args[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
						if (_currentMessageId != _persistedMessageId)
							args[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
						if (_currentContentId != _persistedContentId)
							args[_tableInfo.ContentId] = S.Parameter(_currentContentId);
						if (_currentInlineImage != _persistedInlineImage)
							args[_tableInfo.InlineImage] = S.Parameter(_currentInlineImage, true);
				}

				return args;
			}
		}
		#endregion
		#region PUBLIC FIELD PROPERTIES
		/// <summary>
		/// Has no setter; the key changes only through SetPrimaryKey, SetRowAsNew, OnLoad or an
		/// index's UpdateRow.
		/// </summary>
		public virtual int TicketAttachmentId
		{
			get { return _currentTicketAttachmentId; }
		}	 //TicketAttachmentId
		public virtual int AttachmentId
		{
			get { return _currentAttachmentId; }
			set 
			{
				if (_currentAttachmentId != value)
				{
					_currentAttachmentId = value; 
				}
			}
		}	//AttachmentId
		public virtual int MessageId
		{
			get { return _currentMessageId; }
			set 
			{
				if (_currentMessageId != value)
				{
					_currentMessageId = value; 
				}
			}
		}	//MessageId
		public virtual string ContentId
		{
			get { return _currentContentId; }
			set 
			{
				if (_currentContentId != value)
				{
					_currentContentId = value; 
				}
			}
		}	//ContentId
		public virtual short InlineImage
		{
			get { return _currentInlineImage; }
			set 
			{
				if (_currentInlineImage != value)
				{
					_currentInlineImage = value; 
				}
			}
		}	//InlineImage
		#endregion //PUBLIC FIELD PROPERTIES

		#region METHODS
		#region TableRowBase methods
		/// <summary>
		/// Copies persisted into current, discarding unsaved edits; OnLoad calls it so a freshly
		/// loaded row is not dirty.
		/// </summary>
		protected override void Reset()
		{
			_currentTicketAttachmentId = _persistedTicketAttachmentId;        
			_currentAttachmentId = _persistedAttachmentId;
			_currentMessageId = _persistedMessageId;
			_currentContentId = _persistedContentId;
			_currentInlineImage = _persistedInlineImage;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws if the reader was built for another table info type; later lookups
			// use this reader-specific info.
			_tableInfo = (TicketAttachmentTableInfo)tableInfo;
			// Each value is unboxed directly, so the reader must return exactly int, string and
			// short objects for these columns.
			_persistedTicketAttachmentId = (int)reader[_tableInfo.TicketAttachmentId];
			_persistedAttachmentId = (int)reader[_tableInfo.AttachmentId];
			_persistedMessageId = (int)reader[_tableInfo.MessageId];
			_persistedContentId = (string)reader[_tableInfo.ContentId];
			_persistedInlineImage = (short)reader[_tableInfo.InlineImage];

			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set; the persisted key follows in OnSavedAsync after a
			// successful save, so IsNew stays true until then.
			_currentTicketAttachmentId = primaryKey;
		}
		
        protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            // Adds nothing to the base save; the column values come from InnerFieldValuePairs.
            await base.OnSaveAsync(batchSave);
        }
        
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
			// On a failed save, or a SQL type other than insert or update, the persisted copy is
			// left as it was, so the row keeps its new or dirty state.
			if (bSucceeded)
			{
				if ( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedTicketAttachmentId = _currentTicketAttachmentId;
					_persistedAttachmentId = _currentAttachmentId;
					_persistedMessageId = _currentMessageId;
					_persistedContentId = _currentContentId;
					_persistedInlineImage = _currentInlineImage;
				}
			}
			
			// The base runs after the persisted copy is updated, so it already sees the row as
			// clean.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Current fields are passed by ref so the validator can rewrite them in place; the
			// persisted copy is untouched.
			rowValidator.ValidateField(ref _currentTicketAttachmentId, _tableInfo.TicketAttachmentId);
			rowValidator.ValidateField(ref _currentAttachmentId, _tableInfo.AttachmentId);
			rowValidator.ValidateField(ref _currentMessageId, _tableInfo.MessageId);
			rowValidator.ValidateField(ref _currentContentId, _tableInfo.ContentId);
			rowValidator.ValidateField(ref _currentInlineImage, _tableInfo.InlineImage);
		}
		#endregion

		#endregion

	}
}
