/*
 * Maps one record of the Role table onto two parallel sets of fields: persisted values, as last
 * read from or written to the database, and current values, which callers edit. OnLoad fills the
 * persisted set from a data reader and copies it into the current set through Reset. Property
 * setters and the name-keyed indexer change only the current set. IsDirty and InnerFieldValuePairs
 * compare the two sets to decide whether a write is needed and which columns it carries. After a
 * successful insert or update, OnSavedAsync copies current into persisted. The nested index
 * classes describe which rows to load, either by RoleId or by a caller-built restriction and sort,
 * and create RoleRow or RoleRows objects from that description.
 */
using System;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.Contracts;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Security;


namespace ZenreTix.CRM.Rows
{
	#region RoleRow

	/// <summary>
	/// <para>The gateway to the Role table.</para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class RoleRow : TableRowBase
	{
		#region Member Variable

		/// <summary>
		/// Column metadata that every field lookup, parameter and restriction in this class goes
		/// through. The constructor sets it, from the index when one is given and from TablesInfo
		/// otherwise. OnLoad replaces it with the TableInfo the reader was read with.
		/// </summary>
		private RoleTableInfo _tableInfo;

		// Fields
		
		/// <summary>
		/// Persisted, non current value of <see cref="RoleId"/>
		/// </summary>
		protected int		_persistedRoleId; 

		/// <summary>
		/// Persisted, non current value of <see cref="Name"/>
		/// </summary>
		protected string		_persistedName = String.Empty;

		/// <summary>
		/// Persisted, non current value of <see cref="Rank"/>
		/// </summary>
		protected short		_persistedRank; 

		/// <summary>
		/// Persisted, non current value of <see cref="Tooltip"/>
		/// </summary>
		protected string		_persistedTooltip = String.Empty;

		/// <summary>
		/// Persisted, non current value of <see cref="Deleted"/>
		/// </summary>
		protected short		_persistedDeleted; 

		/// <summary>
		/// Persisted, non current value of <see cref="RoleType"/>
		/// </summary>
		protected RoleType		_persistedRoleType; 

		/// <summary>
		/// Persisted, non current value of <see cref="EncryptedCheck"/>
		/// </summary>
		protected string		_persistedEncryptedCheck = String.Empty;

		/// <summary>
		/// Persisted, non current value of <see cref="Registered"/>
		/// </summary>
		protected DateTime		_persistedRegistered = DateTime.MinValue;

		/// <summary>
		/// Persisted, non current value of <see cref="RegisteredAssociateId"/>
		/// </summary>
		protected int		_persistedRegisteredAssociateId; 

		/// <summary>
		/// Persisted, non current value of <see cref="Updated"/>
		/// </summary>
		protected DateTime		_persistedUpdated = DateTime.MinValue;

		/// <summary>
		/// Persisted, non current value of <see cref="UpdatedAssociateId"/>
		/// </summary>
		protected int		_persistedUpdatedAssociateId; 

		/// <summary>
		/// Persisted, non current value of <see cref="UpdatedCount"/>
		/// </summary>
		protected short		_persistedUpdatedCount; 

		/// <summary>
		/// Persisted, non current value of <see cref="UseCategories"/>
		/// </summary>
		protected short		_persistedUseCategories; 

		// Current

		/// <summary>
		/// Current, possibly updated value of <see cref="RoleId"/>
		/// </summary>
		protected int		_currentRoleId; 

		/// <summary>
		/// Current, possibly updated value of <see cref="Name"/>
		/// </summary>
		protected string		_currentName = String.Empty;

		/// <summary>
		/// Current, possibly updated value of <see cref="Rank"/>
		/// </summary>
		protected short		_currentRank; 

		/// <summary>
		/// Current, possibly updated value of <see cref="Tooltip"/>
		/// </summary>
		protected string		_currentTooltip = String.Empty;

		/// <summary>
		/// Current, possibly updated value of <see cref="Deleted"/>
		/// </summary>
		protected short		_currentDeleted; 

		/// <summary>
		/// Current, possibly updated value of <see cref="RoleType"/>
		/// </summary>
		protected RoleType		_currentRoleType; 

		/// <summary>
		/// Current, possibly updated value of <see cref="EncryptedCheck"/>
		/// </summary>
		protected string		_currentEncryptedCheck = String.Empty;

		/// <summary>
		/// Current, possibly updated value of <see cref="Registered"/>
		/// </summary>
		protected DateTime		_currentRegistered = DateTime.MinValue;

		/// <summary>
		/// Current, possibly updated value of <see cref="RegisteredAssociateId"/>
		/// </summary>
		protected int		_currentRegisteredAssociateId; 

		/// <summary>
		/// Current, possibly updated value of <see cref="Updated"/>
		/// </summary>
		protected DateTime		_currentUpdated = DateTime.MinValue;

		/// <summary>
		/// Current, possibly updated value of <see cref="UpdatedAssociateId"/>
		/// </summary>
		protected int		_currentUpdatedAssociateId; 

		/// <summary>
		/// Current, possibly updated value of <see cref="UpdatedCount"/>
		/// </summary>
		protected short		_currentUpdatedCount; 

		/// <summary>
		/// Current, possibly updated value of <see cref="UseCategories"/>
		/// </summary>
		protected short		_currentUseCategories; 



		#endregion

		#region IN22 Generic getter/setter
		
		/// <summary>
		/// Name-keyed access to the public properties. The key is lower-cased and stripped of
		/// underscores before matching, so "Role_Id", "ROLEID" and "roleId" all reach RoleId. Any
		/// name that matches no case throws ArgumentException.
		/// </summary>
		public override object this [ string fieldName ]
		{
			get
			{
				// The getter returns the current value through the property, not the persisted
				// one, and applies no read-right check here.
				switch( fieldName.ToLowerInvariant().Replace( "_", "" ) ) 
				{
					case "roleid": return this.RoleId;
					case "name": return this.Name;
					case "rank": return this.Rank;
					case "tooltip": return this.Tooltip;
					case "deleted": return this.Deleted;
					case "roletype": return this.RoleType;
					case "encryptedcheck": return this.EncryptedCheck;
					case "registered": return this.Registered;
					case "registeredassociateid": return this.RegisteredAssociateId;
					case "updated": return this.Updated;
					case "updatedassociateid": return this.UpdatedAssociateId;
					case "updatedcount": return this.UpdatedCount;
					case "usecategories": return this.UseCategories;
				}

				throw new System.ArgumentException("Unknown field: " + fieldName );
			}
			set
			{
				switch( fieldName.ToLowerInvariant().Replace( "_", "" ) ) 
				{
				// The primary key is read-only through this path; it changes only through
				// SetPrimaryKey, SetRowAsNew or IdxRoleId.UpdateRow.
				case "roleid": throw new SoException("It is not possible assign a value to the primary key.", true);
				// Each value is unboxed with a cast, so it must already have the exact property
				// type. Setting "rank" to a boxed int 5 throws InvalidCastException, because only
				// a boxed short unboxes to short.
				case "name": this.Name = (string)value; break; 
				case "rank": this.Rank = (short)value; break; 
				case "tooltip": this.Tooltip = (string)value; break; 
				case "deleted": this.Deleted = (short)value; break; 
				case "roletype": this.RoleType = (RoleType)value; break; 
				case "encryptedcheck": this.EncryptedCheck = (string)value; break; 
				case "registered": this.Registered = (DateTime)value; break; 
				case "registeredassociateid": this.RegisteredAssociateId = (int)value; break; 
				case "updated": this.Updated = (DateTime)value; break; 
				case "updatedassociateid": this.UpdatedAssociateId = (int)value; break; 
				case "updatedcount": this.UpdatedCount = (short)value; break; 
				case "usecategories": this.UseCategories = (short)value; break; 
		 			default:
						throw new System.ArgumentException("Unknown field: " + fieldName );
				}
			}
		}
		
		/// <summary>
		/// Same name normalisation, mapping and cast rules as the indexer setter. It is exposed to
		/// the base class as its override for setting a field by name, and it likewise refuses the
		/// primary key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch( fieldName.ToLowerInvariant().Replace( "_", "" ) ) 
			{
				case "roleid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name": Name = (string)value;  break; 
				case "rank": Rank = (short)value;  break; 
				case "tooltip": Tooltip = (string)value;  break; 
				case "deleted": Deleted = (short)value;  break; 
				case "roletype": RoleType = (RoleType)value;  break; 
				case "encryptedcheck": EncryptedCheck = (string)value;  break; 
				case "registered": Registered = (DateTime)value;  break; 
				case "registeredassociateid": RegisteredAssociateId = (int)value;  break; 
				case "updated": Updated = (DateTime)value;  break; 
				case "updatedassociateid": UpdatedAssociateId = (int)value;  break; 
				case "updatedcount": UpdatedCount = (short)value;  break; 
				case "usecategories": UseCategories = (short)value;  break; 
		 		default:
					throw new System.ArgumentException("Unknown field: " + fieldName );
			}
		}

