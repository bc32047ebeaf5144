/*
 * Holds one outgoing message row as two parallel sets of fields: persisted values, which are the
 * last values loaded or saved, and current values, which the column properties and the string
 * indexer read and edit. OnLoad fills the persisted set from a reader and then calls Reset to copy
 * it into the current set, so a freshly loaded row starts clean. IsNew is derived from the
 * persisted primary key being zero, and IsDirty from any field pair differing.
 * InnerFieldValuePairs turns the current values into insert or update parameters, and OnSavedAsync
 * copies current into persisted after a successful save. Static helpers create rows empty, from an
 * open reader, by primary key, or from a custom search.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
#nullable enable
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// ZenreTix OutgoingMessageRow business class definition.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class OutgoingMessageRow : TableRowBase
	{
		/// <summary>
		/// Set by the constructor, from the index when one is given or from the shared table
		/// definition otherwise, and replaced by OnLoad with the reader's table definition; every
		/// field lookup in this class goes through it.
		/// </summary>
		private OutgoingMessageTableInfo _tableInfo;

		/// <summary>
		/// Persisted field values
		/// </summary>
		protected int _persistedOutgoingMessageId;
		/// <summary>
		/// Set only by OnLoad and OnSavedAsync, and restored into the current fields by Reset; a
		/// persisted key of zero is what makes IsNew true.
		/// </summary>
		protected int _persistedStatus;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;

		/// <summary>
		/// Current field values
		/// </summary>
		protected int _currentOutgoingMessageId;
		/// <summary>
		/// Edited through the column properties, the indexer and InternalSetValue; IsDirty and
		/// InnerFieldValuePairs compare each of these against its persisted counterpart.
		/// </summary>
		protected int _currentStatus;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;

		/// <summary>
		/// Gives name-based access to the same current values the typed properties expose; unknown
		/// names throw ArgumentException in both directions.
		/// </summary>
		public override Object this[String fieldName]
		{
			get
			{
				// The name is lowercased and stripped of underscores before matching, so
				// "Outgoing_Message_Id", "OUTGOINGMESSAGEID" and "outgoingMessageId" all reach the
				// same case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":	                                                               return OutgoingMessageId;
					case "outgoingmessageid":                                                  return OutgoingMessageId;
					case "sessionkey":                                                         return SessionKey;
					case "externalmessageid":                                                  return ExternalMessageId;
					case "status":                                                             return Status;
					case "statusdescription":                                                  return StatusDescription;
					case "plugin":                                                             return Plugin;
					case "registered":                                                         return Registered;
					case "registeredassociateid":                                              return RegisteredAssociateId;
					case "updated":                                                            return Updated;
					case "updatedassociateid":                                                 return UpdatedAssociateId;
					default:                                                                   throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key cannot be set by name; it changes only through SetPrimaryKey,
					// SetRowAsNew or an index's UpdateRow.
					case "id":
					case "outgoingmessageid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "sessionkey":
						// Values are cast without conversion, so a boxed long for an int field
						// fails with InvalidCastException and a null for an int or DateTime field
						// fails with NullReferenceException, while a null string is accepted.
						SessionKey = (String)value;
						break;
					case "externalmessageid":
						ExternalMessageId = (String)value;
						break;
					case "status":
						Status = (int)value;
						break;
					case "statusdescription":
						StatusDescription = (String)value;
						break;
					case "plugin":
						Plugin = (String)value;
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
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name normalization, key rejection and casts as the indexer setter, so the
		/// two must be kept in step when a column is added.
		/// </summary>
		protected override void InternalSetValue(String fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "outgoingmessageid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "sessionkey":
					SessionKey = (String)value;
					break;
				case "externalmessageid":
					ExternalMessageId = (String)value;
					break;
				case "status":
					Status = (int)value;
					break;
				case "statusdescription":
					StatusDescription = (String)value;
					break;
				case "plugin":
					Plugin = (String)value;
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
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Get the last read persisted field value of a record loaded from
		/// or saved to the database
		/// </summary>
		/// <param name="field">Field</param>
		/// <returns>Persisted value</returns>
		public override object? GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row accepts only fields whose Parent is this exact table definition, while
			// a new row accepts any definition IsSameTable recognises; fields from any other table
			// fall through and yield null.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// When the caller lacks read rights on a field, the type's empty value is
					// returned instead of the stored one: 0 for ints, an empty string for strings
					// and DateTime.MinValue for dates.
					case "id":                                                               return _sentries.FieldRight(_tableInfo.OutgoingMessageId).CanDo(EFieldRight.Read) ? _persistedOutgoingMessageId : (object)0;
					case "sessionkey":                                                       return _sentries.FieldRight(_tableInfo.SessionKey).CanDo(EFieldRight.Read) ? _persistedSessionKey : (object)string.Empty;
					case "externalmessageid":                                                return _sentries.FieldRight(_tableInfo.ExternalMessageId).CanDo(EFieldRight.Read) ? _persistedExternalMessageId : (object)string.Empty;
					case "status":                                                           return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : (object)0;
					case "statusdescription":                                                return _sentries.FieldRight(_tableInfo.StatusDescription).CanDo(EFieldRight.Read) ? _persistedStatusDescription : (object)string.Empty;
					case "plugin":                                                           return _sentries.FieldRight(_tableInfo.Plugin).CanDo(EFieldRight.Read) ? _persistedPlugin : (object)string.Empty;
					case "registered":                                                       return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : (object)DateTime.MinValue;
					case "registeredassociateid":                                            return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (object)0;
					case "updated":                                                          return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : (object)DateTime.MinValue;
					case "updatedassociateid":                                               return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (object)0;
					default:                                                                 throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Check if the value of a record loaded from or saved to the database was read
		/// from the database and thus is known to the record or not.
		/// </summary>
		/// <param name="field">Field</param>
		/// <returns>True if the value is known</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Mirrors GetPersistedFieldValue: a value counts as known only when the field belongs
			// to this table under the same IsNew rule and the caller holds read rights on it.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":                                                               return _sentries.FieldRight(_tableInfo.OutgoingMessageId).CanDo(EFieldRight.Read);
					case "sessionkey":                                                       return _sentries.FieldRight(_tableInfo.SessionKey).CanDo(EFieldRight.Read);
					case "externalmessageid":                                               return _sentries.FieldRight(_tableInfo.ExternalMessageId).CanDo(EFieldRight.Read);
					case "status":                                                           return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
					case "statusdescription":                                                return _sentries.FieldRight(_tableInfo.StatusDescription).CanDo(EFieldRight.Read);
					case "plugin":                                                           return _sentries.FieldRight(_tableInfo.Plugin).CanDo(EFieldRight.Read);
					case "registered":                                                       return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":                                           return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":                                                          return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":                                              return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
				}
			}
			// Reached for fields of other tables and for names with no matching case, since this
			// switch has no default that throws.
			return false;
		}

		/// <summary>
		/// Persisted field values
		/// </summary>
		protected string _persistedSessionKey = string.Empty;
		/// <summary>
		/// String and date fields start as an empty string and DateTime.MinValue rather than null,
		/// so the != comparisons in IsDirty and ToString work on a row that was never loaded.
		/// </summary>
		protected string _persistedExternalMessageId = string.Empty;
		protected string _persistedStatusDescription = string.Empty;
		protected string _persistedPlugin = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;

		/// <summary>
		/// Current field values
		/// </summary>
		protected string _currentSessionKey = string.Empty;
		protected string _currentExternalMessageId = string.Empty;
		protected string _currentStatusDescription = string.Empty;
		protected string _currentPlugin = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;		

		#region constructors
		
		/// <summary>
		/// An index passed in supplies the table definition the row will use; without one, the
		/// shared outgoing message definition is fetched.
		/// </summary>
		protected internal OutgoingMessageRow(OutgoingMessageRowIdxBase? idx)
			: base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
				return;
			}
			this._tableInfo = TablesInfo.GetOutgoingMessageTableInfo();
		}

		/// <summary>
		/// The instance comes from Factory.ClassFactory and is cast to this type.
		/// </summary>
		public static OutgoingMessageRow CreateNew()
		{
			return (OutgoingMessageRow)Factory.ClassFactory.Create(typeof(OutgoingMessageRow));
		}

		/// <summary>
		/// Gets an OutgoingMessageRow from an already open OutgoingMessage reader
		/// </summary>
		/// <param name="reader">Table reader</param>
		/// <param name="tableInfo">Table definition</param>
		/// <returns>A new loaded instance, or a new instance if there was no row to load the instance from.</returns>
		public static OutgoingMessageRow GetFromReader(SoDataReader reader, OutgoingMessageTableInfo tableInfo)
		{
			OutgoingMessageRow row = CreateNew();
			// Loads only when the reader holds a key value; otherwise the row is returned
			// untouched, with a persisted key of 0, so it reports IsNew.
			if (reader[tableInfo.OutgoingMessageId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}
		
		/// <summary>
		/// Gets an OutgoingMessageRow from a OutgoingMessageRow_CustomSearch query object
		/// </summary>
		/// <param name="query">A query object</param>
		/// <returns>A new loaded instance, or a new instance if there was no row to load the instance from.</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<OutgoingMessageRow> GetFromCustomSearchAsync(OutgoingMessageRow.CustomSearch query, CancellationToken cancellationToken = default)
		{
			// The query acts as the index: ToOutgoingMessageRowAsync creates the row with the
			// query as its index and calls RowLoadAsync on it. CreateSyncVersion has the generator
			// produce a synchronous counterpart.
			return await query.ToOutgoingMessageRowAsync(cancellationToken);
		}
		
		/// <summary>
		/// Gets an OutgoingMessageRow with the specified keys
		/// </summary>
		/// <param name="outgoingMessageId">OutgoingMessageRow.OutgoingMessageId value</param>
		/// <returns>A new loaded instance, or a new instance if there was no row to load the instance from.</returns>
		public static async Task<OutgoingMessageRow> GetFromIdxOutgoingMessageIdAsync(Int32 outgoingMessageId, CancellationToken cancellationToken = default)
		{
			// IdxOutgoingMessageId restricts the select to OutgoingMessageId equal to the given
			// key and writes that key into the row's current key through UpdateRow.
			IdxOutgoingMessageId idx = new IdxOutgoingMessageId(outgoingMessageId);
			return await idx.ToOutgoingMessageRowAsync(cancellationToken);
		}

		#endregion

		#region TableRowBase overrides

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Returns the same object as TableInfo, typed as the outgoing message definition so its
		/// column fields can be reached without a cast.
		/// </summary>
		public OutgoingMessageTableInfo OutgoingMessageTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Delegates entirely to RowDefaulter, which receives this row and the chosen strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Builds a debug summary from flags, the key and each non-empty string field. For example,
		/// a new row with SessionKey "abc" and Plugin "p" gives "OutgoingMessage [New] [Dirty] (0)
		/// abc, p, ", trailing separator included.
		/// </summary>
		public override string ToString()
		{
			string s = "OutgoingMessage ";
			if (IsNew) s += "[New] ";
			if (IsDirty) s += "[Dirty] ";
			s += "(" + OutgoingMessageId.ToString() + ") ";
			
			if (this._currentSessionKey != string.Empty) s += _currentSessionKey + ", ";
			if (this._currentExternalMessageId != string.Empty) s += _currentExternalMessageId + ", ";
			if (this._currentStatusDescription != string.Empty) s += _currentStatusDescription + ", ";
			if (this._currentPlugin != string.Empty) s += _currentPlugin + ", ";
			
			return s;
		}

		/// <summary>
		/// Get the inner row's primary key record value, for internal use only.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Built from the current key, so after SetRowAsNew it carries -1.
				return S.Parameter(Convert.ToInt32(this._currentOutgoingMessageId));
			}
		}

		/// <summary>
		/// Get the inner row's primary key field, for internal use only.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.OutgoingMessageId;
			}
		}

		/// <summary>
		/// Indicate whether the inner row is new, for internal use only.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// Only the persisted key decides this, so a row stays new after edits until a
				// successful save copies a nonzero current key into the persisted one.
				return _persistedOutgoingMessageId == 0;
			}
		}

		/// <summary>
		/// Forcing a row to be inserted in the database when saved. 
		/// Use cautiously. For internal use only.
		/// </summary>		
		public override void SetRowAsNew()
		{
			// Clearing the persisted key makes IsNew true, and the current key of -1 then differs
			// from it, so IsDirty is also true and the next save takes the insert path.
			_persistedOutgoingMessageId = 0;
			_currentOutgoingMessageId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Dirtiness is recomputed from every field pair rather than tracked by a flag. For
				// example, a loaded row with Status 2 set to 3 is dirty, and setting it back to 2
				// makes it clean again.
				return _currentOutgoingMessageId != _persistedOutgoingMessageId
					|| _currentSessionKey != _persistedSessionKey
					|| _currentExternalMessageId != _persistedExternalMessageId
					|| _currentStatus != _persistedStatus
					|| _currentStatusDescription != _persistedStatusDescription
					|| _currentPlugin != _persistedPlugin
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection collection = new ArgumentParameterCollection();
				// An insert sends every column, the key included, whether or not its value
				// changed.
				if (this.IsNew)
				{
					collection[_tableInfo.OutgoingMessageId] = S.Parameter(_currentOutgoingMessageId);
					collection[_tableInfo.SessionKey] = S.Parameter(_currentSessionKey);
					collection[_tableInfo.ExternalMessageId] = S.Parameter(_currentExternalMessageId);
					collection[_tableInfo.Status] = S.Parameter(_currentStatus);
					collection[_tableInfo.StatusDescription] = S.Parameter(_currentStatusDescription);
					collection[_tableInfo.Plugin] = S.Parameter(_currentPlugin);
					collection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					collection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					collection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					collection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				}
				else
				{
					// An update never sends the key and requires it unchanged, because the update
					// is keyed on the persisted value.
					if (_currentOutgoingMessageId != _persistedOutgoingMessageId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. OutgoingMessage.OutgoingMessageId) should be the same for an SQL UPDATE command!", true);
					}
					// Only changed columns are sent. In the Status 2 to 3 example, the collection
					// holds just Status; a clean loaded row yields an empty collection.
					if (_currentSessionKey != _persistedSessionKey) collection[_tableInfo.SessionKey] = S.Parameter(_currentSessionKey);
					if (_currentExternalMessageId != _persistedExternalMessageId) collection[_tableInfo.ExternalMessageId] = S.Parameter(_currentExternalMessageId);
					if (_currentStatus != _persistedStatus) collection[_tableInfo.Status] = S.Parameter(_currentStatus);
					if (_currentStatusDescription != _persistedStatusDescription) collection[_tableInfo.StatusDescription] = S.Parameter(_currentStatusDescription);
					if (_currentPlugin != _persistedPlugin) collection[_tableInfo.Plugin] = S.Parameter(_currentPlugin);
					if (_currentRegistered != _persistedRegistered) collection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) collection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated) collection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) collection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				}
				return collection;
			}
		}

		#endregion

		#region column properties

		/// <summary>
		/// Read-only: SetPrimaryKey, SetRowAsNew and an index's UpdateRow write the backing field
		/// directly.
		/// </summary>
		public virtual Int32 OutgoingMessageId
		{
			get { return _currentOutgoingMessageId; }
		}

		public virtual String SessionKey
		{
			get { return _currentSessionKey; }
			set
			{
				// Assigning the value it already holds changes nothing; dirtiness comes from the
				// comparison in IsDirty, not from this setter.
				if (_currentSessionKey != value)
				{
					_currentSessionKey = value;
				}
			}
		}

		public virtual String ExternalMessageId
		{
			get { return _currentExternalMessageId; }
			set
			{
				if (_currentExternalMessageId != value)
				{
					_currentExternalMessageId = value;
				}
			}
		}

		public virtual Int32 Status
		{
			get { return _currentStatus; }
			set
			{
				if (_currentStatus != value)
				{
					_currentStatus = value;
				}
			}
		}

		public virtual String StatusDescription
		{
			get { return _currentStatusDescription; }
			set
			{
				if (_currentStatusDescription != value)
				{
					_currentStatusDescription = value;
				}
			}
		}

		public virtual String Plugin
		{
			get { return _currentPlugin; }
			set
			{
				if (_currentPlugin != value)
				{
					_currentPlugin = value;
				}
			}
		}

		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		public virtual Int32 RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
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
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		public virtual Int32 UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}
		#endregion

		/// <summary>
		/// Throws away unsaved edits by copying every persisted value back into its current field,
		/// after which IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			_currentOutgoingMessageId = _persistedOutgoingMessageId;
			_currentSessionKey = _persistedSessionKey;
			_currentExternalMessageId = _persistedExternalMessageId;
			_currentStatus = _persistedStatus;
			_currentStatusDescription = _persistedStatusDescription;
			_currentPlugin = _persistedPlugin;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (OutgoingMessageTableInfo)tableInfo;
			// Each column is cast straight to its field type, so the reader's values must already
			// be an int, string or DateTime.
			this._persistedOutgoingMessageId = (int)reader[_tableInfo.OutgoingMessageId];
			this._persistedSessionKey = (String)reader[_tableInfo.SessionKey];
			this._persistedExternalMessageId = (String)reader[_tableInfo.ExternalMessageId];
			this._persistedStatus = (int)reader[_tableInfo.Status];
			this._persistedStatusDescription = (String)reader[_tableInfo.StatusDescription];
			this._persistedPlugin = (String)reader[_tableInfo.Plugin];
			this._persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			// Without this copy the current fields would still hold their old values and the
			// freshly loaded row would report itself dirty.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set here; the persisted key catches up in OnSavedAsync, and
			// until then IsNew still holds.
			_currentOutgoingMessageId = primaryKey;
		}
		
		protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save behaviour.
            await base.OnSaveAsync(batchSave);
        }
		
		protected override async Task OnSavedAsync(Boolean bSucceeded)
		{
			if(bSucceeded)
			{	
				// The current values become the persisted ones only after a successful save whose
				// SqlType is the default or IsUpdate; otherwise the persisted values are kept, so
				// IsDirty and IsNew stay as they were.
				if (SqlType == default(SqlType) || SqlType == SqlType.IsUpdate)
				{
					this._persistedOutgoingMessageId = this._currentOutgoingMessageId;
					this._persistedSessionKey = this._currentSessionKey;
					this._persistedExternalMessageId = this._currentExternalMessageId;
					this._persistedStatus = this._currentStatus;
					this._persistedStatusDescription = this._currentStatusDescription;
					this._persistedPlugin = this._currentPlugin;
					this._persistedRegistered = this._currentRegistered;
					this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
					this._persistedUpdated = this._currentUpdated;
					this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
				}
			}
			// The base handler runs whether or not the save succeeded.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by reference, which lets the validator change the value
			// in place as well as check it against its column definition.
			rowValidator.ValidateField(ref this._currentOutgoingMessageId, _tableInfo.OutgoingMessageId);
			rowValidator.ValidateField(ref this._currentSessionKey, _tableInfo.SessionKey);
			rowValidator.ValidateField(ref this._currentExternalMessageId, _tableInfo.ExternalMessageId);
			rowValidator.ValidateField(ref this._currentStatus, _tableInfo.Status);
			rowValidator.ValidateField(ref this._currentStatusDescription, _tableInfo.StatusDescription);
			rowValidator.ValidateField(ref this._currentPlugin, _tableInfo.Plugin);
			rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
		}
	}
}
