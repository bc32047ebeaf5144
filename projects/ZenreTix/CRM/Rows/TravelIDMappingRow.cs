using System;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
	#region class TravelIDMappingRow
	/// <summary>
	/// Data-access row for one record that links an identifier created in an offline client
	/// database to its central counterpart. Every column is held twice: a persisted copy (the value
	/// last read from or written to the database) and a current copy (the value being edited). The
	/// row is dirty when any pair differs, and an UPDATE sends only the columns whose pair differs.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TravelIDMappingRow : TableRowBase
	{
		/// <summary>
		/// This is replaced in OnLoad by the table info the reader was loaded with. All field
		/// lookups below go through this instance, so it must belong to the same table as the
		/// reader.
		/// </summary>
		private TravelIDMappingTableInfo _tableInfo;

        #region variables
		/// <summary>The persisted value of the TravelidmappingId column.</summary>
		protected Int32 _persistedTravelidmappingId;
		/// <summary>The persisted value of the AssociateId column.</summary>
		protected Int32 _persistedAssociateId;
		/// <summary>The persisted value of the TableNumber column.</summary>
		protected Int16 _persistedTableNumber;
		/// <summary>The persisted value of the LocalId column.</summary>
		protected Int32 _persistedLocalId;
		/// <summary>The persisted value of the ParentId column.</summary>
		protected Int32 _persistedParentId;
		/// <summary>The persisted value of the Counter column.</summary>
		protected UInt32 _persistedCounter;
		/// <summary>The persisted value of the Registered_Associate_Id column.</summary>
		protected Int32 _persistedRegisteredAssociateId;
		/// <summary>The persisted value of the Updated_Associate_Id column.</summary>
		protected Int32 _persistedUpdatedAssociateId;
		/// <summary>The persisted value of the UpdatedCount column.</summary>
		protected Int16 _persistedUpdatedCount;
		/// <summary>The current value of the TravelidmappingId column.</summary>
		protected Int32 _currentTravelidmappingId;
		/// <summary>The current value of the AssociateId column.</summary>
		protected Int32 _currentAssociateId;
		/// <summary>The current value of the TableNumber column.</summary>
		protected Int16 _currentTableNumber;
		/// <summary>The current value of the LocalId column.</summary>
		protected Int32 _currentLocalId;
		/// <summary>The current value of the ParentId column.</summary>
		protected Int32 _currentParentId;
		/// <summary>The current value of the Counter column.</summary>
		protected UInt32 _currentCounter;
		/// <summary>The current value of the Registered_Associate_Id column.</summary>
		protected Int32 _currentRegisteredAssociateId;
		/// <summary>The current value of the Updated_Associate_Id column.</summary>
		protected Int32 _currentUpdatedAssociateId;
		/// <summary>The current value of the UpdatedCount column.</summary>
		protected Int16 _currentUpdatedCount;
        #endregion

        #region class member access definition
		/// <summary>
		/// This property allows access to all the 12 <i>fields</i> in this
		/// class, by specifying the database name of the <i>field</i>. This
		/// allows you to access <i>fields</i> by runtime determined strings,
		/// rather than having to resort to using stringly typed code.
		/// If a <i>field</i> cannot be found, an <see cref="ArgumentException"/>
		/// is thrown.
		/// </summary>
		public override object this [ string fieldName ]
		{
			get
			{
				// Names are lowercased and underscores are removed before matching, so "Cdb_Name",
				// "CDBNAME" and "cdbname" all reach the same case. Two database names that differ
				// only by underscores or case cannot be told apart here.
				switch ( fieldName.ToLowerInvariant ( ).Replace ( "_", "" ) )
				{
					case "travelidmappingid":
						return this.TravelidmappingId;
					case "associateid":
						return this.AssociateId;
					case "tablenumber":
						return this.TableNumber;
					case "localid":
						return this.LocalId;
					case "parentid":
						return this.ParentId;
					case "counter":
						return this.Counter;
					case "cdbname":
						return this.CdbName;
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
						// Any name outside the twelve columns fails loudly here instead of
						// returning null, so callers cannot mistake a typo for an empty value.
						throw new ArgumentException ( "Unknown field: " + fieldName );
				}
			}
			set
			{
			    // This uses the same name normalisation as the getter, so every name the getter
			    // accepts can also be written, except the primary key.
			    switch ( fieldName.ToLowerInvariant ( ).Replace ( "_", "" ) )
			    {
					case "travelidmappingid":
						// The primary key is only assigned through SetPrimaryKey, SetRowAsNew or
						// an indexer. Allowing a write here would let current and persisted keys
						// diverge, and InnerFieldValuePairs rejects that for an update.
						throw new SoException ( "It is not possible assign a value to the primary key.", true );
					case "associateid":
						// These are unboxing casts, so the boxed value must have exactly the
						// column's type. A boxed Int32 passed for TableNumber or UpdatedCount
						// (Int16), or for Counter (UInt32), throws InvalidCastException. A null
						// value throws NullReferenceException for every column except CdbName.
						this.AssociateId = (Int32)value;
						return;
					case "tablenumber":
						this.TableNumber = (Int16)value;
						return;
					case "localid":
						this.LocalId = (Int32)value;
						return;
					case "parentid":
						this.ParentId = (Int32)value;
						return;
					case "counter":
						this.Counter = (UInt32)value;
						return;
					case "cdbname":
						this.CdbName = (String)value;
						return;
					case "registered":
						this.Registered = (DateTime)value;
						return;
					case "registeredassociateid":
						this.RegisteredAssociateId = (Int32)value;
						return;
					case "updated":
						this.Updated = (DateTime)value;
						return;
					case "updatedassociateid":
						this.UpdatedAssociateId = (Int32)value;
						return;
					case "updatedcount":
						this.UpdatedCount = (Int16)value;
						return;

				    default:
						throw new ArgumentException ( "Unknown field: " + fieldName );
			    }
			}
		}
        #endregion

		/// <summary>
		/// This performs the same mapping as the indexer setter. It is kept separate so the base
		/// class can assign by name without going through the public indexer, and it follows the
		/// same casting and primary-key rules.
		/// </summary>
		protected override void InternalSetValue ( String fieldName, Object value )
		{
			switch ( fieldName.ToLowerInvariant ( ).Replace ( "_", "" ) )
		    {
				case "travelidmappingid":
					throw new SoException ( "It is not possible assign a value to the primary key.", true );
				case "associateid":
					this.AssociateId = (Int32)value;
					return;
				case "tablenumber":
					this.TableNumber = (Int16)value;
					return;
				case "localid":
					this.LocalId = (Int32)value;
					return;
				case "parentid":
					this.ParentId = (Int32)value;
					return;
				case "counter":
					this.Counter = (UInt32)value;
					return;
				case "cdbname":
					this.CdbName = (String)value;
					return;
				case "registered":
					this.Registered = (DateTime)value;
					return;
				case "registeredassociateid":
					this.RegisteredAssociateId = (Int32)value;
					return;
				case "updated":
					this.Updated = (DateTime)value;
					return;
				case "updatedassociateid":
					this.UpdatedAssociateId = (Int32)value;
					return;
				case "updatedcount":
					this.UpdatedCount = (Int16)value;
					return;

				default:
					throw new ArgumentException ( "Unknown field: " + fieldName );
		    }
		}

		/// <inheritdoc/>
		public override object GetPersistedFieldValue ( FieldInfo field )
		{
			// The field must belong to this row's table. For a loaded row the table info must be
			// the same instance. A new row has not yet taken a table info from a reader, so any
			// table info for the same table is accepted. A field from another table falls through
			// and yields null.
			if ( ( field.Parent == this.TableInfo && !this.IsNew ) || ( field.Parent.IsSameTable(this.TableInfo) && this.IsNew ) )
		    {
				switch ( field.Name.ToLowerInvariant ( ).Replace ( "_", "" ) )
				{
					case "travelidmappingid":
						// Without read rights the caller gets a type-correct empty value rather
						// than the stored one. That means 0 for numbers, String.Empty for CdbName
						// and DateTime.MinValue for dates, so callers cannot tell "no right" from
						// a stored zero. Use IsPersistedFieldValueKnown for that.
						return this._sentries.FieldRight(_tableInfo.TravelidmappingId).CanDo(EFieldRight.Read) ? (Int32)_persistedTravelidmappingId : (object)0;
					case "associateid":
						return this._sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? (Int32)_persistedAssociateId : (object)0;
					case "tablenumber":
						// The zero is boxed as Int16 (and as UInt32 for Counter) so that callers
						// unboxing to the column type do not fail on the no-rights path.
						return this._sentries.FieldRight(_tableInfo.TableNumber).CanDo(EFieldRight.Read) ? (Int16)_persistedTableNumber : (object)(Int16)0;
					case "localid":
						return this._sentries.FieldRight(_tableInfo.LocalId).CanDo(EFieldRight.Read) ? (Int32)_persistedLocalId : (object)0;
					case "parentid":
						return this._sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read) ? (Int32)_persistedParentId : (object)0;
					case "counter":
						return this._sentries.FieldRight(_tableInfo.Counter).CanDo(EFieldRight.Read) ? (UInt32)_persistedCounter : (object)(UInt32)0;
					case "cdbname":
						return this._sentries.FieldRight(_tableInfo.CdbName).CanDo(EFieldRight.Read) ? (String)_persistedCdbName : (object)String.Empty;
					case "registered":
						return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (DateTime)_persistedRegistered : (object)DateTime.MinValue;
					case "registeredassociateid":
						return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (Int32)_persistedRegisteredAssociateId : (object)0;
					case "updated":
						return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (DateTime)_persistedUpdated : (object)DateTime.MinValue;
					case "updatedassociateid":
						return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (Int32)_persistedUpdatedAssociateId : (object)0;
					case "updatedcount":
						return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (Int16)_persistedUpdatedCount : (object)(Int16)0;
			
				    default:
						throw new ArgumentException ( "Unknown field: " + field.Name );
			    }
			}
	
			// Null here means only that the field belongs to a different table. It never means no
			// rights, because that case returns a typed empty value.
			return null;
		}

		/// <inheritdoc/>
		public override bool IsPersistedFieldValueKnown ( FieldInfo field )
		{
			// This applies the same table test as GetPersistedFieldValue. A value counts as known
			// only when the field belongs to this table and the caller has read rights.
			if ( ( field.Parent == this.TableInfo && !this.IsNew ) || ( field.Parent.IsSameTable(this.TableInfo) && this.IsNew ) )
			{
				// There is no default branch here, unlike GetPersistedFieldValue: an unknown field
				// name falls through to false instead of throwing.
				switch ( field.Name.ToLowerInvariant ( ).Replace ( "_", "" ) )
				{
					case "travelidmappingid":
						return this._sentries.FieldRight(_tableInfo.TravelidmappingId).CanDo(EFieldRight.Read);
					case "associateid":
						return this._sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
					case "tablenumber":
						return this._sentries.FieldRight(_tableInfo.TableNumber).CanDo(EFieldRight.Read);
					case "localid":
						return this._sentries.FieldRight(_tableInfo.LocalId).CanDo(EFieldRight.Read);
					case "parentid":
						return this._sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read);
					case "counter":
						return this._sentries.FieldRight(_tableInfo.Counter).CanDo(EFieldRight.Read);
					case "cdbname":
						return this._sentries.FieldRight(_tableInfo.CdbName).CanDo(EFieldRight.Read);
					case "registered":
						return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
						return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
						return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}

			return false;
		}

        #region additional persisted members
		/// <summary>The persisted value of the Cdb_Name column.</summary>
		protected String _persistedCdbName = String.Empty;
		/// <summary>The persisted value of the Registered column.</summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		/// <summary>The persisted value of the Updated column.</summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;
		/// <summary>The current value of the Cdb_Name column.</summary>
		protected String _currentCdbName = String.Empty;
		/// <summary>The current value of the Registered column.</summary>
		protected DateTime _currentRegistered = DateTime.MinValue;
		/// <summary>The current value of the Updated column.</summary>
		protected DateTime _currentUpdated = DateTime.MinValue;
        #endregion

		/// <summary>The constructor.</summary>
		/// <param name="idx">The primary key to use.</param>
		protected internal TravelIDMappingRow ( TravelIDMappingRowIdxBase idx ) 
			: base ( idx )
		{
			// A null index is how CreateNew builds an unbound row. The shared table info is used
			// then, and OnLoad may replace it later.
			if ( idx != null ) 
		    {
				_tableInfo = idx.TableInfo;
		    }
			else 
		    {
				_tableInfo = TablesInfo.GetTravelIDMappingTableInfo();
			}
		}

		/// <summary>Creates a new <see cref="TravelIDMappingRow"/> row which
		/// is not written to the database yet.</summary>
		public static TravelIDMappingRow CreateNew ( )
		{
			// The row is built through the class factory so that a registered subclass can be
			// returned. The cast fails if the factory maps this type to something that is not a
			// TravelIDMappingRow.
			return (TravelIDMappingRow)ClassFactory.Create(typeof(TravelIDMappingRow));
		}

		/// <summary>
		/// Creates a new <see cref="TravelIDMappingRow"/> instance from a <see cref="SoDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="SoDataReader"/> with the data to initialize the row with.</param>
		/// <param name="tableInfo">The <see cref="TravelIDMappingTableInfo"/> to use for loading the row's information.</param>
		/// <remarks>
		/// Please note that this function does not call Next() on the reader. This is the
		/// responsibility of the caller.
		/// </remarks>
		public static TravelIDMappingRow GetFromReader ( SoDataReader reader, TravelIDMappingTableInfo tableInfo )
		{
			// The row starts new, with a persisted key of 0.
			var row = CreateNew();

			// A null primary key column means the reader's current position holds no matching row,
			// for example the empty side of an outer join. In that case the row is returned new
			// and empty instead of failing on the casts in OnLoad.
			if ( reader[tableInfo.TravelidmappingId] != null )
			{
				row.Load ( reader, tableInfo );
			}

			return row;
		}

		/// <summary>
		/// Asynchronously retrieves a new <see cref="TravelIDMappingRow"/> instance by specifying a custom search query.
		/// If multiple rows match the search criteria, only the first one is returned.
		/// </summary>
		/// <param name="query">
		/// Specifies the custom query to use to search for a matching <see cref="TravelIDMappingRow"/>.
		/// If multiple match the query, only the first one is returned.
		/// </param>
		/// <param name="cancellationToken">The <see cref="CancellationToken"/> for cancelling the asynchronous query operation.</param>
		/// <returns>
		/// An awaitable <see cref="Task"/> that, when awaited, holds the <see cref="TravelIDMappingRow"/> instance retrieved by searching with
		/// the search criteria specified by the <paramref name="query"/> object.
		/// </returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TravelIDMappingRow> GetFromCustomSearchAsync ( CustomSearch query,
			CancellationToken cancellationToken = default)
		{
			// This returns the first matching row. The CustomSearch order decides which one is
			// first when several match.
			return await query.ToTravelIDMappingRowAsync(cancellationToken);
		}

		/// <summary>
		/// Asynchronously retrieves a new <see cref="TravelIDMappingRow"/> instance by searching for it using a specific TravelidmappingId primary
		/// key value.
		/// </summary>
		/// <param name="travelidmappingId">
		/// Specifies the TravelidmappingId primary key value to search for when loading the <see cref="TravelIDMappingRow"/> row.
		/// </param>
		/// <param name="cancellationToken">The <see cref="CancellationToken"/> for cancelling the asynchronous query operation.</param>
		/// <returns>
		/// An awaitable <see cref="Task"/> that, when awaited, holds the <see cref="TravelIDMappingRow"/> instance retrieved by searching with
		/// the primary key specified by the <paramref name="travelidmappingId"/> parameter.
		/// </returns>
		public static async Task<TravelIDMappingRow> GetFromIdxTravelidmappingIdAsync ( int travelidmappingId,
                                                                                        CancellationToken cancellationToken = default)
		{
			// This builds a primary-key restriction and loads through the indexer. The returned
			// row is still a row object when nothing matches, and IsNew tells the caller whether
			// anything was found.
			IdxTravelidmappingId idx = new IdxTravelidmappingId(
                                                          travelidmappingId );
			return await idx.ToTravelIDMappingRowAsync(cancellationToken);
		}

		/// <summary>
		/// Gets the <see cref="TableInfo"/> of the <see cref="TravelIDMappingRow"/> row.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Gets the <see cref="TravelIDMappingTableInfo"/> of the underlying <see cref="TravelIDMappingRow"/> table.
		/// </summary>
		public TravelIDMappingTableInfo TravelIDMappingTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Setting default values on a row.
		/// </summary>
  		/// <param name="strategy">
		/// Specifies how the row is to set default values upon it based on whether it's
		/// a new row, or a pre-existing loaded row.
		/// </param>
		/// <param name="cancellationToken">
		/// The <see cref="CancellationToken"/> for cancelling during the operation.
		/// </param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Provides a debug-string about the current instance of a <see cref="TravelIDMappingRow"/>.
		/// </summary>
		public override string ToString ( )
		{
			// This is for debugging only. The format is not stable enough to parse.
			string str = "TravelIDMapping ";
			if ( this.IsNew ) str += "[New] ";
			if ( this.IsDirty ) str += "[Dirty] ";
			str += "(" + TravelidmappingId.ToString ( ) + ") ";

			// The CDB name is appended only when it is not empty. A null name also differs from
			// String.Empty and is appended as just ", ".
			if ( _currentCdbName != String.Empty )  str += _currentCdbName + ", ";
			return str;
		}
	
		/// <summary>The primary key value stored in the row.</summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// This is the value used to address the row in an UPDATE. It reads the current
				// key, which InnerFieldValuePairs requires to equal the persisted key for updates.
				return S.Parameter ( System.Convert.ToInt32(_currentTravelidmappingId) );
			}
		}

		/// <summary>The primary key of the <see cref="TravelIDMappingRow"/> row.</summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.TravelidmappingId;
			}
		}

		/// <summary>
		/// Gets whether or not the current row is a new row, that is one
		/// that hasn't been written to the database yet.
		/// </summary>
		public override bool IsNew 
		{
			get 
			{ 
				// A persisted key of 0 is the only marker of a new row. Any loaded row must
				// therefore have a non-zero primary key, and a row loaded with key 0 is treated as
				// new and inserted on save.
				return _persistedTravelidmappingId == 0;
			}
		}
		/// <summary>
		/// Sets a row to be treated as a new row so that <see cref="TableRowBase.SaveAsync(CancellationToken)"/>
		/// will assume it's not written to the database yet. Upon saving, new primary key
		/// value will get assigned and accessible through <see cref="TableRowBase.PrimaryKeyValue"/>.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Clearing the persisted key makes IsNew true. Setting the current key to -1 makes it
			// differ from 0, so IsDirty is also true and the next save performs an insert that
			// assigns a fresh key.
			_persistedTravelidmappingId = 0;
			_currentTravelidmappingId = -1;
		}


		/// <summary>
		/// Figures out if a row is dirty, that is if one of the field values in the row differs from what's persisted in the database.
		/// </summary>
		public override bool IsDirty 
		{
			get 
			{
				// Every column is compared, including the primary key. A row after SetRowAsNew
				// (current -1, persisted 0) is therefore dirty even when no other field changed.
				// CdbName uses string value equality.
				if(this._currentTravelidmappingId != this._persistedTravelidmappingId
				   || this._currentAssociateId != this._persistedAssociateId
				   || this._currentTableNumber != this._persistedTableNumber
				   || this._currentLocalId != this._persistedLocalId
				   || this._currentParentId != this._persistedParentId
				   || this._currentCounter != this._persistedCounter
				   || this._currentCdbName != this._persistedCdbName
				   || this._currentRegistered != this._persistedRegistered
				   || this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId
				   || this._currentUpdated != this._persistedUpdated
				   || this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId
				   || this._currentUpdatedCount != this._persistedUpdatedCount) 
				{
					return true;
				}	
				else 
				{
					return false;
				}
			} 
		}
		
		/// <summary>
		/// The field/value pairs for the current row.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs 
		{
			get 
			{
				ArgumentParameterCollection values = new ArgumentParameterCollection ( );

				// An INSERT sends all twelve columns, including the current key and any columns
				// left at their defaults (0, String.Empty, DateTime.MinValue).
				if ( this.IsNew ) 
				{
					values[this._tableInfo.TravelidmappingId] = S.Parameter ( this._currentTravelidmappingId );
					values[this._tableInfo.AssociateId] = S.Parameter ( this._currentAssociateId );
					// TableNumber and UpdatedCount are passed with an extra true argument, as used
					// for the Int16 columns, so they are not sent like the wider integer columns.
					values[this._tableInfo.TableNumber] = S.Parameter ( this._currentTableNumber, true );
					values[this._tableInfo.LocalId] = S.Parameter ( this._currentLocalId );
					values[this._tableInfo.ParentId] = S.Parameter ( this._currentParentId );
					values[this._tableInfo.Counter] = S.Parameter ( this._currentCounter );
					values[this._tableInfo.CdbName] = S.Parameter ( this._currentCdbName );
					values[this._tableInfo.Registered] = S.Parameter ( this._currentRegistered );
					values[this._tableInfo.RegisteredAssociateId] = S.Parameter ( this._currentRegisteredAssociateId );
					values[this._tableInfo.Updated] = S.Parameter ( this._currentUpdated );
					values[this._tableInfo.UpdatedAssociateId] = S.Parameter ( this._currentUpdatedAssociateId );
					values[this._tableInfo.UpdatedCount] = S.Parameter ( this._currentUpdatedCount, true );
				} 
				else 
				{
					// For an UPDATE the key identifies the target row and is never itself sent as
					// a changed value. A mismatch means the key was changed in memory after
					// loading, so the command is refused instead of updating the wrong row.
					if ( this._currentTravelidmappingId != this._persistedTravelidmappingId )
					{
						throw new SoIllegalOperationException ( "The persisted and current primary key (e.g. TravelIDMapping.TravelidmappingId) should be the same for an SQL UPDATE command!", true );
					}
					// Only changed columns are sent. A dirty row whose only difference was
					// reverted before saving produces an empty collection.
					if ( this._currentAssociateId != this._persistedAssociateId )
					{
						values[this._tableInfo.AssociateId] = S.Parameter ( this._currentAssociateId );
					}
					if ( this._currentTableNumber != this._persistedTableNumber )
					{
						values[this._tableInfo.TableNumber] = S.Parameter ( this._currentTableNumber, true );
					}
					if ( this._currentLocalId != this._persistedLocalId )
					{
						values[this._tableInfo.LocalId] = S.Parameter ( this._currentLocalId );
					}
					if ( this._currentParentId != this._persistedParentId )
					{
						values[this._tableInfo.ParentId] = S.Parameter ( this._currentParentId );
					}
					if ( this._currentCounter != this._persistedCounter )
					{
						values[this._tableInfo.Counter] = S.Parameter ( this._currentCounter );
					}
					if ( this._currentCdbName != this._persistedCdbName )
					{
						values[this._tableInfo.CdbName] = S.Parameter ( this._currentCdbName );
					}
					if ( this._currentRegistered != this._persistedRegistered )
					{
						values[this._tableInfo.Registered] = S.Parameter ( this._currentRegistered );
					}
					if ( this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId )
					{
						values[this._tableInfo.RegisteredAssociateId] = S.Parameter ( this._currentRegisteredAssociateId );
					}
					if ( this._currentUpdated != this._persistedUpdated )
					{
						values[this._tableInfo.Updated] = S.Parameter ( this._currentUpdated );
					}
					if ( this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId )
					{
						values[this._tableInfo.UpdatedAssociateId] = S.Parameter ( this._currentUpdatedAssociateId );
					}
					if ( this._currentUpdatedCount != this._persistedUpdatedCount )
					{
						values[this._tableInfo.UpdatedCount] = S.Parameter ( this._currentUpdatedCount, true );
					}
				}

				return values;
			} 
		}

        #region Public properties
        /// <summary>
        /// Gets the TravelidmappingId primary key of the <see cref="TravelIDMappingRow"/>.
        /// </summary>
		public virtual Int32 TravelidmappingId
		{
			get
			{
				return this._currentTravelidmappingId;
			}
		}

		/// <summary>
		/// Gets or sets the value of the AssociateId column.
 		/// </summary>
		public virtual Int32 AssociateId
		{
			get
			{
				return this._currentAssociateId;
			}
			set 
			{
				// The guard skips the write when the value is unchanged. Dirty tracking compares
				// against the persisted copy, so setting a field back to its loaded value makes it
				// clean again.
				if ( this._currentAssociateId != value )
				{
					this._currentAssociateId = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of the TableNumber column.
 		/// </summary>
		public virtual Int16 TableNumber
		{
			get
			{
				return this._currentTableNumber;
			}
			set 
			{
				if ( this._currentTableNumber != value )
				{
					this._currentTableNumber = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of the LocalId column.
 		/// </summary>
		public virtual Int32 LocalId
		{
			get
			{
				return this._currentLocalId;
			}
			set 
			{
				if ( this._currentLocalId != value )
				{
					this._currentLocalId = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of the ParentId column.
 		/// </summary>
		public virtual Int32 ParentId
		{
			get
			{
				return this._currentParentId;
			}
			set 
			{
				if ( this._currentParentId != value )
				{
					this._currentParentId = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of the Counter column.
 		/// </summary>
		public virtual UInt32 Counter
		{
			get
			{
				return this._currentCounter;
			}
			set 
			{
				if ( this._currentCounter != value )
				{
					this._currentCounter = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of the Cdb_Name column.
 		/// </summary>
		public virtual String CdbName
		{
			get
			{
				return this._currentCdbName;
			}
			set 
			{
				// This compares string values, not references, so assigning an equal string leaves
				// the field clean. Assigning null is accepted and then differs from both
				// String.Empty and any loaded value.
				if ( this._currentCdbName != value )
				{
					this._currentCdbName = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of the Registered column.
 		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				return this._currentRegistered;
			}
			set 
			{
				if ( this._currentRegistered != value )
				{
					this._currentRegistered = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of the Registered_Associate_Id column.
 		/// </summary>
		public virtual Int32 RegisteredAssociateId
		{
			get
			{
				return this._currentRegisteredAssociateId;
			}
			set 
			{
				if ( this._currentRegisteredAssociateId != value )
				{
					this._currentRegisteredAssociateId = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of the Updated column.
 		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				return this._currentUpdated;
			}
			set 
			{
				if ( this._currentUpdated != value )
				{
					this._currentUpdated = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of the Updated_Associate_Id column.
 		/// </summary>
		public virtual Int32 UpdatedAssociateId
		{
			get
			{
				return this._currentUpdatedAssociateId;
			}
			set 
			{
				if ( this._currentUpdatedAssociateId != value )
				{
					this._currentUpdatedAssociateId = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of the UpdatedCount column.
 		/// </summary>
		public virtual Int16 UpdatedCount
		{
			get
			{
				return this._currentUpdatedCount;
			}
			set 
			{
				if ( this._currentUpdatedCount != value )
				{
					this._currentUpdatedCount = value;
				}
			}
		}
		#endregion

		#region Introduction API - Reset
		/// <see cref="TableRowBase.Reset"/>
		protected override void Reset ( )
		{
			// This discards all edits by copying the persisted values back to the current ones, so
			// IsDirty becomes false. It is also the last step of OnLoad.
			this._currentTravelidmappingId = this._persistedTravelidmappingId;
			this._currentAssociateId = this._persistedAssociateId;
			this._currentTableNumber = this._persistedTableNumber;
			this._currentLocalId = this._persistedLocalId;
			this._currentParentId = this._persistedParentId;
			this._currentCounter = this._persistedCounter;
			this._currentCdbName = this._persistedCdbName;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentUpdatedCount = this._persistedUpdatedCount;
		}
		#endregion
	
		#region Introduction API - OnLoad
		/// <see cref="TableRowBase.OnLoad"/>
		protected override void OnLoad ( SoDataReader reader, TableInfo tableInfo ) 
		{
			// The table info is taken from the load so that later field lookups match the reader's
			// columns.
			_tableInfo = (TravelIDMappingTableInfo)tableInfo;
			// These are unboxing casts: the reader must yield exactly Int32, Int16, UInt32, String
			// and DateTime for the respective columns. A database NULL or a wider numeric type
			// throws here.
			this._persistedTravelidmappingId = (Int32)reader[this._tableInfo.TravelidmappingId];
			this._persistedAssociateId = (Int32)reader[this._tableInfo.AssociateId];
			this._persistedTableNumber = (Int16)reader[this._tableInfo.TableNumber];
			this._persistedLocalId = (Int32)reader[this._tableInfo.LocalId];
			this._persistedParentId = (Int32)reader[this._tableInfo.ParentId];
			this._persistedCounter = (UInt32)reader[this._tableInfo.Counter];
			this._persistedCdbName = (String)reader[this._tableInfo.CdbName];
			this._persistedRegistered = (DateTime)reader[this._tableInfo.Registered];
			this._persistedRegisteredAssociateId = (Int32)reader[this._tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime)reader[this._tableInfo.Updated];
			this._persistedUpdatedAssociateId = (Int32)reader[this._tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (Int16)reader[this._tableInfo.UpdatedCount];
			// Without this the current values would stay at their defaults, and a freshly loaded
			// row would report itself dirty.
			Reset();
		}
		#endregion

		#region Introduction API - SetPrimaryKey
		/// <see cref="TableRowBase.SetPrimaryKey"/>
		protected override void SetPrimaryKey ( int primaryKey )
		{
			// Only the current key is set. The persisted key stays as it was until OnSavedAsync
			// copies it over after a successful insert.
			this._currentTravelidmappingId = primaryKey;
		}
		#endregion

		#region Introduction API - OnSaveAsync
		/// <see cref="TableRowBase.OnSaveAsync"/>
		protected override async Task OnSaveAsync ( BatchSave batchSave )
		{
			await base.OnSaveAsync ( batchSave );
		}
		#endregion

		#region Introduction API - OnSavedAsync
		/// <see cref="TableRowBase.OnSavedAsync"/>
		protected override async Task OnSavedAsync ( bool bSucceeded )
		{
			// Persisted values are updated only after the database accepted the write. On failure
			// the edits remain pending and the row stays dirty, so a retry sends them again.
			if ( bSucceeded )
			{
				// This covers the two statement kinds that leave the row in the database. For
				// other kinds the persisted copy is left unchanged.
				if( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate )
				{
					// Copying the current key here turns a new row (persisted 0) into a loaded
					// one, so IsNew becomes false and the next save is an UPDATE.
					this._persistedTravelidmappingId = this._currentTravelidmappingId;
					this._persistedAssociateId = this._currentAssociateId;
					this._persistedTableNumber = this._currentTableNumber;
					this._persistedLocalId = this._currentLocalId;
					this._persistedParentId = this._currentParentId;
					this._persistedCounter = this._currentCounter;
					this._persistedCdbName = this._currentCdbName;
					this._persistedRegistered = this._currentRegistered;
					this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
					this._persistedUpdated = this._currentUpdated;
					this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
					this._persistedUpdatedCount = this._currentUpdatedCount;
				}
			}

			// The base is called after the persisted copy is updated, so any base logic that
			// inspects IsNew or IsDirty sees the saved state.
			await base.OnSavedAsync ( bSucceeded );
		}
		#endregion

		#region Introduction API - Validate
		/// <summary>The Validate method to let us control the data the user tries to save.</summary>
		public override void Validate ( RowValidator rowValidator )
		{
			// Fields are passed by reference so the validator can correct values in place before
			// the row is saved.
			rowValidator.ValidateField ( ref this._currentTravelidmappingId, this._tableInfo.TravelidmappingId );
			rowValidator.ValidateField ( ref this._currentAssociateId, this._tableInfo.AssociateId );
			rowValidator.ValidateField ( ref this._currentTableNumber, this._tableInfo.TableNumber );
			rowValidator.ValidateField ( ref this._currentLocalId, this._tableInfo.LocalId );
			rowValidator.ValidateField ( ref this._currentParentId, this._tableInfo.ParentId );
			rowValidator.ValidateField ( ref this._currentCounter, this._tableInfo.Counter );
			rowValidator.ValidateField ( ref this._currentCdbName, this._tableInfo.CdbName );
			rowValidator.ValidateField ( ref this._currentRegistered, this._tableInfo.Registered );
			rowValidator.ValidateField ( ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId );
			rowValidator.ValidateField ( ref this._currentUpdated, this._tableInfo.Updated );
			rowValidator.ValidateField ( ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId );
			rowValidator.ValidateField ( ref this._currentUpdatedCount, this._tableInfo.UpdatedCount );
		}
		#endregion

		/// <summary>
		/// Searches for a <see cref="TravelIDMappingRow"/> by specifying a custom search query.
		/// If multiple rows match the search criteria, only the first one is returned.
		/// </summary>
		/// <param name="query">
		/// Specifies the custom query to use to search for a matching <see cref="TravelIDMappingRow"/>.
		/// If multiple match the query, only the first one is returned.
		/// </param>
		/// <returns>
		/// Returns the <see cref="TravelIDMappingRow"/> instance retrieved by searching with
		/// the search criteria specified by the <paramref name="query"/> object.
		/// </returns>
		public static TravelIDMappingRow GetFromCustomSearch(CustomSearch query)
		{
			// This is the synchronous counterpart of GetFromCustomSearchAsync, written out
			// directly instead of being generated.
			return query.ToTravelIDMappingRow();
		}

		#region Indexers
		#region class TravelIDMappingRowIdxBase
        /// <summary>
        /// This is a generated base class for the indexers used with the <see cref="TravelIDMappingRow"/> class.
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class TravelIDMappingRowIdxBase : IdxBase < TravelIDMappingTableInfo >
		{
			public static implicit operator TravelIDMappingRow(TravelIDMappingRowIdxBase pThis)
			{
			    return pThis.ToTravelIDMappingRow();
			}

			public static implicit operator TravelIDMappingRows(TravelIDMappingRowIdxBase pThis)
			{
			    return pThis.ToTravelIDMappingRows();
			}

			#region constructors and destructor
			/// <summary>The constructor.</summary>
			protected TravelIDMappingRowIdxBase() 
			    : base( TablesInfo.GetTravelIDMappingTableInfo() ) 
			{
			}
			#endregion constructors and destructor

            /// <summary>
            /// This is kept only for older callers. It returns the same object as the inherited
            /// TableInfo property.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public TravelIDMappingTableInfo TravelIDMappingTableInfo
            {
			    get
			    {
				    return this.TableInfo;
			    }
            }

			#region ToTable
		    /// <summary>
		    /// Creates a <see cref="TravelIDMappingRow"/> row from the indexer.
        	/// </summary>
			/// <param name="cancellationToken">The <see cref="CancellationToken"/> for cancelling the asynchronous query operation.</param>
			/// <returns>
			/// Returns an awaitable Task that, when awaited, will hold the <see cref="TravelIDMappingRow"/> instance retrieved
			/// by searching with the indexer's restriction.
			/// </returns>
		    [CreateSyncVersion(OmitNullableDirective = true)]
		    public async Task<TravelIDMappingRow> ToTravelIDMappingRowAsync(CancellationToken cancellationToken = default)
		    {
		        // A null handler means the load runs without callbacks.
		        return await this.ToTravelIDMappingRowAsync((ITableRowLoadHandler)null, cancellationToken);
		    }

		    /// <summary>
		    /// Creates a <see cref="TravelIDMappingRow"/> row from the indexer.
        	/// </summary>
		    /// <param name="handler">The handler object that will be invoked.</param>
			/// <param name="cancellationToken">The <see cref="CancellationToken"/> for cancelling the asynchronous query operation.</param>
			/// <returns>
			/// Returns an awaitable Task that, when awaited, will hold the <see cref="TravelIDMappingRow"/> instance retrieved
			/// by searching with the indexer's restriction.
			/// </returns>
        	[CreateSyncVersion(OmitNullableDirective=true)]
		    public async Task<TravelIDMappingRow> ToTravelIDMappingRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
		    {
                // The indexer is passed to the factory so that the new row's constructor binds to
                // this indexer's table info.
                TravelIDMappingRow row = 
                    (TravelIDMappingRow)
		        ClassFactory.Create
				( 
					typeof ( TravelIDMappingRow ), 
					new object [] { this } 
				);

				// The load runs the indexer's restriction. When nothing matches, the row is still
				// returned and remains new.
				await row.RowLoadAsync(handler, cancellationToken);

				return
					row;
		    }
			#endregion

			#region ToArray
		    /// <summary>
		    /// Creates an array of <see cref="TravelIDMappingRow"/> rows from the indexer.
        	/// </summary>
			/// <param name="cancellationToken">The <see cref="CancellationToken"/> for cancelling the asynchronous query operation.</param>
			/// <returns>
			/// Returns an awaitable Task that when awaited, will hold the sequence of zero or more <see cref="TravelIDMappingRow"/> rows
			/// retrieved from the database given the index's restriction.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TravelIDMappingRows> ToTravelIDMappingRowsAsync(CancellationToken cancellationToken = default)
            {
                return await this.ToTravelIDMappingRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

			/// <summary>
		    /// Creates an array of <see cref="TravelIDMappingRow"/> rows from the indexer.
        	/// </summary>
		    /// <param name="tableRowHandlerFactory">The handler factory used to create <see cref="ITableRowLoadHandler"/> objects.</param>
			/// <param name="cancellationToken">The <see cref="CancellationToken"/> for cancelling the asynchronous query operation.</param>
			/// <returns>
			/// Returns an awaitable Task that when awaited, will hold the sequence of zero or more <see cref="TravelIDMappingRow"/> rows
			/// retrieved from the database given the index's restriction.
			/// </returns>
		    [CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<TravelIDMappingRows> ToTravelIDMappingRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
		    {
		        // The collection is bound to this indexer, so the load uses its restriction and
		        // ordering. No match yields an empty collection, not null.
		        TravelIDMappingRows rows = new TravelIDMappingRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
		    }

		    /// <summary>
		    /// Creates a <see cref="TravelIDMappingRow"/> row from the indexer.
        	/// </summary>
			/// <returns>
			/// Returns the <see cref="TravelIDMappingRow"/> row retrieved from the database given
			/// the index's restriction.
			/// </returns>
            public TravelIDMappingRow ToTravelIDMappingRow()
            {
                return this.ToTravelIDMappingRow((ITableRowLoadHandler)null);
            }

		    /// <summary>
		    /// Creates a <see cref="TravelIDMappingRow"/> row from the indexer.
        	/// </summary>
		    /// <param name="handler">The handler object that will be invoked.</param>
			/// <returns>
			/// Returns the <see cref="TravelIDMappingRow"/> row retrieved from the database given
			/// the index's restriction.
			/// </returns>
        	public TravelIDMappingRow ToTravelIDMappingRow(ITableRowLoadHandler handler)
		    {
                // This mirrors the asynchronous version: the row is bound to this indexer and
                // loaded with its restriction.
                TravelIDMappingRow row = 
                    (TravelIDMappingRow)
		        ClassFactory.Create
				( 
					typeof ( TravelIDMappingRow ), 
					new object [] { this } 
				);
		        row.RowLoad(handler);
				return row;
		    }

		    /// <summary>
		    /// Creates an array of <see cref="TravelIDMappingRow"/> rows from the indexer.
        	/// </summary>
			/// <returns>
			/// Returns an array of zero or more <see cref="TravelIDMappingRow"/> rows retrieved from the database given
			/// the index's restriction.
			/// </returns>
            public TravelIDMappingRows ToTravelIDMappingRows()
            {
                return this.ToTravelIDMappingRows((ITableRowLoadHandlerFactory)null);
            }

			/// <summary>
		    /// Creates an array of <see cref="TravelIDMappingRow"/> rows from the indexer.
        	/// </summary>
		    /// <param name="tableRowHandlerFactory">The handler factory used to create <see cref="ITableRowLoadHandler"/> objects.</param>
			/// <returns>
			/// Returns an array of zero or more <see cref="TravelIDMappingRow"/> rows retrieved from the database given
			/// the index's restriction.
			/// </returns>
			public TravelIDMappingRows ToTravelIDMappingRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
		    {
		        TravelIDMappingRows rows = new TravelIDMappingRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
		    }
			#endregion

		}
		#endregion class TravelIDMappingRowIdxBase
	
		#region class TravelIDMappingRowIdx
		/// <summary>
		/// This class inherits from <see cref="TravelIDMappingRow.TravelIDMappingRowIdxBase"/>
		/// and lets you add specialized indexers to the <see cref="TravelIDMappingRow"/> class
		/// should there be a need to search for <see cref="TravelIDMappingRow"/> rows in other ways
		/// than specifying a TravelidmappingId primary key value.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class TravelIDMappingRowIdx : TravelIDMappingRow.TravelIDMappingRowIdxBase
		{
		}
		#endregion class TravelIDMappingRowIdx
	
		#region class IdxTravelidmappingId
		/// <summary>
		/// This is a generated class which indexes the <see cref="TravelIDMappingRow"/> by using the TravelidmappingId primary key column.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxTravelidmappingId : TravelIDMappingRow.TravelIDMappingRowIdx
		{
			#region class variables
			/// <summary>
			/// This is the key to search for. It is copied into rows through UpdateRow and into the
			/// WHERE clause through InnerRestriction.
			/// </summary>
			private int _travelidmappingId;
			#endregion

			#region constructor
			/// <summary>The constructor.</summary>
			public IdxTravelidmappingId ( int travelidmappingId )
			{
				this._travelidmappingId = travelidmappingId;
			}
			#endregion

			#region UpdateRow
            /// <summary>
            /// This implementation of the UpdateRow method copies the restriction
            /// values to the row.
            /// </summary>
            /// <param name="baseRow">The table row to update.</param>
			public override void UpdateRow ( TableRowBase baseRow )
			{
				((TravelIDMappingRow)baseRow)._currentTravelidmappingId = this._travelidmappingId;
			}
			#endregion

			#region InnerRestriction
            /// <summary>
            /// Gets the restriction to use for this indexer.
            /// </summary>
			protected override Restriction InnerRestriction 
			{
				get 
				{
					// This is a parameterised equality on the primary key, so the search matches
					// at most one row.
					return TableInfo.TravelidmappingId.Equal ( S.Parameter ( _travelidmappingId ) );
				}
			}
			#endregion
		}
		#endregion class IdxTravelidmappingId
	
		#region class CustomSearch
		/// <summary>
		/// This is the class you use when you want to create your own custom database search
		/// in order to locate specific <see cref="TravelIDMappingRow"/> rows. The class inherits
		/// from <see cref="TravelIDMappingRow.TravelIDMappingRowIdx"/> and provides you
		/// with two SQL query building constructs by the properties
		/// <see cref="CustomSearch.Restriction"/> and
		/// <see cref="CustomSearch.OrderBy"/>.
		/// You can assign as many SQL operators and clauses as you want to this class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TravelIDMappingRow.TravelIDMappingRowIdx
		{
			#region variables
			/// <summary>
			/// Null means no restriction has been given yet. RestrictionAnd and RestrictionOr treat
			/// null as the starting point.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
			#endregion

			#region constructor
			/// <summary>The constructor.</summary>
			public CustomSearch()
			{
				// The ordering object is created up front so callers can add sort clauses through
				// OrderBy without checking for null.
				this._orderBy = PrivateSelect.CreateOrderBy ( );
			}
			#endregion

			/// <see cref="Indexer.UpdateRow"/>
			public override void UpdateRow ( TableRowBase row )
			{
                // This method is effectively empty because when using the custom search,
                // we don't need to store the values anywhere, since the user is responsible
                // for specifying the restriction and sort order themselves
			}

			/// <see cref="TableRow.Indexer.InnerRestriction"/>
			protected override Restriction InnerRestriction 
			{
				get 
				{
					// This may be null if the caller never set a restriction. What that does to
					// the query is decided by the base indexer.
					return _restriction;
				}
			}

			/// <see cref="TableRow.Indexer.InnerOrderBy"/>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Gets or sets the restriction to use when executing the custom search query.
			/// The restriction is the <b>WHERE</b> part of the SQL and can contain any
			/// combination of SQL operators and other stuff in order to get the exact search
			/// query you want.
			/// </summary>
			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			/// <summary>
			/// Returns the orderings for the <see cref="TravelIDMappingRow"/> rows which are retrieved
			/// in the custom search.
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Sets the specified restriction as the new
			/// <see cref="CustomSearch.Restriction"/> using SQL "AND"
			/// between the current restriction and the new one.
			/// </summary>
			public void RestrictionAnd ( Restriction rightHandSide )
			{
				// The first restriction is taken as it is, since there is nothing to combine it
				// with. Each later call wraps the existing expression, so A, then B, then C gives
				// ((A AND B) AND C).
				if ( _restriction == null )
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And ( rightHandSide );
				}
			}

			/// <summary>
			/// Sets the specified restriction as the new
			/// <see cref="CustomSearch.Restriction"/> using SQL "OR" between
			/// the current restriction and the new one.
			/// </summary>
			public void RestrictionOr ( Restriction rightHandSide )
			{
				// This follows the same rules as RestrictionAnd. Mixing the two combines strictly
				// left to right: And(B) then Or(C) gives ((A AND B) OR C), not (A AND (B OR C)).
				if ( _restriction == null )
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or ( rightHandSide );
				}
			}
		}
		#endregion class CustomSearch
		#endregion Indexers
	}
	#endregion class TravelIDMappingRow

	#region class TravelIDMappingRecordData
	/// <summary>
	/// The TravelIDMappingRecordData is a wrapper class that
	/// gathers all of the columns in the database for TravelIDMapping.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TravelIDMappingRecordData
	{
		///<summary>
		/// The value of the Travelidmapping_Id column
		/// This member represents the primary key for the row and cannot be set through the setter property.
		/// You must use the appropriate GetFromXXX method to get the desired row.
		///</summary>
		public System.Int32 TravelidmappingId;
		///<summary>
		/// The value of the AssociateId column
		///</summary>
		public System.Int32 AssociateId;
		///<summary>
		/// The value of the TableNumber column
		///</summary>
		public System.Int16 TableNumber;
		///<summary>
		/// The value of the LocalId column
		///</summary>
		public System.Int32 LocalId;
		///<summary>
		/// The value of the ParentId column
		///</summary>
		public System.Int32 ParentId;
		///<summary>
		/// The value of the Counter column
		///</summary>
		public System.UInt32 Counter;
		///<summary>
		/// The value of the Cdb_Name column
		///</summary>
		public System.String CdbName = System.String.Empty;
		///<summary>
		/// The value of the Registered column
		///</summary>
		public System.DateTime Registered = System.DateTime.MinValue;
		///<summary>
		/// The value of the Registered_Associate_Id column
		///</summary>
		public System.Int32 RegisteredAssociateId;
		///<summary>
		/// The value of the Updated column
		///</summary>
		public System.DateTime Updated = System.DateTime.MinValue;
		///<summary>
		/// The value of the Updated_Associate_Id column
		///</summary>
		public System.Int32 UpdatedAssociateId;
		///<summary>
		/// The value of the UpdatedCount column
		///</summary>
		public System.Int16 UpdatedCount;
	}
	#endregion class TravelIDMappingRecordData
}
