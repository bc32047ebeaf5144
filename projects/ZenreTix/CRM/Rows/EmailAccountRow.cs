/*
 * Represents one EmailAccount table row as two parallel sets of fields: persisted values, as last
 * loaded from a reader or saved, and current values that callers edit through the typed properties
 * or the string indexer. Newness and dirtiness are computed by comparing the two sets, and a
 * persisted EmailAccountId of 0 marks a row as new. Loading goes through OnLoad, which fills the
 * persisted fields and then calls Reset to copy them into the current ones. Saving asks
 * InnerFieldValuePairs for the columns to write. After a successful insert or update, OnSavedAsync
 * copies current into persisted, which clears IsDirty.
 */
using ZenreTix.CollectionTypes;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;


namespace ZenreTix.CRM.Rows
{
[ExcludeFromCodeCoverage]
public partial class EmailAccountRow : TableRowBase
	{
		
	#region Public Indexer Method
		/// <summary>
		/// Reads and writes current values, not persisted ones, by column name. The name is
		/// lower-cased and stripped of underscores before matching, and a name that matches no case
		/// throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// For example "Email_Address", "EMAILADDRESS" and "emailaddress" all become
				// "emailaddress" and reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", "") )
				{
					case "emailaccountid":
						return EmailAccountId;
					case "emailaddress":
						return EmailAddress;
					case "associateid":
						return AssociateId;
					case "incomingauth":
						return IncomingAuth;
					case "outgoingauth":
						return OutgoingAuth;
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
					case "default":
						return Default;
					case "accountstatus":
						return AccountStatus;
					case "encryptedcheck":
						return EncryptedCheck;
					case "errorcount":
						return ErrorCount;
					case "errorreason":
						return ErrorReason;
					case "simplemode":
						return SimpleMode;
					case "lastfetch":
						return LastFetch;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Each case unboxes value to the exact property type. A boxed value of another numeric
			// type throws InvalidCastException, and null throws for numeric, date and status
			// columns, while string columns accept null.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", "") )
				{
					case "emailaccountid":
						// The key can't be changed through the indexer. It is set only by
						// SetPrimaryKey, SetRowAsNew, loading, or an index's UpdateRow writing
						// _currentEmailAccountId directly.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "emailaddress":
						this.EmailAddress = (string) value;
						break;
					case "associateid":
						this.AssociateId = (int) value;
						break;
					case "incomingauth":
						this.IncomingAuth = (int) value;
						break;
					case "outgoingauth":
						this.OutgoingAuth = (int) value;
						break;
					case "registered":
						this.Registered = (System.DateTime) value;
						break;
					case "registeredassociateid":
						this.RegisteredAssociateId = (int) value;
						break;
					case "updated":
						this.Updated = (System.DateTime) value;
						break;
					case "updatedassociateid":
						this.UpdatedAssociateId = (int) value;
						break;
					case "updatedcount":
						// UpdatedCount, Default and SimpleMode are short, so passing a boxed int
						// such as 1 fails the cast even though 1 fits in a short.
						this.UpdatedCount = (short) value;
						break;
					case "default":
						this.Default = (short) value;
						break;
					case "accountstatus":
						this.AccountStatus = (ZenreTix.Data.EmailAccountStatus) value;
						break;
					case "encryptedcheck":
						this.EncryptedCheck = (string) value;
						break;
					case "errorcount":
						this.ErrorCount = (int) value;
						break;
					case "errorreason":
						this.ErrorReason = (string) value;
						break;
					case "simplemode":
						this.SimpleMode = (short) value;
						break;
					case "lastfetch":
						this.LastFetch = (System.DateTime) value;
						break;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
	#endregion

	
		/// <summary>
		/// Uses the same name mapping and casts as the indexer setter. A new column has to be added
		/// here, to both indexer switches, to GetPersistedFieldValue and to
		/// IsPersistedFieldValueKnown, or lookups by name will throw or report it unknown.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", "") )
			{
				case "emailaccountid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "emailaddress":
					this.EmailAddress = (string) value;
					break;
				case "associateid":
					this.AssociateId = (int) value;
					break;
				case "incomingauth":
					this.IncomingAuth = (int) value;
					break;
				case "outgoingauth":
					this.OutgoingAuth = (int) value;
					break;
				case "registered":
					this.Registered = (System.DateTime) value;
					break;
				case "registeredassociateid":
					this.RegisteredAssociateId = (int) value;
					break;
				case "updated":
					this.Updated = (System.DateTime) value;
					break;
				case "updatedassociateid":
					this.UpdatedAssociateId = (int) value;
					break;
				case "updatedcount":
					this.UpdatedCount = (short) value;
					break;
				case "default":
					this.Default = (short) value;
					break;
				case "accountstatus":
					this.AccountStatus = (ZenreTix.Data.EmailAccountStatus) value;
					break;
				case "encryptedcheck":
					this.EncryptedCheck = (string) value;
					break;
				case "errorcount":
					this.ErrorCount = (int) value;
					break;
				case "errorreason":
					this.ErrorReason = (string) value;
					break;
				case "simplemode":
					this.SimpleMode = (short) value;
					break;
				case "lastfetch":
					this.LastFetch = (System.DateTime) value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted value, not the current one, for a field of this row's table. When
		/// the read right for that field is missing, it returns a type default instead, so a masked
		/// value looks like a stored zero unless the caller also asks IsPersistedFieldValueKnown.
		/// </summary>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// && binds tighter than ||, so this reads (same table object and row already saved) or
			// (equivalent table and row new). A field from another table, or from a different
			// table object for a saved row, falls through to the null return.
			if (field.Parent == this.TableInfo && !IsNew || field.Parent.IsSameTable(this.TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", "") )
				{
					case "emailaccountid":
						// A missing read right yields 0 here. Text columns get an empty string,
						// dates get DateTime.MinValue, and short columns get (short)0 so the boxed
						// default has the column's own type.
						return _sentries.FieldRight(_tableInfo.EmailAccountId).CanDo(EFieldRight.Read) ? _persistedEmailAccountId : 0;
					case "emailaddress":
						if (!_sentries.FieldRight(_tableInfo.EmailAddress).CanDo(EFieldRight.Read)) return string.Empty;
						return _persistedEmailAddress;
					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0;
					case "incomingauth":
						return _sentries.FieldRight(_tableInfo.IncomingAuth).CanDo(EFieldRight.Read) ? _persistedIncomingAuth : 0;
					case "outgoingauth":
						return _sentries.FieldRight(_tableInfo.OutgoingAuth).CanDo(EFieldRight.Read) ? _persistedOutgoingAuth : 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					case "default":
						return _sentries.FieldRight(_tableInfo.Default).CanDo(EFieldRight.Read) ? _persistedDefault : (short)0;
					case "accountstatus":
						return _sentries.FieldRight(_tableInfo.AccountStatus).CanDo(EFieldRight.Read) ? _persistedAccountStatus : 0;
					case "encryptedcheck":
						if (!_sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read)) return string.Empty;
						return _persistedEncryptedCheck;
					case "errorcount":
						return _sentries.FieldRight(_tableInfo.ErrorCount).CanDo(EFieldRight.Read) ? _persistedErrorCount : 0;
					case "errorreason":
						if (!_sentries.FieldRight(_tableInfo.ErrorReason).CanDo(EFieldRight.Read)) return string.Empty;
						return _persistedErrorReason;
					case "simplemode":
						return _sentries.FieldRight(_tableInfo.SimpleMode).CanDo(EFieldRight.Read) ? _persistedSimpleMode : (short)0;
					case "lastfetch":
						return _sentries.FieldRight(_tableInfo.LastFetch).CanDo(EFieldRight.Read) ? _persistedLastFetch : DateTime.MinValue;
					default:
						// Unlike IsPersistedFieldValueKnown, an unknown column name of this table
						// throws instead of returning a neutral value.
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}

		/// <summary>
		/// Applies the same table test as GetPersistedFieldValue and reports whether the read right
		/// lets the persisted value be seen. True here means GetPersistedFieldValue returns the
		/// stored value rather than a default.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			if (field.Parent == this.TableInfo && !IsNew || field.Parent.IsSameTable(this.TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", "") )
				{
					case "emailaccountid":
						return _sentries.FieldRight(_tableInfo.EmailAccountId).CanDo(EFieldRight.Read);
					case "emailaddress":
						return _sentries.FieldRight(_tableInfo.EmailAddress).CanDo(EFieldRight.Read);
					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
					case "incomingauth":
						return _sentries.FieldRight(_tableInfo.IncomingAuth).CanDo(EFieldRight.Read);
					case "outgoingauth":
						return _sentries.FieldRight(_tableInfo.OutgoingAuth).CanDo(EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					case "default":
						return _sentries.FieldRight(_tableInfo.Default).CanDo(EFieldRight.Read);
					case "accountstatus":
						return _sentries.FieldRight(_tableInfo.AccountStatus).CanDo(EFieldRight.Read);
					case "encryptedcheck":
						return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read);
					case "errorcount":
						return _sentries.FieldRight(_tableInfo.ErrorCount).CanDo(EFieldRight.Read);
					case "errorreason":
						return _sentries.FieldRight(_tableInfo.ErrorReason).CanDo(EFieldRight.Read);
					case "simplemode":
						return _sentries.FieldRight(_tableInfo.SimpleMode).CanDo(EFieldRight.Read);
					case "lastfetch":
						return _sentries.FieldRight(_tableInfo.LastFetch).CanDo(EFieldRight.Read);
					default:
						// Unknown names give false instead of throwing.
						return false;
				}
			}
			else
				return false;
		}
	}

partial class EmailAccountRow
	{
		// persisted fields:
		protected int _persistedEmailAccountId;
/// <summary>
/// Strings start empty and dates start at DateTime.MinValue in both sets, so a freshly built row
/// has current equal to persisted and IsDirty is false until a property changes.
/// </summary>
protected string _persistedEmailAddress = string.Empty;
protected int _persistedAssociateId;
protected int _persistedIncomingAuth;
protected int _persistedOutgoingAuth;
protected DateTime _persistedRegistered = DateTime.MinValue;
protected int _persistedRegisteredAssociateId;
protected DateTime _persistedUpdated = DateTime.MinValue;
protected int _persistedUpdatedAssociateId;
protected short _persistedUpdatedCount;
protected short _persistedDefault;
protected ZenreTix.Data.EmailAccountStatus _persistedAccountStatus;
protected string _persistedEncryptedCheck = string.Empty;
protected int _persistedErrorCount;
protected string _persistedErrorReason = string.Empty;
protected short _persistedSimpleMode;
protected DateTime _persistedLastFetch = DateTime.MinValue;

		// current fields:
		protected int _currentEmailAccountId;
/// <summary>
/// Current values are what the properties expose and what saving writes. They differ from the
/// persisted set only through edits, SetPrimaryKey, SetRowAsNew or an index's UpdateRow.
/// </summary>
protected string _currentEmailAddress = string.Empty;
protected int _currentAssociateId;
protected int _currentIncomingAuth;
protected int _currentOutgoingAuth;
protected DateTime _currentRegistered = DateTime.MinValue;
protected int _currentRegisteredAssociateId;
protected DateTime _currentUpdated = DateTime.MinValue;
protected int _currentUpdatedAssociateId;
protected short _currentUpdatedCount;
protected short _currentDefault;
protected ZenreTix.Data.EmailAccountStatus _currentAccountStatus;
protected string _currentEncryptedCheck = string.Empty;
protected int _currentErrorCount;
protected string _currentErrorReason = string.Empty;
protected short _currentSimpleMode;
protected DateTime _currentLastFetch = DateTime.MinValue;

		/// <summary>
		/// Built with the index whose query will fill it, taking the table description from that
		/// index so field lookups match the query's table. Without an index, the description comes
		/// from TablesInfo.
		/// </summary>
		protected internal EmailAccountRow(EmailAccountRowIdxBase idx)
			:
			base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetEmailAccountTableInfo();
		}

		/// <summary>Creates a new blank row</summary>
		public static ZenreTix.CRM.Rows.EmailAccountRow CreateNew()
		{
			// Construction goes through ClassFactory rather than new, and the result is cast back,
			// so the factory must produce an EmailAccountRow or a subclass.
			return (ZenreTix.CRM.Rows.EmailAccountRow)ZenreTix.Factory.ClassFactory.Create(typeof(ZenreTix.CRM.Rows.EmailAccountRow));
		}

		/// <summary>
		/// Builds a row from the reader's current record using the given table description.
		/// </summary>
		public static EmailAccountRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.EmailAccountTableInfo tableInfo)
		{
			EmailAccountRow row = CreateNew();
			// A null key column means there is no record to read. The row is then returned blank,
			// with IsNew true, instead of failing on OnLoad's casts.
			if (reader[tableInfo.EmailAccountId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Runs the caller's CustomSearch and returns its first row.
		/// </summary>
		public static async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.EmailAccountRow> GetFromCustomSearchAsync(ZenreTix.CRM.Rows.EmailAccountRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToEmailAccountRowAsync(cancellationToken);
		}

		/// <summary>
		/// The attribute has the sync-method generator emit a blocking counterpart of this method.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.EmailAccountRow> GetFromIdxEmailAccountIdAsync(int emailAccountId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// The index restricts the query to the row whose EmailAccountId equals the argument.
			IdxEmailAccountId idx = new IdxEmailAccountId(emailAccountId);
			return await idx.ToEmailAccountRowAsync(cancellationToken);
		}

		/// <summary>
		/// Set in the constructor, then replaced in OnLoad by the table description the reader was
		/// read with. TableInfo and EmailAccountTableInfo both return this same object.
		/// </summary>
		private ZenreTix.CRM.Data.EmailAccountTableInfo _tableInfo;
		
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public ZenreTix.CRM.Data.EmailAccountTableInfo EmailAccountTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
	
		/// <summary>
		/// Delegates to RowDefaulter with this row and the chosen strategy.
		/// </summary>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		
		public override string ToString()
		{
			string result = "EmailAccount ";
			if (IsNew)
				result += "[New] ";
			if (IsDirty)
				result += "[Dirty] ";
			result += "(" + EmailAccountId.ToString() + ") ";
			if (_currentEmailAddress  != string.Empty)
				result += _currentEmailAddress  + ", ";
			if (_currentEncryptedCheck  != string.Empty)
				result += _currentEncryptedCheck  + ", ";
			if (_currentErrorReason  != string.Empty)
				result += _currentErrorReason  + ", ";
			return result;
		}

		/// <summary>
		/// Built from the current key, so after SetPrimaryKey it already reflects the new id while
		/// the persisted key still holds the old one.
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentEmailAccountId));
			}
		}
		
		/// <summary>
		/// The key column that pairs with InnerPrimaryKeyValue.
		/// </summary>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.EmailAccountId;
			}
		}

		/// <summary>
		/// A persisted key of 0 means the row has never been loaded or saved. OnSavedAsync copies
		/// the current key in after a successful insert, which ends the new state.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return _persistedEmailAccountId == 0;
			}
		}

		/// <summary>
		/// A persisted key of 0 makes IsNew true. A current key of -1 differs from it, so IsDirty
		/// reports true even when no other field has changed.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedEmailAccountId = 0;
			_currentEmailAccountId = -1;
		}

		/// <summary>
		/// Compares every current field with its persisted twin. Setting a property back to its
		/// persisted value makes the row clean again, because the setters keep no separate change
		/// flag.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return _currentEmailAccountId != _persistedEmailAccountId
				    || _currentEmailAddress  != _persistedEmailAddress 
				    || _currentAssociateId != _persistedAssociateId
				    || _currentIncomingAuth != _persistedIncomingAuth
				    || _currentOutgoingAuth != _persistedOutgoingAuth
				    || _currentRegistered != _persistedRegistered
				    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
				    || _currentUpdated != _persistedUpdated
				    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
				    || _currentUpdatedCount != _persistedUpdatedCount
				    || _currentDefault != _persistedDefault
				    || _currentAccountStatus != _persistedAccountStatus
				    || _currentEncryptedCheck  != _persistedEncryptedCheck 
				    || _currentErrorCount != _persistedErrorCount
				    || _currentErrorReason  != _persistedErrorReason 
				    || _currentSimpleMode != _persistedSimpleMode
				    || _currentLastFetch != _persistedLastFetch;
			}
		}
		
		/// <summary>
		/// Supplies the column-to-value pairs to write: every column for a new row, and only the
		/// changed columns for an existing one.
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ZenreTix.Data.SQL.ArgumentParameterCollection fvPairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();
				if (IsNew)
				{
					// The current key goes in as it is. That is 0 for a blank row, or -1 after
					// SetRowAsNew, unless SetPrimaryKey ran first.
					fvPairs[_tableInfo.EmailAccountId] = ZenreTix.Data.S.Parameter(_currentEmailAccountId);
					fvPairs[_tableInfo.EmailAddress] = ZenreTix.Data.S.Parameter(_currentEmailAddress);
					fvPairs[_tableInfo.AssociateId] = ZenreTix.Data.S.Parameter(_currentAssociateId);
					fvPairs[_tableInfo.IncomingAuth] = ZenreTix.Data.S.Parameter(_currentIncomingAuth);
					fvPairs[_tableInfo.OutgoingAuth] = ZenreTix.Data.S.Parameter(_currentOutgoingAuth);
					fvPairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					fvPairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					fvPairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					fvPairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					fvPairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
					fvPairs[_tableInfo.Default] = ZenreTix.Data.S.Parameter(_currentDefault, true);
					// The status is written as a short, matching OnLoad, which reads the column as
					// a short before converting it to the enum.
					fvPairs[_tableInfo.AccountStatus] = ZenreTix.Data.S.Parameter((short)_currentAccountStatus, true);
					fvPairs[_tableInfo.EncryptedCheck] = ZenreTix.Data.S.Parameter(_currentEncryptedCheck);
					fvPairs[_tableInfo.ErrorCount] = ZenreTix.Data.S.Parameter(_currentErrorCount);
					fvPairs[_tableInfo.ErrorReason] = ZenreTix.Data.S.Parameter(_currentErrorReason);
					fvPairs[_tableInfo.SimpleMode] = ZenreTix.Data.S.Parameter(_currentSimpleMode, true);
					fvPairs[_tableInfo.LastFetch] = ZenreTix.Data.S.Parameter(_currentLastFetch);
				}
				else
				{
					// An existing row must keep its key. A current key that differs from the
					// persisted one throws SoIllegalOperationException instead of producing update
					// pairs.
					if (_currentEmailAccountId != _persistedEmailAccountId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. EmailAccount.EmailAccountId) should be the same for an SQL UPDATE command!", true);
					// Each column is added only when its current value differs, so an existing row
					// with no edits yields an empty collection.
					if (_currentEmailAddress != _persistedEmailAddress)
						fvPairs[_tableInfo.EmailAddress] = ZenreTix.Data.S.Parameter(_currentEmailAddress);
					if (_currentAssociateId != _persistedAssociateId)
						fvPairs[_tableInfo.AssociateId] = ZenreTix.Data.S.Parameter(_currentAssociateId);
					if (_currentIncomingAuth != _persistedIncomingAuth)
						fvPairs[_tableInfo.IncomingAuth] = ZenreTix.Data.S.Parameter(_currentIncomingAuth);
					if (_currentOutgoingAuth != _persistedOutgoingAuth)
						fvPairs[_tableInfo.OutgoingAuth] = ZenreTix.Data.S.Parameter(_currentOutgoingAuth);
					if (_currentRegistered != _persistedRegistered)
						fvPairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fvPairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fvPairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fvPairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fvPairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
					if (_currentDefault != _persistedDefault)
						fvPairs[_tableInfo.Default] = ZenreTix.Data.S.Parameter(_currentDefault, true);
					if (_currentAccountStatus != _persistedAccountStatus)
						fvPairs[_tableInfo.AccountStatus] = ZenreTix.Data.S.Parameter((short)_currentAccountStatus, true);
					if (_currentEncryptedCheck != _persistedEncryptedCheck)
						fvPairs[_tableInfo.EncryptedCheck] = ZenreTix.Data.S.Parameter(_currentEncryptedCheck);
					if (_currentErrorCount != _persistedErrorCount)
						fvPairs[_tableInfo.ErrorCount] = ZenreTix.Data.S.Parameter(_currentErrorCount);
					if (_currentErrorReason != _persistedErrorReason)
						fvPairs[_tableInfo.ErrorReason] = ZenreTix.Data.S.Parameter(_currentErrorReason);
					if (_currentSimpleMode != _persistedSimpleMode)
						fvPairs[_tableInfo.SimpleMode] = ZenreTix.Data.S.Parameter(_currentSimpleMode, true);
					if (_currentLastFetch != _persistedLastFetch)
						fvPairs[_tableInfo.LastFetch] = ZenreTix.Data.S.Parameter(_currentLastFetch);
				}
        		return fvPairs;
			}
		}	

		/// <summary>
		/// Read-only. The key changes only through SetPrimaryKey, SetRowAsNew, loading or an
		/// index's UpdateRow.
		/// </summary>
		public virtual int EmailAccountId
		{
			get
			{
				return _currentEmailAccountId;
			}
		}
		
        /// <summary>
        /// Setters write only the current field, and the inequality test skips the write for an
        /// equal value. Dirtiness is worked out later by comparing against the persisted field.
        /// </summary>
        public virtual string EmailAddress
        {
			get
			{
				return _currentEmailAddress;
			}
			set
			{
				if (_currentEmailAddress != value)
				{
					_currentEmailAddress = value;
				}
			}
        }
		
        public virtual int AssociateId
        {
			get
			{
				return _currentAssociateId;
			}
			set
			{
				if (_currentAssociateId != value)
				{
					_currentAssociateId = value;
				}
			}
        }
		
        public virtual int IncomingAuth
        {
			get
			{
				return _currentIncomingAuth;
			}
			set
			{
				if (_currentIncomingAuth != value)
				{
					_currentIncomingAuth = value;
				}
			}
        }
		
        public virtual int OutgoingAuth
        {
			get
			{
				return _currentOutgoingAuth;
			}
			set
			{
				if (_currentOutgoingAuth != value)
				{
					_currentOutgoingAuth = value;
				}
			}
        }
		
        public virtual System.DateTime Registered
        {
			get
			{
				return _currentRegistered;
			}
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
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
        }
		
        public virtual System.DateTime Updated
        {
			get
			{
				return _currentUpdated;
			}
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
			get
			{
				return _currentUpdatedAssociateId;
			}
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
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
        }
		
        public virtual short Default
        {
			get
			{
				return _currentDefault;
			}
			set
			{
				if (_currentDefault != value)
				{
					_currentDefault = value;
				}
			}
        }
		
        public virtual ZenreTix.Data.EmailAccountStatus AccountStatus
        {
			get
			{
				return _currentAccountStatus;
			}
			set
			{
				if (_currentAccountStatus != value)
				{
					_currentAccountStatus = value;
				}
			}
        }
		
        public virtual string EncryptedCheck
        {
			get
			{
				return _currentEncryptedCheck;
			}
			set
			{
				if (_currentEncryptedCheck != value)
				{
					_currentEncryptedCheck = value;
				}
			}
        }
		
        public virtual int ErrorCount
        {
			get
			{
				return _currentErrorCount;
			}
			set
			{
				if (_currentErrorCount != value)
				{
					_currentErrorCount = value;
				}
			}
        }
		
        public virtual string ErrorReason
        {
			get
			{
				return _currentErrorReason;
			}
			set
			{
				if (_currentErrorReason != value)
				{
					_currentErrorReason = value;
				}
			}
        }
		
        public virtual short SimpleMode
        {
			get
			{
				return _currentSimpleMode;
			}
			set
			{
				if (_currentSimpleMode != value)
				{
					_currentSimpleMode = value;
				}
			}
        }
		
        public virtual System.DateTime LastFetch
        {
			get
			{
				return _currentLastFetch;
			}
			set
			{
				if (_currentLastFetch != value)
				{
					_currentLastFetch = value;
				}
			}
        }
		
		/// <summary>
		/// Copies every persisted value over its current one, discarding unsaved edits and leaving
		/// IsDirty false.
		/// </summary>
		protected override void Reset()
		{
			_currentEmailAccountId = _persistedEmailAccountId;
			_currentEmailAddress = _persistedEmailAddress;
			_currentAssociateId = _persistedAssociateId;
			_currentIncomingAuth = _persistedIncomingAuth;
			_currentOutgoingAuth = _persistedOutgoingAuth;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentDefault = _persistedDefault;
			_currentAccountStatus = _persistedAccountStatus;
			_currentEncryptedCheck = _persistedEncryptedCheck;
			_currentErrorCount = _persistedErrorCount;
			_currentErrorReason = _persistedErrorReason;
			_currentSimpleMode = _persistedSimpleMode;
			_currentLastFetch = _persistedLastFetch;
		}
		
		/// <summary>
		/// Adopts the reader's table description as this row's own, so later field lookups use the
		/// same table object the reader was queried with.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			_tableInfo = (ZenreTix.CRM.Data.EmailAccountTableInfo) tableInfo;
    		// Each read unboxes to the exact column type. A value of another type, or null in a
    		// numeric, date or status column, throws here.
    		_persistedEmailAccountId = (int) reader[_tableInfo.EmailAccountId];
    		_persistedEmailAddress = (string) reader[_tableInfo.EmailAddress];
    		_persistedAssociateId = (int) reader[_tableInfo.AssociateId];
    		_persistedIncomingAuth = (int) reader[_tableInfo.IncomingAuth];
    		_persistedOutgoingAuth = (int) reader[_tableInfo.OutgoingAuth];
    		_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
    		_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
    		_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
    		_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
    		_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
    		_persistedDefault = (short) reader[_tableInfo.Default];
    		// The status arrives as a short and is converted to the enum in two steps.
    		_persistedAccountStatus = (ZenreTix.Data.EmailAccountStatus) (short) reader[_tableInfo.AccountStatus];
    		_persistedEncryptedCheck = (string) reader[_tableInfo.EncryptedCheck];
    		_persistedErrorCount = (int) reader[_tableInfo.ErrorCount];
    		_persistedErrorReason = (string) reader[_tableInfo.ErrorReason];
    		_persistedSimpleMode = (short) reader[_tableInfo.SimpleMode];
    		_persistedLastFetch = (DateTime) reader[_tableInfo.LastFetch];
			// Calling Reset last makes the current fields mirror what was just loaded, so a
			// freshly loaded row is clean.
			Reset();
		}
		
		/// <summary>
		/// Changes only the current key. The persisted key catches up in OnSavedAsync, which is
		/// what moves a new row out of IsNew.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentEmailAccountId = primaryKey;
		}

		/// <exclude />
        protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            // Nothing row-specific runs before the base save.
            await base.OnSaveAsync(batchSave);
        }
        
        /// <exclude />
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			// On failure, or for a save that was neither an insert nor an update, the persisted
			// values are kept. The row therefore stays dirty, and a new row stays new.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) 
				{
					// Copying the key is what ends IsNew after an insert; copying the remaining
					// fields makes IsDirty false.
					_persistedEmailAccountId = _currentEmailAccountId;
					_persistedEmailAddress = _currentEmailAddress;
					_persistedAssociateId = _currentAssociateId;
					_persistedIncomingAuth = _currentIncomingAuth;
					_persistedOutgoingAuth = _currentOutgoingAuth;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedDefault = _currentDefault;
					_persistedAccountStatus = _currentAccountStatus;
					_persistedEncryptedCheck = _currentEncryptedCheck;
					_persistedErrorCount = _currentErrorCount;
					_persistedErrorReason = _currentErrorReason;
					_persistedSimpleMode = _currentSimpleMode;
					_persistedLastFetch = _currentLastFetch;
				}
			}
            // The base handler runs after the persisted copy, so it sees the row already clean.
            await base.OnSavedAsync(bSucceeded);
		}
		
        /// <summary>
        /// Passes every current field by reference together with its column description, so the
        /// validator can both check a value and rewrite it in place.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
			rowValidator.ValidateField(ref _currentEmailAccountId, _tableInfo.EmailAccountId);
			rowValidator.ValidateField(ref _currentEmailAddress, _tableInfo.EmailAddress);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentIncomingAuth, _tableInfo.IncomingAuth);
			rowValidator.ValidateField(ref _currentOutgoingAuth, _tableInfo.OutgoingAuth);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentDefault, _tableInfo.Default);
			rowValidator.ValidateField(ref _currentAccountStatus, _tableInfo.AccountStatus);
			rowValidator.ValidateField(ref _currentEncryptedCheck, _tableInfo.EncryptedCheck);
			rowValidator.ValidateField(ref _currentErrorCount, _tableInfo.ErrorCount);
			rowValidator.ValidateField(ref _currentErrorReason, _tableInfo.ErrorReason);
			rowValidator.ValidateField(ref _currentSimpleMode, _tableInfo.SimpleMode);
			rowValidator.ValidateField(ref _currentLastFetch, _tableInfo.LastFetch);
		}
												

		
		/// <summary>
		/// Synchronous counterpart of GetFromCustomSearchAsync.
		/// </summary>
		public static ZenreTix.CRM.Rows.EmailAccountRow GetFromCustomSearch(ZenreTix.CRM.Rows.EmailAccountRow.CustomSearch query)
		{
			return query.ToEmailAccountRow();
		}
	}
}
