using System;
using System.Linq;
using ZenreTix.Reflection;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Collections;
using ZenreTix.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Restrictions;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	#region MailingTypeRow
	/// <summary>
	/// One record of the mailing type table. Each column is held twice: the persisted value, as
	/// last loaded or saved, and the current value, as edited. IsDirty, IsNew and the update
	/// parameters are all worked out by comparing the two sets.
	/// </summary>
	public class MailingTypeRow : TableRowBase
	{
		// The tableInfo for this table
		private MailingTypeTableInfo _tableInfo;
		/// <summary>
		/// Persisted values change only in OnLoad and in a successful OnSaved. An id of 0 here is
		/// what makes the row count as new.
		/// </summary>
		protected int _persistedMailingTypeId;
		protected string _persistedName = string.Empty;
		protected string _persistedTooltip = string.Empty;
		protected short _persistedRank;
		protected short _persistedDeleted;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		/// <summary>
		/// Current values are what the public properties read and write. Reset copies the persisted
		/// set over them.
		/// </summary>
		protected int _currentMailingTypeId;
		protected string _currentName = string.Empty;
		protected string _currentTooltip = string.Empty;
		protected short _currentRank;
		protected short _currentDeleted;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// Gets a value based on a fieldname
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Underscores are removed and case is ignored, so "Mailing_Type_Id" and
				// "MAILINGTYPEID" reach the same field. A name that matches no case throws
				// SoException rather than returning null.
				switch (fieldName.Replace("_",""/* underscore is ignored */).ToLowerInvariant()) //A set of strings is better optimized with a switch with hashcode.
				{
					case @"mailingtypeid" : return this.MailingTypeId;
					case @"name" : return this.Name;
					case @"tooltip" : return this.Tooltip;
					case @"rank" : return this.Rank;
					case @"deleted" : return this.Deleted;
					case @"registered" : return this.Registered;
					case @"registeredassociateid" : return this.RegisteredAssociateId;
					case @"updated" : return this.Updated;
					case @"updatedassociateid" : return this.UpdatedAssociateId;
					case @"updatedcount" : return this.UpdatedCount;
				}
				throw new SoException("Unknown field: " + fieldName);
			}
			set
			{
				switch (fieldName.Replace("_",""/* underscore is ignored */).ToLowerInvariant()) //A set of strings is better optimized with a switch with hashcode.
				{
					// The key cannot be set by name. It changes only through SetPrimaryKey,
					// IdxMailingTypeId.UpdateRow or a load.
					case @"mailingtypeid" :
						throw new SoException("It is not possible assign a value to the primary key.");
					case @"name" :
						// Each cast unboxes, so the value must be boxed as exactly the property's
						// type. A boxed int given to a short field throws InvalidCastException,
						// and a null throws for every value-typed field. Only the string fields
						// accept null.
						this.Name = (string)value;
						return;
					case @"tooltip" :
						this.Tooltip = (string)value;
						return;
					case @"rank" :
						this.Rank = (short)value;
						return;
					case @"deleted" :
						this.Deleted = (short)value;
						return;
					case @"registered" :
						this.Registered = (DateTime)value;
						return;
					case @"registeredassociateid" :
						this.RegisteredAssociateId = (int)value;
						return;
					case @"updated" :
						this.Updated = (DateTime)value;
						return;
					case @"updatedassociateid" :
						this.UpdatedAssociateId = (int)value;
						return;
					case @"updatedcount" :
						this.UpdatedCount = (short)value;
						return;
				}
				throw new SoException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Sets a field value based on a fieldname without generating events.
		/// Underscores in field names being ignored.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same name rules and casts as the indexer setter. The values still go through the
			// public properties.
			switch (fieldName.Replace("_",""/* underscore is ignored */).ToLowerInvariant()) //A set of strings is better optimized with a switch with hashcode.
			{
				case @"mailingtypeid" :
					throw new SoException("It is not possible assign a value to the primary key.");
				case @"name" :
					this.Name = (string)value;
					return;
				case @"tooltip" :
					this.Tooltip = (string)value;
					return;
				case @"rank" :
					this.Rank = (short)value;
					return;
				case @"deleted" :
					this.Deleted = (short)value;
					return;
				case @"registered" :
					this.Registered = (DateTime)value;
					return;
				case @"registeredassociateid" :
					this.RegisteredAssociateId = (int)value;
					return;
				case @"updated" :
					this.Updated = (DateTime)value;
					return;
				case @"updatedassociateid" :
					this.UpdatedAssociateId = (int)value;
					return;
				case @"updatedcount" :
					this.UpdatedCount = (short)value;
					return;
			}
			throw new SoException("Unknown field: " + fieldName);
		}

		/// <summary>
		/// Tries to get a persisted field value based on a tableinfo field.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A stored row accepts only fields from the very TableInfo object it was loaded with.
			// A new row accepts any TableInfo for the same table. Any other field gets null.
			if (field.Parent == TableInfo && IsNew == false ||
				field.Parent.IsSameTable(TableInfo) && IsNew == true) //The new select table info is the same object but no sentries are set yet and there for the field will have less rights.
			{
				switch (field.Name.Replace("_",""/* underscore is ignored */).ToLowerInvariant()) //A set of strings is better optimized with a switch with hashcode.
				{
					// A field without read right yields the type default: 0, empty string or
					// DateTime.MinValue. That looks the same as a real zero, so callers that must
					// tell the two apart should check IsPersistedFieldValueKnown first.
					case @"mailingtypeid" : return _sentries.FieldRight(_tableInfo.MailingTypeId).CanDo(EFieldRight.Read) ? _persistedMailingTypeId : default(int);
					case @"name" : return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
					case @"tooltip" : return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
					case @"rank" : return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : default(short);
					case @"deleted" : return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : default(short);
					case @"registered" : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case @"registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
					case @"updated" : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case @"updatedassociateid" : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
					case @"updatedcount" : return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
				}
				throw new SoException("Unknown field: " + field.Name);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns true when a persisted field value is known.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue. Unlike that method, an unknown
			// field name returns false here instead of throwing.
			if (field.Parent == TableInfo && IsNew == false ||
				field.Parent.IsSameTable(TableInfo) && IsNew == true) //The new select table info is the same object but no sentries are set yet and there for the field will have less rights.
			{ 	
				switch (field.Name.Replace("_",""/* underscore is ignored */).ToLowerInvariant()) //A set of strings is better optimized with a switch with hashcode.
				{
					// True only when the field is readable, since an unreadable value is masked
					// with a default.
					case @"mailingtypeid" : return _sentries.FieldRight(_tableInfo.MailingTypeId).CanDo(EFieldRight.Read);
					case @"name" : return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case @"tooltip" : return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
					case @"rank" : return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case @"deleted" : return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
					case @"registered" : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case @"registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case @"updated" : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case @"updatedassociateid" : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case @"updatedcount" : return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					default : return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// With no index object the row falls back to the shared mailing type table info.
		/// </summary>
		protected internal MailingTypeRow(MailingTypeRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetMailingTypeTableInfo();
		}

		/// <summary></summary>
		public static MailingTypeRow CreateNew()
		{
			// Built through ClassFactory so a registered subtype can be handed out. The cast
			// throws if the factory returns an unrelated type.
			var row = (MailingTypeRow)ClassFactory.Create(typeof(MailingTypeRow));
			return row;
		}

		/// <summary></summary>
		public static MailingTypeRow GetFromReader(SoDataReader reader, MailingTypeTableInfo tableInfo)
		{
			var row = CreateNew();
			// When the reader has no id for this row, nothing is loaded. The row then stays new
			// and keeps its default values.
			if (reader[tableInfo.MailingTypeId] != null) 
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>Get a single row from a restriction.</summary>
		public static MailingTypeRow GetFromCustomSearch(CustomSearch query)
		{
			// The implicit conversion runs the search at this point and loads the row.
			MailingTypeRow row = query;
			return row;
		}

		/// <summary></summary>
		public static MailingTypeRow GetFromIdxMailingTypeId(int mailingTypeId)
		{
			// The index converts implicitly to a row, and that conversion runs the lookup. With no
			// match the row is left unloaded.
			return new IdxMailingTypeId(mailingTypeId);
		}

		/// <summary>
		/// The <see cref="TableInfo"/> object for this row object.
		/// </summary>
		public override TableInfo TableInfo { get { return _tableInfo; } }

		/// <summary>
		/// The <see cref="MailingTypeTableInfo"/> object for this row object.
		/// </summary>
		public MailingTypeTableInfo MailingTypeTableInfo { get { return _tableInfo; } }

		/// <summary>Set fields to defaults</summary>
		public override void SetDefaults(DefaulterStrategy strategy)
		{
			RowDefaulter.SetDefaults(this, strategy);
		}

		#region ToString overloads

		/// <summary>
		/// Show all the fields and their values
		/// </summary>
		public override string ToString()
		{
			// Empty name and tooltip are left out, and the trailing separator stays. For example,
			// a new row named Email gives "MailingType [New] (0) Email, ".
			string row;

			row = "MailingType ";
			if (this.IsNew)
				row = row + "[New] ";
			if (this.IsDirty)
				row = row + "[Dirty] ";
			row = row + "(" + this.MailingTypeId.ToString() + ") "; 
			if (_currentName != string.Empty)
				row = row + _currentName + ", ";
			if (_currentTooltip != string.Empty)
				row = row + _currentTooltip + ", ";
			return row;
		}

		#endregion

		/// <summary>
		/// The key parameter is built from the current id. After an insert this is the value given
		/// to SetPrimaryKey.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentMailingTypeId)); } }

		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.MailingTypeId; } }
		
		/// <see cref="TableRow.IsNew"/>
		public override bool IsNew { get { return _persistedMailingTypeId == 0; } }

		/// <see cref="TableRow.IsDirty"/>
		public override bool IsDirty
		{
			get
			{
				// The key is part of the comparison. A row is therefore dirty after SetPrimaryKey
				// until OnSaved copies the values across.
				return _currentMailingTypeId != _persistedMailingTypeId ||
					_currentName != _persistedName ||
					_currentTooltip != _persistedTooltip ||
					_currentRank != _persistedRank ||
					_currentDeleted != _persistedDeleted ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Returns a list of field value pairs based on only the modified values.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection updatedFields = new ArgumentParameterCollection ();
				// An insert sends every column, the current id included. An update sends only the
				// columns that differ. For example, if only Name was edited, exactly one pair is
				// returned.
				if (IsNew)
				{
					updatedFields[_tableInfo.MailingTypeId] = S.Parameter(_currentMailingTypeId);
					updatedFields[_tableInfo.Name] = S.Parameter(_currentName);
					updatedFields[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					updatedFields[_tableInfo.Rank] = S.Parameter(_currentRank);
					updatedFields[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
					updatedFields[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					updatedFields[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					updatedFields[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					updatedFields[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					updatedFields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// An UPDATE is keyed by the key, so a changed key throws instead of producing
					// parameters.
					if (_currentMailingTypeId != _persistedMailingTypeId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. MailingType.MailingTypeId) should be the same for an SQL UPDATE command!");
					if (_currentName != _persistedName)
                        updatedFields[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentTooltip != _persistedTooltip)
                        updatedFields[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if (_currentRank != _persistedRank)
                        updatedFields[_tableInfo.Rank] = S.Parameter(_currentRank);
					if (_currentDeleted != _persistedDeleted)
                        updatedFields[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
					if (_currentRegistered != _persistedRegistered)
                        updatedFields[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        updatedFields[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
                        updatedFields[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        updatedFields[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
                        updatedFields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				return updatedFields;
			}
		}

		/// <summary>
		/// Gets the current MailingTypeId.
		/// </summary>
		/// <value>
		/// Identity column. The key of this table. The primary key.
		/// </value>
		public virtual int MailingTypeId
		{
			get { return _currentMailingTypeId; }
		}

		/// <summary>
		/// Gets and sets the current Name.
		/// </summary>
		/// <value>
		/// Maximum string length: 100
		/// </value>
		public virtual string Name
		{
			get { return _currentName; }
			set
			{
				// Only a real change raises events. Both handlers run before the field is
				// assigned, so they see the old current value next to the new one. If a handler
				// throws, the field keeps its old value.
				if (_currentName != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
					if (_onNameChange != null)
					    _onNameChange(this, _persistedName, _currentName, value);
					_currentName = value;
				}
			}
		}

		/// <summary>
		/// Occurs when the Name field value will be changed.
		/// </summary>
		protected event OnFieldChange<string> _onNameChange;
		/// <summary>
		/// Occurs when the Name field value will be changed.
		/// </summary>
		/// <remarks>
	    /// As soon as the value has actually changed, an event is raised informing the receiver that the
		/// column Name value is about to change.
		/// del -= SetDelegate(OnNameChange);
		/// </remarks> 
		public event OnFieldChange<string> OnNameChange
		{
			add { _onNameChange += value; }
			remove { _onNameChange -= value; }
		}

		/// <summary>
		/// Gets and sets the current Tooltip.
		/// </summary>
		/// <value>
		/// A tooltip for the channel
		/// 
		/// Maximum string length: 200
		/// </value>
		public virtual string Tooltip
		{
			get { return _currentTooltip; }
			set
			{
				// Same order as Name: the general event, then the field event, then the
				// assignment.
				if (_currentTooltip != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Tooltip, _persistedTooltip, _currentTooltip, value);
					if (_onTooltipChange != null)
					    _onTooltipChange(this, _persistedTooltip, _currentTooltip, value);
					_currentTooltip = value;
				}
			}
		}

		/// <summary>
		/// Occurs when the Tooltip field value will be changed.
		/// </summary>
		protected event OnFieldChange<string> _onTooltipChange;
		/// <summary>
		/// Occurs when the Tooltip field value will be changed.
		/// </summary>
		/// <remarks>
	    /// As soon as the value has actually changed, an event is raised informing the receiver that the
		/// column Tooltip value is about to change.
		/// del -= SetDelegate(OnTooltipChange);
		/// </remarks> 
		public event OnFieldChange<string> OnTooltipChange
		{
			add { _onTooltipChange += value; }
			remove { _onTooltipChange -= value; }
		}

		/// <summary>
		/// Gets and sets the current Rank.
		/// </summary>
		/// <value>
		/// Used to define a channels importance, 1 being highest importance.
		/// </value>
		public virtual short Rank
		{
			get { return _currentRank; }
			set
			{
				// Same order as Name: the general event, then the field event, then the
				// assignment.
				if (_currentRank != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
					if (_onRankChange != null)
					    _onRankChange(this, _persistedRank, _currentRank, value);
					_currentRank = value;
				}
			}
		}

		/// <summary>
		/// Occurs when the Rank field value will be changed.
		/// </summary>
		protected event OnFieldChange<short> _onRankChange;
		/// <summary>
		/// Occurs when the Rank field value will be changed.
		/// </summary>
		/// <remarks>
	    /// As soon as the value has actually changed, an event is raised informing the receiver that the
		/// column Rank value is about to change.
		/// del -= SetDelegate(OnRankChange);
		/// </remarks> 
		public event OnFieldChange<short> OnRankChange
		{
			add { _onRankChange += value; }
			remove { _onRankChange -= value; }
		}

		/// <summary>
		/// Gets and sets the current Deleted.
		/// </summary>
		/// <value>
		/// Used to mark the record as deleted.
		/// </value>
		public virtual short Deleted
		{
			get { return _currentDeleted; }
			set
			{
				if (_currentDeleted != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Deleted, _persistedDeleted, _currentDeleted, value);
					if (_onDeletedChange != null)
					    _onDeletedChange(this, _persistedDeleted, _currentDeleted, value);
					_currentDeleted = value;
				}
			}
		}

		/// <summary>
		/// Occurs when the Deleted field value will be changed.
		/// </summary>
		protected event OnFieldChange<short> _onDeletedChange;
		/// <summary>
		/// Occurs when the Deleted field value will be changed.
		/// </summary>
		/// <remarks>
	    /// As soon as the value has actually changed, an event is raised informing the receiver that the
		/// column Deleted value is about to change.
		/// del -= SetDelegate(OnDeletedChange);
		/// </remarks> 
		public event OnFieldChange<short> OnDeletedChange
		{
			add { _onDeletedChange += value; }
			remove { _onDeletedChange -= value; }
		}

		/// <summary>
		/// Gets and sets the current Registered.
		/// </summary>
		/// <value>
		/// Timestamp of when a row is created
		/// </value>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					if (_onRegisteredChange != null)
					    _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// Occurs when the Registered field value will be changed.
		/// </summary>
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		/// <summary>
		/// Occurs when the Registered field value will be changed.
		/// </summary>
		/// <remarks>
	    /// As soon as the value has actually changed, an event is raised informing the receiver that the
		/// column Registered value is about to change.
		/// del -= SetDelegate(OnRegisteredChange);
		/// </remarks> 
		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}

		/// <summary>
		/// Gets and sets the current RegisteredAssociateId.
		/// </summary>
		/// <value>
		/// The associateId of the user that registered the record.
		/// </value>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					if (_onRegisteredAssociateIdChange != null)
					    _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Occurs when the RegisteredAssociateId field value will be changed.
		/// </summary>
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		/// <summary>
		/// Occurs when the RegisteredAssociateId field value will be changed.
		/// </summary>
		/// <remarks>
	    /// As soon as the value has actually changed, an event is raised informing the receiver that the
		/// column RegisteredAssociateId value is about to change.
		/// del -= SetDelegate(OnRegisteredAssociateIdChange);
		/// </remarks> 
		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}

		/// <summary>
		/// Gets and sets the current Updated.
		/// </summary>
		/// <value>
		/// Timestamp of when a row is updated
		/// </value>
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					if (_onUpdatedChange != null)
					    _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
					_currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// Occurs when the Updated field value will be changed.
		/// </summary>
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		/// <summary>
		/// Occurs when the Updated field value will be changed.
		/// </summary>
		/// <remarks>
	    /// As soon as the value has actually changed, an event is raised informing the receiver that the
		/// column Updated value is about to change.
		/// del -= SetDelegate(OnUpdatedChange);
		/// </remarks> 
		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}

		/// <summary>
		/// Gets and sets the current UpdatedAssociateId.
		/// </summary>
		/// <value>
		/// The associateId of the user that last updated the record.
		/// </value>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					if (_onUpdatedAssociateIdChange != null)
					    _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Occurs when the UpdatedAssociateId field value will be changed.
		/// </summary>
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		/// <summary>
		/// Occurs when the UpdatedAssociateId field value will be changed.
		/// </summary>
		/// <remarks>
	    /// As soon as the value has actually changed, an event is raised informing the receiver that the
		/// column UpdatedAssociateId value is about to change.
		/// del -= SetDelegate(OnUpdatedAssociateIdChange);
		/// </remarks> 
		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}

		/// <summary>
		/// Gets and sets the current UpdatedCount.
		/// </summary>
		/// <value>
		/// Incremented each time a row is updated.
		/// </value>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					if (_onUpdatedCountChange != null)
					    _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Occurs when the UpdatedCount field value will be changed.
		/// </summary>
		protected event OnFieldChange<short> _onUpdatedCountChange;
		/// <summary>
		/// Occurs when the UpdatedCount field value will be changed.
		/// </summary>
		/// <remarks>
	    /// As soon as the value has actually changed, an event is raised informing the receiver that the
		/// column UpdatedCount value is about to change.
		/// del -= SetDelegate(OnUpdatedCountChange);
		/// </remarks> 
		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add { _onUpdatedCountChange += value; }
			remove { _onUpdatedCountChange -= value; }
		}

		/// <summary>
		/// Reset the changed fields, and make them "persisted"
		/// </summary>
		protected override void Reset()
		{
			// Throws away all edits. Once this has run, IsDirty is false.
			_currentMailingTypeId = _persistedMailingTypeId;
			_currentName = _persistedName;
			_currentTooltip = _persistedTooltip;
			_currentRank = _persistedRank;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Loads the row with the information form an SoDataReader
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Data from the reader comes in the context of the tableinfo that was
			// passed to the reader class.
			_tableInfo = (MailingTypeTableInfo)tableInfo;

			//Retrieve all valid columns!
			_persistedMailingTypeId = (int)reader[_tableInfo.MailingTypeId];
			// Each cast unboxes the reader value, so every column must come back non-null and as
			// exactly this type, or the load throws.
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedTooltip = (string)reader[_tableInfo.Tooltip];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Must run after all persisted fields are filled, so the current values start equal to
			// them and the row is clean.
			Reset();
		}

		/// <summary>
		/// Sets the primary key of the row.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// This means this was an insert, and the primary key should be set now
			_currentMailingTypeId = primaryKey;
		}

		/// <summary>
		/// Called by the BatchSave class, so the table can collect additional work to be done.
		/// </summary>
		protected override void OnSave(BatchSave batchSave)
		{
			// Nothing is added for this table beyond the base behaviour.
			base.OnSave (batchSave);
		}

		/// <summary>
		/// Called after the row has been saved
		/// </summary>
		protected override void OnSaved(bool bSucceeded)
		{
			//We only need to update the persisted property values when: the save succeeded and whe are not deleting this row.
			if (bSucceeded && (SqlType == 0 || SqlType == SqlType.IsUpdate)) 
			{	
				// Reached only when the save succeeded and was an insert or an update. After this
				// copy IsNew and IsDirty both turn false. On a failed save, edits stay pending.
				_persistedMailingTypeId = _currentMailingTypeId;
				_persistedName = _currentName;
				_persistedTooltip = _currentTooltip;
				_persistedRank = _currentRank;
				_persistedDeleted = _currentDeleted;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
			// Set some internal things so that this is marked as being an update, not an insert
			base.OnSaved (bSucceeded);
		}

		/// <summary> 
		/// Validates the fields of a row.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// The validator gets the current fields by reference and may change them directly. Any
			// change made this way raises no change events.
			rowValidator.ValidateField(ref _currentMailingTypeId, _tableInfo.MailingTypeId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#region MailingTypeRowIdxBase

		/// <summary>
		/// Base class for <see cref="CustomSearch"/>, <see cref="IdxMailingTypeId"/>
        /// </summary>
		public abstract class MailingTypeRowIdxBase : IdxBase<MailingTypeTableInfo>
		{
			/// <summary / >
			protected MailingTypeRowIdxBase():base(TablesInfo.GetMailingTypeTableInfo())
			{
			}

			/// <summary>
			/// The <see cref="MailingTypeTableInfo"/> object for this index object.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public MailingTypeTableInfo MailingTypeTableInfo {get {return TableInfo; } }

			/// <summary>
			/// Converts to <see cref="MailingTypeRow"/>
			/// </summary>
			public MailingTypeRow ToMailingTypeRow()
			{
				// Loads the row with no load handler.
				return ToMailingTypeRow(null);
			}

			/// <summary>
			/// Converts to <see cref="MailingTypeRow"/> with a <see cref="ITableRowLoadHandler"/> instance.
			/// </summary>
			public MailingTypeRow ToMailingTypeRow(ITableRowLoadHandler handler)
			{
				// The factory passes this index to the row constructor, so the row takes this
				// index's table info. RowLoad then runs the restriction to fill the row.
				var row = (MailingTypeRow)ClassFactory.Create(typeof(MailingTypeRow), this);
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Performs an implicit conversion from <see cref="MailingTypeRow.MailingTypeRowIdxBase"/> to <see cref="MailingTypeRow"/>.
			/// </summary>
			public static implicit operator MailingTypeRow (MailingTypeRowIdxBase pThis)
			{
				// Each conversion runs a new query, so converting twice loads twice.
				return pThis.ToMailingTypeRow();
			}


			/// <summary>
			/// Converts to <see cref="MailingTypeRows"/>
			/// </summary>
			public MailingTypeRows ToMailingTypeRows()
			{
				return ToMailingTypeRows(null);
			}

			/// <summary>
			/// Converts to <see cref="MailingTypeRows"/> with a <see cref="ITableRowLoadHandlerFactory"/> instance.
			/// </summary>
			public MailingTypeRows ToMailingTypeRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// The collection gets this index and the handler factory. The handler factory may
				// be null.
				var row = (MailingTypeRows)ClassFactory.Create(typeof(MailingTypeRows), this, tableRowHandlerFactory);
				return row;
			}

			/// <summary>
			/// Reads all rows satisfying the restriction into a <see cref="MailingTypeRows"/>.
			/// </summary>
			public async Task<MailingTypeRows> ToMailingTypeRowsAsync(CancellationToken cancellationToken = default)
			{
				MailingTypeRows rows = new MailingTypeRows(this);
				await rows.RowsLoadAsync(null, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Performs an implicit conversion from <see cref="MailingTypeRow.MailingTypeRowIdxBase"/> to <see cref="MailingTypeRows"/>.
			/// </summary>
			public static implicit operator MailingTypeRows (MailingTypeRowIdxBase pThis)
			{
				return pThis.ToMailingTypeRows();
			}

		}

		/// <summary>
		/// Base class for all <see cref="MailingTypeTableInfo"/> indexers.
		/// </summary>
		public abstract class MailingTypeRowIdx : MailingTypeRowIdxBase
		{
			/// <summary / >
			protected MailingTypeRowIdx() { }
		}
		
		#endregion

		#region IdxMailingTypeId

		/// <summary>
		/// Can be used to get a single <see cref="MailingTypeRow"/> by <c>MailingTypeTableInfo.MailingTypeId</c>
		/// </summary>
		public class IdxMailingTypeId : MailingTypeRowIdx
		{
			private int _mailingTypeId;

			/// <param name="mailingTypeId">Identity column. The key of this table. The primary key.</param>
			public IdxMailingTypeId(int mailingTypeId)
			{
				// The id is only stored here. No lookup happens until the index is converted to a
				// row.
				_mailingTypeId = mailingTypeId;
			}

			/// <summary>
			/// Updates the specified <paramref name="baseRow"/> with the data from this <see cref="IdxMailingTypeId"/>.
			/// </summary>
            public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (MailingTypeRow)baseRow;
				// Sets only the current id. The persisted id stays 0, so the row remains new
				// unless a load follows.
				row._currentMailingTypeId = _mailingTypeId;
			}

			/// <summary>
			/// Gets a <see cref="ZenreTix.Data.SQL.Restriction"/> based on this <see cref="MailingTypeRow.IdxMailingTypeId"/> instance.
			/// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
			        // Selects by key equality. The id is passed as a parameter, not as literal
			        // SQL.
			        return TableInfo.MailingTypeId.Equal(S.Parameter(_mailingTypeId));
                }
            }
		}

		#endregion
		#region CustomSearch

		/// <summary>Can be used to execute a "custom" search. (Custom SQL)</summary>
		public sealed class CustomSearch : MailingTypeRowIdx
		{
			private Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>Constructor</summary>
		    public CustomSearch() 
		    {
				// The order starts empty. Callers add to it through the OrderBy property, which
				// has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
		    }

			/// <summary>Nothing to do here.</summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Gets the <see cref="ZenreTix.Data.SQL.Restriction"/> expression for this <see cref="CustomSearch"/> instance.
			/// </summary>
            protected override Restriction InnerRestriction
            {
				// Stays null until a restriction is set or added.
				get { return _restriction; }
            }

			/// <summary>
			/// Gets the <see cref="ZenreTix.Data.SQL.OrderBy"/> expression for this <see cref="CustomSearch"/> instance.
			/// </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
				get { return _orderBy; }
            }

		    /// <summary>Gets or sets the restriction.</summary>
		    /// <value>The restriction.</value>
		    public Restriction Restriction
		    {
			    get { return _restriction; }
			    set { _restriction = value; }
		    }

		    /// <summary></summary>
		    public ZenreTix.Data.SQL.OrderBy OrderBy 
		    {
				get { return _orderBy;}
		    }
		
    		/// <summary></summary>
            public void RestrictionAnd (Restriction rightHandSide)
            {
                // The first call just takes the given restriction. Later calls combine from left
                // to right: A, then And B, then Or C gives (A And B) Or C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else			
                    _restriction = _restriction.And(rightHandSide);
            }

			/// <summary></summary>
            public void RestrictionOr (Restriction rightHandSide)
            {
                // Same chaining as RestrictionAnd, but the combination is Or.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else			
                    _restriction = _restriction.Or(rightHandSide);
            }

		}

		#endregion
	}
	#endregion
}
