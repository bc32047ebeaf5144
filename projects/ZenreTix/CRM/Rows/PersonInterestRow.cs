using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.IdMapper;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// This class represents a single row in the PersonInterest table (ZenreTix.CRM.Data.PersonInterestTableInfo).
	/// </summary>	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PersonInterestRow : TableRowBase
	{
		
		private PersonInterestTableInfo _tableInfo;
		
		// These variables are used to cache the current and the persisted field values.. 
		protected int _persistedPersoninterestId;
		protected int _persistedPersonId;
		protected int _persistedPinterestIdx;
		protected DateTime _persistedStartDate = DateTime.MinValue;
		protected DateTime _persistedEndDate = DateTime.MinValue;
		protected uint _persistedFlags;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		
		protected int _currentPersoninterestId;
		protected int _currentPersonId;
		protected int _currentPinterestIdx;
		protected DateTime _currentStartDate = DateTime.MinValue;
		protected DateTime _currentEndDate = DateTime.MinValue;
		protected uint _currentFlags;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// A string indexer used to access the fields of this class by the field name.
		/// </summary>
		public override object this[ string fieldName ]
		{
			get
			{
				// Field names match without regard to case or underscores, so "Person_Id",
				// "PERSONID" and "personid" all reach the same field.
				switch( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "personinterestid": return this.PersoninterestId;
					case "personid": return this.PersonId;
					case "pinterestidx": return this.PinterestIdx;
					case "startdate": return this.StartDate;
					case "enddate": return this.EndDate;
					case "flags": return this.Flags;
					case "registered": return this.Registered;
					case "registeredassociateid": return this.RegisteredAssociateId;
					case "updated": return this.Updated;
					case "updatedassociateid": return this.UpdatedAssociateId;
					case "updatedcount": return this.UpdatedCount;
					default: throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
			set 
			{
				switch( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
					// The primary key cannot be set by name. It is set only by loading, by an
					// index's UpdateRow, or by SetPrimaryKey.
					case "personinterestid": throw new SoException ("It is not possible assign a value to the primary key.", true);
					case "personid": this.PersonId = (int)value; break;
					case "pinterestidx": this.PinterestIdx = (int)value; break;
					case "startdate": this.StartDate = (DateTime)value; break;
					case "enddate": this.EndDate = (DateTime)value; break;
					case "flags": this.Flags = (uint)value; break;
					case "registered": this.Registered = (DateTime)value; break;
					case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
					case "updated": this.Updated = (DateTime)value; break;
					case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
					case "updatedcount": this.UpdatedCount = (Int16)value; break;
					default: throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
		}	
		
		/// <summary>
		/// An internal method that makes it possible to assign value to a field using a string.
		/// It is primarily used by the RowCopier that implements the ability to copy the 
		/// contents of one row to another.
		/// </summary>		
		protected override void InternalSetValue( string fieldName, object value )
		{
			switch( fieldName.ToLowerInvariant().Replace( "_", "" ) )
			{
				case "personinterestid": throw new SoException ("It is not possible assign a value to the primary key.", true);
				case "personid": this.PersonId = (int)value; break;
				case "pinterestidx": this.PinterestIdx = (int)value; break;
				case "startdate": this.StartDate = (DateTime)value; break;
				case "enddate": this.EndDate = (DateTime)value; break;
				case "flags": this.Flags = (uint)value; break;
				case "registered": this.Registered = (DateTime)value; break;
				case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
				case "updated": this.Updated = (DateTime)value; break;
				case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
				case "updatedcount": this.UpdatedCount = (Int16)value; break;
				default: throw new ArgumentException( "Unknown field: " + fieldName );
			}
		}
		
		/// <summary>
		/// A centralized point for retrieving the persisted value of a field. 
		/// This is a low level method that is normally not used by your application code.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The column that you wish to get the persisted value of.
		/// </para>
		/// <para>
		/// If the return value is not known, then this method returns 
		/// <c>null</c> 
		/// </para>
		/// </remarks>
		/// <param name="field">The column that you wish to get the persisted value of.</param>
		/// <returns>	If the persisted value is known, then this method returns that value.</returns>
		public override object GetPersistedFieldValue (FieldInfo field )
		{
			// A loaded row only answers for the exact TableInfo instance it was loaded with. A new
			// row also accepts any TableInfo that describes the same table. In every other case
			// the method returns null, meaning the value is unknown.
			if( ((field.Parent == this.TableInfo) && (!IsNew))
				|| ((field.Parent.IsSameTable(this.TableInfo)) && IsNew))
			{
				switch( field.Name.ToLowerInvariant().Replace( "_", "" ) )
				{
					// When the caller lacks read rights, this returns the type's default value (0
					// or DateTime.MinValue), not null. That cannot be told apart from a stored
					// zero, so call IsPersistedFieldValueKnown to tell the two apart.
					case "personinterestid": return this._sentries.FieldRight(this._tableInfo.PersoninterestId).CanDo(EFieldRight.Read) ?  this._persistedPersoninterestId : 0 ;
					case "personid": return this._sentries.FieldRight(this._tableInfo.PersonId).CanDo(EFieldRight.Read) ?  this._persistedPersonId : 0 ;
					case "pinterestidx": return this._sentries.FieldRight(this._tableInfo.PinterestIdx).CanDo(EFieldRight.Read) ?  this._persistedPinterestIdx : 0 ;
					case "startdate": return this._sentries.FieldRight(this._tableInfo.StartDate).CanDo(EFieldRight.Read) ?  this._persistedStartDate : DateTime.MinValue ;
					case "enddate": return this._sentries.FieldRight(this._tableInfo.EndDate).CanDo(EFieldRight.Read) ?  this._persistedEndDate : DateTime.MinValue ;
					case "flags": return  this._sentries.FieldRight(this._tableInfo.Flags).CanDo(EFieldRight.Read) ?  ((uint)this._persistedFlags)  : 0 ;
					case "registered": return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) ?  this._persistedRegistered : DateTime.MinValue ;
					case "registeredassociateid": return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ?  this._persistedRegisteredAssociateId : 0 ;
					case "updated": return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) ?  this._persistedUpdated : DateTime.MinValue ;
					case "updatedassociateid": return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ?  this._persistedUpdatedAssociateId : 0 ;
					case "updatedcount": return  this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ?  ((Int16)this._persistedUpdatedCount)  : (Int16)0 ;
					default: throw new ArgumentException( "Unknown field: " + field.Name );
				}
			}
			return null;
		}
		
		/// <summary>
		/// Checks whether the value of a field is known.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The field to check. 
		/// </para>
		/// <para>
		/// If the value of a field is not known, then this method return <c>false</c>.
		/// </para>
		/// </remarks>
		/// <param name="field">The field to check.</param>
		/// <returns>	If the value of a field is not known, then this method return <c>false</c>.</returns>
		public override bool IsPersistedFieldValueKnown (FieldInfo field )
		{
			if( ((field.Parent == this.TableInfo) && (!IsNew))
				|| ((field.Parent.IsSameTable(this.TableInfo)) && IsNew))
			{
				// Unlike GetPersistedFieldValue, an unknown field name does not throw here. It
				// falls through to false.
				switch( field.Name.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "personinterestid": return this._sentries.FieldRight(this._tableInfo.PersoninterestId).CanDo(EFieldRight.Read);
					case "personid": return this._sentries.FieldRight(this._tableInfo.PersonId).CanDo(EFieldRight.Read);
					case "pinterestidx": return this._sentries.FieldRight(this._tableInfo.PinterestIdx).CanDo(EFieldRight.Read);
					case "startdate": return this._sentries.FieldRight(this._tableInfo.StartDate).CanDo(EFieldRight.Read);
					case "enddate": return this._sentries.FieldRight(this._tableInfo.EndDate).CanDo(EFieldRight.Read);
					case "flags": return this._sentries.FieldRight(this._tableInfo.Flags).CanDo(EFieldRight.Read);
					case "registered": return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}

			}
			return false;
		}
		
		/// <summary>
		/// Without an index, the row falls back to the table info from TablesInfo.
		/// </summary>
		internal protected PersonInterestRow(PersonInterestRow.PersonInterestRowIdxBase idx) : base( idx)
		{
			if (idx != null)
			{
				this._tableInfo = idx.TableInfo;
			}
			else
			{
				this._tableInfo = TablesInfo.GetPersonInterestTableInfo();
			}
		}
		

		/// <summary>
		/// A factory method used to create new PersonInterestRow instances.
		/// </summary>
		/// <returns>PersonInterestRow A newly created PersonInterestRow instance.</returns>
		public static PersonInterestRow CreateNew()
		{
			return (PersonInterestRow) ClassFactory.Create(typeof(PersonInterestRow));
		}
		
		/// <summary>
		/// A factory method used to create PersonInterestRow instances from a reader.
		/// </summary>
		/// <returns>PersonInterestRow A new PersonInterestRow instance.</returns>
		public static PersonInterestRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.PersonInterestTableInfo tableInfo)
		{
			PersonInterestRow row = CreateNew();

			// The row is loaded only when the reader holds a value for the key column. Otherwise
			// the caller gets a blank new row, not an exception.
			if( reader[tableInfo.PersoninterestId] != null )
			{
				row.Load( reader, tableInfo );
			}

			return row;
		}

		/// <summary>
		/// This asynchronous counterpart of GetFromCustomSearch runs the query described by the
		/// search object.
		/// </summary>
		public static async Task<PersonInterestRow> GetFromCustomSearchAsync (CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToPersonInterestRowAsync (cancellationToken);
		}

		/// <summary>
		/// This searches by the primary key.
		/// </summary>
		public static async Task<PersonInterestRow> GetFromIdxPersoninterestIdAsync (int personinterestId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxPersoninterestId (personinterestId);
			return await idx.ToPersonInterestRowAsync (cancellationToken);
		}

		/// <summary>
		/// This searches by the pair of PersonId and PinterestIdx.
		/// </summary>
		public static async Task<PersonInterestRow> GetFromIdxPersonIdPinterestIdxAsync (int personId, int pinterestIdx, CancellationToken cancellationToken = default)
		{
			var idx = new IdxPersonIdPinterestIdx (personId, pinterestIdx);
			return await idx.ToPersonInterestRowAsync (cancellationToken);
		}

		/// <summary>
		/// Gets the current TableInfo instance. 
		/// </summary>
		/// <returns>The instance of TableInfo that describes the fields. of this table.</returns>
		public override TableInfo TableInfo
		{ 
			get 
			{
				return _tableInfo;
			}
		}

		public PersonInterestTableInfo PersonInterestTableInfo
		{ 
			get 
			{
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default  )
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		
		/// <summary>
		/// This method provides a default string describing this instance of PersonInterestRow.
		/// </summary>
		/// <returns>A string describing this instance of PersonInterestRow.</returns>
		public override string ToString()
		{
			string text =  "PersonInterest " ;

			// The markers show state: "[New]" when the persisted key is 0, and "[Dirty]" when any
			// field differs from its persisted value.
			if( IsNew )
				text += "[New] ";

			if( IsDirty )
				text += "[Dirty] ";

			text = text + "(" + PersoninterestId + ") ";
			return text;
		}
		
		/// <summary>
		/// This property gives derived classes access to the value of the primary key. 
		/// As such it is supposed to be used to create derived convenience methods only .
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue 
		{
			get
			{
				// The key is sent from the current value, not the persisted one.
				return S.Parameter(Convert.ToInt32(_currentPersoninterestId));
			}
		}
		
		protected override FieldInfo InnerPrimaryKey 
		{
			get
			{
				return _tableInfo.PersoninterestId;
			}
		}
		
		/// <summary>
		/// This flags tells the caller whether this is a new instance.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly while its persisted key is 0. Loading, or a
				// successful insert or update, sets that key, so IsNew turns false only after data
				// has come from or gone to the database.
				return _persistedPersoninterestId == 0;
			}
		}

		/// <summary>
		/// Marks the instance as "new" (IsNew is true after this method).
		/// </summary>
		public override void SetRowAsNew()
		{
			// The persisted key goes back to 0 so IsNew becomes true. The current key is set to -1
			// so it differs from the persisted 0, and IsDirty reports true even when no other
			// field differs.
			_persistedPersoninterestId = 0;
			this._currentPersoninterestId = -1;
		}
		
		/// <summary>
		/// Tells whether the values in this instance has been modified.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// This compares every field, including the primary key, so a key of -1 set by
				// SetRowAsNew is enough to make the row dirty.
				return _currentPersoninterestId != this._persistedPersoninterestId 
				|| _currentPersonId != this._persistedPersonId 
				|| _currentPinterestIdx != this._persistedPinterestIdx 
				|| _currentStartDate != this._persistedStartDate 
				|| _currentEndDate != this._persistedEndDate 
				|| _currentFlags != this._persistedFlags 
				|| _currentRegistered != this._persistedRegistered 
				|| _currentRegisteredAssociateId != this._persistedRegisteredAssociateId 
				|| _currentUpdated != this._persistedUpdated 
				|| _currentUpdatedAssociateId != this._persistedUpdatedAssociateId 
				|| _currentUpdatedCount != this._persistedUpdatedCount ;
			}
		}
		
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argColl = new ArgumentParameterCollection ();
			
				if(IsNew)
				{
					// An insert sends every column, including the current key. That key is -1
					// after SetRowAsNew and 0 on a fresh instance.
					argColl[_tableInfo.PersoninterestId] = S.Parameter( this._currentPersoninterestId );
					argColl[_tableInfo.PersonId] = S.Parameter( this._currentPersonId );
					argColl[_tableInfo.PinterestIdx] = S.Parameter( this._currentPinterestIdx );
					argColl[_tableInfo.StartDate] = S.Parameter( this._currentStartDate );
					argColl[_tableInfo.EndDate] = S.Parameter( this._currentEndDate );
					argColl[_tableInfo.Flags] = S.Parameter( this._currentFlags );
					argColl[_tableInfo.Registered] = S.Parameter( this._currentRegistered );
					argColl[_tableInfo.RegisteredAssociateId] = S.Parameter( this._currentRegisteredAssociateId );
					argColl[_tableInfo.Updated] = S.Parameter( this._currentUpdated );
					argColl[_tableInfo.UpdatedAssociateId] = S.Parameter( this._currentUpdatedAssociateId );
					// Only UpdatedCount is built with acceptNull, both here and in the update
					// branch.
					argColl[_tableInfo.UpdatedCount] = S.Parameter( this._currentUpdatedCount, true);
				}
				else
				{
					// An update identifies the record by its key, so a key that differs from the
					// stored one stops the update here instead of writing to another record.
					if( _currentPersoninterestId != this._persistedPersoninterestId ) 
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. PersonInterest.PersoninterestId) should be the same for an SQL UPDATE command!", true);
					}
					// For an update only the changed columns are added. If nothing changed apart
					// from the key, the collection stays empty.
					if( _currentPersonId != this._persistedPersonId )
					{
						argColl[_tableInfo.PersonId] = S.Parameter( this._currentPersonId );
					}
					if( _currentPinterestIdx != this._persistedPinterestIdx )
					{
						argColl[_tableInfo.PinterestIdx] = S.Parameter( this._currentPinterestIdx );
					}
					if( _currentStartDate != this._persistedStartDate )
					{
						argColl[_tableInfo.StartDate] = S.Parameter( this._currentStartDate );
					}
					if( _currentEndDate != this._persistedEndDate )
					{
						argColl[_tableInfo.EndDate] = S.Parameter( this._currentEndDate );
					}
					if( _currentFlags != this._persistedFlags )
					{
						argColl[_tableInfo.Flags] = S.Parameter( this._currentFlags );
					}
					if( _currentRegistered != this._persistedRegistered )
					{
						argColl[_tableInfo.Registered] = S.Parameter( this._currentRegistered );
					}
					if( _currentRegisteredAssociateId != this._persistedRegisteredAssociateId )
					{
						argColl[_tableInfo.RegisteredAssociateId] = S.Parameter( this._currentRegisteredAssociateId );
					}
					if( _currentUpdated != this._persistedUpdated )
					{
						argColl[_tableInfo.Updated] = S.Parameter( this._currentUpdated );
					}
					if( _currentUpdatedAssociateId != this._persistedUpdatedAssociateId )
					{
						argColl[_tableInfo.UpdatedAssociateId] = S.Parameter( this._currentUpdatedAssociateId );
					}
					if( _currentUpdatedCount != this._persistedUpdatedCount )
					{
						argColl[_tableInfo.UpdatedCount] = S.Parameter( this._currentUpdatedCount, true);
					}
				}
				return argColl;
			}
		}		

		public virtual int PersoninterestId
		{
			get
			{
				return _currentPersoninterestId;
			}
		}

		public virtual int PersonId
		{
			get
			{
				if( !IsSaving && !this._sentries.FieldRight(this._tableInfo.PersonId).CanDo(EFieldRight.Read) )
					return 0;
				return _currentPersonId;
			}
			set
			{
				if( _currentPersonId != value )
				{
					this._sentries.FieldRight(this._tableInfo.PersonId).DemandRight(EFieldRight.Update);
					_currentPersonId = value;
				}
			}
		}

		public virtual int PinterestIdx
		{
			get
			{
				// While the row is saving, the read-right check is skipped. The save then sends
				// the real stored value instead of the 0 that a caller without read rights would
				// see.
				if( !IsSaving && !this._sentries.FieldRight(this._tableInfo.PinterestIdx).CanDo(EFieldRight.Read) )
					return 0;
				return _currentPinterestIdx;
			}
			set
			{
				if( _currentPinterestIdx != value )
				{
					// The update right is demanded only when the value actually changes. Assigning
					// the value the field already holds never throws.
					this._sentries.FieldRight(this._tableInfo.PinterestIdx).DemandRight(EFieldRight.Update);
					_currentPinterestIdx = value;
				}
			}
		}

		public virtual DateTime StartDate
		{
			get
			{
				if( !IsSaving && !this._sentries.FieldRight(this._tableInfo.StartDate).CanDo(EFieldRight.Read) )
					return DateTime.MinValue;
				return _currentStartDate;
			}
			set
			{
				if( _currentStartDate != value )
				{
					this._sentries.FieldRight(this._tableInfo.StartDate).DemandRight(EFieldRight.Update);
					_currentStartDate = value;
				}
			}
		}

		public virtual DateTime EndDate
		{
			get
			{
				if( !IsSaving && !this._sentries.FieldRight(this._tableInfo.EndDate).CanDo(EFieldRight.Read) )
					return DateTime.MinValue;
				return _currentEndDate;
			}
			set
			{
				if( _currentEndDate != value )
				{
					this._sentries.FieldRight(this._tableInfo.EndDate).DemandRight(EFieldRight.Update);
					_currentEndDate = value;
				}
			}
		}

		public virtual uint Flags
		{
			get
			{
				if( !IsSaving && !this._sentries.FieldRight(this._tableInfo.Flags).CanDo(EFieldRight.Read) )
					return 0u;
				return _currentFlags;
			}
			set
			{
				if( _currentFlags != value )
				{
					this._sentries.FieldRight(this._tableInfo.Flags).DemandRight(EFieldRight.Update);
					_currentFlags = value;
				}
			}
		}

		public virtual DateTime Registered
		{
			get
			{
				if( !IsSaving && !this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) )
					return DateTime.MinValue;
				return _currentRegistered;
			}
			set
			{
				if( _currentRegistered != value )
				{
					this._sentries.FieldRight(this._tableInfo.Registered).DemandRight(EFieldRight.Update);
					_currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get
			{
				if( !IsSaving && !this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) )
					return 0;
				return _currentRegisteredAssociateId;
			}
			set
			{
				if( _currentRegisteredAssociateId != value )
				{
					this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Update);
					_currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated
		{
			get
			{
				if( !IsSaving && !this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) )
					return DateTime.MinValue;
				return _currentUpdated;
			}
			set
			{
				if( _currentUpdated != value )
				{
					this._sentries.FieldRight(this._tableInfo.Updated).DemandRight(EFieldRight.Update);
					_currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId
		{
			get
			{
				if( !IsSaving && !this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) )
					return 0;
				return _currentUpdatedAssociateId;
			}
			set
			{
				if( _currentUpdatedAssociateId != value )
				{
					this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Update);
					_currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual short UpdatedCount
		{
			get
			{
				if( !IsSaving && !this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) )
					return 0;
				return _currentUpdatedCount;
			}
			set
			{
				if( _currentUpdatedCount != value )
				{
					this._sentries.FieldRight(this._tableInfo.UpdatedCount).DemandRight(EFieldRight.Update);
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Marks the instance as not being changed.
		/// </summary>		
		protected override void Reset()
		{
			// This copies the persisted values over the current ones, which discards every unsaved
			// change, the key included.
			this._currentPersoninterestId = _persistedPersoninterestId;
			this._currentPersonId = _persistedPersonId;
			this._currentPinterestIdx = _persistedPinterestIdx;
			this._currentStartDate = _persistedStartDate;
			this._currentEndDate = _persistedEndDate;
			this._currentFlags = _persistedFlags;
			this._currentRegistered = _persistedRegistered;
			this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			this._currentUpdated = _persistedUpdated;
			this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			this._currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
		{
			// The loader's TableInfo replaces the one from construction. This keeps the instance
			// check in GetPersistedFieldValue matched to the fields the reader used.
			this._tableInfo = (PersonInterestTableInfo)tableInfo;

			this._persistedPersoninterestId = (int) reader[_tableInfo.PersoninterestId];
			this._persistedPersonId = (int) reader[_tableInfo.PersonId];
			this._persistedPinterestIdx = (int) reader[_tableInfo.PinterestIdx];
			this._persistedStartDate = (DateTime) reader[_tableInfo.StartDate];
			this._persistedEndDate = (DateTime) reader[_tableInfo.EndDate];
			this._persistedFlags = (uint) reader[_tableInfo.Flags];
			this._persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime) reader[_tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (Int16) reader[_tableInfo.UpdatedCount];
			
			// The persisted values are filled first, then copied into the current values, so a
			// freshly loaded row is not dirty.
			this.Reset();
		}
		
		protected override void SetPrimaryKey( int primaryKey )
		{
			// Only the current key is set. The persisted key follows in OnSavedAsync, so IsNew
			// stays true until the save reports success.
			this._currentPersoninterestId = primaryKey;
		}
		
		protected override async Task OnSaveAsync (BatchSave batchSave )
		{
			// Saving is left entirely to the base class. The persisted values are brought up to
			// date afterwards, in OnSavedAsync.
			await base.OnSaveAsync(batchSave);
		}
		
		protected override async Task OnSavedAsync (bool bSucceeded )
		{
			if( bSucceeded )
			{
				// Persisted values take on the current ones only after a successful
				// insert-with-identity or update. After any other SQL type, or a failure, the row
				// keeps its old persisted values and stays dirty.
				if( this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate )
				{
					// The key is copied as well, which makes IsNew false after a successful
					// insert.
					this._persistedPersoninterestId = _currentPersoninterestId;
					this._persistedPersonId = _currentPersonId;
					this._persistedPinterestIdx = _currentPinterestIdx;
					this._persistedStartDate = _currentStartDate;
					this._persistedEndDate = _currentEndDate;
					this._persistedFlags = _currentFlags;
					this._persistedRegistered = _currentRegistered;
					this._persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					this._persistedUpdated = _currentUpdated;
					this._persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					this._persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			await base.OnSavedAsync ( bSucceeded );
		}
		
		public override void Validate (RowValidator rowValidator )
		{
			// The validator receives each field by reference, so it may change the current values
			// directly. Those changes bypass the rights checks in the property setters.
			rowValidator.ValidateField(ref this._currentPersoninterestId, _tableInfo.PersoninterestId);
			rowValidator.ValidateField(ref this._currentPersonId, _tableInfo.PersonId);
			rowValidator.ValidateField(ref this._currentPinterestIdx, _tableInfo.PinterestIdx);
			rowValidator.ValidateField(ref this._currentStartDate, _tableInfo.StartDate);
			rowValidator.ValidateField(ref this._currentEndDate, _tableInfo.EndDate);
			rowValidator.ValidateField(ref this._currentFlags, _tableInfo.Flags);
			rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		public static PersonInterestRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToPersonInterestRow();
		}
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class PersonInterestRowIdxBase : IdxBase< PersonInterestTableInfo >
		{
			public static implicit operator PersonInterestRow(PersonInterestRowIdxBase pThis)
			{
			    return pThis.ToPersonInterestRow();
			}

			public static implicit operator PersonInterestRows(PersonInterestRowIdxBase pThis)
			{
			    return pThis.ToPersonInterestRows();
			}

			protected PersonInterestRowIdxBase() : base ( TablesInfo.GetPersonInterestTableInfo() ) {}

			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public PersonInterestTableInfo PersonInterestTableInfo
			{ 
				get 
				{
					return this.TableInfo;
				}
			}

			public async Task<PersonInterestRow> ToPersonInterestRowAsync (CancellationToken cancellationToken = default)
			{
				// A null handler means no load callbacks are made.
				return await ToPersonInterestRowAsync ((ITableRowLoadHandler)null, cancellationToken);
			}

			public async Task<PersonInterestRow> ToPersonInterestRowAsync (ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index passes itself to the row's constructor, so the row takes its TableInfo
				// from this index.
				var row = (PersonInterestRow) ZenreTix.Factory.ClassFactory.Create (typeof(PersonInterestRow), new object [] {this});
				await row.RowLoadAsync (handler, cancellationToken);
				return row;
			}

			public async Task<PersonInterestRows> ToPersonInterestRowsAsync (CancellationToken cancellationToken = default)
			{
				// A null factory means no per-row handlers are created and no callbacks are made.
				return await ToPersonInterestRowsAsync ((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			public async Task<PersonInterestRows> ToPersonInterestRowsAsync (ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				var rows = new PersonInterestRows(this);
				await rows.RowsLoadAsync (tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Executes the specified query and builds a row.
			/// Throws <see cref="SoRecordNotFoundException"/> if query result is empty.
			/// </summary>
			/// <returns>
			/// PersonInterestRow A row built from the query index.
			/// </returns>
			public PersonInterestRow ToPersonInterestRow()
			{
				return this.ToPersonInterestRow((ITableRowLoadHandler)null);
			}
			
			/// <summary>
			/// Executes the specified query and builds a row using the suggsted pattern. If the handler is
			/// null then no calllbacks are called. If the handler is not null then per row callbacks are 
			/// invoked for each row and OnPostSearch is called once after all the rows have been loaded.
			/// </summary>
			/// <returns>
			/// PersonInterestRow A row built from the query index.
			/// </returns>
			public PersonInterestRow ToPersonInterestRow( ITableRowLoadHandler handler )
			{
				var row = (PersonInterestRow) ClassFactory.Create(typeof(PersonInterestRow), new object[] { this } );
				row.RowLoad( handler );
				return row;
			}
			
			/// <summary>
			/// Executes the specified query and builds a number of rows.
			/// Throws <see cref="SoRecordNotFoundException"/>  if query result is empty.
			/// </summary>
			/// <returns>
			/// PersonInterestRows A collections of PersonInterestRow instances built from the query index.
			/// </returns>
			public PersonInterestRows ToPersonInterestRows()
			{
				return this.ToPersonInterestRows((ITableRowLoadHandlerFactory)null);
			}
			
			/// <summary>
			/// Executes the specified query and builds a number of rows using the suggested pattern. If the factory
			/// is null then no calllbacks are called. If the factory is not null then per row callbacks are 
			/// invoked for each row using the factory to create handlers and OnPostSearch is called once on each 
			/// instance created by the factory after all the rows have been loaded.
			/// </summary>
			/// <returns>
			/// PersonInterestRows A collections of PersonInterestRow instances built from the query index.
			/// </returns>
			public PersonInterestRows ToPersonInterestRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
			{
				PersonInterestRows rows = new PersonInterestRows(this);
				rows.RowsLoad( tableRowHandlerFactory );
				return rows;
			}
		}
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class PersonInterestRowIdx : PersonInterestRowIdxBase
		{
			protected PersonInterestRowIdx() {}
		}
		
		/// <summary>
		/// This class is used for getting a PersonInterestRow from a search based on 
		/// its primary key PersonInterest.PersoninterestId.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxPersoninterestId : PersonInterestRowIdx
		{
			private int _personinterestId;
			
			public IdxPersoninterestId ( int personinterestId )
			{
				_personinterestId = personinterestId;
			}

			public override void UpdateRow( TableRowBase baseRow )
			{
				PersonInterestRow row = (PersonInterestRow)baseRow;
				// Only the current key is seeded from the search value. The persisted values are
				// left as they are.
				row._currentPersoninterestId = _personinterestId;
			}

			protected override Restriction InnerRestriction 
			{
				get
				{
					return this.TableInfo.PersoninterestId.Equal( S.Parameter(_personinterestId));
				}
			}
		}
		
		/// <summary>
		/// This class is used for getting a PersonInterestRow from a search based on 
		/// its aggregate key PersonInterest.PersonId PersonInterest.PinterestIdx.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxPersonIdPinterestIdx : PersonInterestRowIdx
		{
			private int _personId;
			private int _pinterestIdx;
			
			public IdxPersonIdPinterestIdx ( int personId, int pinterestIdx )
			{
				_personId = personId;
				_pinterestIdx = pinterestIdx;
			}

			public override void UpdateRow( TableRowBase baseRow )
			{
				PersonInterestRow row = (PersonInterestRow)baseRow;
				// Both parts of the search key are seeded into the current values, and the
				// persisted ones are left untouched.
				row._currentPersonId = _personId;
				row._currentPinterestIdx = _pinterestIdx;
			}

			protected override Restriction InnerRestriction 
			{
				get
				{
					// A row matches only when both PersonId and PinterestIdx are equal to the
					// search values.
					return this.TableInfo.PersonId.Equal( S.Parameter(_personId)) .And(this.TableInfo.PinterestIdx.Equal( S.Parameter(_pinterestIdx))) ;
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PersonInterestRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order-by is created up front, so OrderBy never returns null and callers can
				// add to it directly. The restriction, by contrast, stays null until it is set.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no fixed key, so nothing is seeded into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				
			}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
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
			
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// On the first call the right-hand side becomes the whole restriction. Later calls
				// combine it with what is already there, in call order. For example,
				// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) builds (a Or b)
				// And c.
				if (this._restriction == null)
				{
					this._restriction = rightHandSide;
				}
				else
				{
					this._restriction = this._restriction.And(rightHandSide);
				}
			}
			
			public void RestrictionOr(Restriction rightHandSide)
			{
				// With no restriction yet, the right-hand side is taken as it is, the same as in
				// RestrictionAnd.
				if (this._restriction == null)
				{
					this._restriction = rightHandSide;
				}
				else
				{
					this._restriction = this._restriction.Or(rightHandSide);
				}
			}
		}
	}
}