		/// <summary>
		/// Returns the value as last loaded or saved, gated by read rights. The condition groups as
		/// (same TableInfo object and row not new) or (same table and row new). A field from any
		/// other table yields null instead of throwing.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if (field.Parent==TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch( field.Name.ToLowerInvariant().Replace( "_", "" ) ) 
				{
						// Without read right, each case returns the type's default instead of the
						// stored value: 0 for numbers and RoleType, string.Empty for strings,
						// DateTime.MinValue for dates. A caller therefore cannot tell a hidden
						// value from a stored zero; IsPersistedFieldValueKnown makes that
						// distinction.
						case "roleid": return _sentries.FieldRight(_tableInfo.RoleId).CanDo(EFieldRight.Read) ? _persistedRoleId : (int)0;
						case "name": return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)) ? _persistedName : string.Empty;
						case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
						case "tooltip": return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read)) ? _persistedTooltip : string.Empty;
						case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
						case "roletype": return _sentries.FieldRight(_tableInfo.RoleType).CanDo(EFieldRight.Read) ? _persistedRoleType : (RoleType)0;
						case "encryptedcheck": return (_sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read)) ? _persistedEncryptedCheck : string.Empty;
						case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : (DateTime)DateTime.MinValue;
						case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
						case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : (DateTime)DateTime.MinValue;
						case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
						case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
						case "usecategories": return _sentries.FieldRight(_tableInfo.UseCategories).CanDo(EFieldRight.Read) ? _persistedUseCategories : (short)0;
			 		default:
						throw new System.ArgumentException("Unknown field: " + field.Name );
				}
			}
			else
				return null;
		}

		/// <summary>
		/// Answers whether GetPersistedFieldValue would return the real stored value, which is true
		/// only when the table check passes and the field has read right. A field name that matches
		/// no case falls out of the switch and returns false, where GetPersistedFieldValue throws.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (field.Parent==TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch( field.Name.ToLowerInvariant().Replace( "_", "" ) ) 
				{
					case "roleid": return _sentries.FieldRight(_tableInfo.RoleId).CanDo(EFieldRight.Read);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
					case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
					case "roletype": return _sentries.FieldRight(_tableInfo.RoleType).CanDo(EFieldRight.Read);
					case "encryptedcheck": return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					case "usecategories": return _sentries.FieldRight(_tableInfo.UseCategories).CanDo(EFieldRight.Read);
				}
			}		
			return false;
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Takes the index that will drive loading; ToRoleRowAsync passes itself here through
		/// ClassFactory. A null index, as used by CreateNew, falls back to the shared Role table
		/// metadata.
		/// </summary>
		protected internal RoleRow(RoleRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
				_tableInfo = (RoleTableInfo)idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetRoleTableInfo();
		}

		/// <summary>
		/// Create a new RoleRow object.
		/// </summary>
		/// <returns>A new RoleRow object</returns>
		public static RoleRow CreateNew()
		{
			// Goes through ClassFactory instead of the constructor, so whatever type the factory
			// maps RoleRow to is what comes back.
			return (RoleRow) ClassFactory.Create(typeof(RoleRow));
		}

		/// <summary>
		/// Builds a row from the reader's current record using the given column metadata. When the
		/// RoleId column reads as null, for example a join with no matching Role record, the row is
		/// returned unloaded with all fields at their defaults.
		/// </summary>
		public static RoleRow GetFromReader(SoDataReader reader,  RoleTableInfo tableInfo)
		{
			RoleRow row = RoleRow.CreateNew();
			if (reader[tableInfo.RoleId] != null)
				row.Load(reader,  tableInfo);
			
			return row;
		}

		/// <summary>
		/// Loads through the caller-built restriction and order; CreateSyncVersion also generates a
		/// blocking GetFromCustomSearch counterpart.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<RoleRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToRoleRowAsync(cancellationToken);
		}

		/// <summary>
		/// Looks up a row by primary key. The key is passed to IdxRoleId, which both restricts the
		/// query and stamps the key on the row through UpdateRow.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<RoleRow> GetFromIdxRoleIdAsync(int roleId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxRoleId idx = new IdxRoleId(roleId);
			return await idx.ToRoleRowAsync(cancellationToken);
		}




		#endregion

		#region Inner class methods

		#region Protected/public getters

		/// <summary>
		/// Base-class view of the same metadata that RoleTableInfo returns with its concrete type.
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get{ return _tableInfo; }
		}

		public RoleTableInfo RoleTableInfo
		{
			get{ return _tableInfo; }
		}

		/// <summary>
		/// Filling in defaults is left entirely to RowDefaulter, with the strategy passed through
		/// unchanged.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#endregion
		
		#region ToString()

		/// <summary>
		/// Builds a short description from current values, skipping empty strings. A loaded,
		/// unchanged row with RoleId 5, Name "Admin" and empty Tooltip and EncryptedCheck gives
		/// "Role (5) Admin, ".
		/// </summary>
		public override string ToString()
		{
			string retVal = "Role ";
			if( this.IsNew )		
				retVal += "[New] ";
			if( this.IsDirty )		
				retVal += "[Dirty] ";

			retVal += "(" + this.RoleId.ToString() + ") ";
			if( _currentName != string.Empty)  retVal += _currentName + ", ";
			if( _currentTooltip != string.Empty)  retVal += _currentTooltip + ", ";
			if( _currentEncryptedCheck != string.Empty)  retVal += _currentEncryptedCheck + ", ";
			return retVal;
		}

		#endregion
		#region IN6 Primary Key getters

		/// <summary>
		/// The current key, not the persisted one, is what the base class uses to address the
		/// record.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue	{ 
			get 
			{	return S.Parameter(Convert.ToInt32(_currentRoleId)); }}

		protected override FieldInfo InnerPrimaryKey { 
			get { return this._tableInfo.RoleId; } }

		#endregion

		#region State methods

		/// <summary>
		/// Newness depends only on the persisted key. A row counts as new until a load or
		/// successful save gives _persistedRoleId a non-zero value.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return this._persistedRoleId == 0;
			}
		}

		/// <summary>
		/// Zeroing the persisted key makes IsNew true. Setting the current key to -1 makes it
		/// differ from the persisted 0, so IsDirty is also true and the next save builds a full
		/// insert. The other persisted fields keep their values.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedRoleId = 0;
			_currentRoleId = -1;
		}
		
		/// <summary>
		/// Compares every current field with its persisted twin, so a value changed and then
		/// changed back counts as clean. Strings compare by content.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return ( 	_currentRoleId != _persistedRoleId
					|| _currentName != _persistedName
					|| _currentRank != _persistedRank
					|| _currentTooltip != _persistedTooltip
					|| _currentDeleted != _persistedDeleted
					|| _currentRoleType != _persistedRoleType
					|| _currentEncryptedCheck != _persistedEncryptedCheck
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount
					|| _currentUseCategories != _persistedUseCategories
					);
			}
		}


		#endregion

		#region Derived persistence methods

		/// <summary>
		/// Builds the column-to-parameter set for the next write. A new row sends every column,
		/// including the current RoleId. An existing row sends only the columns whose current value
		/// differs from the persisted one, so an unchanged row produces an empty set.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				if (this.IsNew) // not persisted yet, insert new row
				{
					fieldValuePairs[_tableInfo.RoleId] = S.Parameter(_currentRoleId);
					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					// The enum is written as its short value, matching OnLoad, which reads a short
					// and casts it back to RoleType.
					fieldValuePairs[_tableInfo.RoleType] = S.Parameter((short)_currentRoleType, true);
					fieldValuePairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					fieldValuePairs[_tableInfo.UseCategories] = S.Parameter(_currentUseCategories, true);
				}
				else
				{
					// An update must address the record it was loaded from, so a changed key on an
					// existing row is refused instead of being sent as a column change.
					if (_currentRoleId != _persistedRoleId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. Role.RoleId) should be the same for an SQL UPDATE command!", true);
					if (_currentName != _persistedName)
						fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentRank != _persistedRank)
						fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					if (_currentTooltip != _persistedTooltip)
						fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if (_currentDeleted != _persistedDeleted)
						fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					if (_currentRoleType != _persistedRoleType)
						fieldValuePairs[_tableInfo.RoleType] = S.Parameter((short)_currentRoleType, true);
					if (_currentEncryptedCheck != _persistedEncryptedCheck)
						fieldValuePairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
					if (_currentRegistered != _persistedRegistered)
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					if (_currentUseCategories != _persistedUseCategories)
						fieldValuePairs[_tableInfo.UseCategories] = S.Parameter(_currentUseCategories, true);
				}
				return fieldValuePairs;
			}
		}

		#endregion

		#endregion

		#region Public Interface (according to public fields)
		
		/// <summary>
		/// Read-only in public; the key is set through SetPrimaryKey, SetRowAsNew,
		/// IdxRoleId.UpdateRow and the load and save paths.
		/// </summary>
		public virtual int RoleId
		{
			get {	return _currentRoleId;	}
		}


		/// <summary>
		/// Setters in this region only assign the current value; no change event or flag is raised.
		/// Dirtiness is worked out later by IsDirty comparing current with persisted values.
		/// </summary>
		public virtual string Name
		{
			get	{ return _currentName; }
			set
			{
				if (_currentName != value)	
				{
					_currentName = value;
				}
			}
		}
		
		public virtual short Rank
		{
			get	{ return _currentRank; }
			set
			{
				if (_currentRank != value)	
				{
					_currentRank = value;
				}
			}
		}
		
		public virtual string Tooltip
		{
			get	{ return _currentTooltip; }
			set
			{
				if (_currentTooltip != value)	
				{
					_currentTooltip = value;
				}
			}
		}
		
		public virtual short Deleted
		{
			get	{ return _currentDeleted; }
			set
			{
				if (_currentDeleted != value)	
				{
					_currentDeleted = value;
				}
			}
		}
		
		public virtual RoleType RoleType
		{
			get	{ return _currentRoleType; }
			set
			{
				if (_currentRoleType != value)	
				{
					_currentRoleType = value;
				}
			}
		}

		public virtual string EncryptedCheck
		{
			get	{ return _currentEncryptedCheck; }
			set
			{
				if (_currentEncryptedCheck != value)	
				{
					_currentEncryptedCheck = value;
				}
			}
		}
		
		public virtual DateTime Registered
		{
			get	{ return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)	
				{
					_currentRegistered = value;
				}
			}
		}
		
		public virtual int RegisteredAssociateId
		{
			get	{ return _currentRegisteredAssociateId; }
			set
			{
				if (_currentRegisteredAssociateId != value)	
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}
		
		public virtual DateTime Updated
		{
			get	{ return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)	
				{
					_currentUpdated = value;
				}
			}
		}
		
		public virtual int UpdatedAssociateId
		{
			get	{ return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)	
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}
		
		public virtual short UpdatedCount
		{
			get	{ return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)	
				{
					_currentUpdatedCount = value;
				}
			}
		}
		
		public virtual short UseCategories
		{
			get	{ return _currentUseCategories; }
			set
			{
				if (_currentUseCategories != value)	
				{
					_currentUseCategories = value;
				}
			}
		}
		
		#endregion

		#region RowProcessing

		/// <summary>
		/// Copies every persisted value over the current one, discarding unsaved edits. Afterwards
		/// IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			_currentRoleId = _persistedRoleId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentRoleType = _persistedRoleType;
			_currentEncryptedCheck = _persistedEncryptedCheck;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentUseCategories = _persistedUseCategories;
		}

	    /// <summary>
	    /// Reads each column with an unboxing cast, so each column must come back as exactly the
	    /// CLR type cast to. A DBNull or a wider numeric type throws InvalidCastException.
	    /// </summary>
	    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (RoleTableInfo)tableInfo;
			_persistedRoleId = (int)reader[_tableInfo.RoleId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedTooltip = (string)reader[_tableInfo.Tooltip];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			// RoleType is stored as a short, so it is unboxed to short first and then converted to
			// the enum; unboxing straight to RoleType would fail.
			_persistedRoleType = (RoleType)(short)reader[_tableInfo.RoleType];
			_persistedEncryptedCheck = (string)reader[_tableInfo.EncryptedCheck];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedUseCategories = (short)reader[_tableInfo.UseCategories];
			// Runs last so the current values start out equal to what was just read, leaving the
			// row clean.
			Reset();
		}

		/// <summary>
		/// Changes only the current key. The persisted key catches up in OnSavedAsync, and until
		/// then IsNew stays true for an inserted row.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentRoleId = primaryKey;
		}

		/// <inheritdoc />
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing to the base save and is kept as a place to extend it.
			await base.OnSaveAsync(batchSave);
		}

		/// <inheritdoc />
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Only a successful insert or update moves current values into the persisted set; a
			// failed save keeps both sets as they were, so IsDirty stays true. Other SqlType
			// values also leave them untouched.
			if (bSucceeded)
			{
				switch (SqlType)
				{
					case SqlType.IsInsert:
					case SqlType.IsUpdate:
						// After an insert, this copy gives _persistedRoleId the key from
						// SetPrimaryKey. Provided that key is non-zero, IsNew turns false.
						_persistedRoleId = _currentRoleId;
						_persistedName = _currentName;
						_persistedRank = _currentRank;
						_persistedTooltip = _currentTooltip;
						_persistedDeleted = _currentDeleted;
						_persistedRoleType = _currentRoleType;
						_persistedEncryptedCheck = _currentEncryptedCheck;
						_persistedRegistered = _currentRegistered;
						_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
						_persistedUpdated = _currentUpdated;
						_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
						_persistedUpdatedCount = _currentUpdatedCount;
						_persistedUseCategories = _currentUseCategories;
						break;
				}
			}
			// The base handler runs whether or not the save succeeded.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Each current field goes in by reference, so the validator can rewrite the value in place
		/// as well as check it against its column metadata.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentRoleId, _tableInfo.RoleId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRoleType, _tableInfo.RoleType);
			rowValidator.ValidateField(ref _currentEncryptedCheck, _tableInfo.EncryptedCheck);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentUseCategories, _tableInfo.UseCategories);
		}

		#endregion

		#region IDX - Index Classes

		/// <summary>
		/// Primary index on Role.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class RoleRowIdxBase : IdxBase<RoleTableInfo>
		{
			/// <summary>
			/// Lets an index be used wherever a RoleRow or RoleRows is expected. The conversion
			/// loads from the database through the blocking ToRoleRow or ToRoleRows that
			/// CreateSyncVersion generates.
			/// </summary>
			public static implicit operator RoleRow(RoleRowIdxBase pThis)
			{
			    return pThis.ToRoleRow();
			}

			public static implicit operator RoleRows(RoleRowIdxBase pThis)
			{
			    return pThis.ToRoleRows();
			}

			/// <summary>
			/// Every Role index starts out bound to the shared Role table metadata.
			/// </summary>
			protected RoleRowIdxBase() : base( TablesInfo.GetRoleTableInfo() ) { }

			[Obsolete("Use the inherited TableInfo property instead.")]
			public RoleTableInfo RoleTableInfo => this.TableInfo;

			#region Getters
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RoleRow> ToRoleRowAsync(System.Threading.CancellationToken cancellationToken = default) 
			{ 
				// A null handler gives the default load behaviour; the cast picks the handler
				// overload.
				return (RoleRow) await ToRoleRowAsync((ITableRowLoadHandler)null, cancellationToken); 
			} 
			

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RoleRow> ToRoleRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default) 
			{
				// The index passes itself to the RoleRow constructor, so the new row takes this
				// index's TableInfo before RowLoadAsync runs.
				var roleRow = (RoleRow) ClassFactory.Create(typeof(RoleRow), new object[] {this});
				await roleRow.RowLoadAsync(handler, cancellationToken);
				return roleRow;
			}
			

			
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RoleRows> ToRoleRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// A null handler factory gives the default load behaviour for each row.
				return (RoleRows) await ToRoleRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken); 
			} 
			
				
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RoleRows> ToRoleRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection is built over this index, which supplies the restriction and
				// order used by RowsLoadAsync.
				var roleRows = new RoleRows(this);
				await roleRows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return roleRows;
			}
			#endregion // Getters
		}

		[ExcludeFromCodeCoverage]
		public abstract class RoleRowIdx : RoleRowIdxBase
		{
		}

		#region IdxRoleId

		/// <summary>
		/// Index for a single RoleId. It drives the WHERE clause and also writes the key into the
		/// row it loads.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxRoleId : RoleRowIdx
		{
			int _roleId;

			public IdxRoleId(int roleId) 
			{	
				_roleId = roleId;
			}

			/// <summary>
			/// Sets only the current key. The persisted key stays as it was until OnLoad or a save,
			/// so before that IsDirty sees a difference.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				RoleRow row = (RoleRow)baseRow;
				row._currentRoleId = _roleId;
			}

			override protected Restriction InnerRestriction
			{
				get
				{
					// Restricts to RoleId equal to the given value, sent as a parameter.
					return TableInfo.RoleId.Equal(S.Parameter(_roleId));
				}
			}
		}

		#endregion // IdxRoleId

		#endregion // IDX - Index Classes

		#region Custom search class (DSL use only)

		/// <summary>
		/// <para>Search class intended for one-time use for a query based on actual fields in the Role table. The class has been implemented in order to provide custom and flexible search options.</para>
        /// <para>For DSL implementation use only.</para>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : RoleRowIdx
		{
			/// <summary>
			/// Null until Restriction, RestrictionAnd or RestrictionOr sets it, and
			/// InnerRestriction hands it on as is.
			/// </summary>
			Restriction		_restriction;
			OrderBy			_orderBy;

			public CustomSearch()
			{
				// The OrderBy object is created once and exposed without a setter, so sort terms
				// can only be added to it through the OrderBy property.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Inherited - but not used by this special class
			/// </summary>
			public override void UpdateRow(TableRowBase row) {}


			override protected Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			/// <summary>
			/// Each time one use this sort options, they get added to already noted ones.
			/// </summary>
			override protected OrderBy InnerOrderBy 
			{
				get {	return _orderBy; }
			}

			/// <summary>
			/// To just <b>and</b> or <b>or</b> restrictions, please use respectively RestrictionAnd() or RestrictionOr() below.
			/// </summary>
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
			/// The first call with nothing set adopts the argument as the whole restriction. Calls
			/// after that wrap the existing restriction: RestrictionAnd(a) followed by
			/// RestrictionAnd(b) gives a.And(b).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Combines left to right with no regrouping. RestrictionAnd(a), RestrictionAnd(b),
			/// RestrictionOr(c) gives (a.And(b)).Or(c), so call order determines how the terms are
			/// grouped.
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
	}

	#endregion RoleRow
}
