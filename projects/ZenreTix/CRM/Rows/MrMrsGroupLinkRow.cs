/*
 * Represents one MrMrsGroupLink table row by keeping two copies of every column: persisted values,
 * as last loaded or saved, and current values, as edited through the accessors. OnLoad fills the
 * persisted copy from a data reader and Reset copies it into the current copy. IsDirty compares
 * the two copies. InnerFieldValuePairs turns them into insert or update parameters, and
 * OnSavedAsync copies current into persisted after a successful insert or update. The nested index
 * classes (IdxMrmrsgrouplinkId for the primary key, CustomSearch for arbitrary restrictions)
 * describe a query and turn it into a loaded row or a row collection. A row counts as new exactly
 * while its persisted primary key is 0.
 */
using System;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Clauses;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
	/// <summary src="doc/MrMrsGroupLinkRow/class_doc.xml" />
	[ExcludeFromCodeCoverage]
	public partial class MrMrsGroupLinkRow : TableRowBase
	{
        /// <summary>
        /// Column descriptors used to address every field in reads, parameters, rights checks and
        /// validation; set by the constructor and replaced in OnLoad by the table info the reader
        /// was read with.
        /// </summary>
        private MrMrsGroupLinkTableInfo _tableInfo; 

		/// <summary>
		/// Persisted copies hold the values as last loaded from or saved to the database; a
		/// _persistedMrmrsgrouplinkId of 0 is what makes IsNew true.
		/// </summary>
		protected int _persistedMrmrsgrouplinkId;
		protected int _persistedMrMrsId;
		protected int _persistedGroupId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		/// <summary>
		/// Current copies hold the values as edited; IsDirty and InnerFieldValuePairs compare each
		/// one with its persisted partner, and Reset overwrites them from it.
		/// </summary>
		protected int _currentMrmrsgrouplinkId;
		protected int _currentMrMrsId;
		protected int _currentGroupId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;


		/// <summary src="doc/MrMrsGroupLinkRow/MrMrsGroupLinkRowIdx/class_doc.xml" />
		[ExcludeFromCodeCoverage]
		public abstract partial class MrMrsGroupLinkRowIdxBase : IdxBase<MrMrsGroupLinkTableInfo>
		{
            /// <summary>
            /// Every index subclass gets the table info from TablesInfo through this base
            /// constructor, so TableInfo is available to InnerRestriction and to rows built from
            /// the index.
            /// </summary>
            protected MrMrsGroupLinkRowIdxBase() : base(TablesInfo.GetMrMrsGroupLinkTableInfo())
            {}
            
		
			#region MrMrsGroupLinkTableInfo property

			/// <summary src="doc/MrMrsGroupLinkRow/MrMrsGroupLinkRowIdx/MrMrsGroupLinkTableInfo/property_doc.xml" />
			[Obsolete("Use the inherited TableInfo property instead.")]
			public MrMrsGroupLinkTableInfo MrMrsGroupLinkTableInfo
			{
				get { return TableInfo; }
			}
			#endregion


			/// <summary>
			/// The Zomp.SyncMethodGenerator attribute makes a synchronous twin of this method; the
			/// same applies to the other methods marked with it.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)] 
            public async Task<MrMrsGroupLinkRow> ToMrMrsGroupLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // Delegates with no load handler; the cast gives the null the handler parameter's
                // type.
                return await ToMrMrsGroupLinkRowAsync((ITableRowLoadHandler) null, cancellationToken);
            }
            
            
			[CreateSyncVersion(OmitNullableDirective = true)] 
            public async Task<MrMrsGroupLinkRow> ToMrMrsGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The row is created through ClassFactory with this index as argument, then loaded
                // with the optional handler before being returned.
                var row = (MrMrsGroupLinkRow)ClassFactory.Create(typeof(MrMrsGroupLinkRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

			[CreateSyncVersion(OmitNullableDirective = true)] 
			public async Task<MrMrsGroupLinkRows> ToMrMrsGroupLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToMrMrsGroupLinkRowsAsync(null, cancellationToken);
            }


			[CreateSyncVersion(OmitNullableDirective = true)] 
            public async Task<MrMrsGroupLinkRows> ToMrMrsGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is built around this index and then loaded;
                // tableRowHandlerFactory may be null, as the overload above passes it.
                var rows = new MrMrsGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }


		/// <summary src="doc/MrMrsGroupLinkRow/MrMrsGroupLinkRowIdx/class_doc.xml" />
		[ExcludeFromCodeCoverage]
		public abstract class MrMrsGroupLinkRowIdx : MrMrsGroupLinkRowIdxBase
		{
		}


		/// <summary src="doc/MrMrsGroupLinkRow/IdxMrmrsgrouplinkId/class_doc.xml" />
		[ExcludeFromCodeCoverage]
		public class IdxMrmrsgrouplinkId : MrMrsGroupLinkRowIdx
		{
			/// <summary>
			/// Key value captured at construction; InnerRestriction filters on it and UpdateRow
			/// writes it into a row's current key.
			/// </summary>
			int _mrmrsgrouplinkId;

			/// <summary src="doc/MrMrsGroupLinkRow/IdxMrmrsgrouplinkId/ctor_doc.xml" />
			public IdxMrmrsgrouplinkId(int mrmrsgrouplinkId)
			{
				_mrmrsgrouplinkId = mrmrsgrouplinkId;
			}

			/// <summary>
			/// This is an internal interface only.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((MrMrsGroupLinkRow)baseRow)._currentMrmrsgrouplinkId = _mrmrsgrouplinkId;
			}

			/// <summary>
			/// Internal only.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose primary key column equals the captured id, with the id
					// sent as a parameter.
					return TableInfo.MrmrsgrouplinkId.Equal(S.Parameter(_mrmrsgrouplinkId));
				}
			}
		}


		/// <summary src="doc/MrMrsGroupLinkRow/CustomSearch/class_doc.xml" />
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MrMrsGroupLinkRowIdx
		{
			/// <summary>
			/// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called,
			/// and is then returned as is by InnerRestriction.
			/// </summary>
			private ZenreTix.Data.SQL.Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Constructs an MrMrsGroupLinkRow.CustomSearch IDX.
			/// </summary>
			public CustomSearch()
			{
				// The order-by object is created once and exposed only through a getter, so
				// callers add sort terms to this same instance rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// This is an internal interface only.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// It doesn't care.
			}

			/// <summary>
			/// Internal only.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}


			/// <summary>
			/// Internal only.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}


			/// <summary src="doc/MrMrsGroupLinkRow/CustomSearch/Restriction/property_doc.xml" />
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}


			/// <summary src="doc/MrMrsGroupLinkRow/CustomSearch/OrderBy/property_doc.xml" />
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}


			/// <summary src="doc/MrMrsGroupLinkRow/CustomSearch/RestrictionAnd/method_doc.xml" />
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first call seeds the restriction and later calls wrap it from the left:
				// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) yields a.Or(b).And(c).
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}


			/// <summary src="doc/MrMrsGroupLinkRow/CustomSearch/RestrictionOr/method_doc.xml" />
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Same folding as RestrictionAnd, so mixing the two combines in call order, not by
				// And-before-Or precedence.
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


		#region Field access on the current object

		/// <summary>
		/// Access a field value on this object like an array by passing in the field name.
		/// </summary>
		public override object this[string fieldName]
		{
 		    get
			{
                // Allow names like these as well as the constant representations
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
				    // The name is lowercased and stripped of underscores before matching, so
				    // "Group_Id", "GROUPID" and "groupid" all reach the same case; values come
				    // from the public properties, so they are the current, not persisted, values.
				    case "mrmrsgrouplinkid":
					    return MrmrsgrouplinkId;
				    case "mrmrsid":
					    return MrMrsId;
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
				
                    // Unknown names throw rather than returning null.
                    default:
					    throw new ArgumentException("Unknown field: " + fieldName);
                }
			}
 		    // Values are unboxed with direct casts, so a boxed value of another numeric type (for
 		    // example a long for an int column) or a null throws instead of being converted.
 		    set
			{
				// Allow names like these as well as the constant representations
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
				    case "mrmrsgrouplinkid":
					    // The primary key cannot be set by name; only loading, SetPrimaryKey and
					    // SetRowAsNew change it.
					    throw new SoException("It is not possible assign a value to the primary key.", true);
				    case "mrmrsid":
					    MrMrsId = (int)value;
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
		/// This is an internal interface only.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Allow names like these as well as the constant representations
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				// Same name mapping and casts as the indexer setter, including refusing the
				// primary key.
				case "mrmrsgrouplinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "mrmrsid":
					MrMrsId = (int)value;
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


		/// <summary>
		/// The DateTime copies start at DateTime.MinValue, the same value GetPersistedFieldValue
		/// returns when read right is denied.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		
		protected DateTime _persistedUpdated = DateTime.MinValue;
		
		protected DateTime _currentRegistered = DateTime.MinValue;
		
		protected DateTime _currentUpdated = DateTime.MinValue;


		/// <summary>
		/// Get the most recent persisted value of the specified field.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The field must belong to this row's table: a loaded row requires the very same
			// TableInfo object, while a new row accepts any table info for the same table via
			// IsSameTable; any other field yields null.
			if ((field.Parent == TableInfo && !IsNew) ||
				 (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
				    case "mrmrsgrouplinkid":
					    // When the field right lacks Read, the column type's zero value is
					    // returned in place of the persisted value, so callers cannot tell a
					    // denied read from a stored zero without IsPersistedFieldValueKnown.
					    return _sentries.FieldRight(_tableInfo.MrmrsgrouplinkId).CanDo(EFieldRight.Read) ? _persistedMrmrsgrouplinkId : 0;
				    case "mrmrsid":
					    return _sentries.FieldRight(_tableInfo.MrMrsId).CanDo(EFieldRight.Read) ? _persistedMrMrsId : 0;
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
					    // The (short)0 keeps both branches short, so the boxed result has the same
					    // type as the persisted field.
					    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
				
                    // A name outside this table's columns throws here, whereas a field of another
                    // table returned null above.
                    default:
					    throw new ArgumentException("Unknown field: " + field.Name);
                }
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// Determines whether the persisted value for the requested field is indeed the persisted value.
		/// </summary>
		public override bool IsPersistedFieldValueKnown (FieldInfo field)
		{
			// Same table test as GetPersistedFieldValue; the answer is the field's Read right.
			if ((field.Parent == TableInfo && !IsNew) ||
				 (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
				    case "mrmrsgrouplinkid":
					    return _sentries.FieldRight(_tableInfo.MrmrsgrouplinkId).CanDo(EFieldRight.Read);
				    case "mrmrsid":
					    return _sentries.FieldRight(_tableInfo.MrMrsId).CanDo(EFieldRight.Read);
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
			// Reached both for fields of another table and for names not in the switch, so an
			// unknown name gives false instead of an exception.
			return false;
		}
		
		#endregion Field access on the current object


        protected internal MrMrsGroupLinkRow(MrMrsGroupLinkRowIdxBase idx)
            : base(idx)
        {
            // With no index the table info is fetched from TablesInfo, so _tableInfo is set either
            // way before any field access.
            if (idx != null)
            {
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetMrMrsGroupLinkTableInfo();
			}
		}


		/// <summary>
        /// Internal only - use ClassFactory.Create instead.
        /// </summary>
        public static MrMrsGroupLinkRow CreateNew()
		{
			// Passes no index to ClassFactory; GetFromReader creates each row through here.
			return (MrMrsGroupLinkRow)ClassFactory.Create(typeof(MrMrsGroupLinkRow));
        }


		/// <summary>
		/// Builds a row from the reader's current record, loading it only when the primary key
		/// column is not null; otherwise the freshly created row is returned unloaded.
		/// </summary>
		public static MrMrsGroupLinkRow GetFromReader(SoDataReader reader, MrMrsGroupLinkTableInfo tableInfo)
		{
			var row = MrMrsGroupLinkRow.CreateNew();
			if (reader[tableInfo.MrmrsgrouplinkId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}


		#region Get from CustomSearch methods.

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<MrMrsGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Loads the first match of the search with no load handler.
			return await query.ToMrMrsGroupLinkRowAsync(cancellationToken);
		}


		#endregion Get from CustomSearch methods.


		#region Get from Idx* methods.

		#region GetFromIdxMrmrsgrouplinkId

		/// <summary>
		/// Builds a primary key index for the id and loads the matching row through it.
		/// </summary>
		public static async Task<MrMrsGroupLinkRow> GetFromIdxMrmrsgrouplinkIdAsync(int mrmrsgrouplinkId, CancellationToken cancellationToken = default(CancellationToken))
		{
			var idx = new IdxMrmrsgrouplinkId(mrmrsgrouplinkId);
			return await idx.ToMrMrsGroupLinkRowAsync(cancellationToken);
		}

		#endregion GetFromIdxMrmrsgrouplinkId

		
		#endregion Get from Idx* methods.


		/// <summary>
		/// Returns the table info object for this row.
		/// </summary>
		public override TableInfo TableInfo
		{
			// Exposes the same object as MrMrsGroupLinkTableInfo below, typed as the base
			// TableInfo.
			get
			{
				return _tableInfo;
			}
		}


		/// <summary>
		/// Returns the table info object for this row.
		/// </summary>
		public MrMrsGroupLinkTableInfo MrMrsGroupLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}


		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
		{
            // Defaulting is delegated to RowDefaulter with the chosen strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}


		/// <summary>
		/// Examples: a never-saved row gives "MrMrsGroupLink [New] (0) ", the same row after
		/// setting GroupId gives "MrMrsGroupLink [New] [Dirty] (0) ", and after SetRowAsNew a
		/// loaded row shows "(-1)".
		/// </summary>
		public override string ToString()
		{
			string retval = "MrMrsGroupLink ";
			if (IsNew)
				retval += "[New] ";
			if (IsDirty)
				retval += "[Dirty] ";
			retval += "(" + this.MrmrsgrouplinkId + ") ";
			return retval;
		}


		/// <summary>
		/// Parameter used internally for doing CRUD.
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current, not persisted, key value, which OnSavedAsync and
				// InnerFieldValuePairs keep equal to the persisted one for saved rows.
				return global::ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentMrmrsgrouplinkId));
			}
		}


		/// <summary>
		/// Returns the FieldInfo for the primary key of this row.
		/// </summary>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.MrmrsgrouplinkId;
			}
		}


		/// <summary>
		/// Determines whether the row has been persisted in the database.
		/// </summary>
		public override bool IsNew
		{
			get
			{
                // Depends only on the persisted key: 0 means never loaded or saved; after a
                // successful insert OnSavedAsync copies the key set by SetPrimaryKey, so the row
                // stops being new.
                return (this._persistedMrmrsgrouplinkId == 0);
			}
		}


		/// <summary>
		/// Flags the row as "new" - this causes it to be inserted the next time it is saved.
		/// </summary>
		public override void SetRowAsNew()
		{
            // Example: a loaded row with id 42 gets persisted 0 and current -1, so IsNew is true
            // and IsDirty is true (-1 differs from 0); the other current values are kept and go
            // into the next insert.
            _persistedMrmrsgrouplinkId = 0;
            _currentMrmrsgrouplinkId = -1;
		}


		/// <summary>
		/// Determines whether any field has changed since the row was last loaded or saved.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// True when any column differs between its current and persisted copy; assigning a
				// field back to its original value makes the row clean again.
				return
                    _currentMrmrsgrouplinkId != _persistedMrmrsgrouplinkId ||
                    _currentMrMrsId != _persistedMrMrsId ||
                    _currentGroupId != _persistedGroupId ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount
                   ;
			}
		}


		/// <summary>
		/// Parameters used internally for doing CRUD.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// New rows send every column, key included; saved rows send only the columns whose
				// current value differs from the persisted one.
				var parameters = new ArgumentParameterCollection();
				if (IsNew)
				{
					// For a new row the key sent is whatever SetRowAsNew or SetPrimaryKey left in
					// the current copy, for example -1 after SetRowAsNew.
					parameters[_tableInfo.MrmrsgrouplinkId] = global::ZenreTix.Data.S.Parameter(_currentMrmrsgrouplinkId);
					parameters[_tableInfo.MrMrsId] = global::ZenreTix.Data.S.Parameter(_currentMrMrsId);
					parameters[_tableInfo.GroupId] = global::ZenreTix.Data.S.Parameter(_currentGroupId);
					parameters[_tableInfo.Registered] = global::ZenreTix.Data.S.Parameter(_currentRegistered);
					parameters[_tableInfo.RegisteredAssociateId] = global::ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					parameters[_tableInfo.Updated] = global::ZenreTix.Data.S.Parameter(_currentUpdated);
					parameters[_tableInfo.UpdatedAssociateId] = global::ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					parameters[_tableInfo.UpdatedCount] = global::ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update keys on the primary key, so a current key that differs from the
					// persisted one (for example after SetPrimaryKey on a loaded row) throws
					// instead of building parameters.
					if (_currentMrmrsgrouplinkId != _persistedMrmrsgrouplinkId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. MrMrsGroupLink.MrmrsgrouplinkId) should be the same for an SQL UPDATE command!", true);
					}
					// Example: a loaded row whose GroupId changed from 3 to 7 yields a collection
					// holding only GroupId = 7; an unchanged loaded row yields an empty
					// collection.
					if (_currentMrMrsId != _persistedMrMrsId)
					{
						parameters[_tableInfo.MrMrsId] = global::ZenreTix.Data.S.Parameter(_currentMrMrsId);
					}
					if (_currentGroupId != _persistedGroupId)
					{
						parameters[_tableInfo.GroupId] = global::ZenreTix.Data.S.Parameter(_currentGroupId);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						parameters[_tableInfo.Registered] = global::ZenreTix.Data.S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						parameters[_tableInfo.RegisteredAssociateId] = global::ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						parameters[_tableInfo.Updated] = global::ZenreTix.Data.S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						parameters[_tableInfo.UpdatedAssociateId] = global::ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						parameters[_tableInfo.UpdatedCount] = global::ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
					}
				}
				return parameters;
			}
		}


		#region Field accessors

		#region MrmrsgrouplinkId accessor (Read-Only)
		
		/// <summary src="doc/MrMrsGroupLinkRow/fld_Mrmrsgrouplinkid/field_doc.xml" />
		public virtual int MrmrsgrouplinkId
		{
            get 
            {
				// Reports the current key: 0 for a row never saved, -1 after SetRowAsNew, the
				// database key once loaded or inserted.
				return _currentMrmrsgrouplinkId;
            }
		}
		#endregion MrmrsgrouplinkId accessor

		#region MrMrsId accessor
		
		/// <summary src="doc/MrMrsGroupLinkRow/fld_Mrmrsid/field_doc.xml" />
		public virtual int MrMrsId
		{
            get 
            {
				return _currentMrMrsId;
            }
            set 
            {
			    // Setters touch only the current copy; the persisted copy stays put, which is how
			    // IsDirty and the update parameters detect the change.
			    if (_currentMrMrsId != value)
                {
					_currentMrMrsId = value;
                }
            }
		}
		#endregion MrMrsId accessor

		#region GroupId accessor
		
		/// <summary src="doc/MrMrsGroupLinkRow/fld_Groupid/field_doc.xml" />
		public virtual int GroupId
		{
            get 
            {
				return _currentGroupId;
            }
            set 
            {
			    if (_currentGroupId != value)
                {
					_currentGroupId = value;
                }
            }
		}
		#endregion GroupId accessor

		#region Registered accessor
		
		/// <summary src="doc/MrMrsGroupLinkRow/fld_Registered/field_doc.xml" />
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
		#endregion Registered accessor

		#region RegisteredAssociateId accessor
		
		/// <summary src="doc/MrMrsGroupLinkRow/fld_Registeredassociateid/field_doc.xml" />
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
		#endregion RegisteredAssociateId accessor

		#region Updated accessor
		
		/// <summary src="doc/MrMrsGroupLinkRow/fld_Updated/field_doc.xml" />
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
		#endregion Updated accessor

		#region UpdatedAssociateId accessor
		
		/// <summary src="doc/MrMrsGroupLinkRow/fld_Updatedassociateid/field_doc.xml" />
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
		#endregion UpdatedAssociateId accessor

		#region UpdatedCount accessor
		
		/// <summary src="doc/MrMrsGroupLinkRow/fld_Updatedcount/field_doc.xml" />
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
		#endregion UpdatedCount accessor

		#endregion Field accessors


		#region Reset
		
		/// <summary>
		/// Restores all values to their persisted values.
		/// </summary>
		protected override void Reset()
		{
			// Discards all edits, primary key included, by copying every persisted value back into
			// its current copy; OnLoad relies on it to make a freshly loaded row clean.
			_currentMrmrsgrouplinkId = _persistedMrmrsgrouplinkId;
			_currentMrMrsId = _persistedMrMrsId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		#endregion Reset
		

		#region Event overrides


		/// <summary>
		/// Fills the row from the given data reader.
		/// </summary>
		/// <param name="reader">The reader from which to fill the row.</param>
		/// <param name="tableInfo">The table structure.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is replaced by the reader's and cast to this table's type, so a
			// reader built for another table's info throws here.
			_tableInfo = (MrMrsGroupLinkTableInfo)tableInfo;
            // Each column is unboxed with a direct cast, so the reader must return exactly int,
            // DateTime and short values for these columns.
            _persistedMrmrsgrouplinkId = (int)reader[_tableInfo.MrmrsgrouplinkId];
			_persistedMrMrsId = (int)reader[_tableInfo.MrMrsId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            
			Reset(); // Setting the _current* fields to be equal to the _persisted* fields.
        }


		/// <summary>
		/// Override called to set the primary key of the row when being inserted.
		/// </summary>
		protected override void SetPrimaryKey(System.Int32 primaryKey)
		{
            // Only the current key changes; the persisted key stays 0, and IsNew true, until
            // OnSavedAsync copies it after a successful save.
            _currentMrmrsgrouplinkId = primaryKey;
		}


		/// <summary>
		/// Override called just before save is commenced. Gives the opportunity for a last minute change.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}


		/// <summary>
		/// Called after saving, to determine whether the save succeeded. Enables us to modify persisted values to reflect the new state of affairs after a save.
		/// </summary>
		/// <param name="bSucceeded">Whether the save succeeded.</param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only inserts and updates copy current into persisted; a failed save or any other
				// SqlType leaves the persisted values as they were, so IsNew and IsDirty still
				// report the unsaved state.
				switch (SqlType)
				{
					case global::ZenreTix.Data.SQL.SqlType.IsInsert:
					case global::ZenreTix.Data.SQL.SqlType.IsUpdate:
 						// After this copy IsDirty is false, and IsNew is false whenever the
 						// inserted key is nonzero.
 						_persistedMrmrsgrouplinkId = _currentMrmrsgrouplinkId;
						_persistedMrMrsId = _currentMrMrsId;
						_persistedGroupId = _currentGroupId;
						_persistedRegistered = _currentRegistered;
						_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
						_persistedUpdated = _currentUpdated;
						_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
						_persistedUpdatedCount = _currentUpdatedCount;
						break;
				}
			}
			// The base is called after the persisted values are updated, so anything it reads
			// already sees the saved state.
			await base.OnSavedAsync(bSucceeded);
		}


		/// <summary>
		/// Called when the row should be validated. Adds any validation errors to the provided RowValidator.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Validation works on the current copies, passed by reference so the validator can
			// rewrite them; the persisted copies are not checked.
			rowValidator.ValidateField(ref _currentMrmrsgrouplinkId, _tableInfo.MrmrsgrouplinkId);
			rowValidator.ValidateField(ref _currentMrMrsId, _tableInfo.MrMrsId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion Event overrides
	}
}
