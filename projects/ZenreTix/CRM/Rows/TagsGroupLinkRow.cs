/*
 * Maps one row of a link table that ties a tag id to a group id, along with registration and
 * update columns, and keeps two copies of each of its eight columns: the persisted values last
 * read or saved, and the current values edited in memory. Loading fills the persisted copies and
 * then copies them to the current ones, so dirtiness is simply any difference between the two.
 * Saving builds an insert with every column or an update with only the changed columns, and a
 * successful insert or update copies current values back into persisted. The nested index classes
 * (by key, or by a free-form restriction and ordering) produce single rows or row collections,
 * synchronously or asynchronously. Name-based access normalises field names, and persisted-value
 * reads are gated by per-field read rights.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary/>
#nullable enable
	[ExcludeFromCodeCoverage]
	public class TagsGroupLinkRow : TableRowBase
	{
        // Private member variables
		private TagsGroupLinkTableInfo _tableInfo;
		
		// Persisted field variables
		/// <summary/>
		protected Int32 _persistedTagsGroupLinkId;
		/// <summary/>
		protected Int32 _persistedTagsId;
		/// <summary/>
		protected Int32 _persistedGroupId;
		/// <summary/>
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		/// <summary/>
		protected Int32 _persistedRegisteredAssociateId;
		/// <summary/>
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		/// <summary/>
		protected Int32 _persistedUpdatedAssociateId;
		/// <summary/>
		protected Int16 _persistedUpdatedCount;

        // Current field variables
		/// <summary/>
		protected Int32 _currentTagsGroupLinkId;
		/// <summary/>
		protected Int32 _currentTagsId;
		/// <summary/>
		protected Int32 _currentGroupId;
		/// <summary/>
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		/// <summary/>
		protected Int32 _currentRegisteredAssociateId;
		/// <summary/>
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		/// <summary/>
		protected Int32 _currentUpdatedAssociateId;
		/// <summary/>
		protected Int16 _currentUpdatedCount;

		/// <summary/>
		[ExcludeFromCodeCoverage]
		public abstract class TagsGroupLinkRowIdxBase : IdxBase<TagsGroupLinkTableInfo>
        {
			/// <summary>
			/// Assigning an index to a row variable runs a synchronous load with no handler, and
			/// each conversion creates and loads a fresh row, so converting the same index twice
			/// loads twice.
			/// </summary>
			public static implicit operator TagsGroupLinkRow(TagsGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToTagsGroupLinkRow();
			}

			/// <summary>
			/// Same as the row conversion, but builds and synchronously loads a whole collection
			/// through RowsLoad.
			/// </summary>
			public static implicit operator TagsGroupLinkRows(TagsGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToTagsGroupLinkRows();
			}

			/// <summary/>
			protected TagsGroupLinkRowIdxBase() : base(TablesInfo.GetTagsGroupLinkTableInfo())
            { }

            /// <summary/>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public TagsGroupLinkTableInfo TagsGroupLinkTableInfo => TableInfo;

			/// <summary/>
			public async Task<TagsGroupLinkRow> ToTagsGroupLinkRowAsync(CancellationToken cancellationToken = default)
			{
				// Passes a null handler so the load uses no custom load handler.
				return await ToTagsGroupLinkRowAsync(null, cancellationToken);
			}

			/// <summary/>
			public async Task<TagsGroupLinkRow> ToTagsGroupLinkRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
			{
				// The row comes from ClassFactory with this index as the argument rather than from
				// new, so the factory decides the concrete type; the cast throws
				// InvalidCastException if it hands back anything that is not a TagsGroupLinkRow.
				var row = (TagsGroupLinkRow)ClassFactory.Create(typeof(TagsGroupLinkRow), this);
				// The load is awaited before returning, so the caller never gets a row that has
				// not been loaded yet.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary/>
			public async Task<TagsGroupLinkRows> ToTagsGroupLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToTagsGroupLinkRowsAsync(null, cancellationToken);
			}

			/// <summary/>
			public async Task<TagsGroupLinkRows> ToTagsGroupLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// Unlike the single-row path, the collection is built directly with new, not
				// through ClassFactory.
				var rows = new TagsGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

            /// <summary/>
            public TagsGroupLinkRow ToTagsGroupLinkRow() => ToTagsGroupLinkRow(default);

			/// <summary/>
			public TagsGroupLinkRow ToTagsGroupLinkRow(ITableRowLoadHandler? handler)
            {
				// Synchronous twin of ToTagsGroupLinkRowAsync: same factory creation, but it
				// blocks in RowLoad.
				var row = (TagsGroupLinkRow)ClassFactory.Create(typeof(TagsGroupLinkRow), this);
				row.RowLoad(handler);
				return row;
			}

            /// <summary/>
            public TagsGroupLinkRows ToTagsGroupLinkRows() => ToTagsGroupLinkRows(default);

			/// <summary/>
			public TagsGroupLinkRows ToTagsGroupLinkRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
            {
				var rows = new TagsGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}

        }
		
	    
		/// <summary/>
		[ExcludeFromCodeCoverage]
		public abstract class TagsGroupLinkRowIdx : TagsGroupLinkRow.TagsGroupLinkRowIdxBase
		{
			/// <summary/>
		    protected TagsGroupLinkRowIdx()
			{}
		}

		/// <summary/>
		[ExcludeFromCodeCoverage]
		public class IdxTagsGroupLinkId : TagsGroupLinkRowIdx
		{
			/// <summary>
			/// The key value this index searches for, fixed at construction.
			/// </summary>
			private Int32 _tagsGroupLinkId;

			/// <summary/>
			public IdxTagsGroupLinkId(Int32 tagsGroupLinkId)
			{
				_tagsGroupLinkId = tagsGroupLinkId;
			}

			/// <summary/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				TagsGroupLinkRow row = (TagsGroupLinkRow)baseRow;
				// Only the current key is written; the persisted key stays as it was, so on a row
				// whose persisted key is 0, setting 42 here leaves it both IsNew and IsDirty (42
				// differs from 0).
				row._currentTagsGroupLinkId = _tagsGroupLinkId;
			}

			/// <summary/>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// The search matches rows whose key column equals the stored key, passed as a
					// parameter rather than spliced into SQL text.
					return TableInfo.TagsGroupLinkId.Equal(S.Parameter(_tagsGroupLinkId));
				}
			}
		}

		/// <summary/>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TagsGroupLinkRowIdx
		{
			// Private member variables
			private ZenreTix.Data.SQL.Restriction? _restriction;
			/// <summary>
			/// Never null: it is created in the constructor and only exposed read-only, so callers
			/// add sort terms to this same instance.
			/// </summary>
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary/>
			public CustomSearch() : base()
			{
				// Creating the OrderBy up front lets InnerOrderBy and OrderBy hand out the same
				// object for the life of the search.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}			

			/// <summary/>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary/>
			protected override ZenreTix.Data.SQL.Restriction? InnerRestriction => _restriction;

			/// <summary/>
			protected override ZenreTix.Data.SQL.OrderBy? InnerOrderBy => _orderBy;

			/// <summary/>
			public ZenreTix.Data.SQL.Restriction? Restriction
			{
				get { return _restriction; }
				// Assigning replaces whatever RestrictionAnd or RestrictionOr built so far; null
				// leaves the search with no restriction of its own.
				set { _restriction = value; }
			}

			/// <summary/>
			public ZenreTix.Data.SQL.OrderBy OrderBy => _orderBy;

			/// <summary>
            /// Set the Restriction that the search will use to find the records. If the Restriction has previously been set it will be extended with an 'And', otherwise it will be set to rightHandSide.
            /// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first call just adopts the argument, so RestrictionAnd(A) on an empty search
				// gives A.
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Later calls chain left to right: A, then B, then C gives (A.And(B)).And(C).
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
            /// Set the Restriction that the search will use to find the records. If the Restriction has previously been set it will be extended with an 'Or', otherwise it will be set to rightHandSide.
            /// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Or chains the same way, and mixing calls groups by call order:
					// RestrictionAnd(A) then RestrictionOr(B) gives A.Or(B).
					_restriction = _restriction.Or(rightHandSide);
				}
			}



		}

		/// <summary/>
        protected internal TagsGroupLinkRow(TagsGroupLinkRowIdxBase? idx) : base(idx)
		{
			// Without an index, the shared table info for this table is used, as when CreateNew
			// builds a row with no search.
			if (idx != null)
			{
				this._tableInfo = idx.TableInfo;
			}
			else
			{
                _tableInfo = TablesInfo.GetTagsGroupLinkTableInfo();
			}
		}

		/// <summary/>
		public override object this[string fieldName]	
		{
			get
			{
				// Names are lower-cased and underscores removed before matching, so
				// "Tags_Group_Link_Id" and "TAGSGROUPLINKID" both reach the key case.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "tagsgrouplinkid":
						return this.TagsGroupLinkId;
					case "tagsid":
						return this.TagsId;
					case "groupid":
						return this.GroupId;
					case "registered":
						return this.Registered;
					case "registeredassociateid":
						return this.RegisteredAssociateId;
					case "updated":
						return this.Updated;
					case "updatedassociateid":
						return this.UpdatedAssociateId;
					case "updatedcount":
						return this.UpdatedCount;
					default:
						// Any name that does not normalise to one of the eight columns throws
						// ArgumentException.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			
			set 
			{
				// The setter uses the same normalisation as the getter.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "tagsgrouplinkid":
						// The key cannot be set by name; it only changes through SetPrimaryKey, a
						// load, or an index's UpdateRow.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "tagsid":
						// These are unboxing casts, so the boxed type must match exactly: a boxed
						// long for an Int32 column throws InvalidCastException, and null throws
						// NullReferenceException.
						this.TagsId = (Int32)value;
						break;
					case "groupid":
						this.GroupId = (Int32)value;
						break;
					case "registered":
						this.Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						this.RegisteredAssociateId = (Int32)value;
						break;
					case "updated":
						this.Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						this.UpdatedAssociateId = (Int32)value;
						break;
					case "updatedcount":
						this.UpdatedCount = (Int16)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary/>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Mirrors the indexer setter case for case, with the same key refusal and the same
			// exact-type casts.
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "tagsgrouplinkid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "tagsid":
					this.TagsId = (Int32)value;
					break;
				case "groupid":
					this.GroupId = (Int32)value;
					break;
				case "registered":
					this.Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					this.RegisteredAssociateId = (Int32)value;
					break;
				case "updated":
					this.Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					this.UpdatedAssociateId = (Int32)value;
					break;
				case "updatedcount":
					this.UpdatedCount = (Int16)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary/>
		public override object? GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Match exactly the current table definition
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// Field names are normalised the same way as in the indexer.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "tagsgrouplinkid":
						// When read rights are missing, the conditional is typed Int32, so default
						// yields a boxed 0 (DateTime.MinValue for the date columns), which cannot
						// be told apart from a real stored 0; IsPersistedFieldValueKnown reports
						// which case applies.
						return _sentries.FieldRight(_tableInfo.TagsGroupLinkId).CanDo(EFieldRight.Read) ? this._persistedTagsGroupLinkId : default;
					case "tagsid":
						return _sentries.FieldRight(_tableInfo.TagsId).CanDo(EFieldRight.Read) ? this._persistedTagsId : default;
					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? this._persistedGroupId : default;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : default;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : default;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : default;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : default;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : default;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				// A field belonging to another table yields null rather than an exception.
				return null;
			}
		}

		/// <summary/>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue: a loaded row needs the field's
			// parent to compare == to this row's table info, while a new row only needs
			// IsSameTable.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "tagsgrouplinkid":
						return _sentries.FieldRight(_tableInfo.TagsGroupLinkId).CanDo(EFieldRight.Read);
					case "tagsid":
						return _sentries.FieldRight(_tableInfo.TagsId).CanDo(EFieldRight.Read);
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
				}
			}

			// Unknown names and fields of other tables fall through to false here instead of
			// throwing.
			return false;
		}

		/// <summary/>
		public static TagsGroupLinkRow CreateNew() => (TagsGroupLinkRow)ClassFactory.Create(typeof(TagsGroupLinkRow));

		/// <summary/>
		public static TagsGroupLinkRow? GetFromReader(SoDataReader reader, TagsGroupLinkTableInfo tableInfo)
		{
			// A row is always created, so the method returns a row even when nothing is loaded
			// into it.
			var newTagsGroupLinkRow = CreateNew();

			// When the key column reads as null, the empty new row is returned unloaded (IsNew
			// true), not null, despite the nullable return type.
			if (reader[tableInfo.TagsGroupLinkId] != null)
			{
				newTagsGroupLinkRow.Load(reader, tableInfo);
			}

			return newTagsGroupLinkRow;
		}

		/// <summary/>
		public static async Task<TagsGroupLinkRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// The search's own restriction and ordering decide which row is loaded.
			return await query.ToTagsGroupLinkRowAsync(cancellationToken);
		}

		/// <summary/>
		public static async Task<TagsGroupLinkRow?> GetFromIdxTagsGroupLinkIdAsync(int tagsGroupLinkId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxTagsGroupLinkId(tagsGroupLinkId);
			// Builds a key index for this id and loads through it, forwarding the cancellation
			// token.
			return await idx.ToTagsGroupLinkRowAsync(cancellationToken);
		}

		/// <summary/>
		public override TableInfo TableInfo => _tableInfo;
		
		/// <summary/>
		public TagsGroupLinkTableInfo TagsGroupLinkTableInfo => _tableInfo;

	    /// <summary/>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// Default values are applied by RowDefaulter according to the given strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary/>
		public override String ToString()
		{
			// For example, a row after SetRowAsNew prints "TagsGroupLink [New] [Dirty] (-1) ", and
			// a clean loaded row with key 42 prints "TagsGroupLink (42) ".
			String ret = "TagsGroupLink ";

			if (this.IsNew)
				ret += "[New] ";

			if (this.IsDirty)
				ret += "[Dirty] ";

			ret += "(" + this.TagsGroupLinkId.ToString() + ") ";

			return ret;
		}

		/// <summary/>
		protected override ZenreTix.Data.SQL.Parameter? InnerPrimaryKeyValue
		{
			get
			{
				// Built from the current key, so after SetRowAsNew it carries -1.
				return S.Parameter(Convert.ToInt32(_currentTagsGroupLinkId));
			}
		}

		/// <summary/>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.TagsGroupLinkId;
			}
		}

		/// <summary/>
		public override bool IsNew
		{
			get
			{
				// Newness depends only on the persisted key being 0, so a row loaded with key 0
				// also counts as new.
				return _persistedTagsGroupLinkId == 0;
			}
		}

		/// <summary/>
		public override void SetRowAsNew()
		{
			// Persisted key 0 makes the row new; current key -1 makes it dirty, since -1 differs
			// from 0. Other persisted fields are kept, but the insert branch of
			// InnerFieldValuePairs writes every column anyway.
			this._persistedTagsGroupLinkId = 0;
			this._currentTagsGroupLinkId = -1;
		}

		/// <summary/>
		public override bool IsDirty
		{
			get
			{
				// just compare all the current values to the corresponding persisted values
				return this._currentTagsGroupLinkId != this._persistedTagsGroupLinkId ||
					this._currentTagsId != this._persistedTagsId ||
					this._currentGroupId != this._persistedGroupId ||
					this._currentRegistered != this._persistedRegistered ||
					this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId ||
					this._currentUpdated != this._persistedUpdated ||
					this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId ||
					this._currentUpdatedCount != this._persistedUpdatedCount;
			}
		}

		/// <summary/>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get 
			{
				// A fresh collection is built on each read of this property.
				ArgumentParameterCollection ret = new ZenreTix.Data.SQL.ArgumentParameterCollection();

				// A new row sends all eight columns, including the current key (for example -1
				// after SetRowAsNew).
				if (this.IsNew)
				{
					// Always insert these values, it is faster and it doesnt hurt to insert with default values.
					ret[_tableInfo.TagsGroupLinkId] = S.Parameter(_currentTagsGroupLinkId);
					ret[_tableInfo.TagsId] = S.Parameter(_currentTagsId);
					ret[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					ret[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					ret[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					ret[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					ret[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					ret[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update must target the row as it was read, so a changed key throws
					// instead of being written.
					if (this._currentTagsGroupLinkId != this._persistedTagsGroupLinkId)
					{
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. TagsGroupLink.TagsGroupLinkId) should be the same for an SQL UPDATE command!", true);
					}
					// Only changed columns are added: a loaded row whose TagsId went from 5 to 7
					// yields a collection holding just TagsId = 7.
					if (this._currentTagsId != this._persistedTagsId)
					{
						ret[_tableInfo.TagsId] = S.Parameter(_currentTagsId);
					}
					if (this._currentGroupId != this._persistedGroupId)
					{
						ret[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					}
					if (this._currentRegistered != this._persistedRegistered)
					{
						ret[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
					{
						ret[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (this._currentUpdated != this._persistedUpdated)
					{
						ret[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
					{
						ret[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (this._currentUpdatedCount != this._persistedUpdatedCount)
					{
						ret[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}

				// For a loaded row with no edits the collection is empty.
				return ret;
			}
		}

		/// <summary/>
        public virtual Int32 TagsGroupLinkId => _currentTagsGroupLinkId;
		
		/// <summary/>
        public virtual Int32 TagsId
		{
			get
			{
				return _currentTagsId;
			}

			set
			{
				// Setters only touch the current copy; the persisted copy changes only on load or
				// after a successful save, and that gap is what IsDirty and the update column list
				// read.
				if( _currentTagsId != value )
				{
					_currentTagsId = value;
				}
			}
		}
		
		/// <summary/>
        public virtual Int32 GroupId
		{
			get
			{
				return _currentGroupId;
			}

			set
			{
				if( _currentGroupId != value )
				{
					_currentGroupId = value;
				}
			}
		}
		
		/// <summary/>
        public virtual System.DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}

			set
			{
				if( _currentRegistered != value )
				{
					_currentRegistered = value;
				}
			}
		}
		
		/// <summary/>
        public virtual Int32 RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}

			set
			{
				if( _currentRegisteredAssociateId != value )
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}
		
		/// <summary/>
        public virtual System.DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}

			set
			{
				if( _currentUpdated != value )
				{
					_currentUpdated = value;
				}
			}
		}
		
		/// <summary/>
        public virtual Int32 UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}

			set
			{
				if( _currentUpdatedAssociateId != value )
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}
		
		/// <summary/>
        public virtual Int16 UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}

			set
			{
				if( _currentUpdatedCount != value )
				{
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary/>
        protected override void Reset()
		{
			// Copies persisted into current, dropping unsaved edits; OnLoad relies on it so a
			// freshly loaded row is clean.
			_currentTagsGroupLinkId = _persistedTagsGroupLinkId;
			_currentTagsId = _persistedTagsId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary/>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The reader's table info replaces the one from construction, and the cast throws if
			// it is not this table's info.
			this._tableInfo = (TagsGroupLinkTableInfo)tableInfo;
			// Each column is read into the persisted copy with an exact unboxing cast, so the
			// reader must supply Int32, DateTime and Int16 values as typed.
			_persistedTagsGroupLinkId = (Int32)reader[_tableInfo.TagsGroupLinkId];
			_persistedTagsId = (Int32)reader[_tableInfo.TagsId];
			_persistedGroupId = (Int32)reader[_tableInfo.GroupId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
			// Without this call, current values would keep their old contents and the loaded row
			// would report itself dirty.
			Reset();
		}

		/// <summary/>
        protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set; the persisted key catches up in OnSavedAsync after a
			// successful insert or update.
			_currentTagsGroupLinkId = primaryKey;
		}

		/// <summary/>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing to the base save.
			await base.OnSaveAsync(batchSave);
		}

		/// <summary/>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// On failure nothing is copied, so the row stays dirty with its edits intact.
			if (bSucceeded)
			{
				// Only inserts and updates sync persisted values; for any other SqlType the
				// persisted copy is left alone.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					// After this copy IsDirty is false, and IsNew is false unless the saved key is
					// 0.
					this._persistedTagsGroupLinkId = this._currentTagsGroupLinkId;
					this._persistedTagsId = this._currentTagsId;
					this._persistedGroupId = this._currentGroupId;
					this._persistedRegistered = this._currentRegistered;
					this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
					this._persistedUpdated = this._currentUpdated;
					this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
					this._persistedUpdatedCount = this._currentUpdatedCount;
				}
			}
			// The base handler runs after the persisted copy is updated.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary/>
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator can replace the value in
			// place, and any change shows up in IsDirty and in the saved columns.
			rowValidator.ValidateField(ref this._currentTagsGroupLinkId, _tableInfo.TagsGroupLinkId);
			rowValidator.ValidateField(ref this._currentTagsId, _tableInfo.TagsId);
			rowValidator.ValidateField(ref this._currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary/>
		public static TagsGroupLinkRow? GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync, loading through
            // ToTagsGroupLinkRow.
            return query.ToTagsGroupLinkRow();
        }

	}
#nullable disable
}
