/*
 * Maps one row of the OptType table onto an object that keeps two copies of every column: the
 * values last read from or written to the database, and the values being edited. Loading fills the
 * persisted copy and mirrors it into the current one. Setters change only the current copy and
 * raise change events. Saving builds its column list from the difference between the two copies
 * and, on success, copies current back to persisted. A row is new only while its persisted id is
 * zero, and it is dirty whenever any current value differs from its persisted twin. Nested idx
 * classes describe which rows to fetch and turn into loaded rows or row collections through
 * implicit conversions.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Security.Permissions;
using ZenreTix.Exceptions;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
	using Permissions = global::ZenreTix.Security.Permissions; // ZenreTix.CRM.Permissions would hide it
	/// <summary>
	/// Rows of table OptType
	/// </summary>
	[Obsolete( "Table OptType is no longer in use", true )]
	public class OptTypeRow
		: TableRowBase
		, IMDOListElement
	{
		#region class fields
		/// <summary>
		/// Persisted copies hold what OnLoad last read or what OnSaved last confirmed. They start
		/// at zero, an empty string or DateTime.MinValue, and a zero _persistedOptTypeId is what
		/// marks the row as new.
		/// </summary>
		protected int _persistedOptTypeId = 0;
		protected string _persistedName = string.Empty;
		protected short _persistedRank = 0;
		protected string _persistedTooltip = string.Empty;
		protected short _persistedDeleted = 0;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;

		/// <summary>
		/// Current copies hold the edited values. Setters, the indexer, Validate and idx UpdateRow
		/// write here, and comparing these fields with the persisted copies drives IsDirty and the
		/// update column list.
		/// </summary>
		protected int _currentOptTypeId = 0;
		protected string _currentName = string.Empty;
		protected short _currentRank = 0;
		protected string _currentTooltip = string.Empty;
		protected short _currentDeleted = 0;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;
		#endregion

		#region tableInfo
		/// <summary>
		/// Column metadata used to name fields in SQL parameters and rights checks. The constructor
		/// sets it, and OnLoad replaces it with whatever table info it is handed.
		/// </summary>
		private OptTypeTableInfo _tableInfo;
		#endregion

		#region Constructors
		/// <summary>
		/// Takes the table info from the idx that will load this row, so the row's field objects
		/// are the same instances the query used.
		/// </summary>
		protected internal OptTypeRow( OptTypeRowIdxBase idx )
			: base( idx )
		{
			if( idx != null )
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				// Without an idx the row falls back to the shared OptType table info.
				_tableInfo = TablesInfo.GetOptTypeTableInfo();
			}
		}

		/// <summary>
		/// The true flag on Obsolete turns any reference to these static helpers into a compile
		/// error. This one builds the row through ClassFactory instead of a direct constructor
		/// call.
		/// </summary>
		[Obsolete( "Table OptType is no longer in use", true )]
		public static OptTypeRow CreateNew()
		{
			OptTypeRow row = (OptTypeRow)ZenreTix.Factory.ClassFactory.Create( typeof( OptTypeRow ) );

			return row;
		}

		/// <summary>
		/// Always returns a row. The row is loaded only when the reader's id column is non-null;
		/// otherwise the caller gets an unloaded row whose persisted id is zero, so it reports
		/// IsNew.
		/// </summary>
		[Obsolete( "Table OptType is no longer in use", true )]
		public static OptTypeRow GetFromReader( SoDataReader reader, OptTypeTableInfo tableInfo )
		{
			OptTypeRow row = CreateNew();
			if(reader[tableInfo.OptTypeId] != null) row.Load( reader, tableInfo );
			return row;
		}


		/// <summary>
		/// The assignment invokes OptTypeRowIdxBase's implicit conversion, which runs the search
		/// through ToOptTypeRow and returns the loaded row.
		/// </summary>
		[Obsolete( "Table OptType is no longer in use", true )]
		public static OptTypeRow GetFromCustomSearch( CustomSearch query )
		{
			OptTypeRow optTypeRow = query;
			return optTypeRow;
		}

		/// <summary>
		/// Uses the same implicit conversion as GetFromCustomSearch. The idx restricts on OptTypeId
		/// equal to the argument and is loaded into a row on assignment.
		/// </summary>
		[Obsolete( "Table OptType is no longer in use", true )]
		public static OptTypeRow GetFromIdxOptTypeId( System.Int32 optTypeId )
		{
			OptTypeRow optTypeRow =
				new IdxOptTypeId( optTypeId );
			return optTypeRow;
		}

		/// <summary>
		/// Loads by Name through IdxName, whose restriction is an equality match on the Name
		/// column.
		/// </summary>
		[Obsolete( "Table OptType is no longer in use", true )]
		public static OptTypeRow GetFromIdxName( System.String name )
		{
			OptTypeRow optTypeRow =
				new IdxName( name );
			return optTypeRow;
		}


		/// <summary>
		/// Both properties return the same instance. This one meets the base class contract; the
		/// next gives the typed view needed for column access.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public OptTypeTableInfo OptTypeTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		#endregion

		#region SetDefaults
		/// <summary>
		/// Delegates to RowDefaulter, which receives the whole row.
		/// </summary>
		public override void SetDefaults()
		{
			RowDefaulter.SetDefaults( this );
		}
		#endregion

		#region ToString
		/// <summary>
		/// Example: a fresh row whose only change is Name set to "A" gives "OptType [New] [Dirty]
		/// (0) A, ". The id is always shown, while empty Name and Tooltip are skipped, and each
		/// printed text value carries a trailing comma and space.
		/// </summary>
		public override string ToString()
		{
			string st = "OptType ";
			if( IsNew )
				st += "[New] ";
			if( IsDirty )
				st += "[Dirty] ";

			st += "(" + _currentOptTypeId + ") ";
			if( _currentName != string.Empty ) st += _currentName + ", ";
			if( _currentTooltip != string.Empty ) st += _currentTooltip + ", ";

			return st;
		}
		#endregion

		#region IMDOListElement implementation
		/// <summary>
		/// Set by the list that hosts this row; Key depends on it.
		/// </summary>
		protected MDOListElementType _nodeType;

		public MDOListElementType ElementType
		{
			get
			{
				return _nodeType;
			}
			set
			{
				_nodeType = value;
			}
		}

		/// <summary>
		/// For Item, Heading and HeadingLink elements the key is the current OptTypeId. Any other
		/// element type throws SoException naming the concrete class.
		/// </summary>
		public int Key
		{
			get
			{
				switch( _nodeType )
				{
					case MDOListElementType.Item:
					case MDOListElementType.Heading:
					case MDOListElementType.HeadingLink:
					{
						return this.OptTypeId ;
					}

					default:
					{
						throw new SoException( "The nodetype was of the wrong type! Source: " + GetType().FullName );
					}
				}
			}
		}

		/// <summary>
		/// Returns the row itself, so list consumers can read every column from it.
		/// </summary>
		public object Value
		{
			get
			{
				return this;
			}
		}
		#endregion


		#region CheckPrimaryKey
		/// <summary>
		/// Writes only the current id. The persisted id catches up when OnSaved copies current to
		/// persisted after a successful insert or update, and until then IsNew stays true.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			(this as OptTypeRow)._currentOptTypeId = primaryKey;
		}
		#endregion

		#region InnerPrimaryKeyValue
		/// <summary>
		/// Wraps the current id as an SQL parameter. Because it reads the current copy, it reflects
		/// a key set through SetPrimaryKey or an idx UpdateRow rather than the loaded one.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter( Convert.ToInt32( _currentOptTypeId ) );
			}
		}
		#endregion

		#region InnerPrimaryKey
		/// <summary>
		/// Points at the OptTypeId column of whichever table info this row is currently bound to.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.OptTypeId;
			}
		}
		#endregion

		#region IsNew
		/// <summary>
		/// The persisted id becomes non-zero only through OnLoad or a successful OnSaved, so edits
		/// to the current id never change this answer.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return _persistedOptTypeId == 0;
			}
		}
		#endregion

		#region IsDirty
		/// <summary>
		/// Compares all ten columns, the id included, by value. Strings compare ordinally, so
		/// changing Name from "a" to "A" makes the row dirty, while writing the loaded value back
		/// makes it clean again.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					!(
						_currentOptTypeId == this._persistedOptTypeId
						&& _currentName == this._persistedName
						&& _currentRank == this._persistedRank
						&& _currentTooltip == this._persistedTooltip
						&& _currentDeleted == this._persistedDeleted
						&& _currentRegistered == this._persistedRegistered
						&& _currentRegisteredAssociateId == this._persistedRegisteredAssociateId
						&& _currentUpdated == this._persistedUpdated
						&& _currentUpdatedAssociateId == this._persistedUpdatedAssociateId
						&& _currentUpdatedCount == this._persistedUpdatedCount
					);
			}
		}
		#endregion

		#region InnerFieldValuePairs
		/// <summary>
		/// For a new row, every column including the id goes into the collection. For an existing
		/// row, only columns whose current value differs from the persisted one are included.
		/// Example: a loaded row with Rank changed from 3 to 5 yields a collection holding just
		/// Rank = 5, and an unchanged row yields an empty collection.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection coll = new ArgumentParameterCollection();

				if( IsNew )
				{
					coll[ _tableInfo.OptTypeId ] = S.Parameter( _currentOptTypeId );
					coll[ _tableInfo.Name ] = S.Parameter( _currentName );
					coll[ _tableInfo.Rank ] = S.Parameter( _currentRank );
					coll[ _tableInfo.Tooltip ] = S.Parameter( _currentTooltip );
					coll[ _tableInfo.Deleted ] = S.Parameter( _currentDeleted );
					coll[ _tableInfo.Registered ] = S.Parameter( _currentRegistered );
					coll[ _tableInfo.RegisteredAssociateId ] = S.Parameter( _currentRegisteredAssociateId );
					coll[ _tableInfo.Updated ] = S.Parameter( _currentUpdated );
					coll[ _tableInfo.UpdatedAssociateId ] = S.Parameter( _currentUpdatedAssociateId );
					coll[ _tableInfo.UpdatedCount ] = S.Parameter( _currentUpdatedCount );
				}
				else
				{
					// A saved row whose current id no longer matches its persisted id is refused
					// with SoIllegalOperationException before any column is collected.
					if( this._currentOptTypeId != this._persistedOptTypeId )
						throw new SoIllegalOperationException( "The persisted and current primary key (e.g. OptType.OptTypeId) should be the same for an SQL UPDATE command!" );
					
					if( _currentName != this._persistedName )
						coll[ _tableInfo.Name ] = S.Parameter( _currentName );
					if( _currentRank != this._persistedRank )
						coll[ _tableInfo.Rank ] = S.Parameter( _currentRank );
					if( _currentTooltip != this._persistedTooltip )
						coll[ _tableInfo.Tooltip ] = S.Parameter( _currentTooltip );
					if( _currentDeleted != this._persistedDeleted )
						coll[ _tableInfo.Deleted ] = S.Parameter( _currentDeleted );
					if( _currentRegistered != this._persistedRegistered )
						coll[ _tableInfo.Registered ] = S.Parameter( _currentRegistered );
					if( _currentRegisteredAssociateId != this._persistedRegisteredAssociateId )
						coll[ _tableInfo.RegisteredAssociateId ] = S.Parameter( _currentRegisteredAssociateId );
					if( _currentUpdated != this._persistedUpdated )
						coll[ _tableInfo.Updated ] = S.Parameter( _currentUpdated );
					if( _currentUpdatedAssociateId != this._persistedUpdatedAssociateId )
						coll[ _tableInfo.UpdatedAssociateId ] = S.Parameter( _currentUpdatedAssociateId );
					if( _currentUpdatedCount != this._persistedUpdatedCount )
						coll[ _tableInfo.UpdatedCount ] = S.Parameter( _currentUpdatedCount );
				}

				return coll;
			}
		}
		#endregion

		#region Data fields
		#region OptTypeId
		/// <summary>
		/// Read-only here; the id changes only through SetPrimaryKey, idx UpdateRow, OnLoad or
		/// Reset.
		/// </summary>
		public virtual System.Int32  OptTypeId
		{
			get
			{
				return _currentOptTypeId;
			}
		}
		#endregion

		#region Name
		/// <summary>
		/// Every column setter follows the same order: demand the strong-name permission, do
		/// nothing if the value is unchanged, raise the row-wide change callback and then the
		/// column's own event while the old value still sits in the current field, and only then
		/// store the new value. If a handler throws, the field keeps its old value.
		/// </summary>
		public virtual System.String  Name
		{
			get
			{
				return _currentName;
			}

			set
			{
				// Demanded before the comparison, so even a no-op assignment fails for a caller
				// without the permission.
				Permissions.SoStrongName.Permission.Demand();

				if( _currentName != value )
				{
					// Handlers receive the persisted value, the value being replaced and the new
					// value, in that order.
					if( _onValueChange != null)_onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
					if( this._onNameChange != null ) this._onNameChange( this, this._persistedName, this._currentName, value );
					
					_currentName = value;
				}
			}
		}
		#endregion

		#region Rank
		/// <summary>
		/// Same demand, compare, notify and store order as Name, applied to a short column.
		/// </summary>
		public virtual System.Int16  Rank
		{
			get
			{
				return _currentRank;
			}

			set
			{
				Permissions.SoStrongName.Permission.Demand();

				if( _currentRank != value )
				{
					if( _onValueChange != null)_onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
					if( this._onRankChange != null ) this._onRankChange( this, this._persistedRank, this._currentRank, value );
					
					_currentRank = value;
				}
			}
		}
		#endregion

		#region Tooltip
		public virtual System.String  Tooltip
		{
			get
			{
				return _currentTooltip;
			}

			set
			{
				Permissions.SoStrongName.Permission.Demand();

				if( _currentTooltip != value )
				{
					if( _onValueChange != null)_onValueChange(this, _tableInfo.Tooltip, _persistedTooltip, _currentTooltip, value);
					if( this._onTooltipChange != null ) this._onTooltipChange( this, this._persistedTooltip, this._currentTooltip, value );
					
					_currentTooltip = value;
				}
			}
		}
		#endregion

		#region Deleted
		/// <summary>
		/// Kept as a short; the setter compares and stores the exact value with no range check.
		/// </summary>
		public virtual System.Int16  Deleted
		{
			get
			{
				return _currentDeleted;
			}

			set
			{
				Permissions.SoStrongName.Permission.Demand();

				if( _currentDeleted != value )
				{
					if( _onValueChange != null)_onValueChange(this, _tableInfo.Deleted, _persistedDeleted, _currentDeleted, value);
					if( this._onDeletedChange != null ) this._onDeletedChange( this, this._persistedDeleted, this._currentDeleted, value );
					
					_currentDeleted = value;
				}
			}
		}
		#endregion

		#region Registered
		/// <summary>
		/// DateTime equality compares ticks only, so assigning a value that differs just in Kind
		/// counts as unchanged and raises no events.
		/// </summary>
		public virtual System.DateTime  Registered
		{
			get
			{
				return _currentRegistered;
			}

			set
			{
				Permissions.SoStrongName.Permission.Demand();

				if( _currentRegistered != value )
				{
					if( _onValueChange != null)_onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					if( this._onRegisteredChange != null ) this._onRegisteredChange( this, this._persistedRegistered, this._currentRegistered, value );
					
					_currentRegistered = value;
				}
			}
		}
		#endregion

		#region RegisteredAssociateId
		public virtual System.Int32  RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}

			set
			{
				Permissions.SoStrongName.Permission.Demand();

				if( _currentRegisteredAssociateId != value )
				{
					if( _onValueChange != null)_onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					if( this._onRegisteredAssociateIdChange != null ) this._onRegisteredAssociateIdChange( this, this._persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value );
					
					_currentRegisteredAssociateId = value;
				}
			}
		}
		#endregion

		#region Updated
		public virtual System.DateTime  Updated
		{
			get
			{
				return _currentUpdated;
			}

			set
			{
				Permissions.SoStrongName.Permission.Demand();

				if( _currentUpdated != value )
				{
					if( _onValueChange != null)_onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					if( this._onUpdatedChange != null ) this._onUpdatedChange( this, this._persistedUpdated, this._currentUpdated, value );
					
					_currentUpdated = value;
				}
			}
		}
		#endregion

		#region UpdatedAssociateId
		public virtual System.Int32  UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}

			set
			{
				Permissions.SoStrongName.Permission.Demand();

				if( _currentUpdatedAssociateId != value )
				{
					if( _onValueChange != null)_onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					if( this._onUpdatedAssociateIdChange != null ) this._onUpdatedAssociateIdChange( this, this._persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value );
					
					_currentUpdatedAssociateId = value;
				}
			}
		}
		#endregion

		#region UpdatedCount
		/// <summary>
		/// The setter neither increments nor checks this counter; whatever value is assigned is
		/// stored.
		/// </summary>
		public virtual System.Int16  UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}

			set
			{
				Permissions.SoStrongName.Permission.Demand();

				if( _currentUpdatedCount != value )
				{
					if( _onValueChange != null)_onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					if( this._onUpdatedCountChange != null ) this._onUpdatedCountChange( this, this._persistedUpdatedCount, this._currentUpdatedCount, value );
					
					_currentUpdatedCount = value;
				}
			}
		}
		#endregion
		#endregion Data fields

		#region Indexer, without reflection ;-)
		/// <summary>
		/// Field names are matched after removing underscores and lowercasing, so
		/// "Registered_Associate_Id" and "REGISTEREDASSOCIATEID" reach the same column. Reads go
		/// through the public properties.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch( fieldName.Replace("_","").ToLowerInvariant() )
				{
					case "opttypeid":
						return this.OptTypeId;

					case "name":
						return this.Name;

					case "rank":
						return this.Rank;

					case "tooltip":
						return this.Tooltip;

					case "deleted":
						return this.Deleted;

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

				}

				// Reached only when no case matched, since every case returns.
				throw new SoException( "Unknown field: " + fieldName );
			}

			// Writes go through the property setters, so they carry the same permission demand and
			// change events. The casts unbox, so the boxed value must be exactly the column's
			// type: a boxed int assigned to Rank throws InvalidCastException.
			set
			{
				switch( fieldName.Replace("_","").ToLowerInvariant() )
				{
					// The id is never writable through the indexer.
					case "opttypeid":
						throw new SoException( "It is not possible assign a value to the primary key." );

					case "name":
						this.Name = ( string )value;
						break;

					case "rank":
						this.Rank = ( short )value;
						break;

					case "tooltip":
						this.Tooltip = ( string )value;
						break;

					case "deleted":
						this.Deleted = ( short )value;
						break;

					case "registered":
						this.Registered = ( System.DateTime )value;
						break;

					case "registeredassociateid":
						this.RegisteredAssociateId = ( int )value;
						break;

					case "updated":
						this.Updated = ( System.DateTime )value;
						break;

					case "updatedassociateid":
						this.UpdatedAssociateId = ( int )value;
						break;

					case "updatedcount":
						this.UpdatedCount = ( short )value;
						break;

					default:
						throw new SoException( "Unknown field: " + fieldName );
				}
			}
		}
		#endregion

		#region GetPersistedFieldValue
		/// <summary>
		/// Returns the loaded value of a column, or that column's zero value (0, (short)0, an empty
		/// string or DateTime.MinValue) when the sentries deny Read. A denied field therefore looks
		/// the same as an empty one by value alone. Fields that fail the table test yield null.
		/// </summary>
		public override object GetPersistedFieldValue( FieldInfo field )
		{
			// A loaded row must be handed the exact FieldInfo objects of its own table info, while
			// a new row only needs a field from an equivalent table. A field meeting neither test
			// falls to the null branch.
			if( ( field.Parent == this.TableInfo && ! this.IsNew ) || // not a new node; field's parent is same instance, so is the TableInfo
				( field.Parent.IsSameTable( this.TableInfo ) && this.IsNew ) ) // this is a new node; field's parent is a clone, but the same table, so check via that.
			{
				switch( field.Name.Replace("_","").ToLowerInvariant() )
				{
					case "opttypeid":
						if( ! _sentries.FieldRight( _tableInfo.OptTypeId ).CanDo( EFieldRight.Read  ) )
						{
							return 0;
						}

						return this._persistedOptTypeId;

					case "name":
						if( ! _sentries.FieldRight( _tableInfo.Name ).CanDo( EFieldRight.Read  ) )
						{
							return string.Empty;
						}

						return this._persistedName;

					case "rank":
						if( ! _sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read  ) )
						{
							return (short)0;
						}

						return this._persistedRank;

					case "tooltip":
						if( ! _sentries.FieldRight( _tableInfo.Tooltip ).CanDo( EFieldRight.Read  ) )
						{
							return string.Empty;
						}

						return this._persistedTooltip;

					case "deleted":
						if( ! _sentries.FieldRight( _tableInfo.Deleted ).CanDo( EFieldRight.Read  ) )
						{
							return (short)0;
						}

						return this._persistedDeleted;

					case "registered":
						if( ! _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read  ) )
						{
							return System.DateTime.MinValue;
						}

						return this._persistedRegistered;

					case "registeredassociateid":
						if( ! _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read  ) )
						{
							return 0;
						}

						return this._persistedRegisteredAssociateId;

					case "updated":
						if( ! _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read  ) )
						{
							return System.DateTime.MinValue;
						}

						return this._persistedUpdated;

					case "updatedassociateid":
						if( ! _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read  ) )
						{
							return 0;
						}

						return this._persistedUpdatedAssociateId;

					case "updatedcount":
						if( ! _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read  ) )
						{
							return (short)0;
						}

						return this._persistedUpdatedCount;

				}

				// Reached when the field passes the table test but its name matches none of the
				// ten columns.
				throw new SoException( "Unknown field: " + field.Name );
			}
			else
				return null;// current table's field was not in the updatemask/fieldlist.
			// Or, maybe, a new table was introduced, and persistence requested 
			// for field data on that table.
		}
		#endregion

		#region IsPersistedFieldValueKnown
		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue but answers only whether Read is
		/// granted. Unmatched tables and unknown names give false, not null or an exception.
		/// </summary>
		public override bool IsPersistedFieldValueKnown( FieldInfo field )
		{
			if( ( field.Parent == this.TableInfo && ! this.IsNew ) || // not a new node; field's parent is same instance, so is the TableInfo
				( field.Parent.IsSameTable( this.TableInfo ) && this.IsNew ) ) // this is a new node; field's parent is a clone, but the same table, so check via that.
			{
				switch( field.Name.Replace("_","").ToLowerInvariant() )
				{
					case "opttypeid":
						return _sentries.FieldRight( _tableInfo.OptTypeId ).CanDo( EFieldRight.Read  );

					case "name":
						return _sentries.FieldRight( _tableInfo.Name ).CanDo( EFieldRight.Read  );

					case "rank":
						return _sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read  );

					case "tooltip":
						return _sentries.FieldRight( _tableInfo.Tooltip ).CanDo( EFieldRight.Read  );

					case "deleted":
						return _sentries.FieldRight( _tableInfo.Deleted ).CanDo( EFieldRight.Read  );

					case "registered":
						return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read  );

					case "registeredassociateid":
						return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read  );

					case "updated":
						return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read  );

					case "updatedassociateid":
						return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read  );

					case "updatedcount":
						return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read  );

				}
			}

			return false;
		}
		#endregion

		#region Events
		#region OnNameChange
		/// <summary>
		/// Each column event pairs a protected backing event, raised from the setter, with a public
		/// event whose accessors only add and remove handlers on it.
		/// </summary>
		protected event OnFieldChange<System.String> _onNameChange;
		public event OnFieldChange<System.String> OnNameChange
		{
			add
			{
				_onNameChange += value;
			}
			remove
			{
				_onNameChange -= value;
			}
		}
		#endregion
		#region OnRankChange
		protected event OnFieldChange<System.Int16> _onRankChange;
		public event OnFieldChange<System.Int16> OnRankChange
		{
			add
			{
				_onRankChange += value;
			}
			remove
			{
				_onRankChange -= value;
			}
		}
		#endregion
		#region OnTooltipChange
		protected event OnFieldChange<System.String> _onTooltipChange;
		public event OnFieldChange<System.String> OnTooltipChange
		{
			add
			{
				_onTooltipChange += value;
			}
			remove
			{
				_onTooltipChange -= value;
			}
		}
		#endregion
		#region OnDeletedChange
		protected event OnFieldChange<System.Int16> _onDeletedChange;
		public event OnFieldChange<System.Int16> OnDeletedChange
		{
			add
			{
				_onDeletedChange += value;
			}
			remove
			{
				_onDeletedChange -= value;
			}
		}
		#endregion
		#region OnRegisteredChange
		protected event OnFieldChange<System.DateTime> _onRegisteredChange;
		public event OnFieldChange<System.DateTime> OnRegisteredChange
		{
			add
			{
				_onRegisteredChange += value;
			}
			remove
			{
				_onRegisteredChange -= value;
			}
		}
		#endregion
		#region OnRegisteredAssociateIdChange
		protected event OnFieldChange<System.Int32> _onRegisteredAssociateIdChange;
		public event OnFieldChange<System.Int32> OnRegisteredAssociateIdChange
		{
			add
			{
				_onRegisteredAssociateIdChange += value;
			}
			remove
			{
				_onRegisteredAssociateIdChange -= value;
			}
		}
		#endregion
		#region OnUpdatedChange
		protected event OnFieldChange<System.DateTime> _onUpdatedChange;
		public event OnFieldChange<System.DateTime> OnUpdatedChange
		{
			add
			{
				_onUpdatedChange += value;
			}
			remove
			{
				_onUpdatedChange -= value;
			}
		}
		#endregion
		#region OnUpdatedAssociateIdChange
		protected event OnFieldChange<System.Int32> _onUpdatedAssociateIdChange;
		public event OnFieldChange<System.Int32> OnUpdatedAssociateIdChange
		{
			add
			{
				_onUpdatedAssociateIdChange += value;
			}
			remove
			{
				_onUpdatedAssociateIdChange -= value;
			}
		}
		#endregion
		#region OnUpdatedCountChange
		protected event OnFieldChange<System.Int16> _onUpdatedCountChange;
		public event OnFieldChange<System.Int16> OnUpdatedCountChange
		{
			add
			{
				_onUpdatedCountChange += value;
			}
			remove
			{
				_onUpdatedCountChange -= value;
			}
		}
		#endregion

		#endregion

		#region Reset
		/// <summary>
		/// Discards edits by copying every persisted value into its current twin, after which
		/// IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			_currentOptTypeId = _persistedOptTypeId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		#endregion Reset

		#region OnLoad
		/// <summary>
		/// Rebinds the row to the given table info; the cast throws if it is not OptType table
		/// info. Each column value is cast straight to its CLR type. Reset then makes current equal
		/// to persisted, so a freshly loaded row is not dirty, and it is not new when its id is
		/// non-zero.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (OptTypeTableInfo)tableInfo;

			_persistedOptTypeId = (Int32)reader[_tableInfo.OptTypeId];
			_persistedName = (System.String)reader[_tableInfo.Name];
			_persistedRank = (Int16)reader[_tableInfo.Rank];
			_persistedTooltip = (System.String)reader[_tableInfo.Tooltip];
			_persistedDeleted = (Int16)reader[_tableInfo.Deleted];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
			
			Reset();
		}
		#endregion OnLoad
		#region OnSave
		protected override void OnSave(BatchSave batchSave)
		{
			// Passes straight to the base implementation.
			base.OnSave(batchSave);
		}
		#endregion OnSave
		#region OnSaved
		/// <summary>
		/// Only a successful insert or update commits current values to persisted. A failed save,
		/// or a statement of another type, leaves both copies as they were, so the row stays dirty.
		/// The copy happens before base.OnSaved, so by the time that runs, IsDirty is already false
		/// and IsNew reflects the saved id.
		/// </summary>
		protected override void OnSaved(bool bSucceeded)
		{
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) )
			{
				_persistedOptTypeId = _currentOptTypeId;
				_persistedName = _currentName;
				_persistedRank = _currentRank;
				_persistedTooltip = _currentTooltip;
				_persistedDeleted = _currentDeleted;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
			base.OnSaved(bSucceeded);
		}
		#endregion OnSaved
		#region Validate
		/// <summary>
		/// Each current field is passed by ref with its column metadata, so the validator can
		/// replace a value as well as check it.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentOptTypeId, _tableInfo.OptTypeId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion Validate
		#region IDX Classes
		#region OptTypeRowIdxBase
		/// <summary>
		/// This class contains methods used to find one or more instances of OptTypeRow.
		/// </summary>
		/// <exclude/>
		public abstract class OptTypeRowIdxBase
			: IdxBase<OptTypeTableInfo>
		{
			/// <summary>
			/// Every idx is bound to the shared OptType table info, which the row constructor then
			/// adopts.
			/// </summary>
			protected OptTypeRowIdxBase()
				: base( TablesInfo.GetOptTypeTableInfo() )
			{}

			[Obsolete( "Use the inherited TableInfo property instead.", false )]
			public OptTypeTableInfo OptTypeTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			/// <summary>
			/// Loads without a load handler.
			/// </summary>
			public OptTypeRow ToOptTypeRow()
			{
				return ToOptTypeRow((ITableRowLoadHandler)null);
			}

			/// <summary>
			/// Asserts the strong-name permission, so demands for it made during creation and
			/// loading stop here instead of walking further up the stack. It then creates the row
			/// through ClassFactory, passing this idx for the constructor's table info, and RowLoad
			/// runs the query with the optional handler.
			/// </summary>
			public OptTypeRow ToOptTypeRow(ITableRowLoadHandler handler)
			{
				Permissions.SoStrongName.Permission.Assert();

				OptTypeRow optTypeRow =
					(OptTypeRow)ZenreTix.Factory.ClassFactory.Create(	typeof( OptTypeRow ),
																		new Object[]{ this } );
				optTypeRow.RowLoad( handler );

				return optTypeRow;
			}

			/// <summary>
			/// Lets any idx be assigned straight to an OptTypeRow variable. The conversion performs
			/// the database load, so the assignment triggers a query.
			/// </summary>
			public static implicit operator OptTypeRow( OptTypeRowIdxBase pThis )
			{
				return pThis.ToOptTypeRow();
			}

			public OptTypeRows ToOptTypeRows()
			{
				return this.ToOptTypeRows(null);
			}

			/// <summary>
			/// Creates the collection through ClassFactory with this idx and the handler factory,
			/// which may be null; this method itself runs no load.
			/// </summary>
			public OptTypeRows ToOptTypeRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				Permissions.SoStrongName.Permission.Assert();

				OptTypeRows optTypeRows =
					(OptTypeRows)ZenreTix.Factory.ClassFactory.Create(	typeof( OptTypeRows ),
																		new Object[]{ this, tableRowHandlerFactory } );
				return optTypeRows;
			}

			/// <summary>
			/// Conversion to a collection, parallel to the single-row conversion above.
			/// </summary>
			public static implicit operator OptTypeRows( OptTypeRowIdxBase pThis )
			{
				return pThis.ToOptTypeRows();
			}
		}
		#endregion OptTypeRowIdxBase

		#region OptTypeRowIdx
		/// <summary>
		/// Base class for all OptTypeRow idx classes. If you need to, for some weird reason, circumvent the
		/// supplied idx classes in the system, derive from this class, and you can still use the found OptTypeRows
		/// with the rest.
		/// </summary>
		/// <exclude/>
		public abstract class OptTypeRowIdx
			: OptTypeRowIdxBase
		{
			/// <summary>
			/// Intermediate base for every concrete idx class here; it adds nothing to
			/// OptTypeRowIdxBase.
			/// </summary>
			protected OptTypeRowIdx()
				: base()
			{}
		}
		#endregion OptTypeRowIdx

		#region IdxOptTypeId
		[Obsolete( "This table is no longer in use!", true )]
		public class IdxOptTypeId
			: OptTypeRowIdx
		{
			/// <summary>
			/// The searched id, used both in the restriction and to pre-fill a row.
			/// </summary>
			private	System.Int32 _optTypeId;

			[Obsolete( "This table is no longer in use!", true )]
			public IdxOptTypeId( System.Int32 optTypeId )
			{
				_optTypeId = optTypeId;
			}

			/// <summary>
			/// Copies the searched id into the row's current id only, leaving the persisted id
			/// untouched.
			/// </summary>
			public override void UpdateRow( TableRowBase row )
			{
				OptTypeRow optTypeRow = (OptTypeRow)row;
				optTypeRow._currentOptTypeId  = _optTypeId;
			}

			/// <summary>
			/// Restricts the query to rows whose OptTypeId equals the searched id, passed as a
			/// parameter.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.OptTypeId.Equal( S.Parameter( _optTypeId ) );
				}
			}
		}
		#endregion IdxOptTypeId

		#region IdxName
		[Obsolete( "This table is no longer in use!", true )]
		public class IdxName
			: OptTypeRowIdx
		{
			private	System.String _name;

			[Obsolete( "This table is no longer in use!", true )]
			public IdxName( System.String name )
			{
				_name = name;
			}

			/// <summary>
			/// Writes the searched name into the row's current Name field directly, bypassing the
			/// setter, so no permission demand and no change events occur.
			/// </summary>
			public override void UpdateRow( TableRowBase row )
			{
				OptTypeRow optTypeRow = (OptTypeRow)row;
				optTypeRow._currentName  = _name;
			}

			/// <summary>
			/// Matches Name exactly, with the value passed as an SQL parameter.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.Name.Equal( S.Parameter( _name ) );
				}
			}
		}
		#endregion IdxName

		#region CustomSearch
		/// <summary>
		/// Loads whatever restriction and ordering the caller assembles on this object.
		/// </summary>
		[Obsolete( "This table is no longer in use!", true )]
		public sealed class CustomSearch
			: OptTypeRowIdx
		{
			/// <summary>
			/// Starts null, meaning no restriction until one is assigned or combined.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;


			[Obsolete( "This table is no longer in use!", true )]
			public CustomSearch()
			{
				// The order-by object exists from construction and is exposed read-only, so
				// callers add sort terms to it rather than replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			#region UpdateRow
			public override void UpdateRow(TableRowBase row)
			{
			}
			#endregion


			#region InnerRestriction, InnerOrderBy
			/// <summary>
			/// Hands the accumulated restriction and ordering to the base query; with nothing set,
			/// the restriction is null.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			#endregion

			#region Restriction
			/// <summary>
			/// Assigning replaces everything combined so far through RestrictionAnd or
			/// RestrictionOr.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			#endregion



			#region OrderBy
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			#endregion

			#region AddRestriction, AddOrder
			/// <summary>
			/// The first call just takes the argument; later calls wrap the existing expression.
			/// Example: RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives (a
			/// Or b) And c, grouped strictly by call order.
			/// </summary>
			public void RestrictionAnd( Restriction rightHandSide )
			{
				if( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And( rightHandSide );
			}

			/// <summary>
			/// Same as RestrictionAnd but joins with Or, so ordering the calls decides the
			/// grouping.
			/// </summary>
			public void RestrictionOr( Restriction rightHandSide )
			{
				if( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or( rightHandSide );
			}
			#endregion
		}
		#endregion
		#endregion IDX Classes
	}
}
