/*
 * Holds one row of a table that links a reason-sold id to a heading id, plus audit columns, as two
 * copies of every column: persisted values (as last loaded or saved) and current values (as
 * edited). Loading fills the persisted copy and then copies it into the current one. Property
 * setters change only the current copy, and dirtiness is worked out by comparing the two copies.
 * Saving builds the column/value parameters from that comparison, and a successful insert or
 * update copies current into persisted. The nested index classes find rows by primary key or by a
 * custom restriction, create the row with the index attached and load it.
 */
using Zomp.SyncMethodGenerator;
using System.Threading.Tasks;
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DependencyInjection;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class ReasonSoldHeadingLinkRow : TableRowBase
	{
		
		/// <summary>
		/// Supplies the FieldInfo objects for every column lookup in this class. The constructor
		/// sets it from the index or from TablesInfo, and OnLoad replaces it with the TableInfo it
		/// is given.
		/// </summary>
		private ZenreTix.CRM.Data.ReasonSoldHeadingLinkTableInfo _tableInfo;
    
		/// <summary>
		/// Names are matched after lowercasing and removing underscores, so "Reason_Sold_Id",
		/// "REASONSOLDID" and "reasonsoldid" all reach the same case. Any other name throws
		/// ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch ( fieldName.ToLowerInvariant().Replace("_", "") )
				{				
					case "reasonsoldheadinglinkid":
					{
						return ReasonSoldHeadingLinkId;
					}
					case "reasonsoldid":
					{
						return ReasonSoldId;
					}
					case "headingid":
					{
						return HeadingId;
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
					{
						throw new System.ArgumentException("Unknown field: " + fieldName);
					}
				}
			}
			set
			{
				switch ( fieldName.ToLowerInvariant().Replace("_", "") )
				{
					case "reasonsoldheadinglinkid":
					{
						// The key can't be set by name; only SetPrimaryKey or an index's UpdateRow
						// write the current key.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					}
					case "reasonsoldid":
					{
						// These casts unbox, so they don't convert: a boxed long passed for an int
						// column throws InvalidCastException, and null throws instead of clearing
						// the field.
						ReasonSoldId = (int)value;
						break;
					}
					case "headingid":
					{
						HeadingId = (int)value;
						break;
					}
					case "registered":
					{
						Registered = (DateTime)value;
						break;
					}
					case "registeredassociateid":
					{
						RegisteredAssociateId = (int)value;
						break;
					}
					case "updated":
					{
						Updated = (DateTime)value;
						break;
					}
					case "updatedassociateid":
					{
						UpdatedAssociateId = (int)value;
						break;
					}
					case "updatedcount":
					{
						UpdatedCount = (short)value;
						break;
					}
					default:
					{
						throw new System.ArgumentException("Unknown field: " + fieldName);
					}
				}
			}
		}

		/// <summary>
		/// Uses the same name normalisation and casts as the indexer setter, including the refusal
		/// to set the primary key.
		/// </summary>
		protected override void InternalSetValue( string fieldName, object value )
		{
			switch ( fieldName.ToLowerInvariant().Replace("_", "") )
			{
				case "reasonsoldheadinglinkid":
				{
					throw new SoException("It is not possible assign a value to the primary key.", true);
				}
				case "reasonsoldid":
				{
					ReasonSoldId = (int)value;
					break;
				}
				case "headingid":
				{
					HeadingId = (int)value;
					break;
				}
				case "registered":
				{
					Registered = (DateTime)value;
					break;
				}
				case "registeredassociateid":
				{
					RegisteredAssociateId = (int)value;
					break;
				}
				case "updated":
				{
					Updated = (DateTime)value;
					break;
				}
				case "updatedassociateid":
				{
					UpdatedAssociateId = (int)value;
					break;
				}
				case "updatedcount":
				{
					UpdatedCount = (short)value;
					break;
				}
				default:
				{
					throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Answers only for fields of this row's table. For an existing row the field's Parent must
		/// equal TableInfo under ==, while a new row accepts any TableInfo that IsSameTable
		/// matches. Fields of other tables give null. When Read is not allowed, the type default
		/// comes back (0, DateTime.MinValue or (short)0), which looks the same as a stored zero, so
		/// callers should check IsPersistedFieldValueKnown.
		/// </summary>
		public override object GetPersistedFieldValue( FieldInfo field )
		{
			if( ( field.Parent == TableInfo && !IsNew ) || ( field.Parent.IsSameTable(TableInfo) && IsNew ) )
			{
				switch ( field.Name.ToLowerInvariant().Replace("_", "") )
				{
					case "reasonsoldheadinglinkid":
					{
						return _sentries.FieldRight( _tableInfo.ReasonSoldHeadingLinkId ).CanDo( EFieldRight.Read ) ? _persistedReasonSoldHeadingLinkId : default(int);
					}
					case "reasonsoldid":
					{
						return _sentries.FieldRight( _tableInfo.ReasonSoldId ).CanDo( EFieldRight.Read ) ? _persistedReasonSoldId : default(int);
					}
					case "headingid":
					{
						return _sentries.FieldRight( _tableInfo.HeadingId ).CanDo( EFieldRight.Read ) ? _persistedHeadingId : default(int);
					}
					case "registered":
					{
						return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) ?  _persistedRegistered : DateTime.MinValue;
					}
					case "registeredassociateid":
					{
						return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) ? _persistedRegisteredAssociateId : default(int);
					}
					case "updated":
					{
						return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) ?  _persistedUpdated : DateTime.MinValue;
					}
					case "updatedassociateid":
					{
						return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) ? _persistedUpdatedAssociateId : default(int);
					}
					case "updatedcount":
					{
						return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) ? _persistedUpdatedCount : (short)0;
					}
					default:
					{
						throw new System.ArgumentException("Unknown field: " + field.Name);
					}
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// Uses the same table test and read-right checks as GetPersistedFieldValue. An
		/// unrecognised field name falls through to false here instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown( FieldInfo field )
		{
			if( ( field.Parent == TableInfo && !IsNew ) || ( field.Parent.IsSameTable(TableInfo) && IsNew ) )
			{
				switch ( field.Name.ToLowerInvariant().Replace("_", "") )
				{
					case "reasonsoldheadinglinkid":
					{
						return _sentries.FieldRight( _tableInfo.ReasonSoldHeadingLinkId ).CanDo( EFieldRight.Read );
					}
					case "reasonsoldid":
					{
						return _sentries.FieldRight( _tableInfo.ReasonSoldId ).CanDo( EFieldRight.Read );
					}
					case "headingid":
					{
						return _sentries.FieldRight( _tableInfo.HeadingId ).CanDo( EFieldRight.Read );
					}
					case "registered":
					{
						return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read );
					}
					case "registeredassociateid":
					{
						return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read );
					}
					case "updated":
					{
						return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read );
					}
					case "updatedassociateid":
					{
						return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read );
					}
					case "updatedcount":
					{
						return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read );
					}
				}
			}
			
			return false;
		}

		// Persisted values
		protected DateTime _persistedRegistered = DateTime.MinValue;
		/// <summary>
		/// Both date copies start at DateTime.MinValue, so a fresh row's dates compare equal and
		/// don't make it dirty.
		/// </summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;

		// Current values
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

		/// <summary>
		/// A row created for an index shares that index's TableInfo. Without an index it uses the
		/// default ReasonSoldHeadingLink table info.
		/// </summary>
		protected internal ReasonSoldHeadingLinkRow(ReasonSoldHeadingLinkRowIdxBase idx) : base(idx)
		{
			if(idx != null)
			{
				_tableInfo = idx.TableInfo;
				return;
			}
			_tableInfo = TablesInfo.GetReasonSoldHeadingLinkTableInfo();
		}

		
		/// <summary>
		/// Builds the row through ClassFactory instead of new, then casts the result to this type.
		/// </summary>
		public static ReasonSoldHeadingLinkRow CreateNew()
		{
			return (ZenreTix.CRM.Rows.ReasonSoldHeadingLinkRow) ClassFactory.Create( typeof(ZenreTix.CRM.Rows.ReasonSoldHeadingLinkRow));
		}
		
		/// <summary>
		/// If the reader's primary key column is null, for example where no row matched, this
		/// returns an unloaded row with IsNew true instead of null.
		/// </summary>
		public static ReasonSoldHeadingLinkRow GetFromReader( SoDataReader reader, ReasonSoldHeadingLinkTableInfo tableInfo )
		{
			ReasonSoldHeadingLinkRow row = CreateNew();

			if( reader[tableInfo.ReasonSoldHeadingLinkId] != null )	// If row exists
			{
				row.Load( reader, tableInfo );
			}

			return row;
		}
		
		/// <summary>
		/// CreateSyncVersion makes the sync method generator emit a synchronous twin of this
		/// method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ReasonSoldHeadingLinkRow> GetFromCustomSearchAsync( CustomSearch query, System.Threading.CancellationToken cancellationToken = default )
		{
			return await query.ToReasonSoldHeadingLinkRowAsync( cancellationToken );
		}
		
		/// <summary>
		/// The index's UpdateRow writes the requested key into the new row's current key before it
		/// loads.
		/// </summary>
		public static async Task<ReasonSoldHeadingLinkRow> GetFromIdxReasonSoldHeadingLinkIdAsync( int reasonSoldHeadingLinkId, System.Threading.CancellationToken cancellationToken = default )
		{
			IdxReasonSoldHeadingLinkId idx = new IdxReasonSoldHeadingLinkId( reasonSoldHeadingLinkId );
			return await idx.ToReasonSoldHeadingLinkRowAsync( cancellationToken );
		}
		
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public ReasonSoldHeadingLinkTableInfo ReasonSoldHeadingLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// All defaulting is done by RowDefaulter with the strategy given.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		
		

		/// <summary>
		/// A loaded row with key 42 and one edited column gives "ReasonSoldHeadingLink [Dirty] (42)
		/// ", with a trailing space.
		/// </summary>
		public override string ToString()
		{
			string str = "ReasonSoldHeadingLink ";
			if( IsNew ) { str += "[New] "; }
			if( IsDirty ) {str += "[Dirty] ";}
			
			str += "(" + ReasonSoldHeadingLinkId + ") ";
			return str;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{				
				// Built from the current key, so after SetRowAsNew this parameter holds -1.
				return S.Parameter( (int)_currentReasonSoldHeadingLinkId );
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{				
				return _tableInfo.ReasonSoldHeadingLinkId;
			}
		}

		/// <summary>
		/// A persisted key of 0 means the row has never been loaded or saved, so a stored row whose
		/// key really is 0 would also count as new.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return _persistedReasonSoldHeadingLinkId == 0;
			}
		}

		/// <summary>
		/// Setting persisted to 0 makes IsNew true, and setting current to -1 makes IsDirty true
		/// even with no other edits. The other persisted columns are kept, but because the row is
		/// new, InnerFieldValuePairs still sends every current value.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedReasonSoldHeadingLinkId = 0;
			_currentReasonSoldHeadingLinkId = -1;
		}

		/// <summary>
		/// Compares all eight current/persisted pairs, so setting a property back to its persisted
		/// value makes that column clean again.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return _currentReasonSoldHeadingLinkId != _persistedReasonSoldHeadingLinkId 
					|| _currentReasonSoldId != _persistedReasonSoldId 
					|| _currentHeadingId != _persistedHeadingId 
					|| _currentRegistered != _persistedRegistered 
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId 
					|| _currentUpdated != _persistedUpdated 
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId 
					|| _currentUpdatedCount != _persistedUpdatedCount 
					;
			}
		}
		/// <summary>
		/// A new row sends all eight columns, including the current key, which is 0 on a fresh row
		/// or -1 after SetRowAsNew. An existing row sends only changed columns: if HeadingId went
		/// from 5 to 7 and nothing else changed, the collection holds just HeadingId = 7. If
		/// nothing changed, it is empty.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection field_value_pairs = new ArgumentParameterCollection();

				if( IsNew ) // New row
				{					
					field_value_pairs[_tableInfo.ReasonSoldHeadingLinkId] = S.Parameter( _currentReasonSoldHeadingLinkId );
					field_value_pairs[_tableInfo.ReasonSoldId] = S.Parameter( _currentReasonSoldId );
					field_value_pairs[_tableInfo.HeadingId] = S.Parameter( _currentHeadingId );
					field_value_pairs[_tableInfo.Registered] = S.Parameter( _currentRegistered );
					field_value_pairs[_tableInfo.RegisteredAssociateId] = S.Parameter( _currentRegisteredAssociateId );
					field_value_pairs[_tableInfo.Updated] = S.Parameter( _currentUpdated );
					field_value_pairs[_tableInfo.UpdatedAssociateId] = S.Parameter( _currentUpdatedAssociateId );
					field_value_pairs[_tableInfo.UpdatedCount] = S.Parameter( _currentUpdatedCount, true );
				}
				else // Existing row -> find difference
				{
					// There is no public key setter, so a mismatch here comes from SetPrimaryKey
					// or an index's UpdateRow being applied to a row that is already stored.
					if( _currentReasonSoldHeadingLinkId != _persistedReasonSoldHeadingLinkId  )
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ReasonSoldHeadingLink.ReasonSoldHeadingLinkId) should be the same for an SQL UPDATE command!", true);
					}
					if( _currentReasonSoldId != _persistedReasonSoldId ){ field_value_pairs[_tableInfo.ReasonSoldId] = S.Parameter( _currentReasonSoldId ); }
					if( _currentHeadingId != _persistedHeadingId ){ field_value_pairs[_tableInfo.HeadingId] = S.Parameter( _currentHeadingId ); }
					if( _currentRegistered != _persistedRegistered ){ field_value_pairs[_tableInfo.Registered] = S.Parameter( _currentRegistered ); }
					if( _currentRegisteredAssociateId != _persistedRegisteredAssociateId ){ field_value_pairs[_tableInfo.RegisteredAssociateId] = S.Parameter( _currentRegisteredAssociateId ); }
					if( _currentUpdated != _persistedUpdated ){ field_value_pairs[_tableInfo.Updated] = S.Parameter( _currentUpdated ); }
					if( _currentUpdatedAssociateId != _persistedUpdatedAssociateId ){ field_value_pairs[_tableInfo.UpdatedAssociateId] = S.Parameter( _currentUpdatedAssociateId ); }
					if( _currentUpdatedCount != _persistedUpdatedCount ){ field_value_pairs[_tableInfo.UpdatedCount] = S.Parameter( _currentUpdatedCount, true ); }
				}
				
				return field_value_pairs;
			}
		}
		
		// Normal Fields
		public virtual int ReasonSoldHeadingLinkId { get{ return _currentReasonSoldHeadingLinkId; } }
		/// <summary>
		/// Setters only assign the current value and raise no notification; dirtiness is found
		/// later by IsDirty comparing it with the persisted copy.
		/// </summary>
		public virtual int ReasonSoldId 
		{
			get{ return _currentReasonSoldId; }
			set
			{
				if( _currentReasonSoldId != value )
				{
					_currentReasonSoldId = value;
				}
			}
		}

		public virtual int HeadingId 
		{
			get{ return _currentHeadingId; }
			set
			{
				if( _currentHeadingId != value )
				{
					_currentHeadingId = value;
				}
			}
		}

		public virtual DateTime Registered 
		{
			get{ return _currentRegistered; }
			set
			{
				if( _currentRegistered != value )
				{
					_currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId 
		{
			get{ return _currentRegisteredAssociateId; }
			set
			{
				if( _currentRegisteredAssociateId != value )
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated 
		{
			get{ return _currentUpdated; }
			set
			{
				if( _currentUpdated != value )
				{
					_currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId 
		{
			get{ return _currentUpdatedAssociateId; }
			set
			{
				if( _currentUpdatedAssociateId != value )
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual short UpdatedCount 
		{
			get{ return _currentUpdatedCount; }
			set
			{
				if( _currentUpdatedCount != value )
				{
					_currentUpdatedCount = value;
				}
			}
		}


		// Persisted Fields
		protected int _persistedReasonSoldHeadingLinkId;
		/// <summary>
		/// The persisted fields start at zero until OnLoad or a successful save fills them; the
		/// persisted key staying 0 is what makes IsNew true.
		/// </summary>
		protected int _persistedReasonSoldId;
		protected int _persistedHeadingId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		// Current Fields
		protected int _currentReasonSoldHeadingLinkId;
		protected int _currentReasonSoldId;
		protected int _currentHeadingId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;


		/// <summary>
		/// Throws away edits by copying every persisted value back into the current one; OnLoad
		/// also calls this so a freshly loaded row is not dirty.
		/// </summary>
		protected override void Reset()
		{
			_currentReasonSoldHeadingLinkId = _persistedReasonSoldHeadingLinkId;
			_currentReasonSoldId = _persistedReasonSoldId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// The cast to ReasonSoldHeadingLinkTableInfo throws if a different TableInfo type is
		/// passed. Each column is then unboxed, so a value of another boxed type throws
		/// InvalidCastException.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (ReasonSoldHeadingLinkTableInfo)tableInfo;

			_persistedReasonSoldHeadingLinkId = (int)reader[_tableInfo.ReasonSoldHeadingLinkId];
			_persistedReasonSoldId = (int)reader[_tableInfo.ReasonSoldId];
			_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Must come after the persisted values are read; otherwise the current values would
			// keep their old contents and the row would look dirty.
			Reset();
		}

		/// <summary>
		/// Changes only the current key; the persisted key catches up in OnSavedAsync after a
		/// successful insert or update, and until then IsDirty is true.
		/// </summary>
		protected override void SetPrimaryKey( int primaryKey )
		{
			_currentReasonSoldHeadingLinkId = primaryKey;
		}

		protected override async Task OnSaveAsync( BatchSave batchSave )
		{
			await base.OnSaveAsync( batchSave );
		}

		/// <summary>
		/// Current values are copied into persisted only when the save succeeded and was an insert
		/// or update. On failure the edits stay and the row stays dirty, so saving again resends
		/// them. The base method is called in every case, after the copy.
		/// </summary>
		protected override async Task OnSavedAsync( bool bSucceeded )
		{
			if( bSucceeded )
			{
				if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate )	
				{
					// Store values as persisted
					_persistedReasonSoldHeadingLinkId = _currentReasonSoldHeadingLinkId;
					_persistedReasonSoldId = _currentReasonSoldId;
					_persistedHeadingId = _currentHeadingId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			
			await base.OnSavedAsync( bSucceeded );
		}

		/// <summary>
		/// Each current field is passed by ref, so the validator can change values in place; the
		/// primary key is validated as well.
		/// </summary>
		public override void Validate( RowValidator rowValidator )
		{
			rowValidator.ValidateField( ref _currentReasonSoldHeadingLinkId, _tableInfo.ReasonSoldHeadingLinkId );
			rowValidator.ValidateField( ref _currentReasonSoldId, _tableInfo.ReasonSoldId );
			rowValidator.ValidateField( ref _currentHeadingId, _tableInfo.HeadingId );
			rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
			rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
			rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
			rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
			rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
		}

		[ExcludeFromCodeCoverage]
		abstract public partial class ReasonSoldHeadingLinkRowIdxBase : IdxBase<ReasonSoldHeadingLinkTableInfo>
		{
			/// <summary>
			/// Every index of this kind is bound to the default ReasonSoldHeadingLink table info.
			/// </summary>
			protected ReasonSoldHeadingLinkRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetReasonSoldHeadingLinkTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public ReasonSoldHeadingLinkTableInfo ReasonSoldHeadingLinkTableInfo
			{
				get
				{
					return TableInfo;
				}
			}


			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReasonSoldHeadingLinkRow> ToReasonSoldHeadingLinkRowAsync( System.Threading.CancellationToken cancellationToken = default )
			{
				// Loads with no row-load handler.
				return await ToReasonSoldHeadingLinkRowAsync( null, cancellationToken );
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReasonSoldHeadingLinkRow> ToReasonSoldHeadingLinkRowAsync( ITableRowLoadHandler? handler, System.Threading.CancellationToken cancellationToken = default )
			{
				// The index is passed to the factory, so the row's constructor takes this index's
				// TableInfo before RowLoadAsync runs.
				ReasonSoldHeadingLinkRow reasonSoldHeadingLinkRow = (ReasonSoldHeadingLinkRow)ClassFactory.Create( typeof(ReasonSoldHeadingLinkRow), this );
                await reasonSoldHeadingLinkRow.RowLoadAsync( handler, cancellationToken );

				return reasonSoldHeadingLinkRow;
			}

			
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReasonSoldHeadingLinkRows> ToReasonSoldHeadingLinkRowsAsync( System.Threading.CancellationToken cancellationToken = default )
			{
				// Loads the collection with no handler factory.
				return await ToReasonSoldHeadingLinkRowsAsync(null, cancellationToken);
			}

			
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReasonSoldHeadingLinkRows> ToReasonSoldHeadingLinkRowsAsync( ITableRowLoadHandlerFactory? tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default )
			{
				// The collection is built for this index, which supplies its restriction.
				ReasonSoldHeadingLinkRows rows = new ReasonSoldHeadingLinkRows( this );
				await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		abstract public class ReasonSoldHeadingLinkRowIdx : ReasonSoldHeadingLinkRowIdxBase
		{
			protected ReasonSoldHeadingLinkRowIdx()
			{
			}
		}

		[ExcludeFromCodeCoverage]
		public class IdxReasonSoldHeadingLinkId : ReasonSoldHeadingLinkRowIdx
		{
			/// <summary>
			/// Fixed when the index is created and used both for the restriction and for UpdateRow.
			/// </summary>
			private int _reasonSoldHeadingLinkId;

			public IdxReasonSoldHeadingLinkId(int reasonSoldHeadingLinkId)
			{
				_reasonSoldHeadingLinkId = reasonSoldHeadingLinkId;
			}
		
			/// <summary>
			/// Writes the searched key into the row's current key; the cast throws if the row is of
			/// another type.
			/// </summary>
			public override void UpdateRow( TableRowBase baseRow )
			{
				( (ReasonSoldHeadingLinkRow) baseRow)._currentReasonSoldHeadingLinkId = _reasonSoldHeadingLinkId;
			}
	
			protected override Restriction InnerRestriction
			{
				get
				{
					// Selects rows whose key column equals the captured id.
					return TableInfo.ReasonSoldHeadingLinkId.Equal( S.Parameter( _reasonSoldHeadingLinkId ) );
				}
			}
		}
		 

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ReasonSoldHeadingLinkRowIdx
		{
			/// <summary>
			/// Null until Restriction is set or one of the RestrictionAnd or RestrictionOr methods
			/// is first called.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The OrderBy property has no setter, so callers add ordering to this instance
				// instead of replacing it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key value to copy into a row, so nothing is written.
			/// </summary>
			public override void UpdateRow( TableRowBase row )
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
			
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			
			/// <summary>
			/// The first call simply stores its argument. Later calls wrap whatever is already
			/// there, so the order of calls decides the grouping: RestrictionAnd(a), then
			/// RestrictionOr(b), then RestrictionAnd(c) gives (a Or b) And c.
			/// </summary>
			public void RestrictionAnd( Restriction rightHandSide )
			{
				if( _restriction == null )
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And( rightHandSide );
			}
	
			/// <summary>
			/// Like RestrictionAnd, the first call only stores its argument; after that it is
			/// joined with Or to the existing restriction.
			/// </summary>
			public void RestrictionOr( Restriction rightHandSide )
			{
				if( _restriction == null )
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or( rightHandSide );
			}
		}
		
	#pragma warning restore 1591
		
	}
  
	/// <summary>
	/// A typed class to fetch data from the ReasonSoldHeadingLink-table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ReasonSoldHeadingLinkRecordData
	{
		/// <summary>
		/// Plain public fields with the same names and types as the row's columns. The dates start
		/// at DateTime.MinValue, as the row's do, and there is no persisted/current split and no
		/// dirtiness tracking.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
	public DateTime Updated = DateTime.MinValue;
		public int ReasonSoldHeadingLinkId;
		public int ReasonSoldId;
		public int HeadingId;
		public int RegisteredAssociateId;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
