/*
 * Holds one row of the email table as two parallel sets of fields: values as last read from or
 * written to the database, and values being edited. OnLoad fills the persisted set from a reader
 * and copies it into the current set. Setters change only the current set. IsDirty and
 * InnerFieldValuePairs compare the two sets to decide what a save sends, and OnSavedAsync copies
 * current into persisted after a successful insert or update. Many properties check per-field read
 * and write rights through _sentries. Nested index classes describe which rows to fetch, by
 * primary key or by a restriction the caller builds, and load them through ClassFactory.
 */
using System;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Constraints;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Email Row.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class EmailRow : TableRowBase
	{
		/// <summary>
		/// Describes the table and its columns, and the row's field lookups go through it. The
		/// constructor sets it and OnLoad replaces it with the table info the reader was read with,
		/// which matters for the instance comparison in GetPersistedFieldValue.
		/// </summary>
		private EmailTableInfo _tableInfo;

		#region (private) Fields & Current-/Persisted values

		#region Persisted values for Email

		/// <summary>
		/// Values as last loaded or last successfully saved; OnLoad and OnSavedAsync write this
		/// set, and SetRowAsNew clears the id. A zero _persistedEmailId is what makes IsNew true.
		/// </summary>
		protected int _persistedEmailId;
		protected int _persistedContactId;
		protected int _persistedPersonId;
		protected int _persistedProjectId;
		protected int _persistedReservedId1;
		protected int _persistedReservedId2;
		/// <summary>
		/// Strings start empty rather than null, so a fresh row compares equal in IsDirty and in
		/// the update comparison, and ToString's empty checks skip them.
		/// </summary>
		protected string _persistedProtocol = string.Empty;
		protected EmailType _persistedType;
		protected string _persistedDescription = string.Empty;
		protected string _persistedEmailAddress = string.Empty;
		protected short _persistedRank;
		/// <summary>
		/// DateTime.MinValue marks an unset date and is also what the guarded getters return when
		/// reading is denied.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected short _persistedBounceCount;
		protected DateTime _persistedLastBounce = DateTime.MinValue;
		protected DateTime _persistedLastSent = DateTime.MinValue;
		protected int _persistedDbiAgentId;
		protected int _persistedAppointmentId;
		protected int _persistedLastBounceCode;
		protected string _persistedLastBounceReason = string.Empty;

		#endregion // Persisted values for Email

		#region Current values for Email

		/// <summary>
		/// Values as edited by the caller; setters and the indexer write here. Any difference from
		/// the persisted twin makes the row dirty and, for an existing row, puts that column into
		/// the update.
		/// </summary>
		protected int _currentEmailId;
		protected int _currentContactId;
		protected int _currentPersonId;
		protected int _currentProjectId;
		protected int _currentReservedId1;
		protected int _currentReservedId2;
		protected string _currentProtocol = string.Empty;
		protected EmailType _currentType;
		protected string _currentDescription = string.Empty;
		protected string _currentEmailAddress = string.Empty;
		protected short _currentRank;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected short _currentBounceCount;
		protected DateTime _currentLastBounce = DateTime.MinValue;
		protected DateTime _currentLastSent = DateTime.MinValue;
		protected int _currentDbiAgentId;
		protected int _currentAppointmentId;
		protected int _currentLastBounceCode;
		protected string _currentLastBounceReason = string.Empty;

		#endregion // Current values for Email
		#endregion // Fields & Current-/Persisted values

		/// <summary>
		/// Looks fields up by name after lower-casing and removing underscores, so "Email_Address",
		/// "EMAILADDRESS" and "emailAddress" all reach EmailAddress. Reads and writes go through
		/// the typed properties, so their rights checks apply here too.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "emailid": return this.EmailId;
					case "contactid": return this.ContactId;
					case "personid": return this.PersonId;
					case "projectid": return this.ProjectId;
					case "reservedid1": return this.ReservedId1;
					case "reservedid2": return this.ReservedId2;
					case "protocol": return this.Protocol;
					case "type": return this.Type;
					case "description": return this.Description;
					case "emailaddress": return this.EmailAddress;
					case "rank": return this.Rank;
					case "registered": return this.Registered;
					case "registeredassociateid": return this.RegisteredAssociateId;
					case "updated": return this.Updated;
					case "updatedassociateid": return this.UpdatedAssociateId;
					case "updatedcount": return this.UpdatedCount;
					case "bouncecount": return this.BounceCount;
					case "lastbounce": return this.LastBounce;
					case "lastsent": return this.LastSent;
					case "dbiagentid": return this.DbiAgentId;
					case "appointmentid": return this.AppointmentId;
					case "lastbouncecode": return this.LastBounceCode;
					case "lastbouncereason": return this.LastBounceReason;
				}
				// Reached for any name that matches none of the cases after normalisation,
				// including an empty string.
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
				// The value is unboxed with a direct cast and must already be the exact type: a
				// boxed long for ContactId or a boxed int for Rank throws InvalidCastException.
				// Null throws for the value-type fields, while the string fields accept it.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// EmailId has no public setter. By name it is refused outright, while inside
					// the class SetPrimaryKey and IdxEmailId.UpdateRow set it.
					case "emailid": throw new SoException( "It is not possible assign a value to the primary key.", true );
					case "contactid": this.ContactId = (int)value; return;
					case "personid": this.PersonId = (int)value; return;
					case "projectid": this.ProjectId = (int)value; return;
					case "reservedid1": this.ReservedId1 = (int)value; return;
					case "reservedid2": this.ReservedId2 = (int)value; return;
					case "protocol": this.Protocol = (string)value; return;
					case "type": this.Type = (EmailType)value; return;
					case "description": this.Description = (string)value; return;
					case "emailaddress": this.EmailAddress = (string)value; return;
					case "rank": this.Rank = (short)value; return;
					case "registered": this.Registered = (DateTime)value; return;
					case "registeredassociateid": this.RegisteredAssociateId = (int)value; return;
					case "updated": this.Updated = (DateTime)value; return;
					case "updatedassociateid": this.UpdatedAssociateId = (int)value; return;
					case "updatedcount": this.UpdatedCount = (short)value; return;
					case "bouncecount": this.BounceCount = (short)value; return;
					case "lastbounce": this.LastBounce = (DateTime)value; return;
					case "lastsent": this.LastSent = (DateTime)value; return;
					case "dbiagentid": this.DbiAgentId = (int)value; return;
					case "appointmentid": this.AppointmentId = (int)value; return;
					case "lastbouncecode": this.LastBounceCode = (int)value; return;
					case "lastbouncereason": this.LastBounceReason = (string)value; return;
				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Uses the same name normalisation, casts and primary-key refusal as the indexer setter,
		/// and also goes through the properties, so write rights are demanded on guarded fields.
		/// When a column is added, both switches must be kept in step.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "emailid": throw new SoException( "It is not possible assign a value to the primary key.", true );
				case "contactid": this.ContactId = (int)value; return;
				case "personid": this.PersonId = (int)value; return;
				case "projectid": this.ProjectId = (int)value; return;
				case "reservedid1": this.ReservedId1 = (int)value; return;
				case "reservedid2": this.ReservedId2 = (int)value; return;
				case "protocol": this.Protocol = (string)value; return;
				case "type": this.Type = (EmailType)value; return;
				case "description": this.Description = (string)value; return;
				case "emailaddress": this.EmailAddress = (string)value; return;
				case "rank": this.Rank = (short)value; return;
				case "registered": this.Registered = (DateTime)value; return;
				case "registeredassociateid": this.RegisteredAssociateId = (int)value; return;
				case "updated": this.Updated = (DateTime)value; return;
				case "updatedassociateid": this.UpdatedAssociateId = (int)value; return;
				case "updatedcount": this.UpdatedCount = (short)value; return;
				case "bouncecount": this.BounceCount = (short)value; return;
				case "lastbounce": this.LastBounce = (DateTime)value; return;
				case "lastsent": this.LastSent = (DateTime)value; return;
				case "dbiagentid": this.DbiAgentId = (int)value; return;
				case "appointmentid": this.AppointmentId = (int)value; return;
				case "lastbouncecode": this.LastBounceCode = (int)value; return;
				case "lastbouncereason": this.LastBounceReason = (string)value; return;
			}
			throw new ArgumentException("Unknown field: " + fieldName);
		}

		/// <summary>
		/// Returns a field's value as of the last load or save. The test groups as (same TableInfo
		/// instance and row not new) or (same table and row new): a loaded row accepts only its own
		/// table info object, while a new row accepts any table info for the same table. A field
		/// from another table gives null. A readable field gives its persisted value, and an
		/// unreadable one gives the type's default, such as 0, string.Empty or DateTime.MinValue.
		/// </summary>
		public override object GetPersistedFieldValue( FieldInfo field )
		{
			if ( ReferenceEquals( field.Parent, this.TableInfo ) && !this.IsNew ||
				field.Parent.IsSameTable( this.TableInfo ) && ( this.IsNew ) )
			{
				switch ( field.Name.ToLowerInvariant().Replace("_", "") )
				{
					// Even the primary key is behind the read right here. When reading is denied
					// the caller sees 0, which is also what a new row holds.
					case "emailid":             return this._sentries.FieldRight( _tableInfo.EmailId ).CanDo( EFieldRight.Read ) ? _persistedEmailId : (int)0;
					case "contactid":           return this._sentries.FieldRight( _tableInfo.ContactId ).CanDo( EFieldRight.Read ) ? _persistedContactId : (int)0;
					case "personid":            return this._sentries.FieldRight( _tableInfo.PersonId ).CanDo( EFieldRight.Read ) ? _persistedPersonId : (int)0;
					case "projectid":           return this._sentries.FieldRight( _tableInfo.ProjectId ).CanDo( EFieldRight.Read ) ? _persistedProjectId : (int)0;
					case "reservedid1":         return this._sentries.FieldRight( _tableInfo.ReservedId1 ).CanDo( EFieldRight.Read ) ? _persistedReservedId1 : (int)0;
					case "reservedid2":         return this._sentries.FieldRight( _tableInfo.ReservedId2 ).CanDo( EFieldRight.Read ) ? _persistedReservedId2 : (int)0;
					case "protocol":            return this._sentries.FieldRight( _tableInfo.Protocol ).CanDo( EFieldRight.Read ) ? _persistedProtocol : string.Empty;
					case "type":                return this._sentries.FieldRight( _tableInfo.Type ).CanDo( EFieldRight.Read ) ? _persistedType : (EmailType)0;
					case "description":         return this._sentries.FieldRight( _tableInfo.Description ).CanDo( EFieldRight.Read ) ? _persistedDescription : string.Empty;
					case "emailaddress":        return this._sentries.FieldRight( _tableInfo.EmailAddress ).CanDo( EFieldRight.Read ) ? _persistedEmailAddress : string.Empty;
					case "rank":                return this._sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read ) ? _persistedRank : (short)0;
					case "registered":          return this._sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return this._sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) ? _persistedRegisteredAssociateId : (int)0;
					case "updated":             return this._sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":  return this._sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) ? _persistedUpdatedAssociateId : (int)0;
					case "updatedcount":        return this._sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) ? _persistedUpdatedCount : (short)0;
					case "bouncecount":         return this._sentries.FieldRight( _tableInfo.BounceCount ).CanDo( EFieldRight.Read ) ? _persistedBounceCount : (short)0;
					case "lastbounce":          return this._sentries.FieldRight( _tableInfo.LastBounce ).CanDo( EFieldRight.Read ) ? _persistedLastBounce : DateTime.MinValue;
					case "lastsent":            return this._sentries.FieldRight( _tableInfo.LastSent ).CanDo( EFieldRight.Read ) ? _persistedLastSent : DateTime.MinValue;
					case "dbiagentid":          return this._sentries.FieldRight( _tableInfo.DbiAgentId ).CanDo( EFieldRight.Read ) ? _persistedDbiAgentId : (int)0;
					case "appointmentid":       return this._sentries.FieldRight( _tableInfo.AppointmentId ).CanDo( EFieldRight.Read ) ? _persistedAppointmentId : (int)0;
					case "lastbouncecode":      return this._sentries.FieldRight( _tableInfo.LastBounceCode ).CanDo( EFieldRight.Read ) ? _persistedLastBounceCode : (int)0;
					case "lastbouncereason":    return this._sentries.FieldRight( _tableInfo.LastBounceReason ).CanDo( EFieldRight.Read ) ? _persistedLastBounceReason : string.Empty;
				}
				// Reached when the field passes the table test but its name matches no case.
				throw new ArgumentException("Unknown field: " + field.Name);
			}
			return null;
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue but reports only whether the
		/// persisted value may be read. Unlike that method it does not throw for an unmatched name:
		/// such a field, like one from another table, falls through to false.
		/// </summary>
		public override bool IsPersistedFieldValueKnown( FieldInfo field )
		{
			if ( ReferenceEquals( field.Parent, this.TableInfo ) && !this.IsNew ||
				field.Parent.IsSameTable( this.TableInfo ) && ( this.IsNew ) )
			{
				switch ( field.Name.ToLowerInvariant().Replace("_", "") )
				{
					case "emailid":             return this._sentries.FieldRight( _tableInfo.EmailId ).CanDo( EFieldRight.Read );
					case "contactid":           return this._sentries.FieldRight( _tableInfo.ContactId ).CanDo( EFieldRight.Read );
					case "personid":            return this._sentries.FieldRight( _tableInfo.PersonId ).CanDo( EFieldRight.Read );
					case "projectid":           return this._sentries.FieldRight( _tableInfo.ProjectId ).CanDo( EFieldRight.Read );
					case "reservedid1":         return this._sentries.FieldRight( _tableInfo.ReservedId1 ).CanDo( EFieldRight.Read );
					case "reservedid2":         return this._sentries.FieldRight( _tableInfo.ReservedId2 ).CanDo( EFieldRight.Read );
					case "protocol":            return this._sentries.FieldRight( _tableInfo.Protocol ).CanDo( EFieldRight.Read );
					case "type":                return this._sentries.FieldRight( _tableInfo.Type ).CanDo( EFieldRight.Read );
					case "description":         return this._sentries.FieldRight( _tableInfo.Description ).CanDo( EFieldRight.Read );
					case "emailaddress":        return this._sentries.FieldRight( _tableInfo.EmailAddress ).CanDo( EFieldRight.Read );
					case "rank":                return this._sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read );
					case "registered":          return this._sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read );
					case "registeredassociateid": return this._sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read );
					case "updated":             return this._sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read );
					case "updatedassociateid":  return this._sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read );
					case "updatedcount":        return this._sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read );
					case "bouncecount":         return this._sentries.FieldRight( _tableInfo.BounceCount ).CanDo( EFieldRight.Read );
					case "lastbounce":          return this._sentries.FieldRight( _tableInfo.LastBounce ).CanDo( EFieldRight.Read );
					case "lastsent":            return this._sentries.FieldRight( _tableInfo.LastSent ).CanDo( EFieldRight.Read );
					case "dbiagentid":          return this._sentries.FieldRight( _tableInfo.DbiAgentId ).CanDo( EFieldRight.Read );
					case "appointmentid":       return this._sentries.FieldRight( _tableInfo.AppointmentId ).CanDo( EFieldRight.Read );
					case "lastbouncecode":      return this._sentries.FieldRight( _tableInfo.LastBounceCode ).CanDo( EFieldRight.Read );
					case "lastbouncereason":    return this._sentries.FieldRight( _tableInfo.LastBounceReason ).CanDo( EFieldRight.Read );
				}
			}
			return false;
		}


		#region (protected) Constructor of EmailRow

		/// <summary>
		/// A row is built with the index that will load it and takes that index's table info. A
		/// null index falls back to the default email table info from TablesInfo.
		/// </summary>
		protected internal EmailRow( EmailRowIdxBase idx ) : base( idx )
		{
			if ( idx != null )
				this._tableInfo = idx.TableInfo;
			else
				this._tableInfo = TablesInfo.GetEmailTableInfo();
		}

		#endregion

		#region CreateNew()

		/// <summary>
		/// Creates an empty row through ClassFactory with no constructor arguments. Its persisted
		/// id is 0, so IsNew is true until it is loaded or saved.
		/// </summary>
		public static EmailRow CreateNew()
		{
			return (EmailRow)( ClassFactory.Create( typeof( EmailRow ) ) );
		}

		#endregion

		#region GetFromReader

		/// <summary>
		/// Builds a row from the reader's current record for the given table info. When the reader
		/// gives null for the EmailId column, no load happens and the caller gets a new, empty row
		/// with IsNew true.
		/// </summary>
		public static EmailRow GetFromReader( SoDataReader reader, EmailTableInfo tableInfo )
		{
			EmailRow row = CreateNew();

			// Only the id column is examined before loading; the other columns are read by Load.
			if ( reader[tableInfo.EmailId] != null )
			{
				row.Load( reader, tableInfo );
			}

			return row;
		}

		#endregion

		#region GetFromCustomSearchAsync

		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<EmailRow> GetFromCustomSearchAsync( EmailRow.CustomSearch query, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken))
		{
			// Delegates to the search object's own loading; see EmailRowIdxBase.ToEmailRowAsync
			// for the steps.
			return await query.ToEmailRowAsync(cancellationToken);
		}

		#endregion

		#region GetFromIdxEmailIdAsync

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<EmailRow> GetFromIdxEmailIdAsync( Int32 emailId, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken))
		{
			// Wraps the key in an IdxEmailId, whose restriction is EmailId equal to the key, and
			// loads through it.
			EmailRow.IdxEmailId idx = new EmailRow.IdxEmailId(
			emailId);

			return await idx.ToEmailRowAsync(cancellationToken);
		}

		#endregion

		#region EmailTableInfo

		/// <summary>
		/// TableInfo and EmailTableInfo return the same _tableInfo, one typed for the base class
		/// and one typed for callers that need the email columns.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return ( _tableInfo );
			}
		}
		public EmailTableInfo EmailTableInfo
		{
			get
			{
				return ( _tableInfo );
			}
		}


		#endregion

		/// <summary>
		/// Filling in default values is handed to RowDefaulter with the chosen strategy.
		/// </summary>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		/// <summary>
		/// Builds a short label from raw current fields, so Protocol, Description and EmailAddress
		/// appear even when their read right is denied. For a new row whose Description was set to
		/// "Work", the result is "Email [New] [Dirty] (0) Work, ". Empty strings are skipped, and
		/// each value shown is followed by a comma and a space.
		/// </summary>
		public override string ToString()
		{
			string str = "Email ";
			if (this.IsNew) str += "[New] ";
			if (this.IsDirty) str += "[Dirty] ";
			str += "(" + this.EmailId.ToString() + ") ";
			if (this._currentProtocol != string.Empty) str += _currentProtocol + ", ";
			if (this._currentDescription != string.Empty) str += _currentDescription + ", ";
			if (this._currentEmailAddress != string.Empty) str += _currentEmailAddress + ", ";
			if (this._currentLastBounceReason != string.Empty) str += _currentLastBounceReason + ", ";
			return str;
		}

		#region protected override ... MetaData

		/// <summary>
		/// Takes the current id, not the persisted one; Convert.ToInt32 on an int leaves it
		/// unchanged.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter( Convert.ToInt32(_currentEmailId) );
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.EmailId;
			}
		}

		/// <summary>
		/// A row counts as new until a load or a successful save puts a non-zero id into the
		/// persisted set. Setting only the current id does not change this.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return (_persistedEmailId == 0);
			}
		}

		/// <summary>
		/// Persisted id 0 makes IsNew true, and current id -1 differs from it, so IsDirty also
		/// becomes true even if no other field changes. The other fields keep their values and are
		/// all sent on the next insert.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedEmailId = 0;
			_currentEmailId = -1;
		}

		/// <summary>
		/// True as soon as any one current value differs from its persisted twin. Strings compare
		/// by content, so setting a field back to its loaded value stops that field counting as
		/// changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return (
					( _currentEmailId != _persistedEmailId ) ||
					( _currentContactId != _persistedContactId ) ||
					( _currentPersonId != _persistedPersonId ) ||
					( _currentProjectId != _persistedProjectId ) ||
					( _currentReservedId1 != _persistedReservedId1 ) ||
					( _currentReservedId2 != _persistedReservedId2 ) ||
					( _currentProtocol != _persistedProtocol ) ||
					( _currentType != _persistedType ) ||
					( _currentDescription != _persistedDescription ) ||
					( _currentEmailAddress != _persistedEmailAddress ) ||
					( _currentRank != _persistedRank ) ||
					( _currentRegistered != _persistedRegistered ) ||
					( _currentRegisteredAssociateId != _persistedRegisteredAssociateId ) ||
					( _currentUpdated != _persistedUpdated ) ||
					( _currentUpdatedAssociateId != _persistedUpdatedAssociateId ) ||
					( _currentUpdatedCount != _persistedUpdatedCount ) ||
					( _currentBounceCount != _persistedBounceCount ) ||
					( _currentLastBounce != _persistedLastBounce ) ||
					( _currentLastSent != _persistedLastSent ) ||
					( _currentDbiAgentId != _persistedDbiAgentId ) ||
					( _currentAppointmentId != _persistedAppointmentId ) ||
					( _currentLastBounceCode != _persistedLastBounceCode ) ||
					( _currentLastBounceReason != _persistedLastBounceReason )
				);
			}
		}

		/// <summary>
		/// Lists the column/value pairs for the save. A new row sends every column, including the
		/// current id. An existing row sends only the columns whose current value differs from the
		/// persisted one, so with nothing changed the collection stays empty.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				if ( this.IsNew )
				{
					// For a new row the id goes out as it stands: 0 after CreateNew, or -1 after
					// SetRowAsNew.
					fieldValuePairs[_tableInfo.EmailId] = S.Parameter(_currentEmailId);
					fieldValuePairs[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					fieldValuePairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					fieldValuePairs[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
					fieldValuePairs[_tableInfo.ReservedId1] = S.Parameter(_currentReservedId1);
					fieldValuePairs[_tableInfo.ReservedId2] = S.Parameter(_currentReservedId2);
					fieldValuePairs[_tableInfo.Protocol] = S.Parameter(_currentProtocol);
					// The enum is sent as Int16, the same width OnLoad unboxes, so the two must
					// change together.
					fieldValuePairs[_tableInfo.Type] = S.Parameter((Int16)_currentType,true);
					fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
					fieldValuePairs[_tableInfo.EmailAddress] = S.Parameter(_currentEmailAddress);
					fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank,true);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount,true);
					fieldValuePairs[_tableInfo.BounceCount] = S.Parameter(_currentBounceCount,true);
					fieldValuePairs[_tableInfo.LastBounce] = S.Parameter(_currentLastBounce);
					fieldValuePairs[_tableInfo.LastSent] = S.Parameter(_currentLastSent);
					fieldValuePairs[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
					fieldValuePairs[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
					fieldValuePairs[_tableInfo.LastBounceCode] = S.Parameter(_currentLastBounceCode);
					fieldValuePairs[_tableInfo.LastBounceReason] = S.Parameter(_currentLastBounceReason);
				}
				else
				{
					// An update cannot change the key. If the current and persisted ids differ,
					// the save stops here with an exception before any pairs are built.
					if (!( _currentEmailId == _persistedEmailId ))
						throw new SoIllegalOperationException( "The persisted and current primary key (e.g. Email.EmailId) should be the same for an SQL UPDATE command!", true );
					// The same pattern repeats for each remaining column: a pair is added only
					// when the edited value differs from the persisted one.
					if ( !( _currentContactId == _persistedContactId ) )
					{
						fieldValuePairs[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					}
					if ( !( _currentPersonId == _persistedPersonId ) )
					{
						fieldValuePairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					}
					if ( !( _currentProjectId == _persistedProjectId ) )
					{
						fieldValuePairs[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
					}
					if ( !( _currentReservedId1 == _persistedReservedId1 ) )
					{
						fieldValuePairs[_tableInfo.ReservedId1] = S.Parameter(_currentReservedId1);
					}
					if ( !( _currentReservedId2 == _persistedReservedId2 ) )
					{
						fieldValuePairs[_tableInfo.ReservedId2] = S.Parameter(_currentReservedId2);
					}
					if ( !( _currentProtocol == _persistedProtocol ) )
					{
						fieldValuePairs[_tableInfo.Protocol] = S.Parameter(_currentProtocol);
					}
					if ( !( _currentType == _persistedType ) )
					{
						fieldValuePairs[_tableInfo.Type] = S.Parameter((Int16)_currentType,true);
					}
					if ( !( _currentDescription == _persistedDescription ) )
					{
						fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
					}
					if ( !( _currentEmailAddress == _persistedEmailAddress ) )
					{
						fieldValuePairs[_tableInfo.EmailAddress] = S.Parameter(_currentEmailAddress);
					}
					if ( !( _currentRank == _persistedRank ) )
					{
						fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank,true);
					}
					if ( !( _currentRegistered == _persistedRegistered ) )
					{
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if ( !( _currentRegisteredAssociateId == _persistedRegisteredAssociateId ) )
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if ( !( _currentUpdated == _persistedUpdated ) )
					{
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if ( !( _currentUpdatedAssociateId == _persistedUpdatedAssociateId ) )
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if ( !( _currentUpdatedCount == _persistedUpdatedCount ) )
					{
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount,true);
					}
					if ( !( _currentBounceCount == _persistedBounceCount ) )
					{
						fieldValuePairs[_tableInfo.BounceCount] = S.Parameter(_currentBounceCount,true);
					}
					if ( !( _currentLastBounce == _persistedLastBounce ) )
					{
						fieldValuePairs[_tableInfo.LastBounce] = S.Parameter(_currentLastBounce);
					}
					if ( !( _currentLastSent == _persistedLastSent ) )
					{
						fieldValuePairs[_tableInfo.LastSent] = S.Parameter(_currentLastSent);
					}
					if ( !( _currentDbiAgentId == _persistedDbiAgentId ) )
					{
						fieldValuePairs[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
					}
					if ( !( _currentAppointmentId == _persistedAppointmentId ) )
					{
						fieldValuePairs[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
					}
					if ( !( _currentLastBounceCode == _persistedLastBounceCode ) )
					{
						fieldValuePairs[_tableInfo.LastBounceCode] = S.Parameter(_currentLastBounceCode);
					}
					if ( !( _currentLastBounceReason == _persistedLastBounceReason ) )
					{
						fieldValuePairs[_tableInfo.LastBounceReason] = S.Parameter(_currentLastBounceReason);
					}
				}

				return ( fieldValuePairs );
			}
		}

		#endregion // protected override ... MetaData

		#region Properties for Email

		/// <summary>
		/// Read-only from outside the class. It is assigned through SetPrimaryKey,
		/// IdxEmailId.UpdateRow, Reset, SetRowAsNew or a load, and no rights check guards it.
		/// </summary>
		public virtual int EmailId
		{
			get
			{
				return _currentEmailId;
			}
		}
		/// <summary>
		/// ContactId, PersonId, ProjectId and the two reserved ids have no rights checks, so any
		/// caller can read and write them. The inequality test only skips an identical write.
		/// </summary>
		public virtual int ContactId
		{
			get
			{
				return _currentContactId;
			}
			set
			{
				if ( _currentContactId != value )
				{
					_currentContactId = value;
				}
			}
		}
		public virtual int PersonId
		{
			get
			{
				return _currentPersonId;
			}
			set
			{
				if ( _currentPersonId != value )
				{
					_currentPersonId = value;
				}
			}
		}
		public virtual int ProjectId
		{
			get
			{
				return _currentProjectId;
			}
			set
			{
				if ( _currentProjectId != value )
				{
					_currentProjectId = value;
				}
			}
		}
		public virtual int ReservedId1
		{
			get
			{
				return _currentReservedId1;
			}
			set
			{
				if ( _currentReservedId1 != value )
				{
					_currentReservedId1 = value;
				}
			}
		}
		public virtual int ReservedId2
		{
			get
			{
				return _currentReservedId2;
			}
			set
			{
				if ( _currentReservedId2 != value )
				{
					_currentReservedId2 = value;
				}
			}
		}
		/// <summary>
		/// Guarded pattern shared by the properties from Protocol through LastSent. The getter
		/// hides the value as a default when the read right is lacking, unless IsSaving is true.
		/// The setter demands the write right only when the value actually changes, so assigning
		/// the same value does not reach the rights check.
		/// </summary>
		public virtual string Protocol
		{
			get
			{
				if ( !IsSaving && !_sentries.FieldRight( _tableInfo.Protocol ).CanDo( EFieldRight.Read ) )
					return string.Empty;

				return _currentProtocol;
			}
			set
			{
				if ( _currentProtocol != value )
				{
					// The right is demanded before the assignment, so a refused write leaves the
					// current value, and IsDirty, unchanged.
					_sentries.FieldRight( _tableInfo.Protocol ).DemandRight( EFieldRight.Write );
					_currentProtocol = value;
				}
			}
		}
		/// <summary>
		/// An unreadable type shows as the EmailType whose value is 0.
		/// </summary>
		public virtual EmailType Type
		{
			get
			{
				if ( !IsSaving && !_sentries.FieldRight( _tableInfo.Type ).CanDo( EFieldRight.Read ) )
					return (EmailType)0;

				return _currentType;
			}
			set
			{
				if ( _currentType != value )
				{
					_sentries.FieldRight( _tableInfo.Type ).DemandRight( EFieldRight.Write );
					_currentType = value;
				}
			}
		}
		public virtual string Description
		{
			get
			{
				if ( !IsSaving && !_sentries.FieldRight( _tableInfo.Description ).CanDo( EFieldRight.Read ) )
					return string.Empty;

				return _currentDescription;
			}
			set
			{
				if ( _currentDescription != value )
				{
					_sentries.FieldRight( _tableInfo.Description ).DemandRight( EFieldRight.Write );
					_currentDescription = value;
				}
			}
		}
		public virtual string EmailAddress
		{
			get
			{
				if ( !IsSaving && !_sentries.FieldRight( _tableInfo.EmailAddress ).CanDo( EFieldRight.Read ) )
					return string.Empty;

				return _currentEmailAddress;
			}
			set
			{
				if ( _currentEmailAddress != value )
				{
					_sentries.FieldRight( _tableInfo.EmailAddress ).DemandRight( EFieldRight.Write );
					_currentEmailAddress = value;
				}
			}
		}
		/// <summary>
		/// Rank, UpdatedCount and BounceCount are 16-bit, and a hidden value reads as 0, the same
		/// as an untouched field.
		/// </summary>
		public virtual short Rank
		{
			get
			{
				if ( !IsSaving && !_sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read ) )
					return (short)0;

				return _currentRank;
			}
			set
			{
				if ( _currentRank != value )
				{
					_sentries.FieldRight( _tableInfo.Rank ).DemandRight( EFieldRight.Write );
					_currentRank = value;
				}
			}
		}
		/// <summary>
		/// A hidden date reads as DateTime.MinValue, which is also the value of an untouched date,
		/// so a caller cannot tell hidden from unset by the value alone.
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				if ( !IsSaving && !_sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) )
					return DateTime.MinValue;

				return _currentRegistered;
			}
			set
			{
				if ( _currentRegistered != value )
				{
					_sentries.FieldRight( _tableInfo.Registered ).DemandRight( EFieldRight.Write );
					_currentRegistered = value;
				}
			}
		}
		public virtual int RegisteredAssociateId
		{
			get
			{
				if ( !IsSaving && !_sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) )
					return (int)0;

				return _currentRegisteredAssociateId;
			}
			set
			{
				if ( _currentRegisteredAssociateId != value )
				{
					_sentries.FieldRight( _tableInfo.RegisteredAssociateId ).DemandRight( EFieldRight.Write );
					_currentRegisteredAssociateId = value;
				}
			}
		}
		public virtual DateTime Updated
		{
			get
			{
				if ( !IsSaving && !_sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) )
					return DateTime.MinValue;

				return _currentUpdated;
			}
			set
			{
				if ( _currentUpdated != value )
				{
					_sentries.FieldRight( _tableInfo.Updated ).DemandRight( EFieldRight.Write );
					_currentUpdated = value;
				}
			}
		}
		public virtual int UpdatedAssociateId
		{
			get
			{
				if ( !IsSaving && !_sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) )
					return (int)0;

				return _currentUpdatedAssociateId;
			}
			set
			{
				if ( _currentUpdatedAssociateId != value )
				{
					_sentries.FieldRight( _tableInfo.UpdatedAssociateId ).DemandRight( EFieldRight.Write );
					_currentUpdatedAssociateId = value;
				}
			}
		}
		public virtual short UpdatedCount
		{
			get
			{
				if ( !IsSaving && !_sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) )
					return (short)0;

				return _currentUpdatedCount;
			}
			set
			{
				if ( _currentUpdatedCount != value )
				{
					_sentries.FieldRight( _tableInfo.UpdatedCount ).DemandRight( EFieldRight.Write );
					_currentUpdatedCount = value;
				}
			}
		}
		public virtual short BounceCount
		{
			get
			{
				if ( !IsSaving && !_sentries.FieldRight( _tableInfo.BounceCount ).CanDo( EFieldRight.Read ) )
					return (short)0;

				return _currentBounceCount;
			}
			set
			{
				if ( _currentBounceCount != value )
				{
					_sentries.FieldRight( _tableInfo.BounceCount ).DemandRight( EFieldRight.Write );
					_currentBounceCount = value;
				}
			}
		}
		public virtual DateTime LastBounce
		{
			get
			{
				if ( !IsSaving && !_sentries.FieldRight( _tableInfo.LastBounce ).CanDo( EFieldRight.Read ) )
					return DateTime.MinValue;

				return _currentLastBounce;
			}
			set
			{
				if ( _currentLastBounce != value )
				{
					_sentries.FieldRight( _tableInfo.LastBounce ).DemandRight( EFieldRight.Write );
					_currentLastBounce = value;
				}
			}
		}
		public virtual DateTime LastSent
		{
			get
			{
				if ( !IsSaving && !_sentries.FieldRight( _tableInfo.LastSent ).CanDo( EFieldRight.Read ) )
					return DateTime.MinValue;

				return _currentLastSent;
			}
			set
			{
				if ( _currentLastSent != value )
				{
					_sentries.FieldRight( _tableInfo.LastSent ).DemandRight( EFieldRight.Write );
					_currentLastSent = value;
				}
			}
		}
		/// <summary>
		/// From DbiAgentId to LastBounceReason there are no rights checks, unlike the fields above;
		/// reads return the raw current value.
		/// </summary>
		public virtual int DbiAgentId
		{
			get
			{
				return _currentDbiAgentId;
			}
			set
			{
				if ( _currentDbiAgentId != value )
				{
					_currentDbiAgentId = value;
				}
			}
		}
		public virtual int AppointmentId
		{
			get
			{
				return _currentAppointmentId;
			}
			set
			{
				if ( _currentAppointmentId != value )
				{
					_currentAppointmentId = value;
				}
			}
		}
		public virtual int LastBounceCode
		{
			get
			{
				return _currentLastBounceCode;
			}
			set
			{
				if ( _currentLastBounceCode != value )
				{
					_currentLastBounceCode = value;
				}
			}
		}
		public virtual string LastBounceReason
		{
			get
			{
				return _currentLastBounceReason;
			}
			set
			{
				if ( _currentLastBounceReason != value )
				{
					_currentLastBounceReason = value;
				}
			}
		}

		#endregion // Properties for Email

		#region protected override ... Workers

		/// <summary>
		/// Discards edits by copying every persisted value over its current twin, after which
		/// IsDirty is false. After SetRowAsNew this puts the current id back to 0, which removes
		/// the -1 marker.
		/// </summary>
		protected override void Reset()
		{
			_currentEmailId = _persistedEmailId;
			_currentContactId = _persistedContactId;
			_currentPersonId = _persistedPersonId;
			_currentProjectId = _persistedProjectId;
			_currentReservedId1 = _persistedReservedId1;
			_currentReservedId2 = _persistedReservedId2;
			_currentProtocol = _persistedProtocol;
			_currentType = _persistedType;
			_currentDescription = _persistedDescription;
			_currentEmailAddress = _persistedEmailAddress;
			_currentRank = _persistedRank;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentBounceCount = _persistedBounceCount;
			_currentLastBounce = _persistedLastBounce;
			_currentLastSent = _persistedLastSent;
			_currentDbiAgentId = _persistedDbiAgentId;
			_currentAppointmentId = _persistedAppointmentId;
			_currentLastBounceCode = _persistedLastBounceCode;
			_currentLastBounceReason = _persistedLastBounceReason;
		}

		/// <summary>
		/// Takes the reader's table info first, so the column lookups below and later rights checks
		/// use it. Each column is unboxed with an exact cast, so a null value or one of another
		/// type throws.
		/// </summary>
		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
		{
			_tableInfo = (EmailTableInfo)tableInfo;

			// Int32 columns unbox as Int32. A column of another width throws InvalidCastException
			// here rather than being converted.
			_persistedEmailId = (Int32)reader[_tableInfo.EmailId];
			_persistedContactId = (Int32)reader[_tableInfo.ContactId];
			_persistedPersonId = (Int32)reader[_tableInfo.PersonId];
			_persistedProjectId = (Int32)reader[_tableInfo.ProjectId];
			_persistedReservedId1 = (Int32)reader[_tableInfo.ReservedId1];
			_persistedReservedId2 = (Int32)reader[_tableInfo.ReservedId2];
			_persistedProtocol = (String)reader[_tableInfo.Protocol];
			// Unboxes the stored Int16 first and then converts it to the enum, the reverse of the
			// (Int16) cast used when saving.
			_persistedType = (EmailType)(Int16)reader[_tableInfo.Type];
			_persistedDescription = (String)reader[_tableInfo.Description];
			_persistedEmailAddress = (String)reader[_tableInfo.EmailAddress];
			_persistedRank = (Int16)reader[_tableInfo.Rank];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
			_persistedBounceCount = (Int16)reader[_tableInfo.BounceCount];
			_persistedLastBounce = (DateTime)reader[_tableInfo.LastBounce];
			_persistedLastSent = (DateTime)reader[_tableInfo.LastSent];
			_persistedDbiAgentId = (Int32)reader[_tableInfo.DbiAgentId];
			_persistedAppointmentId = (Int32)reader[_tableInfo.AppointmentId];
			_persistedLastBounceCode = (Int32)reader[_tableInfo.LastBounceCode];
			_persistedLastBounceReason = (String)reader[_tableInfo.LastBounceReason];

			// Without this the current values would stay at their defaults, and the freshly loaded
			// row would look dirty.
			this.Reset();
		}

		/// <summary>
		/// Sets only the current id. The persisted id follows after a successful insert or update
		/// in OnSavedAsync, and that is when IsNew turns false.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentEmailId = primaryKey;
		}

		/// <summary>
		/// Adds nothing to the base save.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// After a successful insert or update, the current values become the persisted ones, so
		/// IsNew and IsDirty turn false. On failure both sets stay as they were and the edits
		/// remain pending. The base call runs after the copy, so base code sees the saved state.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if ( bSucceeded )
			{
				// Other statement types leave the persisted set alone even when they succeed.
				if ( this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate )
				{
					_persistedEmailId = _currentEmailId;
					_persistedContactId = _currentContactId;
					_persistedPersonId = _currentPersonId;
					_persistedProjectId = _currentProjectId;
					_persistedReservedId1 = _currentReservedId1;
					_persistedReservedId2 = _currentReservedId2;
					_persistedProtocol = _currentProtocol;
					_persistedType = _currentType;
					_persistedDescription = _currentDescription;
					_persistedEmailAddress = _currentEmailAddress;
					_persistedRank = _currentRank;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedBounceCount = _currentBounceCount;
					_persistedLastBounce = _currentLastBounce;
					_persistedLastSent = _currentLastSent;
					_persistedDbiAgentId = _currentDbiAgentId;
					_persistedAppointmentId = _currentAppointmentId;
					_persistedLastBounceCode = _currentLastBounceCode;
					_persistedLastBounceReason = _currentLastBounceReason;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}
		/// <summary>
		/// Each current field is passed by reference together with its column info, so the
		/// validator can both check the value and replace it; the primary key is included.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentEmailId, _tableInfo.EmailId);
			rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
			rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
			rowValidator.ValidateField(ref _currentProjectId, _tableInfo.ProjectId);
			rowValidator.ValidateField(ref _currentReservedId1, _tableInfo.ReservedId1);
			rowValidator.ValidateField(ref _currentReservedId2, _tableInfo.ReservedId2);
			rowValidator.ValidateField(ref _currentProtocol, _tableInfo.Protocol);
			rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentEmailAddress, _tableInfo.EmailAddress);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentBounceCount, _tableInfo.BounceCount);
			rowValidator.ValidateField(ref _currentLastBounce, _tableInfo.LastBounce);
			rowValidator.ValidateField(ref _currentLastSent, _tableInfo.LastSent);
			rowValidator.ValidateField(ref _currentDbiAgentId, _tableInfo.DbiAgentId);
			rowValidator.ValidateField(ref _currentAppointmentId, _tableInfo.AppointmentId);
			rowValidator.ValidateField(ref _currentLastBounceCode, _tableInfo.LastBounceCode);
			rowValidator.ValidateField(ref _currentLastBounceReason, _tableInfo.LastBounceReason);
		}

		#endregion // protected override ... Workers

		#region GetFromCustomSearch

		/// <summary>
		/// Synchronous form of GetFromCustomSearchAsync, calling the search's own ToEmailRow.
		/// </summary>
		public static EmailRow GetFromCustomSearch( EmailRow.CustomSearch query )
		{
			return query.ToEmailRow();
		}

		#endregion

		#region class EmailRowIdxBase

		/// <summary>
		/// Base of the classes that describe which email rows to load. It binds to the default
		/// email table info. It creates rows through ClassFactory with itself as the constructor
		/// argument, so each row takes this index's table info before RowLoad or RowsLoad runs.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class EmailRowIdxBase :
			IdxBase<EmailTableInfo>
		{
			/// <summary>
			/// Both implicit conversions load from the database. Assigning an index to an EmailRow
			/// or EmailRows variable calls ToEmailRow or ToEmailRows with no handler.
			/// </summary>
			public static implicit operator EmailRow(EmailRowIdxBase pThis)
			{
			    return pThis.ToEmailRow();
			}

			public static implicit operator EmailRows(EmailRowIdxBase pThis)
			{
			    return pThis.ToEmailRows();
			}


			protected EmailRowIdxBase() : base( TablesInfo.GetEmailTableInfo() ) {}

			/// <summary>
			/// This property is obsolete. Use the inherited <see cref="TableInfo" /> property.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public EmailTableInfo EmailTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<EmailRow> ToEmailRowAsync(System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken))
			{
				// Loads with no handler; the overload below accepts null for it.
				return await this.ToEmailRowAsync(null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<EmailRow> ToEmailRowAsync( ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken ))
			{
				// The index is passed to the constructor so the row takes its table info;
				// RowLoadAsync then fills the row using this index.
				EmailRow row = (EmailRow)ClassFactory.Create( typeof(EmailRow), new Object[] {this} );
				await row.RowLoadAsync( handler, cancellationToken );
				return row;
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<EmailRows> ToEmailRowsAsync(System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken))
			{
				return await this.ToEmailRowsAsync(null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<EmailRows> ToEmailRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken))
			{
				// The collection is given this index and loads its rows through it.
				EmailRows rows = new EmailRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Synchronous counterparts of the async loaders above, with the same steps.
			/// </summary>
			public EmailRow ToEmailRow()
			{
				return this.ToEmailRow(null);
			}

			public EmailRow ToEmailRow( ITableRowLoadHandler handler )
			{
				EmailRow row = (EmailRow)ClassFactory.Create( typeof(EmailRow), new Object[] {this} );
				// The handler may be null, as the parameterless overload passes it.
				row.RowLoad( handler );
				return row;
			}

			public EmailRows ToEmailRows()
			{
				return this.ToEmailRows(null);
			}

			public EmailRows ToEmailRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
			{
				EmailRows rows = new EmailRows(this);
				rows.RowsLoad( tableRowHandlerFactory );
				return rows;
			}
		
		} // class EmailRowIdxBase

		#endregion // class EmailRowIdxBase 
		#region class EmailRowIdx

		/// <summary>
		/// Adds nothing to EmailRowIdxBase; IdxEmailId and CustomSearch both derive from it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class EmailRowIdx :
			EmailRowIdxBase
		{

			protected EmailRowIdx() { }

		} // class EmailRowIdx

		#endregion // class EmailRowIdx
		#region class IdxEmailId

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxEmailId :
			EmailRowIdx
		{

			/// <summary>
			/// Key captured at construction. It is used both for the restriction and to set the
			/// loaded row's current id.
			/// </summary>
			private Int32 _emailId;

			public IdxEmailId(
				Int32 emailId )
			{
				_emailId = emailId;
			}

			/// <summary>
			/// Writes the key into the row's current id directly, bypassing the read-only EmailId
			/// property. The cast expects an EmailRow and throws for any other row type.
			/// </summary>
			public override void UpdateRow( TableRowBase baseRow )
			{
				EmailRow row = (EmailRow)baseRow;
				row._currentEmailId = _emailId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// The key is passed as a parameter; for example, new IdxEmailId(42) restricts
					// to rows whose EmailId equals 42.
					return TableInfo.EmailId.Equal( S.Parameter( _emailId ) );
				}
			}

		} // class IdxEmailId

		#endregion // class IdxEmailId
		#region class CustomSearch

		/// <summary>
		/// A search the caller builds from an optional restriction and an order-by list, loaded
		/// through the inherited ToEmailRow and ToEmailRows methods.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EmailRowIdx
		{

			/// <summary>
			/// Null until it is set or combined, and it is returned to the base query as it stands.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order-by object exists from the start and OrderBy has no setter, so callers
				// add ordering to this one instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because a free search has no key to copy into the row.
			/// </summary>
			public override void UpdateRow( TableRowBase row ) {}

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
				get
				{
					return _restriction;
				}
				// Replaces anything built with RestrictionAnd or RestrictionOr; setting null
				// clears it.
				set
				{
					_restriction = value;
				}
			}

			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Combines in call order, from left to right: RestrictionAnd(a), then
			/// RestrictionOr(b), then RestrictionAnd(c) yields (a Or b) And c. On an empty search
			/// the first call stores its argument as it is.
			/// </summary>
			public void RestrictionAnd( Restriction rightHandSide )
			{
				if( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And( rightHandSide );
			}

			/// <summary>
			/// Same as RestrictionAnd but joins with Or; restrictions combined earlier stay grouped
			/// together on the left.
			/// </summary>
			public void RestrictionOr( Restriction rightHandSide )
			{
				if( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or( rightHandSide );
			}

		} // class CustomSearch

		#endregion // class CustomSearch
	}
}
