using System;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Caching;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a row in the table PersInt.
	/// </summary>
	[ ExcludeFromCodeCoverage ]
	public partial class PersIntRow : TableRowBase, IMDOListElement
	{
		private PersIntTableInfo _tableInfo;

		/// <summary>
		/// The persisted fields hold the last values loaded or saved, and the current fields hold
		/// the edits. IsDirty and the UPDATE column list come from comparing the two sets.
		/// </summary>
		protected int _persistedPersIntId;
		protected string _persistedName = string.Empty;
		protected short _persistedRank;
		protected string _persistedTooltip = string.Empty;
		protected short _persistedDeleted;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		protected int _currentPersIntId;
		protected string _currentName = string.Empty;
		protected short _currentRank;
		protected string _currentTooltip = string.Empty;
		protected short _currentDeleted;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected MDOListElementType _nodeType;

		/// <summary>
		/// Gets and sets the value for IMDOListElement.ElementType.
		/// </summary>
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
		/// Gets the key value of this object (unique accross the elements inside the MDO).
		/// </summary>
		public int Key
		{
			get
			{
				// The key is the primary key for every list-element type handled here; any other
				// node type is rejected.
				switch ( _nodeType )
				{
					case MDOListElementType.Item:
					case MDOListElementType.Heading:
					case MDOListElementType.HeadingLink:
						return PersIntId;

					default:
						throw new SoException( "The nodetype was of the wrong type! Source: " + GetType().FullName, true );
				}
			}
		}

		/// <summary>
		///	Gets a reference to the object in which this element is stored.
		/// </summary>
		public object Value
		{
			get
			{
				return this;
			}
		}

		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched without regard to case or underscores, so "Pers_Int_Id"
				// and "persintid" reach the same field.
				switch ( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "persintid":
						return PersIntId;
					case "name":
						return Name;
					case "rank":
						return Rank;
					case "tooltip":
						return Tooltip;
					case "deleted":
						return Deleted;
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
						throw new System.ArgumentException( "Unknown field: " + fieldName );
				}
			}

			set
			{
				switch ( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "persintid":
						// Assignments go through the typed setters, so the object passed in must
						// already be of the exact column type. An int for Rank fails the unboxing
						// cast to short.
						throw new SoException( "It is not possible assign a value to the primary key.", true );
					case "name":
						Name = ( string )value;
						break;
					case "rank":
						Rank = ( short )value;
						break;
					case "tooltip":
						Tooltip = ( string )value;
						break;
					case "deleted":
						Deleted = ( short )value;
						break;
					case "registered":
						Registered = ( System.DateTime )value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = ( int )value;
						break;
					case "updated":
						Updated = ( System.DateTime )value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = ( int )value;
						break;
					case "updatedcount":
						UpdatedCount = ( short )value;
						break;
					default:
						throw new System.ArgumentException( "Unknown field: " + fieldName );
				}
			}
		}

		/// <summary>
		/// Sets the value in the row fields. This allows inherited classes (e.g. PersIntRow)
		/// to access protected row fields outside the class.
		/// </summary>
		protected override void InternalSetValue( string fieldName, object value )
		{
			switch ( fieldName.ToLowerInvariant().Replace( "_", "" ) )
			{
				case "persintid":
					// Same mapping and casts as the indexer setter. The primary key can only
					// change through SetPrimaryKey or SetRowAsNew.
					throw new SoException( "It is not possible assign a value to the primary key.", true );
				case "name":
					Name = ( string )value;
					break;
				case "rank":
					Rank = ( short )value;
					break;
				case "tooltip":
					Tooltip = ( string )value;
					break;
				case "deleted":
					Deleted = ( short )value;
					break;
				case "registered":
					Registered = ( System.DateTime )value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = ( int )value;
					break;
				case "updated":
					Updated = ( System.DateTime )value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = ( int )value;
					break;
				case "updatedcount":
					UpdatedCount = ( short )value;
					break;
				default:
					throw new System.ArgumentException( "Unknown field: " + fieldName );
			}
		}

		public override object GetPersistedFieldValue( ZenreTix.Data.SQL.FieldInfo field )
		{
			// Handles only fields of this row's own table. A loaded row needs the same TableInfo
			// instance, while a new row accepts any instance of the same table; every other case
			// returns null.
			if ( ( field.Parent == TableInfo && ( !IsNew ) ) || ( field.Parent.IsSameTable( TableInfo ) && IsNew ) )
			{
				switch ( field.Name.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "persintid":
						// When read rights are missing, the column's default value is returned, so
						// callers cannot tell a hidden value from a stored zero or empty value.
						// Use IsPersistedFieldValueKnown to tell them apart.
						return _sentries.FieldRight( _tableInfo.PersIntId ).CanDo( EFieldRight.Read ) ? _persistedPersIntId : 0;
					case "name":
						return _sentries.FieldRight( _tableInfo.Name ).CanDo( EFieldRight.Read ) ? _persistedName : string.Empty;
					case "rank":
						return _sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read ) ? _persistedRank : Convert.ToInt16( 0 );
					case "tooltip":
						return _sentries.FieldRight( _tableInfo.Tooltip ).CanDo( EFieldRight.Read ) ? _persistedTooltip : string.Empty;
					case "deleted":
						return _sentries.FieldRight( _tableInfo.Deleted ).CanDo( EFieldRight.Read ) ? _persistedDeleted : Convert.ToInt16( 0 );
					case "registered":
						return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) ? _persistedUpdatedCount : Convert.ToInt16( 0 );
					default:
						throw new System.ArgumentException( "Unknown field: " + field.Name );
				}
			}

			return null;
		}

		public override bool IsPersistedFieldValueKnown( ZenreTix.Data.SQL.FieldInfo field )
		{
			// Follows the same table test as GetPersistedFieldValue. The result is true only when
			// the field belongs to this row and the user has read rights on it.
			if ( ( field.Parent == TableInfo && ( !IsNew ) ) || ( field.Parent.IsSameTable( TableInfo ) && IsNew ) )
			{
				switch ( field.Name.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "persintid":
						return _sentries.FieldRight( _tableInfo.PersIntId ).CanDo( EFieldRight.Read );
					case "name":
						return _sentries.FieldRight( _tableInfo.Name ).CanDo( EFieldRight.Read );
					case "rank":
						return _sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read );
					case "tooltip":
						return _sentries.FieldRight( _tableInfo.Tooltip ).CanDo( EFieldRight.Read );
					case "deleted":
						return _sentries.FieldRight( _tableInfo.Deleted ).CanDo( EFieldRight.Read );
					case "registered":
						return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read );
					case "registeredassociateid":
						return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read );
					case "updated":
						return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read );
					case "updatedassociateid":
						return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read );
					case "updatedcount":
						return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read );
				}
			}

			return false;
		}

		protected internal PersIntRow( PersIntRowIdxBase idx ) : base( idx )
		{
			// A null index falls back to the shared PersInt table info, so the row always has
			// table metadata.
			_tableInfo = ( PersIntTableInfo )( ( idx != null ) ? idx.TableInfo : TablesInfo.GetPersIntTableInfo() );
		}

		/// <summary>
		/// Creates a new PersIntRow object.
		/// </summary>
		public static PersIntRow CreateNew()
		{
			return ( PersIntRow )ClassFactory.Create( typeof( PersIntRow ) );
		}

		/// <summary>
		/// Gets a row from a reader created by a PersIntRow.CreateSelect() command.
		/// If reader is null or reader is not on a row, an empty row will be returned.
		/// </summary>
		public static PersIntRow GetFromReader( SoDataReader reader, PersIntTableInfo tableInfo )
		{
			PersIntRow row = CreateNew();
			// A null primary-key column means the reader has no row here, so an unloaded new row
			// is returned instead.
			if ( reader[tableInfo.PersIntId] != null )
				row.Load( reader, tableInfo );
			return row;
		}

		/// <summary>
		/// Returns the TableInfo instance which contains the meta data that defines this row type.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Gets the typed tableInfo object for the PersInt table.
		/// </summary>
		public PersIntTableInfo PersIntTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns the name of this class and the values of the primary key fields and a part of the unique 
		/// key fields which have a value (makes it possible to distinguish rows in logging and debugging).
		/// </summary>
		public override string ToString()
		{
			string result = "PersInt ";
			if ( IsNew ) result += "[New] ";
			if ( IsDirty ) result += "[Dirty] ";
			result += "(" + PersIntId.ToString() + ") ";
			// Only fields differing from the empty string are shown, which keeps log lines short
			// for rows that are blank.
			if ( _currentName != string.Empty ) result += _currentName + ", ";
			if ( _currentTooltip != string.Empty ) result += _currentTooltip + ", ";
			return result;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter( Convert.ToInt32( _currentPersIntId ) );
			}
		}
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.PersIntId;
			}
		}


		/// <summary>
		/// Returns true if this row has not previously been stored to the database; otherwise, false.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A persisted id of 0 marks a row that has never been saved. Loading or saving
				// fills it with the database id.
				return _persistedPersIntId == 0;
			}
		}

		/// <summary>
		/// This method will not store any information to the database, instead it will
		/// make this row "for insert" when it is later saved. This might be useful
		/// if you want to copy the content from an existing row and first want to make
		/// it an exact copy... only replacing some values before storing it to the database.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedPersIntId = 0;
			// Setting the current id to -1 and the persisted id to 0 makes the row both new and
			// dirty, so the next save inserts it as a new row.
			_currentPersIntId = -1;
		}

		/// <summary>
		/// Returns true if the internal state of this row has changed since it was loaded or saved.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The id is compared too, so SetRowAsNew alone makes the row dirty even when no
				// other field changed.
				return _currentPersIntId != _persistedPersIntId ||
					_currentName != _persistedName ||
					_currentRank != _persistedRank ||
					_currentTooltip != _persistedTooltip ||
					_currentDeleted != _persistedDeleted ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argumentParameters = new ArgumentParameterCollection();
				// An INSERT sends every column, while an UPDATE sends only the changed ones.
				// Setting a field back to its loaded value drops it from the UPDATE.
				if ( IsNew )
				{
					argumentParameters[_tableInfo.PersIntId] = S.Parameter( _currentPersIntId );
					argumentParameters[_tableInfo.Name] = S.Parameter( _currentName );
					argumentParameters[_tableInfo.Rank] = S.Parameter( _currentRank, true );
					argumentParameters[_tableInfo.Tooltip] = S.Parameter( _currentTooltip );
					argumentParameters[_tableInfo.Deleted] = S.Parameter( _currentDeleted, true );
					argumentParameters[_tableInfo.Registered] = S.Parameter( _currentRegistered );
					argumentParameters[_tableInfo.RegisteredAssociateId] = S.Parameter( _currentRegisteredAssociateId );
					argumentParameters[_tableInfo.Updated] = S.Parameter( _currentUpdated );
					argumentParameters[_tableInfo.UpdatedAssociateId] = S.Parameter( _currentUpdatedAssociateId );
					argumentParameters[_tableInfo.UpdatedCount] = S.Parameter( _currentUpdatedCount, true );
				}
				else
				{
					// An UPDATE is keyed on the persisted id, so a changed current id on a loaded
					// row cannot be written and is refused.
					if ( _currentPersIntId != _persistedPersIntId )
						throw new SoIllegalOperationException( "The persisted and current primary key (e.g. PersInt.PersIntId) should be the same for an SQL UPDATE command!", true );
					if ( _currentName != _persistedName )
						argumentParameters[_tableInfo.Name] = S.Parameter( _currentName );
					if ( _currentRank != _persistedRank )
						argumentParameters[_tableInfo.Rank] = S.Parameter( _currentRank, true );
					if ( _currentTooltip != _persistedTooltip )
						argumentParameters[_tableInfo.Tooltip] = S.Parameter( _currentTooltip );
					if ( _currentDeleted != _persistedDeleted )
						argumentParameters[_tableInfo.Deleted] = S.Parameter( _currentDeleted, true );
					if ( _currentRegistered != _persistedRegistered )
						argumentParameters[_tableInfo.Registered] = S.Parameter( _currentRegistered );
					if ( _currentRegisteredAssociateId != _persistedRegisteredAssociateId )
						argumentParameters[_tableInfo.RegisteredAssociateId] = S.Parameter( _currentRegisteredAssociateId );
					if ( _currentUpdated != _persistedUpdated )
						argumentParameters[_tableInfo.Updated] = S.Parameter( _currentUpdated );
					if ( _currentUpdatedAssociateId != _persistedUpdatedAssociateId )
						argumentParameters[_tableInfo.UpdatedAssociateId] = S.Parameter( _currentUpdatedAssociateId );
					if ( _currentUpdatedCount != _persistedUpdatedCount )
						argumentParameters[_tableInfo.UpdatedCount] = S.Parameter( _currentUpdatedCount, true );
				};

				return argumentParameters;
			}
		}

		/// <summary>
		/// Gets the value for PersIntId.
		/// 
		/// The Primary Key for this table. [SQL type: int]
		/// </summary>
		public virtual int PersIntId
		{
			get { return _currentPersIntId; }
		}

		/// <summary>
		/// Gets or sets the value for Name.
		/// <br /><br />The name of this persons interest values group.
		/// [SQL type: nvarchar(80)]
		/// </summary>
		public virtual string Name
		{
			get
			{
				return _currentName;
			}
			set
			{
				// Assigning an equal value leaves the row unchanged. Dirty state comes only from
				// the comparison in IsDirty, never from being set.
				if ( _currentName != value )
				{
					_currentName = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for Rank.
		/// [SQL type: smallint]
		/// </summary>
		public virtual short Rank
		{
			get
			{
				return _currentRank;
			}
			set
			{
				if ( _currentRank != value )
				{
					_currentRank = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for Tooltip.
		/// <br /><br />Not used.
		/// [SQL type: nvarchar(250)]
		/// </summary>
		public virtual string Tooltip
		{
			get
			{
				return _currentTooltip;
			}
			set
			{
				if ( _currentTooltip != value )
				{
					_currentTooltip = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for Deleted.
		/// 
		/// Deleted flag: 0=active, 1=deleted [SQL type: smallint]
		/// </summary>
		public virtual short Deleted
		{
			get
			{
				return _currentDeleted;
			}
			set
			{
				if ( _currentDeleted != value )
				{
					_currentDeleted = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for Registered.
		/// <br /><br />Timestamp
		/// [SQL type: datetime]
		/// </summary>
		public virtual System.DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				if ( _currentRegistered != value )
				{
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for RegisteredAssociateId.
		/// <br /><br />Associate reference
		/// [SQL type: int]
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				if ( _currentRegisteredAssociateId != value )
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for Updated.
		/// <br /><br />Timestamp
		/// [SQL type: datetime]
		/// </summary>
		public virtual System.DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{
				if ( _currentUpdated != value )
				{
					_currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for UpdatedAssociateId.
		/// <br /><br />Associate reference
		/// [SQL type: int]
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
				if ( _currentUpdatedAssociateId != value )
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for UpdatedCount.
		/// <br /><br />Increased every time, “Updated” is updated.
		/// [SQL type: smallint]
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				if ( _currentUpdatedCount != value )
				{
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Resets current data values to stored values.
		/// </summary>
		protected override void Reset()
		{
			// Also restores the primary key, so this undoes SetRowAsNew as well as field edits.
			_currentPersIntId = _persistedPersIntId;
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

		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
		{
			// Takes the table info given by the reader's query, which may differ from the instance
			// set in the constructor.
			_tableInfo = ( PersIntTableInfo )tableInfo;
			// The casts need exact column types. A DBNull value throws, because only the primary
			// key is checked for null before Load.
			_persistedPersIntId = ( int )reader[_tableInfo.PersIntId];
			_persistedName = ( string )reader[_tableInfo.Name];
			_persistedRank = ( short )reader[_tableInfo.Rank];
			_persistedTooltip = ( string )reader[_tableInfo.Tooltip];
			_persistedDeleted = ( short )reader[_tableInfo.Deleted];
			_persistedRegistered = ( System.DateTime )reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = ( int )reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = ( System.DateTime )reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = ( int )reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = ( short )reader[_tableInfo.UpdatedCount];
			// Makes the current values match the loaded ones, so a freshly loaded row is not
			// dirty.
			Reset();
		}
		protected override void SetPrimaryKey( int primaryKey )
		{
			_currentPersIntId = primaryKey;
		}

		protected override async Task OnSaveAsync( BatchSave batchSave )
		{
			await base.OnSaveAsync( batchSave );
		}

		protected override async Task OnSavedAsync( bool bSucceeded )
		{
			if ( bSucceeded )
			{
				// The persisted copy follows the current values only after a successful insert or
				// update. After a failed save the row stays dirty, so it can be saved again.
				if ( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate )
				{
					// On an insert, this takes the database id that was placed in the current id,
					// which stops the row from being new.
					_persistedPersIntId = _currentPersIntId;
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
			}
			await base.OnSavedAsync( bSucceeded );
		}

		public override void Validate( RowValidator rowValidator )
		{
			// Passed by ref, so the validator can change current values directly, for example to
			// fit a column length.
			rowValidator.ValidateField( ref _currentPersIntId, _tableInfo.PersIntId );
			rowValidator.ValidateField( ref _currentName, _tableInfo.Name );
			rowValidator.ValidateField( ref _currentRank, _tableInfo.Rank );
			rowValidator.ValidateField( ref _currentTooltip, _tableInfo.Tooltip );
			rowValidator.ValidateField( ref _currentDeleted, _tableInfo.Deleted );
			rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
			rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
			rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
			rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
			rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
		}

	}
}
