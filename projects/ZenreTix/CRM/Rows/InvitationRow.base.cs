/*
 * Holds one invitation-table row as two parallel sets of fields: the persisted set mirrors what
 * was last loaded or saved, and the current set holds edits. Loading through an index or a custom
 * search fills the persisted set in OnLoad, and Reset then copies it into the current set.
 * Property setters touch only the current set. IsDirty and InnerFieldValuePairs compare the two
 * sets to decide whether to write and which columns to write. OnSavedAsync copies current into
 * persisted after a successful insert or update, and IsNew rests only on the persisted primary key
 * being zero.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Security.Cryptography;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Internal;
using ZenreTix.Data.Metadata;
using ZenreTix.Security;
using ZenreTix.Exceptions;
using ZenreTix.Template;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Templates;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.Internal;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using ZenreTix.Setup.SetupAPI;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class InvitationRow : TableRowBase
	{
		/// <summary>
		/// Column metadata used to address every field below. It comes from the index passed to the
		/// constructor, or from the shared lookup when none is given, and OnLoad overwrites it with
		/// the table info the reader was built for.
		/// </summary>
		private InvitationTableInfo _tableInfo;
		/// <summary>
		/// Persisted values: the state last read by OnLoad or last written by OnSavedAsync. Strings
		/// start empty and dates start at DateTime.MinValue, so a fresh row's current and persisted
		/// sets are equal and the row is not dirty.
		/// </summary>
		protected int _persistedInvitationId;
		protected string _persistedEventUid = string.Empty;
		protected int _persistedEventSequence;
		protected DateTime _persistedEventDtstamp = DateTime.MinValue;
		protected int _persistedAppointmentId;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected string _persistedOrganizerEmail = string.Empty;
		protected string _persistedOrganizerFullname = string.Empty;
		protected DateTime _persistedRecurringEndDate = DateTime.MinValue;
		protected DateTime _persistedRecurringStartDate = DateTime.MinValue;
		protected string _persistedTemplateLanguage = string.Empty;
		/// <summary>
		/// Current values, which the public properties read and write. Their differences from the
		/// persisted values drive IsDirty and the column list sent on save.
		/// </summary>
		protected int _currentInvitationId;
		protected string _currentEventUid = string.Empty;
		protected int _currentEventSequence;
		protected DateTime _currentEventDtstamp = DateTime.MinValue;
		protected int _currentAppointmentId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected string _currentOrganizerEmail = string.Empty;
		protected string _currentOrganizerFullname = string.Empty;
		protected DateTime _currentRecurringEndDate = DateTime.MinValue;
		protected DateTime _currentRecurringStartDate = DateTime.MinValue;
		protected string _currentTemplateLanguage = string.Empty;

        /// <summary>
        /// Name-based access to the same fields as the typed properties, so callers can work from a
        /// column name string.
        /// </summary>
        public override object this[string fieldName]
        {
			get
			{
				// The key is lower-cased invariantly with underscores removed, so "Invitation_Id",
				// "INVITATIONID" and "invitationId" all reach the same case. An unmatched name
				// throws ArgumentException rather than returning null.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "invitationid": return InvitationId;
					case "eventuid": return EventUid;
					case "eventsequence": return EventSequence;
					case "eventdtstamp": return EventDtstamp;
					case "appointmentid": return AppointmentId;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					case "organizeremail": return OrganizerEmail;
					case "organizerfullname": return OrganizerFullname;
					case "recurringenddate": return RecurringEndDate;
					case "recurringstartdate": return RecurringStartDate;
					case "templatelanguage": return TemplateLanguage;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			
			set
			{
				// Each value is unboxed with a direct cast, so it must be boxed as the exact
				// property type. For example, a boxed int passed for "updated_count" throws
				// InvalidCastException, because UpdatedCount expects a boxed short.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "invitationid":
						// The key has no public setter and the indexer refuses it too; only
						// SetPrimaryKey, SetRowAsNew, IdxInvitationId.UpdateRow, Reset and load or
						// save can change it.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "eventuid":
						EventUid = (string) value;
						break;
					case "eventsequence":
						EventSequence = (int) value;
						break;
					case "eventdtstamp":
						EventDtstamp = (DateTime) value;
						break;
					case "appointmentid":
						AppointmentId = (int) value;
						break;
					case "registered":
						Registered = (DateTime) value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int) value;
						break;
					case "updated":
						Updated = (DateTime) value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int) value;
						break;
					case "updatedcount":
						UpdatedCount = (short) value;
						break;
					case "organizeremail":
						OrganizerEmail = (string) value;
						break;
					case "organizerfullname":
						OrganizerFullname = (string) value;
						break;
					case "recurringenddate":
						RecurringEndDate = (DateTime) value;
						break;
					case "recurringstartdate":
						RecurringStartDate = (DateTime) value;
						break;
					case "templatelanguage":
						TemplateLanguage = (string) value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
        }

		/// <summary>
		/// Base-class hook that sets a field by name, using the same name normalisation, casts and
		/// primary-key refusal as the indexer's setter. Both switches list the same fields, so a
		/// new column has to be added to each of them.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "invitationid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
				case "eventuid":
						EventUid = (string) value;
					break;
				case "eventsequence":
						EventSequence = (int) value;
					break;
				case "eventdtstamp":
						EventDtstamp = (DateTime) value;
					break;
				case "appointmentid":
						AppointmentId = (int) value;
					break;
				case "registered":
						Registered = (DateTime) value;
					break;
				case "registeredassociateid":
						RegisteredAssociateId = (int) value;
					break;
				case "updated":
						Updated = (DateTime) value;
					break;
				case "updatedassociateid":
						UpdatedAssociateId = (int) value;
					break;
				case "updatedcount":
						UpdatedCount = (short) value;
					break;
				case "organizeremail":
						OrganizerEmail = (string) value;
					break;
				case "organizerfullname":
						OrganizerFullname = (string) value;
					break;
				case "recurringenddate":
						RecurringEndDate = (DateTime) value;
					break;
				case "recurringstartdate":
						RecurringStartDate = (DateTime) value;
					break;
				case "templatelanguage":
						TemplateLanguage = (string) value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the last loaded or saved value of a field, masked by the caller's field rights.
		/// If read is denied, string columns give String.Empty and other columns give their type
		/// default: 0 for ints and shorts, DateTime.MinValue for dates.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// && binds tighter than ||. A row that was loaded or saved only answers for its own
			// exact TableInfo, while a new row accepts any table info that IsSameTable matches.
			// For any other field the method returns null instead of throwing.
			if (field.Parent == TableInfo && !this.IsNew || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "invitationid":
                        return _sentries.FieldRight(_tableInfo.InvitationId).CanDo(EFieldRight.Read) ? _persistedInvitationId : default;
					case "eventuid":
                        if (!_sentries.FieldRight(_tableInfo.EventUid).CanDo(EFieldRight.Read))
                        {
                            return String.Empty;
                        }

                        return _persistedEventUid;

					case "eventsequence":
                        return _sentries.FieldRight(_tableInfo.EventSequence).CanDo(EFieldRight.Read) ? _persistedEventSequence : default;
					case "eventdtstamp":
                        return _sentries.FieldRight(_tableInfo.EventDtstamp).CanDo(EFieldRight.Read) ? _persistedEventDtstamp : default;
					case "appointmentid":
                        return _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read) ? _persistedAppointmentId : default;
					case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : default;
					case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default;
					case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : default;
					case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default;
					case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default;
					case "organizeremail":
                        if (!_sentries.FieldRight(_tableInfo.OrganizerEmail).CanDo(EFieldRight.Read))
                        {
                            return String.Empty;
                        }

                        return _persistedOrganizerEmail;

					case "organizerfullname":
                        if (!_sentries.FieldRight(_tableInfo.OrganizerFullname).CanDo(EFieldRight.Read))
                        {
                            return String.Empty;
                        }

                        return _persistedOrganizerFullname;

					case "recurringenddate":
                        return _sentries.FieldRight(_tableInfo.RecurringEndDate).CanDo(EFieldRight.Read) ? _persistedRecurringEndDate : default;
					case "recurringstartdate":
                        return _sentries.FieldRight(_tableInfo.RecurringStartDate).CanDo(EFieldRight.Read) ? _persistedRecurringStartDate : default;
					case "templatelanguage":
                        if (!_sentries.FieldRight(_tableInfo.TemplateLanguage).CanDo(EFieldRight.Read))
                        {
                            return String.Empty;
                        }

                        return _persistedTemplateLanguage;

					default:
						// A field that passes the table check but names no column here is an
						// error, not a null result.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Reports whether GetPersistedFieldValue would give a real value rather than a
		/// rights-masked default. It uses the same table test and the same read-right check per
		/// field.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (field.Parent == TableInfo && !this.IsNew || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "invitationid":
						return _sentries.FieldRight(_tableInfo.InvitationId).CanDo(EFieldRight.Read);
					case "eventuid":
						return _sentries.FieldRight(_tableInfo.EventUid).CanDo(EFieldRight.Read);
					case "eventsequence":
						return _sentries.FieldRight(_tableInfo.EventSequence).CanDo(EFieldRight.Read);
					case "eventdtstamp":
						return _sentries.FieldRight(_tableInfo.EventDtstamp).CanDo(EFieldRight.Read);
					case "appointmentid":
						return _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read);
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
					case "organizeremail":
						return _sentries.FieldRight(_tableInfo.OrganizerEmail).CanDo(EFieldRight.Read);
					case "organizerfullname":
						return _sentries.FieldRight(_tableInfo.OrganizerFullname).CanDo(EFieldRight.Read);
					case "recurringenddate":
						return _sentries.FieldRight(_tableInfo.RecurringEndDate).CanDo(EFieldRight.Read);
					case "recurringstartdate":
						return _sentries.FieldRight(_tableInfo.RecurringStartDate).CanDo(EFieldRight.Read);
					case "templatelanguage":
						return _sentries.FieldRight(_tableInfo.TemplateLanguage).CanDo(EFieldRight.Read);
					default:
					{
						// Unlike GetPersistedFieldValue, an unrecognised field name here yields
						// false instead of an ArgumentException.
						return false;
					}
				}

			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Rows are built with an index whose table info the row adopts, so the row and its query
		/// share one TableInfo. With a null index the invitation table info is taken from
		/// TablesInfo.
		/// </summary>
		protected internal InvitationRow(InvitationRow.InvitationRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
			{
				this._tableInfo = idx.TableInfo;
			}
			else
			{
				this._tableInfo = TablesInfo.GetInvitationTableInfo();
			}
		}

		public static InvitationRow CreateNew()
		{
			// Creates the row through ClassFactory with no constructor arguments, rather than
			// calling the constructor directly.
			return (InvitationRow)ClassFactory.Create(typeof(InvitationRow));
		}

		/// <summary>
		/// Always returns a row. The reader is only read into it when the primary-key column is
		/// non-null; otherwise the caller gets an unloaded new row with IsNew true.
		/// </summary>
		public static InvitationRow GetFromReader(SoDataReader reader, InvitationTableInfo tableInfo)
		{
			InvitationRow result = CreateNew();
			if (reader[tableInfo.InvitationId] != null)
			{
				result.Load(reader, tableInfo);
			}

			return result;
		}

		/// <summary>
		/// The attribute has the sync-method generator produce a synchronous twin of this method.
		/// The same applies to the other methods marked with it.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<InvitationRow> GetFromCustomSearchAsync(InvitationRow.CustomSearch query, CancellationToken cancellationToken = default)
		{

			// Delegates to the search, which builds a row around itself and loads it, so the row
			// gets the search's restriction and table info.
			return await query.ToInvitationRowAsync(cancellationToken);
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<InvitationRow> GetFromIdxInvitationIdAsync(System.Int32 invitationId, CancellationToken cancellationToken = default)
		{
			// Builds a primary-key index and loads through it. The index's UpdateRow also writes
			// the requested id into the row's current key.
			InvitationRow.IdxInvitationId query =  new InvitationRow.IdxInvitationId(invitationId);
			return await query.ToInvitationRowAsync(cancellationToken);
		}


		public override TableInfo TableInfo { get { return _tableInfo; } }

		public InvitationTableInfo InvitationTableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Defaulting is delegated to RowDefaulter with the given strategy; this class holds no
        /// default values of its own.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

		/// <summary>
		/// Builds a debugging label from the state flags, the key and the non-empty current
		/// strings. For example, a loaded row with id 12 whose EventUid was edited to "abc" and
		/// whose other strings are empty gives "Invitation [Dirty] (12) abc, ". The trailing comma
		/// is left on.
		/// </summary>
		public override string ToString()
		{
			string result = "Invitation ";
			if (IsNew)
			{
				result += "[New] ";
			}

			if (IsDirty)
			{
				result += "[Dirty] ";
			}

			result += "(" + InvitationId.ToString() + ") ";
			// Compares against string.Empty, so a null string passes the test and is appended as
			// nothing.
			if (_currentEventUid != string.Empty)
			{
				result += _currentEventUid + ", ";
			}

			if (_currentOrganizerEmail != string.Empty)
			{
				result += _currentOrganizerEmail + ", ";
			}

			if (_currentOrganizerFullname != string.Empty)
			{
				result += _currentOrganizerFullname + ", ";
			}

			if (_currentTemplateLanguage != string.Empty)
			{
				result += _currentTemplateLanguage + ", ";
			}

			return result;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The current key, not the persisted one, is what identifies the row in generated
				// SQL. The conversion leaves an int value unchanged.
				return S.Parameter(Convert.ToInt32(_currentInvitationId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.InvitationId;
			}
		}

		public override bool IsNew
		{
			get
			{
				// Only the persisted key decides newness. A row becomes "not new" as soon as a
				// non-zero key is loaded or saved, whatever the current key holds.
				return _persistedInvitationId == 0;
			}
		}

		/// <summary>
		/// Forces the next save to be an insert. Setting current to -1 while persisted is 0 also
		/// makes IsDirty true, so the save is not skipped as unchanged.
		/// </summary>
		public override void SetRowAsNew()
		{
			this._persistedInvitationId = 0;
			this._currentInvitationId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Dirtiness is computed by comparing values, not tracked by flags. Editing
				// EventSequence from 3 to 4 and back to 3 leaves the row clean again.
				return  _currentInvitationId != _persistedInvitationId
				|| _currentEventUid != _persistedEventUid
				|| _currentEventSequence != _persistedEventSequence
				|| _currentEventDtstamp != _persistedEventDtstamp
				|| _currentAppointmentId != _persistedAppointmentId
				|| _currentRegistered != _persistedRegistered
				|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
				|| _currentUpdated != _persistedUpdated
				|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
				|| _currentUpdatedCount != _persistedUpdatedCount
				|| _currentOrganizerEmail != _persistedOrganizerEmail
				|| _currentOrganizerFullname != _persistedOrganizerFullname
				|| _currentRecurringEndDate != _persistedRecurringEndDate
				|| _currentRecurringStartDate != _persistedRecurringStartDate
				|| _currentTemplateLanguage != _persistedTemplateLanguage
				;
			}
		}

		/// <summary>
		/// Column/value pairs for the save. A new row sends every column, including the current
		/// key. An existing row sends only the columns whose current value differs from the
		/// persisted one.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.InvitationId] = S.Parameter(_currentInvitationId);
					fieldValuePairs[_tableInfo.EventUid] = S.Parameter(_currentEventUid);
					fieldValuePairs[_tableInfo.EventSequence] = S.Parameter(_currentEventSequence);
					fieldValuePairs[_tableInfo.EventDtstamp] = S.Parameter(_currentEventDtstamp);
					fieldValuePairs[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is the only parameter built with the extra true flag, in both
					// the insert and the update branch.
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					fieldValuePairs[_tableInfo.OrganizerEmail] = S.Parameter(_currentOrganizerEmail);
					fieldValuePairs[_tableInfo.OrganizerFullname] = S.Parameter(_currentOrganizerFullname);
					fieldValuePairs[_tableInfo.RecurringEndDate] = S.Parameter(_currentRecurringEndDate);
					fieldValuePairs[_tableInfo.RecurringStartDate] = S.Parameter(_currentRecurringStartDate);
					fieldValuePairs[_tableInfo.TemplateLanguage] = S.Parameter(_currentTemplateLanguage);
				}
				else
				{
					// An update must keep the key unchanged, because the key identifies the row
					// being updated. A changed key throws before any pair is collected.
					if (_currentInvitationId != _persistedInvitationId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Invitation.InvitationId) should be the same for an SQL UPDATE command!", true);
					}
					else if (_currentEventUid != _persistedEventUid)
					{
						fieldValuePairs[_tableInfo.EventUid] = S.Parameter(_currentEventUid);
					}

					// Example: a loaded row with EventSequence 3 set to 4 and nothing else changed
					// yields exactly one pair, EventSequence = 4.
					if (_currentEventSequence != _persistedEventSequence)
					{
						fieldValuePairs[_tableInfo.EventSequence] = S.Parameter(_currentEventSequence);
					}

					if (_currentEventDtstamp != _persistedEventDtstamp)
					{
						fieldValuePairs[_tableInfo.EventDtstamp] = S.Parameter(_currentEventDtstamp);
					}

					if (_currentAppointmentId != _persistedAppointmentId)
					{
						fieldValuePairs[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
					}

					if (_currentRegistered != _persistedRegistered)
					{
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}

					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}

					if (_currentUpdated != _persistedUpdated)
					{
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}

					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}

					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}

					if (_currentOrganizerEmail != _persistedOrganizerEmail)
					{
						fieldValuePairs[_tableInfo.OrganizerEmail] = S.Parameter(_currentOrganizerEmail);
					}

					if (_currentOrganizerFullname != _persistedOrganizerFullname)
					{
						fieldValuePairs[_tableInfo.OrganizerFullname] = S.Parameter(_currentOrganizerFullname);
					}

					if (_currentRecurringEndDate != _persistedRecurringEndDate)
					{
						fieldValuePairs[_tableInfo.RecurringEndDate] = S.Parameter(_currentRecurringEndDate);
					}

					if (_currentRecurringStartDate != _persistedRecurringStartDate)
					{
						fieldValuePairs[_tableInfo.RecurringStartDate] = S.Parameter(_currentRecurringStartDate);
					}

					if (_currentTemplateLanguage != _persistedTemplateLanguage)
					{
						fieldValuePairs[_tableInfo.TemplateLanguage] = S.Parameter(_currentTemplateLanguage);
					}
				}

				return fieldValuePairs;
			}
		}

        /// <summary>
        /// Read-only here. The key changes only through SetPrimaryKey, SetRowAsNew, the key index,
        /// Reset and load.
        /// </summary>
        public virtual int InvitationId
        {
			get
			{
                return _currentInvitationId;
			}
        }

        public virtual string EventUid
        {
			get
			{
                return _currentEventUid;
			}
			// Assigns only when the value differs. No change flag is kept, so assigning the
			// persisted value back is what makes the field clean again. The other setters below
			// follow the same pattern.
			set
			{
				if (_currentEventUid != value)
				{
                    _currentEventUid = value;
				}
			}
        }

        public virtual int EventSequence
        {
			get
			{
                return _currentEventSequence;
			}
			set
			{
				if (_currentEventSequence != value)
				{
                    _currentEventSequence = value;
				}
			}
        }

        public virtual DateTime EventDtstamp
        {
			get
			{
                return _currentEventDtstamp;
			}
			set
			{
				if (_currentEventDtstamp != value)
				{
                    _currentEventDtstamp = value;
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
				if (_currentAppointmentId != value)
				{
                    _currentAppointmentId = value;
				}
			}
        }

        public virtual DateTime Registered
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

        public virtual DateTime Updated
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

        /// <summary>
        /// Exposed as a short to match the column. The indexer and InternalSetValue cast to short,
        /// so name-based writes must supply a boxed short.
        /// </summary>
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

        public virtual string OrganizerEmail
        {
			get
			{
                return _currentOrganizerEmail;
			}
			set
			{
				if (_currentOrganizerEmail != value)
				{
                    _currentOrganizerEmail = value;
				}
			}
        }

        public virtual string OrganizerFullname
        {
			get
			{
                return _currentOrganizerFullname;
			}
			set
			{
				if (_currentOrganizerFullname != value)
				{
                    _currentOrganizerFullname = value;
				}
			}
        }

        public virtual DateTime RecurringEndDate
        {
			get
			{
                return _currentRecurringEndDate;
			}
			set
			{
				if (_currentRecurringEndDate != value)
				{
                    _currentRecurringEndDate = value;
				}
			}
        }

        public virtual DateTime RecurringStartDate
        {
			get
			{
                return _currentRecurringStartDate;
			}
			set
			{
				if (_currentRecurringStartDate != value)
				{
                    _currentRecurringStartDate = value;
				}
			}
        }

        public virtual string TemplateLanguage
        {
			get
			{
                return _currentTemplateLanguage;
			}
			set
			{
				if (_currentTemplateLanguage != value)
				{
                    _currentTemplateLanguage = value;
				}
			}
        }

		/// <summary>
		/// Discards every unsaved edit, including a changed key, by copying persisted into current.
		/// Afterwards IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
            _currentInvitationId = _persistedInvitationId;
            _currentEventUid = _persistedEventUid;
            _currentEventSequence = _persistedEventSequence;
            _currentEventDtstamp = _persistedEventDtstamp;
            _currentAppointmentId = _persistedAppointmentId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentOrganizerEmail = _persistedOrganizerEmail;
            _currentOrganizerFullname = _persistedOrganizerFullname;
            _currentRecurringEndDate = _persistedRecurringEndDate;
            _currentRecurringStartDate = _persistedRecurringStartDate;
            _currentTemplateLanguage = _persistedTemplateLanguage;
		}

		/// <summary>
		/// Adopts the reader's table info before reading, so the column lookups below use the
		/// instance the reader was built for. The cast throws if that info is not for the
		/// invitation table.
		/// </summary>
		protected override void OnLoad (SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (InvitationTableInfo) tableInfo;
			// Each column is unboxed with a direct cast, so the reader has to return values of
			// exactly these types.
			_persistedInvitationId = (int)reader[_tableInfo.InvitationId];
			_persistedEventUid = (string)reader[_tableInfo.EventUid];
			_persistedEventSequence = (int)reader[_tableInfo.EventSequence];
			_persistedEventDtstamp = (DateTime)reader[_tableInfo.EventDtstamp];
			_persistedAppointmentId = (int)reader[_tableInfo.AppointmentId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedOrganizerEmail = (string)reader[_tableInfo.OrganizerEmail];
			_persistedOrganizerFullname = (string)reader[_tableInfo.OrganizerFullname];
			_persistedRecurringEndDate = (DateTime)reader[_tableInfo.RecurringEndDate];
			_persistedRecurringStartDate = (DateTime)reader[_tableInfo.RecurringStartDate];
			_persistedTemplateLanguage = (string)reader[_tableInfo.TemplateLanguage];

			// Reset must run after the persisted fields are filled. Without it the current set
			// would keep pre-load values and the row would look dirty or carry stale data.
			Reset();
		}

		/// <summary>
		/// Only the current key is set. The persisted key, and with it IsNew, changes in
		/// OnSavedAsync after the save succeeds.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentInvitationId = primaryKey;
		}

        /// <summary>
        /// Adds nothing to the base save step; it is kept as an override point.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

		/// <summary>
		/// Only a successful insert or update makes the written values the new persisted baseline.
		/// On failure, or for any other SQL type, both sets stay as they were, so edits remain
		/// dirty and can be retried.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded && (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate))
			{
				// After an insert this copies the key set through SetPrimaryKey into the persisted
				// key, so IsNew turns false once that key is non-zero.
				_persistedInvitationId = _currentInvitationId;
				_persistedEventUid = _currentEventUid;
				_persistedEventSequence = _currentEventSequence;
				_persistedEventDtstamp = _currentEventDtstamp;
				_persistedAppointmentId = _currentAppointmentId;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
				_persistedOrganizerEmail = _currentOrganizerEmail;
				_persistedOrganizerFullname = _currentOrganizerFullname;
				_persistedRecurringEndDate = _currentRecurringEndDate;
				_persistedRecurringStartDate = _currentRecurringStartDate;
				_persistedTemplateLanguage = _currentTemplateLanguage;

			}
			// Runs after the snapshot, so base handling sees the row already clean.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Each current field is passed by ref, so the validator can correct values in place. The
		/// persisted fields are not passed, and any change it makes shows up as dirty.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentInvitationId, _tableInfo.InvitationId);
			rowValidator.ValidateField(ref _currentEventUid, _tableInfo.EventUid);
			rowValidator.ValidateField(ref _currentEventSequence, _tableInfo.EventSequence);
			rowValidator.ValidateField(ref _currentEventDtstamp, _tableInfo.EventDtstamp);
			rowValidator.ValidateField(ref _currentAppointmentId, _tableInfo.AppointmentId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentOrganizerEmail, _tableInfo.OrganizerEmail);
			rowValidator.ValidateField(ref _currentOrganizerFullname, _tableInfo.OrganizerFullname);
			rowValidator.ValidateField(ref _currentRecurringEndDate, _tableInfo.RecurringEndDate);
			rowValidator.ValidateField(ref _currentRecurringStartDate, _tableInfo.RecurringStartDate);
			rowValidator.ValidateField(ref _currentTemplateLanguage, _tableInfo.TemplateLanguage);
		}

		/// <summary>
		/// Synchronous counterpart of GetFromCustomSearchAsync; it loads the row through the search
		/// immediately.
		/// </summary>
		public static InvitationRow GetFromCustomSearch(InvitationRow.CustomSearch query)
		{
			return query.ToInvitationRow();
		}

		[ExcludeFromCodeCoverage]
		public abstract partial class InvitationRowIdxBase : IdxBase<InvitationTableInfo>
		{
			/// <summary>
			/// Conversion to a row or to a row collection runs a database load at once, so a plain
			/// assignment from an index performs a query.
			/// </summary>
			public static implicit operator InvitationRow(InvitationRowIdxBase pThis)
			{
			    return pThis.ToInvitationRow();
			}

			public static implicit operator InvitationRows(InvitationRowIdxBase pThis)
			{
			    return pThis.ToInvitationRows();
			}

			/// <summary>
			/// Every index of this kind starts with the shared invitation table info, which is then
			/// handed to the rows it creates.
			/// </summary>
			protected InvitationRowIdxBase() : base(TablesInfo.GetInvitationTableInfo())
			{
			}

			/// <summary>
			/// Returns the same object as the inherited TableInfo; the attribute makes the compiler
			/// warn on use.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public InvitationTableInfo InvitationTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<InvitationRow> ToInvitationRowAsync(CancellationToken cancellationToken = default)
			{
				// Passes a null handler, so the load runs without a row-load handler.
				return await ToInvitationRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<InvitationRow> ToInvitationRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index itself is the constructor argument. The new row therefore takes its
				// TableInfo from the index, and the load uses the index's restriction.
				InvitationRow row = (InvitationRow)ClassFactory.Create(typeof(InvitationRow), new object[]{this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<InvitationRows> ToInvitationRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToInvitationRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<InvitationRows> ToInvitationRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this index, so its load applies the same
				// restriction and ordering.
				InvitationRows rows = new InvitationRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public InvitationRow ToInvitationRow()
			{
				return ToInvitationRow(null);
			}

			public InvitationRow ToInvitationRow(ITableRowLoadHandler handler)
			{
				InvitationRow row = (InvitationRow)ClassFactory.Create(typeof(InvitationRow), new object[]{this});
				// Synchronous twin of ToInvitationRowAsync with the same construction and load
				// order.
				row.RowLoad(handler);
				return row;
			}

			public InvitationRows ToInvitationRows()
			{
				return ToInvitationRows(null);
			}

			public InvitationRows ToInvitationRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				InvitationRows rows = new InvitationRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		// Idx
		[ExcludeFromCodeCoverage]
		public abstract class InvitationRowIdx : InvitationRowIdxBase
		{
			/// <summary>
			/// Common base for the key index and the custom search. It adds no members.
			/// </summary>
			protected InvitationRowIdx() { }
		}

		[ExcludeFromCodeCoverage]
            public class IdxInvitationId : InvitationRowIdx
            {
            /// <summary>
            /// Key value both restricted on and copied into the row by UpdateRow.
            /// </summary>
            private System.Int32 _invitationId;
            public  IdxInvitationId(System.Int32 invitationId)
            {
                _invitationId = invitationId;
            }
            /// <summary>
            /// Writes the requested key into the row's current key. The cast throws if the row is
            /// not an InvitationRow.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((InvitationRow) baseRow)._currentInvitationId = _invitationId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches exactly one key value through a bound parameter rather than a
                    // literal in the SQL.
                    return TableInfo.InvitationId.Equal(S.Parameter(_invitationId));
                }
            }
		}

		// CustomSearch
		[ExcludeFromCodeCoverage]
        public sealed class CustomSearch : InvitationRowIdx
		{
			/// <summary>
			/// Starts null, meaning no restriction has been set. RestrictionAnd and RestrictionOr
			/// treat null as "adopt the other side".
			/// </summary>
			private Restriction _restriction;

			private OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// The order-by is created once here and exposed without a setter, so callers add
				// sort terms to this same object.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because a free-form search has no single key value to copy into the row.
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

			/// <summary>
			/// Replaces the whole accumulated restriction, including anything built by
			/// RestrictionAnd or RestrictionOr.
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
			/// Combines onto whatever was built so far, left to right. For example,
			/// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives (a Or b) And
			/// c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// The first call on an empty search just stores rightHandSide, so Or with nothing
			/// yields rightHandSide alone.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
