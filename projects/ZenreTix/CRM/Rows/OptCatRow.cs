using System;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security.Permissions;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a row in the table OptCat.<br/>
	/// <br/>
	/// This table's primary key(s) is OptCatId:<br/>
	/// <c>OptCatId INT NOT NULL Default <i> Primary Key </i>;</c>
	/// </summary>
	[System.Obsolete("Table OptCat is no longer in use", true)]
	public class OptCatRow : TableRowBase, IMDOListElement
	{
		private ZenreTix.CRM.Data.OptCatTableInfo _tableInfo;
		protected MDOListElementType _nodeType;

		#region OnFiled and OnValue events
		#region Events
		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the Name field.
		/// </summary>
		protected event OnFieldChange<string> _onNameChange;
		
		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the Rank field.
		/// </summary>
		protected event OnFieldChange<short> _onRankChange;
		
		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the Tooltip field.
		/// </summary>
		protected event OnFieldChange<string> _onTooltipChange;
		
		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the Deleted field.
		/// </summary>
		protected event OnFieldChange<short> _onDeletedChange;
		
		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the Registered field.
		/// </summary>
		protected event OnFieldChange<System.DateTime> _onRegisteredChange;
		
		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the RegisteredAssociateId field.
		/// </summary>
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		
		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the Updated field.
		/// </summary>
		protected event OnFieldChange<System.DateTime> _onUpdatedChange;
		
		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the UpdatedAssociateId field.
		/// </summary>
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		
		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the UpdatedCount field.
		/// </summary>
		protected event OnFieldChange<short> _onUpdatedCountChange;
		#endregion
		#endregion
		
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched without underscores and case, so "Opt_Cat_Id", "OPTCATID" and
				// "optcatid" all reach the same field.
				switch (fieldName.Replace("_","").ToLowerInvariant())
				{
					#region	GetValue
					case "optcatid": return OptCatId;
					case "name": return Name;
					case "rank": return Rank;
					case "tooltip": return Tooltip;
					case "deleted": return Deleted;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					#endregion
					
					// An unknown name throws instead of returning null, so a mistyped field name
					// fails at once.
					default: throw new SoException("Unknown field: " + fieldName);
				}
			}
			
			set
			{
				switch (fieldName.Replace("_","").ToLowerInvariant())
				{
					#region	SetValue

					case "optcatid":
						// The key is set only by loading, by SetPrimaryKey or by an index, never
						// through the indexer.
						throw new SoException("It is not possible assign a value to the primary key.");

					case "name":
						// The casts are exact unboxing: a boxed int passed for Rank throws
						// InvalidCastException, so the value must already be a short.
						Name = (string) value;
						break;
						
					case "rank":
						Rank = (short) value;
						break;
						
					case "tooltip":
						Tooltip = (string) value;
						break;
						
					case "deleted":
						Deleted = (short) value;
						break;
						
					case "registered":
						Registered = (System.DateTime) value;
						break;
						
					case "registeredassociateid":
						RegisteredAssociateId = (int) value;
						break;
						
					case "updated":
						Updated = (System.DateTime) value;
						break;
						
					case "updatedassociateid":
						UpdatedAssociateId = (int) value;
						break;
						
					case "updatedcount":
						UpdatedCount = (short) value;
						break;
					#endregion
			
					default: throw new SoException("Unknown field: " + fieldName);
				}
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Persisted values are reported only for fields of this row's own table. A saved row
			// needs the very same table info instance; a new row accepts any info for the same
			// table, so an alias can be used before the first load. Any other field gets null
			// rather than an exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) )
			{
				switch (field.Name.Replace("_","").ToLowerInvariant())
				{
					#region	GetPersistedValue
										// Without read right the type's zero value is returned (0,
										// empty string, MinValue), so a caller cannot tell a
										// hidden value from a real zero. Use
										// IsPersistedFieldValueKnown to tell them apart.
										case "optcatid": return (_sentries.FieldRight(_tableInfo.OptCatId).CanDo(EFieldRight.Read)) ? _persistedOptCatId : 0;
					case "name": return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)) ? _persistedName : string.Empty;
					case "rank": return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read)) ? _persistedRank : (short) 0;
					case "tooltip": return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read)) ? _persistedTooltip : string.Empty;
					case "deleted": return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read)) ? _persistedDeleted : (short) 0;
					case "registered": return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid": return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0;
					case "updated": return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid": return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount": return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : (short) 0;
					#endregion

					default: throw new SoException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so the two methods agree on
			// which fields they cover.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) )
			{
				switch (field.Name.Replace("_","").ToLowerInvariant())
				{
															case "optcatid": return (_sentries.FieldRight(_tableInfo.OptCatId).CanDo(EFieldRight.Read));
						case "name": return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read));
						case "rank": return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read));
						case "tooltip": return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read));
						case "deleted": return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read));
						case "registered": return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read));
						case "registeredassociateid": return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read));
						case "updated": return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read));
						case "updatedassociateid": return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read));
						case "updatedcount": return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read));
										}
			}
			// Reached for fields of other tables and for field names that match no case, since
			// this switch has no default that throws.
			return false;
		}

		#region Private variables for the persisted value
		protected int _persistedOptCatId = 0;
		protected string _persistedName = string.Empty;
		protected short _persistedRank = 0;
		protected string _persistedTooltip = string.Empty;
		protected short _persistedDeleted = 0;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;
		#endregion
		#region Private variables for the current value
		protected int _currentOptCatId = 0;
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
				
		///	<summary>
		///	Do not use the constructor to create rows. Use the
		/// static methods in this class (Create or GetFrom*)
		/// to ensure correct initialization!
		/// </summary>
		protected internal OptCatRow(OptCatRow.OptCatRowIdxBase idx) : base(idx)
		{
			// A null index means a bare new row, which falls back to the shared table info for
			// OptCat.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			} else {
				_tableInfo = ZenreTix.Data.TablesInfo.GetOptCatTableInfo();
			}
		}

		/// <summary>
		/// Create a new OptCatRow based on CurrentConnection.<br/>
		/// A row is uninitialized until it is saved.
		/// </summary>
		[System.Obsolete("Table OptCat is no longer in use", true)]
		public static OptCatRow CreateNew()
		{
			OptCatRow row = (OptCatRow) ClassFactory.Create(typeof(OptCatRow));
			return row;
		}

		/// <summary>
		/// Create a new OptCatRow based on a existing row in the table.
		/// </summary>
		[System.Obsolete("Table OptCat is no longer in use", true)]
		public static OptCatRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.OptCatTableInfo tableInfo)
		{
			OptCatRow row = CreateNew();
			// If the reader gives no key value, the row stays unloaded and new instead of failing
			// on the casts in OnLoad.
			if (reader[tableInfo.OptCatId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Create a new OptCatRow that initializes itself with the rows that match the query.
		/// </summary>
		[System.Obsolete("Table OptCat is no longer in use", true)]
		public static OptCatRow GetFromCustomSearch (CustomSearch query)
		{
			// The conversion runs the query through the implicit operator on the index base. It
			// returns the first matching row, loaded by RowLoad.
			OptCatRow returnRow = (OptCatRow) query;
			return returnRow;
		}

		/// <summary>
		/// Create a new OptCatRow based on a index.
		/// </summary>
		[System.Obsolete("Table OptCat is no longer in use", true)]
		public static OptCatRow GetFromIdxName(string name)
		{
			// Converting the index loads the row at once. UpdateRow presets Name, so a miss still
			// yields a new row carrying the searched name.
			return (OptCatRow) new IdxName(name);
		}

		/// <summary>
		/// Create a new OptCatRow based on a index.
		/// </summary>
		[System.Obsolete("Table OptCat is no longer in use", true)]
		public static OptCatRow GetFromIdxOptCatId(int optCatId)
		{
			return (OptCatRow) new IdxOptCatId(optCatId);
		}

		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get { return _tableInfo; } 
		}
		
		public ZenreTix.CRM.Data.OptCatTableInfo OptCatTableInfo
		{
			get { return _tableInfo; } 
		}

		/// <summary>
		/// Sets the fields of this row to their default values.
		/// </summary>
		public override void SetDefaults()
		{
			RowDefaulter.SetDefaults(this);
		}
		
		/// <summary>
		/// Returns string describing this OptCat
		/// </summary>
		public override string ToString()
		{
			string s = "OptCat ";
			if (IsNew) s+="[New] ";
			if (IsDirty) s+="[Dirty] ";
			s+="(" + _currentOptCatId.ToString() + ") ";
			if (_currentName != string.Empty) s+= _currentName + ", ";
			if (_currentTooltip != string.Empty) s+= _currentTooltip + ", ";
			return s;
		}
		
		// MDOList Interface members
		public MDOListElementType ElementType
		{
			get { return _nodeType; }
			set { _nodeType = value; }
		}
		
		public int Key
		{
			get 
			{ 
				// Only these element types have a key. For any other type, or for a type never
				// set, asking for the key throws.
				switch (_nodeType)
				{
					case MDOListElementType.Item:
					case MDOListElementType.Heading:
					case MDOListElementType.HeadingLink:
						return OptCatId;
				}
				throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName);
			}
		}
		
		public object Value
		{ 
			get { return this; }
		}
		
		/// <summary>
		/// Returns the current primary key(s) value.
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// The key is the current value, not the persisted one. InnerFieldValuePairs throws if
			// the two differ on update.
			get { return S.Parameter(System.Convert.ToInt32(_currentOptCatId)); }
		}

		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.OptCatId; }
		}
		
		public override bool IsNew
		{
			// A row counts as new until a nonzero key has been loaded or saved. A row loaded with
			// OptCatId 0 is therefore still treated as new and would be inserted again.
			get { return _persistedOptCatId == 0; }
		}
		
		public override bool IsDirty
		{
			// Any difference between a current and a persisted field marks the row dirty, so
			// setting a field back to its persisted value clears the flag. Strings are compared by
			// value.
			get { return _currentOptCatId != _persistedOptCatId
									|| _currentName != _persistedName
									|| _currentRank != _persistedRank
									|| _currentTooltip != _persistedTooltip
									|| _currentDeleted != _persistedDeleted
									|| _currentRegistered != _persistedRegistered
									|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
									|| _currentUpdated != _persistedUpdated
									|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
									|| _currentUpdatedCount != _persistedUpdatedCount
						; }
		}

		/// <summary>
		/// Returns a pair of field (column) and value that should be
		/// written by an UPDATE or INSERT statement.
		/// If the object are new (Inserting) all values are returned, else
		/// only new (dirty) values are returned.
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get 
			{
				ZenreTix.Data.SQL.ArgumentParameterCollection returnValue = new ZenreTix.Data.SQL.ArgumentParameterCollection();
				// An insert writes every column, including the current key, which SetPrimaryKey
				// may have filled in. An update writes only the changed columns.
				if (IsNew)
				{
					returnValue[_tableInfo.OptCatId] = S.Parameter(_currentOptCatId);
					returnValue[_tableInfo.Name] = S.Parameter(_currentName);
					returnValue[_tableInfo.Rank] = S.Parameter(_currentRank);
					returnValue[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					returnValue[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
					returnValue[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					returnValue[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					returnValue[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					returnValue[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					returnValue[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				} else {
					// An update is located by the key, so a changed key would update the wrong
					// row. This is refused before any column is collected.
					if (_currentOptCatId != _persistedOptCatId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. OptCat.OptCatId) should be the same for an SQL UPDATE command!");
					// If nothing changed, the collection comes back empty.
					if (_currentName != _persistedName)
						returnValue[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentRank != _persistedRank)
						returnValue[_tableInfo.Rank] = S.Parameter(_currentRank);
					if (_currentTooltip != _persistedTooltip)
						returnValue[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if (_currentDeleted != _persistedDeleted)
						returnValue[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
					if (_currentRegistered != _persistedRegistered)
						returnValue[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						returnValue[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						returnValue[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						returnValue[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						returnValue[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				return returnValue;
			}
		}
		
		#region Fields
		
		/// <summary>
		/// Gets the field OptCatId in OptCat<br/>
		/// <c>OptCatId INT NOT NULL Default <i> Primary Key </i></c>
		/// </summary>
		public virtual int OptCatId
		{ 
			get { return _currentOptCatId; } 
		}

		/// <summary>
		/// Gets or sets the field Name in OptCat<br/>
		/// <c>Name VARCHAR(30) NOT NULL Default ''</c>
		/// </summary>
		public virtual string Name
		{ 
			set 
			{
				#region	Security Demand
				// Every setter demands the strong-name permission before it changes anything, so
				// callers without it fail even when the value is the same.
				SoStrongName.Permission.Demand();
				#endregion
					
				// Events fire only on a real change. They fire before the field is written, so
				// handlers see the old current value and the field still holding it. A handler
				// that throws leaves the value unchanged.
				if (_currentName != value)
				{
					// The general value event fires before the field-specific event.
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
					if (_onNameChange != null) _onNameChange(this, _persistedName, _currentName, value);
					_currentName = value;
				}
			}

			get { return _currentName; } 
		}
		
		/// <summary>
		/// Gets or sets the field Rank in OptCat<br/>
		/// <c>Rank SMALLINT NOT NULL Default ''0''</c>
		/// </summary>
		public virtual short Rank
		{ 
			set 
			{
				#region	Security Demand
				SoStrongName.Permission.Demand();
				#endregion
					
				if (_currentRank != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
					if (_onRankChange != null) _onRankChange(this, _persistedRank, _currentRank, value);
					_currentRank = value;
				}
			}

			get { return _currentRank; } 
		}
		
		/// <summary>
		/// Gets or sets the field Tooltip in OptCat<br/>
		/// <c>Tooltip VARCHAR(50) NOT NULL Default ''</c>
		/// </summary>
		public virtual string Tooltip
		{ 
			set 
			{
				#region	Security Demand
				SoStrongName.Permission.Demand();
				#endregion
					
				if (_currentTooltip != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Tooltip, _persistedTooltip, _currentTooltip, value);
					if (_onTooltipChange != null) _onTooltipChange(this, _persistedTooltip, _currentTooltip, value);
					_currentTooltip = value;
				}
			}

			get { return _currentTooltip; } 
		}
		
		/// <summary>
		/// Gets or sets the field Deleted in OptCat<br/>
		/// <c>Deleted SMALLINT NOT NULL Default ''0''</c>
		/// </summary>
		public virtual short Deleted
		{ 
			set 
			{
				#region	Security Demand
				SoStrongName.Permission.Demand();
				#endregion
					
				if (_currentDeleted != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Deleted, _persistedDeleted, _currentDeleted, value);
					if (_onDeletedChange != null) _onDeletedChange(this, _persistedDeleted, _currentDeleted, value);
					_currentDeleted = value;
				}
			}

			get { return _currentDeleted; } 
		}
		
		/// <summary>
		/// Gets or sets the field Registered in OptCat<br/>
		/// <c>Registered DATETIME NOT NULL Default ''01-01-1980''</c>
		/// </summary>
		public virtual System.DateTime Registered
		{ 
			set 
			{
				#region	Security Demand
				SoStrongName.Permission.Demand();
				#endregion
					
				if (_currentRegistered != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					if (_onRegisteredChange != null) _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
					_currentRegistered = value;
				}
			}

			get { return _currentRegistered; } 
		}
		
		/// <summary>
		/// Gets or sets the field RegisteredAssociateId in OptCat<br/>
		/// <c>RegisteredAssociateId INT NOT NULL Default ''0''</c>
		/// </summary>
		public virtual int RegisteredAssociateId
		{ 
			set 
			{
				#region	Security Demand
				SoStrongName.Permission.Demand();
				#endregion
					
				if (_currentRegisteredAssociateId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					if (_onRegisteredAssociateIdChange != null) _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					_currentRegisteredAssociateId = value;
				}
			}

			get { return _currentRegisteredAssociateId; } 
		}
		
		/// <summary>
		/// Gets or sets the field Updated in OptCat<br/>
		/// <c>Updated DATETIME NOT NULL Default ''01-01-1980''</c>
		/// </summary>
		public virtual System.DateTime Updated
		{ 
			set 
			{
				#region	Security Demand
				SoStrongName.Permission.Demand();
				#endregion
					
				if (_currentUpdated != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					if (_onUpdatedChange != null) _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
					_currentUpdated = value;
				}
			}

			get { return _currentUpdated; } 
		}
		
		/// <summary>
		/// Gets or sets the field UpdatedAssociateId in OptCat<br/>
		/// <c>UpdatedAssociateId INT NOT NULL Default ''0''</c>
		/// </summary>
		public virtual int UpdatedAssociateId
		{ 
			set 
			{
				#region	Security Demand
				SoStrongName.Permission.Demand();
				#endregion
					
				if (_currentUpdatedAssociateId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					if (_onUpdatedAssociateIdChange != null) _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					_currentUpdatedAssociateId = value;
				}
			}

			get { return _currentUpdatedAssociateId; } 
		}
		
		/// <summary>
		/// Gets or sets the field UpdatedCount in OptCat<br/>
		/// <c>UpdatedCount SMALLINT NOT NULL Default ''0''</c>
		/// </summary>
		public virtual short UpdatedCount
		{ 
			set 
			{
				#region	Security Demand
				SoStrongName.Permission.Demand();
				#endregion
					
				if (_currentUpdatedCount != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					if (_onUpdatedCountChange != null) _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
					_currentUpdatedCount = value;
				}
			}

			get { return _currentUpdatedCount; } 
		}
		#endregion
				
		#region OnFiled Events
		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the Name field.
		/// </summary>
		public event OnFieldChange<string> OnNameChange
		{
			add { _onNameChange += value; }
			remove { _onNameChange -= value; }
		}

		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the Rank field.
		/// </summary>
		public event OnFieldChange<short> OnRankChange
		{
			add { _onRankChange += value; }
			remove { _onRankChange -= value; }
		}

		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the Tooltip field.
		/// </summary>
		public event OnFieldChange<string> OnTooltipChange
		{
			add { _onTooltipChange += value; }
			remove { _onTooltipChange -= value; }
		}

		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the Deleted field.
		/// </summary>
		public event OnFieldChange<short> OnDeletedChange
		{
			add { _onDeletedChange += value; }
			remove { _onDeletedChange -= value; }
		}

		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the Registered field.
		/// </summary>
		public event OnFieldChange<System.DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}

		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the RegisteredAssociateId field.
		/// </summary>
		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}

		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the Updated field.
		/// </summary>
		public event OnFieldChange<System.DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}

		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the UpdatedAssociateId field.
		/// </summary>
		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}

		/// <summary>
		/// An event to which you can subscribe to receive notifications about changes to the UpdatedCount field.
		/// </summary>
		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add { _onUpdatedCountChange += value; }
			remove { _onUpdatedCountChange -= value; }
		}
		#endregion
		
		/// <summary>
		/// Reset all values back to it's persisted state.
		/// </summary>
		protected override void Reset()
		{
			// The key is reset too, so a key set by SetPrimaryKey before a save is lost.
			_currentOptCatId = _persistedOptCatId;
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

		protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// The table info given by the loader replaces the row's own, so later rights checks
			// and pairs use it.
			_tableInfo = (ZenreTix.CRM.Data.OptCatTableInfo) tableInfo;
			// The casts require non-null columns of exactly these types; a DBNull or a widened
			// column type throws here.
			_persistedOptCatId = (int) reader[_tableInfo.OptCatId];
			_persistedName = (string) reader[_tableInfo.Name];
			_persistedRank = (short) reader[_tableInfo.Rank];
			_persistedTooltip = (string) reader[_tableInfo.Tooltip];
			_persistedDeleted = (short) reader[_tableInfo.Deleted];
			_persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
			// Current values are copied from persisted ones only after all fields have loaded, so
			// a failed cast leaves the current values untouched.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentOptCatId = primaryKey;
		}
		
		/// <remarks>
		/// Remember to call this.Reset() if this method override any speculated values.
		/// </remarks>
		protected override void OnSave(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}
		
		protected override void OnSaved(bool bSucceeded)
		{
			// Current values become persisted only after a successful insert or update. After any
			// other statement kind, or a failure, the row stays dirty.
			if (bSucceeded && (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))
			{
				_persistedOptCatId = _currentOptCatId;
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
			// The base runs last, so it sees the row already clean.
			base.OnSaved(bSucceeded);
		}
		
		/// <summary>
		/// Validates each field of this OptCat row.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator may rewrite current values and make
			// the row dirty.
			rowValidator.ValidateField(ref _currentOptCatId, _tableInfo.OptCatId);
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

		#region Row Index (IdxXxx) classes
		/// <summary>
		/// Base class for the indices of this table.
		/// </summary>
		public abstract class OptCatRowIdxBase : IdxBase<ZenreTix.CRM.Data.OptCatTableInfo>
		{
			/// <summary>
			/// Every index starts with the shared table info for OptCat.
			/// </summary>
			protected OptCatRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetOptCatTableInfo())
			{
			}

			[System.Obsolete("Use the inherited TableInfo property instead.", false)]
			public ZenreTix.CRM.Data.OptCatTableInfo OptCatTableInfo
			{
				get { return TableInfo; }
			}

			public OptCatRow ToOptCatRow()
			{
				return ToOptCatRow((ITableRowLoadHandler) null);
			}

			public OptCatRow ToOptCatRow(ITableRowLoadHandler handler)
			{
				#region	Security Assert
				// Asserting the permission lets callers without it create and load the row, whose
				// setters otherwise demand it.
				SoStrongName.Permission.Assert();
				#endregion
					
				// The index is handed to the constructor, so the row takes its table info.
				OptCatRow myValue = (OptCatRow) ClassFactory.Create(typeof(OptCatRow), this);
				myValue.RowLoad(handler);
				return myValue;
			}

			public static implicit operator OptCatRow(OptCatRowIdxBase pThis)
			{
				return pThis.ToOptCatRow();
			}
			public OptCatRows ToOptCatRows()
			{
				return ToOptCatRows((ITableRowLoadHandlerFactory) null);
			}

			public OptCatRows ToOptCatRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				#region	Security Assert
				SoStrongName.Permission.Assert();
				#endregion
					
				OptCatRows myValue = (OptCatRows) ClassFactory.Create(typeof(OptCatRows), this, tableRowHandlerFactory);
				return myValue;
			}

			public static implicit operator OptCatRows(OptCatRowIdxBase pThis)
			{
				return pThis.ToOptCatRows();
			}
		}
		
		public abstract class OptCatRowIdx : OptCatRowIdxBase
		{
			protected OptCatRowIdx() : base()
			{
			}
		}
		#endregion

		#region Indices
		/// <summary>
		/// Matches rows with field Name equal to Name
		/// </summary>
		[System.Obsolete("This table is no longer in use!", true)]
		public class IdxName : OptCatRowIdx
		{
			private string _name;
			
			[System.Obsolete("This table is no longer in use!", true)]
			public IdxName(string name) : base()
			{
				_name = name;
			}

			public override void UpdateRow(TableRowBase row)
			{
				OptCatRow castedRow = (OptCatRow) row;
				// Sets the field directly: no permission demand and no change events.
				castedRow._currentName = _name;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.Name.Equal(S.Parameter(_name)); }
			}
		}
		/// <summary>
		/// Matches rows with field OptCatId equal to OptCatId
		/// </summary>
		[System.Obsolete("This table is no longer in use!", true)]
		public class IdxOptCatId : OptCatRowIdx
		{
			private int _optCatId;
			
			[System.Obsolete("This table is no longer in use!", true)]
			public IdxOptCatId(int optCatId) : base()
			{
				_optCatId = optCatId;
			}

			public override void UpdateRow(TableRowBase row)
			{
				OptCatRow castedRow = (OptCatRow) row;
				// The key is preset directly, so a row that was not found still carries the
				// searched id.
				castedRow._currentOptCatId = _optCatId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.OptCatId.Equal(S.Parameter(_optCatId)); }
			}
		}
		/// <summary>
		/// Matches rows with a custome restriction.
		/// </summary>
		[System.Obsolete("This table is no longer in use!", true)]
		public sealed class CustomSearch : OptCatRowIdx
		{
			#region Constructors
			[System.Obsolete("This table is no longer in use!", true)]
			public CustomSearch() : base()
			{
				#region CreateOrderBy
				// Ordering starts empty but never null, so OrderBy can be extended at once.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
				#endregion
				
			}
			#endregion

			#region UpdateRow
			/// <summary>
			/// A custom search presets no fields on a row that was not found.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			#endregion
			
			#region InnerRestriction
			private ZenreTix.Data.SQL.Restriction _restriction;
			
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// Null until a restriction is set; with none, the search has no restriction of its
				// own.
				get { return _restriction; }
			}
			#endregion

			#region InnerOrderBy
			private ZenreTix.Data.SQL.OrderBy _orderBy;
			
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			#endregion

			#region Restriction and OrderBy
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction is simply taken. Later ones combine with whatever came
				// before, so mixing And and Or groups from left to right: a, Or b, And c gives (a
				// or b) and c.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			#endregion
		}
		#endregion
	}
}
