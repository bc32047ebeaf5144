/*
 * Holds one ticket record in memory as two values per column: the persisted value last read from
 * or written to the database, and the current value being edited. The gap between the two drives
 * IsDirty and the column list for an insert or update. Typed properties consult the row's sentries
 * for field rights. The indexer, InternalSetValue, GetPersistedFieldValue and
 * IsPersistedFieldValueKnown map a normalised column name onto those properties or fields, and
 * send names starting with "x_" to the extra-fields helper. A row is filled by OnLoad, which fills
 * the persisted side and then calls Reset; after a save, SetPrimaryKey and OnSavedAsync copy the
 * current side back so the row is clean again. The nested index classes supply the key or
 * restriction for a load and turn themselves into a loaded row or row collection.
 */
using ZenreTix.CRM.Campaign;
using ZenreTix.CRM.Communication.Track;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.ExceptionHandlers;
using ZenreTix.CRM.GDPR.Data.GDPR.TableRows;
using ZenreTix.CRM.MassMailing;
using ZenreTix.CRM.Querying;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.WebPDF;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Util.Logging;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows {
	[ExcludeFromCodeCoverage]
	public partial class TicketRow : TableRowBase, IExtraFieldsHelper {

		/// <summary>
		/// Each column has a persisted value and a current value. A difference between them marks
		/// the column as changed, and Reset copies persisted into current.
		/// </summary>
		private TicketTableInfo _tableInfo;
		/// <summary>
		/// The helper that handles every column whose name starts with "x_". It is assigned only in
		/// the constructor and is never replaced. In the bulk operations (IsDirty, field pairs,
		/// Reset, OnLoad, OnSavedAsync, Validate, ToString) it is called after the fixed columns
		/// have been handled.
		/// </summary>
		private ExtraFieldsHelper _extraFields;
		/// <summary>
		/// Persisted key. It has no initializer, so it starts at zero, and zero is exactly what
		/// IsNew tests for. Only OnLoad, a successful OnSavedAsync and SetRowAsNew assign it here.
		/// </summary>
		protected Int32 _persistedTicketId;
		/// <summary>
		/// Fields declared without an initializer, on both the persisted and the current side,
		/// start at zero or at the zero value of their enum type. The no-read-right fallbacks for
		/// these columns are zero as well, so a hidden value looks the same as one never set.
		/// </summary>
		protected Int32 _persistedOrigCategory;
		protected TicketSecurityLevel _persistedSlevel;
		protected Int32 _persistedOrigPriority;
		protected Int32 _persistedTimeToReply;
		protected Int32 _persistedTimeToClose;
		protected Int32 _persistedRealTimeToReply;
		protected Int32 _persistedRealTimeToClose;
		protected Int16 _persistedHasAttachment;
		protected TicketOrigin _persistedOrigin;
		protected Int32 _persistedTimeSpentInternally;
		protected Int32 _persistedTimeSpentExternally;
		protected Int32 _persistedTimeSpentQueue;
		protected Int32 _persistedRealTimeSpentInternally;
		protected Int32 _persistedRealTimeSpentExternally;
		protected Int32 _persistedRealTimeSpentQueue;
		protected Int32 _persistedNumReplies;
		protected Int32 _persistedNumMessages;
		protected Int32 _persistedContactId;
		protected Int32 _persistedSentiment;
		protected Int32 _persistedSentimentConfidence;
		protected Int32 _persistedFormSubmissionId;
		protected Int32 _persistedCreatedByWorkflowId;
		protected Int32 _persistedSaleId;
		protected Int32 _persistedProjectId;
		protected Int32 _persistedTimeSpent;
		/// <summary>
		/// Current key, the value the TicketId property returns. IdxTicketId.UpdateRow writes the
		/// requested id here before a load, SetPrimaryKey writes the new id after an insert, and
		/// SetRowAsNew writes -1. With the persisted key at zero, SetRowAsNew therefore leaves the
		/// row both new and dirty.
		/// </summary>
		protected Int32 _currentTicketId;
		protected Int32 _currentOrigCategory;
		protected TicketSecurityLevel _currentSlevel;
		protected Int32 _currentOrigPriority;
		protected Int32 _currentTimeToReply;
		protected Int32 _currentTimeToClose;
		protected Int32 _currentRealTimeToReply;
		protected Int32 _currentRealTimeToClose;
		protected Int16 _currentHasAttachment;
		protected TicketOrigin _currentOrigin;
		protected Int32 _currentTimeSpentInternally;
		protected Int32 _currentTimeSpentExternally;
		protected Int32 _currentTimeSpentQueue;
		protected Int32 _currentRealTimeSpentInternally;
		protected Int32 _currentRealTimeSpentExternally;
		protected Int32 _currentRealTimeSpentQueue;
		protected Int32 _currentNumReplies;
		protected Int32 _currentNumMessages;
		protected Int32 _currentContactId;
		protected Int32 _currentSentiment;
		protected Int32 _currentSentimentConfidence;
		protected Int32 _currentFormSubmissionId;
		protected Int32 _currentCreatedByWorkflowId;
		protected Int32 _currentSaleId;
		protected Int32 _currentProjectId;
		protected Int32 _currentTimeSpent;

		/// <summary>
		/// Returns the same helper instance the row uses for its "x_" columns. Changes made through
		/// it are seen by IsDirty and by the field pairs sent on save, because both ask this
		/// helper.
		/// </summary>
		public ExtraFieldsHelper GetExtraFieldsHelper() { return _extraFields; }

		///<summary>
		/// Returns the value of the field with the specified name.
		/// <para>Special names: X_, timespent</para>
		///</summary>
		///<exception cref="ArgumentException">Thrown if the field name is unknown</exception>
		public override Object this[String fieldName] {
			get {
				// Names are matched case-insensitively and with underscores removed, so
				// "Ticket_Id", "TICKETID" and "id" all hit the same case. The "x_" test runs first
				// and passes the name unchanged to the extra fields.
				string ufield = fieldName.ToLowerInvariant();
				// The prefix test runs on the lower-cased name before underscores are stripped.
				// "X_Foo" and "x_foo" both go to the extra fields with the caller's spelling. A
				// name such as "xfoo" goes on to the switch and throws as unknown.
				if (ufield.StartsWith("x_"))
					return _extraFields.GetValue(fieldName);

				// Each value comes through its property getter, so the field read right applies
				// and a denied field yields its default instead of the stored value.
				switch (ufield.Replace("_", "")) {
					// Both key spellings read the TicketId property, which has no read-right
					// check, so the key comes back even when other columns of the row are hidden.
					case "id": case "ticketid": return this.TicketId;
					case "connectid": return this.ConnectId;
					case "title": return this.Title;
					case "createdat": return this.CreatedAt;
					case "lastchanged": return this.LastChanged;
					case "activate": return this.Activate;
					case "closedat": return this.ClosedAt;
					case "createdby": return this.CreatedBy;
					case "author": return this.Author;
					case "ownedby": return this.OwnedBy;
					case "category": return this.Category;
					case "origcategory": return this.OrigCategory;
					case "slevel": return this.Slevel;
					case "status": return this.Status;
					// "status" and "ticketstatus" are separate cases. The first returns the enum
					// Status, the second the Int32 TicketStatus column, and the two are never
					// linked here.
					case "ticketstatus": return this.TicketStatus;
					case "custid": return this.CustId;
					case "priority": return this.Priority;
					case "origpriority": return this.OrigPriority;
					case "alertlevel": return this.AlertLevel;
					case "alerttimeout": return this.AlertTimeout;
					case "alertstop": return this.AlertStop;
					case "readbyowner": return this.ReadByOwner;
					case "firstreadbyowner": return this.FirstReadByOwner;
					case "firstreadbyuser": return this.FirstReadByUser;
					case "readbycustomer": return this.ReadByCustomer;
					case "filterid": return this.FilterId;
					case "displayfilter": return this.DisplayFilter;
					case "repliedat": return this.RepliedAt;
					case "timetoreply": return this.TimeToReply;
					case "timetoclose": return this.TimeToClose;
					case "realtimetoreply": return this.RealTimeToReply;
					case "realtimetoclose": return this.RealTimeToClose;
					case "readstatus": return this.ReadStatus;
					case "hasattachment": return this.HasAttachment;
					case "deadline": return this.Deadline;
					case "filteraddress": return this.FilterAddress;
					// The Dbi columns go to properties without any right check, so through this
					// indexer they always return the current value, whatever the user's field
					// rights.
					case "dbiagentid": return this.DbiAgentId;
					case "dbikey": return this.DbiKey;
					case "dbilastsyncronized": return this.DbiLastSyncronized;
					case "dbilastmodified": return this.DbiLastModified;
					case "origin": return this.Origin;
					case "timespentinternally": return this.TimeSpentInternally;
					case "timespentexternally": return this.TimeSpentExternally;
					case "timespentqueue": return this.TimeSpentQueue;
					case "realtimespentinternally": return this.RealTimeSpentInternally;
					case "realtimespentexternally": return this.RealTimeSpentExternally;
					case "realtimespentqueue": return this.RealTimeSpentQueue;
					// Each case matches the whole normalised string. "time_spent" hits only
					// TimeSpent, and "Time_Spent_Calculated" hits only TimeSpentCalculated; a
					// shared prefix never decides the match.
					case "timespentcalculated": return this.TimeSpentCalculated;
					case "numreplies": return this.NumReplies;
					case "nummessages": return this.NumMessages;
					case "fromaddress": return this.FromAddress;
					// Tags come back as the row's own array, not a copy, so a caller who edits its
					// elements edits the row's current value directly.
					case "tags": return this.Tags;
					case "contactid": return this.ContactId;
					case "language": return this.Language;
					case "sentiment": return this.Sentiment;
					case "sentimentconfidence": return this.SentimentConfidence;
					case "formsubmissionid": return this.FormSubmissionId;
					case "createdbyworkflowid": return this.CreatedByWorkflowId;
					case "suggestedcategoryid": return this.SuggestedCategoryId;
					case "orighumancategoryid": return this.OrigHumanCategoryId;
					case "saleid": return this.SaleId;
					case "projectid": return this.ProjectId;
					// TimeSpent and TicketType are ordinary cases here with no "x_" prefix, so
					// they are served by their own fields and never by the extra-fields helper.
					case "timespent": return this.TimeSpent;
					case "tickettype": return this.TicketType;
                    // The message quotes the name as the caller passed it, before lower-casing and
                    // underscore removal, so the text shows the caller's exact spelling.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			///<summary>
			/// Assigns the value to the field with the specified name.
			/// <para>Special names: X_, timespent</para>
			///</summary>
			///<exception cref="ArgumentException">Thrown if the field name is unknown</exception>
			///<exception cref="SoException">Thrown if the assign value operation fails</exception>
			set {
				// Uses the same name normalisation as the getter. Each value is cast directly, so
				// a value of the wrong boxed type (for example a long for an Int32 column) throws
				// InvalidCastException.
				string ufield = fieldName.ToLowerInvariant();
				// An "x_" name is handed over with its original casing and underscores, and the
				// method returns at once, so none of the unboxing casts below apply to it.
				if (ufield.StartsWith("x_")) {
					_extraFields.SetValue(fieldName, value);
					return;
				}

				// Every case goes through the public property setter. Field-right demands, and the
				// clearing of cached rights in OwnedBy, Category and OrigCategory, behave exactly
				// as they do for a direct property assignment.
				switch (ufield.Replace("_", "")) {
					// The key can only change through loading, SetPrimaryKey or SetRowAsNew. It is
					// never set by field name.
					case "id": case "ticketid": throw new SoException("It is not possible assign a value to the primary key.", true);
					// Unboxing needs the exact boxed type. A null value throws
					// NullReferenceException for every value-type column here, while the String
					// and Int32[] columns accept null and store it.
					case "connectid": this.ConnectId = (Int32)value; break;
					case "title": this.Title = (String)value; break;
					case "createdat": this.CreatedAt = (DateTime)value; break;
					case "lastchanged": this.LastChanged = (DateTime)value; break;
					case "activate": this.Activate = (DateTime)value; break;
					case "closedat": this.ClosedAt = (DateTime)value; break;
					case "createdby": this.CreatedBy = (Int32)value; break;
					case "author": this.Author = (String)value; break;
					case "ownedby": this.OwnedBy = (Int32)value; break;
					case "category": this.Category = (Int32)value; break;
					case "origcategory": this.OrigCategory = (Int32)value; break;
					// An enum column accepts a boxed value of the enum itself or of its underlying
					// integral type. A boxed value of any other integral type throws
					// InvalidCastException before the property is called.
					case "slevel": this.Slevel = (ZenreTix.Data.TicketSecurityLevel)value; break;
					case "status": this.Status = (ZenreTix.Data.TicketBaseStatus)value; break;
					case "ticketstatus": this.TicketStatus = (Int32)value; break;
					case "custid": this.CustId = (Int32)value; break;
					case "priority": this.Priority = (Int32)value; break;
					case "origpriority": this.OrigPriority = (Int32)value; break;
					// AlertLevel and HasAttachment are Int16, so the caller must box a short. A
					// plain integer literal boxes as Int32 and fails this cast.
					case "alertlevel": this.AlertLevel = (Int16)value; break;
					case "alerttimeout": this.AlertTimeout = (DateTime)value; break;
					case "alertstop": this.AlertStop = (Int32)value; break;
					case "readbyowner": this.ReadByOwner = (DateTime)value; break;
					case "firstreadbyowner": this.FirstReadByOwner = (DateTime)value; break;
					case "firstreadbyuser": this.FirstReadByUser = (DateTime)value; break;
					case "readbycustomer": this.ReadByCustomer = (DateTime)value; break;
					case "filterid": this.FilterId = (Int32)value; break;
					case "displayfilter": this.DisplayFilter = (String)value; break;
					case "repliedat": this.RepliedAt = (DateTime)value; break;
					case "timetoreply": this.TimeToReply = (Int32)value; break;
					case "timetoclose": this.TimeToClose = (Int32)value; break;
					case "realtimetoreply": this.RealTimeToReply = (Int32)value; break;
					case "realtimetoclose": this.RealTimeToClose = (Int32)value; break;
					case "readstatus": this.ReadStatus = (ZenreTix.Data.TicketReadStatus)value; break;
					case "hasattachment": this.HasAttachment = (Int16)value; break;
					case "deadline": this.Deadline = (DateTime)value; break;
					case "filteraddress": this.FilterAddress = (String)value; break;
					case "dbiagentid": this.DbiAgentId = (Int32)value; break;
					case "dbikey": this.DbiKey = (String)value; break;
					case "dbilastsyncronized": this.DbiLastSyncronized = (DateTime)value; break;
					case "dbilastmodified": this.DbiLastModified = (DateTime)value; break;
					case "origin": this.Origin = (ZenreTix.Data.TicketOrigin)value; break;
					case "timespentinternally": this.TimeSpentInternally = (Int32)value; break;
					case "timespentexternally": this.TimeSpentExternally = (Int32)value; break;
					case "timespentqueue": this.TimeSpentQueue = (Int32)value; break;
					case "realtimespentinternally": this.RealTimeSpentInternally = (Int32)value; break;
					case "realtimespentexternally": this.RealTimeSpentExternally = (Int32)value; break;
					case "realtimespentqueue": this.RealTimeSpentQueue = (Int32)value; break;
					case "timespentcalculated": this.TimeSpentCalculated = (DateTime)value; break;
					case "numreplies": this.NumReplies = (Int32)value; break;
					case "nummessages": this.NumMessages = (Int32)value; break;
					case "fromaddress": this.FromAddress = (String)value; break;
					// The array is stored as given, without a copy, so after this the caller and
					// the row share the same instance.
					case "tags": this.Tags = (Int32[])value; break;
					case "contactid": this.ContactId = (Int32)value; break;
					case "language": this.Language = (String)value; break;
					case "sentiment": this.Sentiment = (Int32)value; break;
					case "sentimentconfidence": this.SentimentConfidence = (Int32)value; break;
					case "formsubmissionid": this.FormSubmissionId = (Int32)value; break;
					case "createdbyworkflowid": this.CreatedByWorkflowId = (Int32)value; break;
					case "suggestedcategoryid": this.SuggestedCategoryId = (Int32)value; break;
					case "orighumancategoryid": this.OrigHumanCategoryId = (Int32)value; break;
					case "saleid": this.SaleId = (Int32)value; break;
					case "projectid": this.ProjectId = (Int32)value; break;
					case "timespent": this.TimeSpent = (Int32)value; break;
					case "tickettype": this.TicketType = (Int32)value; break;
                    // Nothing has been written when this throws, because each case assigns only
                    // inside its own branch.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		///<summary>
		/// Assigns the value to the field with the specified name.
		/// <para>Special names: X_, timespent</para>
		///</summary>
		///<exception cref="ArgumentException">Thrown if the field name is unknown</exception>
		///<exception cref="SoException">Thrown if the assign value operation fails</exception>
		[SuppressMessage("Trivial", "S2245:Using pseudorandom number generators (PRNGs) is security-sensitive", Justification = "Doesn't impact security.")]
		[SuppressMessage("Trivial", "CA5394:Do not use insecure randomness", Justification = "Doesn't impact security.")]
		protected override void InternalSetValue(String fieldName, object value) {
			// Mirrors the indexer setter, so the two switches must list the same cases.
			string ufield = fieldName.ToLowerInvariant();
			// The "x_" test uses the same lower-cased, underscore-intact name as the indexer, so
			// both entry points send exactly the same names to the extra fields.
			if (ufield.StartsWith("x_")) {
				_extraFields.SetValue(fieldName, value);
				return;
			}

			// Because the writes go through the properties, a value equal to the current one is
			// accepted without write right. A changed value is refused by DemandRight before
			// anything is stored.
			switch (ufield.Replace("_", "")) {
				// The key exception is raised before any cast is tried, so even a correctly typed
				// Int32 is refused by name here.
				case "id": case "ticketid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "connectid": this.ConnectId = (Int32)value; break;
				case "title": this.Title = (String)value; break;
				case "createdat": this.CreatedAt = (DateTime)value; break;
				case "lastchanged": this.LastChanged = (DateTime)value; break;
				case "activate": this.Activate = (DateTime)value; break;
				case "closedat": this.ClosedAt = (DateTime)value; break;
				case "createdby": this.CreatedBy = (Int32)value; break;
				case "author": this.Author = (String)value; break;
				case "ownedby": this.OwnedBy = (Int32)value; break;
				case "category": this.Category = (Int32)value; break;
				case "origcategory": this.OrigCategory = (Int32)value; break;
				case "slevel": this.Slevel = (ZenreTix.Data.TicketSecurityLevel)value; break;
				case "status": this.Status = (ZenreTix.Data.TicketBaseStatus)value; break;
				case "ticketstatus": this.TicketStatus = (Int32)value; break;
				case "custid": this.CustId = (Int32)value; break;
				case "priority": this.Priority = (Int32)value; break;
				case "origpriority": this.OrigPriority = (Int32)value; break;
				case "alertlevel": this.AlertLevel = (Int16)value; break;
				case "alerttimeout": this.AlertTimeout = (DateTime)value; break;
				case "alertstop": this.AlertStop = (Int32)value; break;
				case "readbyowner": this.ReadByOwner = (DateTime)value; break;
				case "firstreadbyowner": this.FirstReadByOwner = (DateTime)value; break;
				case "firstreadbyuser": this.FirstReadByUser = (DateTime)value; break;
				case "readbycustomer": this.ReadByCustomer = (DateTime)value; break;
				case "filterid": this.FilterId = (Int32)value; break;
				case "displayfilter": this.DisplayFilter = (String)value; break;
				case "repliedat": this.RepliedAt = (DateTime)value; break;
				case "timetoreply": this.TimeToReply = (Int32)value; break;
				case "timetoclose": this.TimeToClose = (Int32)value; break;
				case "realtimetoreply": this.RealTimeToReply = (Int32)value; break;
				case "realtimetoclose": this.RealTimeToClose = (Int32)value; break;
				case "readstatus": this.ReadStatus = (ZenreTix.Data.TicketReadStatus)value; break;
				case "hasattachment": this.HasAttachment = (Int16)value; break;
				case "deadline": this.Deadline = (DateTime)value; break;
				case "filteraddress": this.FilterAddress = (String)value; break;
				case "dbiagentid": this.DbiAgentId = (Int32)value; break;
				case "dbikey": this.DbiKey = (String)value; break;
				case "dbilastsyncronized": this.DbiLastSyncronized = (DateTime)value; break;
				case "dbilastmodified": this.DbiLastModified = (DateTime)value; break;
				case "origin": this.Origin = (ZenreTix.Data.TicketOrigin)value; break;
				case "timespentinternally": this.TimeSpentInternally = (Int32)value; break;
				case "timespentexternally": this.TimeSpentExternally = (Int32)value; break;
				case "timespentqueue": this.TimeSpentQueue = (Int32)value; break;
				case "realtimespentinternally": this.RealTimeSpentInternally = (Int32)value; break;
				case "realtimespentexternally": this.RealTimeSpentExternally = (Int32)value; break;
				case "realtimespentqueue": this.RealTimeSpentQueue = (Int32)value; break;
				case "timespentcalculated": this.TimeSpentCalculated = (DateTime)value; break;
				case "numreplies": this.NumReplies = (Int32)value; break;
				case "nummessages": this.NumMessages = (Int32)value; break;
				case "fromaddress": this.FromAddress = (String)value; break;
				// As in the indexer, the Tags array is stored without copying, so later edits to
				// the caller's array reach the row.
				case "tags": this.Tags = (Int32[])value; break;
				case "contactid": this.ContactId = (Int32)value; break;
				case "language": this.Language = (String)value; break;
				case "sentiment": this.Sentiment = (Int32)value; break;
				case "sentimentconfidence": this.SentimentConfidence = (Int32)value; break;
				case "formsubmissionid": this.FormSubmissionId = (Int32)value; break;
				case "createdbyworkflowid": this.CreatedByWorkflowId = (Int32)value; break;
				case "suggestedcategoryid": this.SuggestedCategoryId = (Int32)value; break;
				case "orighumancategoryid": this.OrigHumanCategoryId = (Int32)value; break;
				case "saleid": this.SaleId = (Int32)value; break;
				case "projectid": this.ProjectId = (Int32)value; break;
				case "timespent": this.TimeSpent = (Int32)value; break;
				case "tickettype": this.TicketType = (Int32)value; break;
				// An unknown name throws ArgumentException, while the primary key names throw
				// SoException. Callers that catch only one of the two will see the other pass
				// through.
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		///<summary>
		/// Returns the persisted value of the field with the specified field info,
		///	or null if the table doesn't contain the field
		///</summary>
		public override Object GetPersistedFieldValue(FieldInfo field) {
			// Stays null unless the table test below accepts the field, which makes null the
			// answer for any column of another table.
			var various = default(Object);

			// A loaded row accepts only the very TableInfo instance it was loaded with, while a
			// new row accepts any TableInfo for the same table. A field from any other table falls
			// through and yields null.
			if ((object)field.Parent == (object)this.TableInfo && !this.IsNew || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew)) {
				// The condition groups as (same instance and not new) or (same table and new),
				// because && binds tighter than ||. For example, a row loaded through OnLoad keeps
				// the reader's table info, so a FieldInfo from a second ticket TableInfo instance
				// gets null until SetRowAsNew makes the row new again.
				string ufield = field.Name.ToLowerInvariant();

				// The helper gets the FieldInfo itself and decides both the right check and the
				// value for extra columns.
				if (ufield.StartsWith("x_"))
					return _extraFields.GetPersistedFieldValue(field);

				// Each case reads the persisted backing field directly and checks the read right
				// itself. IsSaving is not consulted here, unlike in the property getters, so the
				// fallback applies even during a save.
				switch (ufield.Replace("_", "")) {
					// Without read right each case returns the same default its field starts with,
					// so a hidden value cannot be told apart from an unset one.
					// IsPersistedFieldValueKnown answers that question.
					case "id": return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read) ? this._persistedTicketId : 0;
					case "connectid": return _sentries.FieldRight(_tableInfo.ConnectId).CanDo(EFieldRight.Read) ? this._persistedConnectId : -1;
					case "title": return _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read) ? this._persistedTitle : string.Empty;
					case "createdat": return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read) ? this._persistedCreatedAt : DateTime.MinValue;
					case "lastchanged": return _sentries.FieldRight(_tableInfo.LastChanged).CanDo(EFieldRight.Read) ? this._persistedLastChanged : DateTime.MinValue;
					case "activate": return _sentries.FieldRight(_tableInfo.Activate).CanDo(EFieldRight.Read) ? this._persistedActivate : DateTime.MinValue;
					case "closedat": return _sentries.FieldRight(_tableInfo.ClosedAt).CanDo(EFieldRight.Read) ? this._persistedClosedAt : DateTime.MinValue;
					// CreatedBy and OwnedBy fall back to 1, not 0, because that is the value their
					// fields are initialised with.
					case "createdby": return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read) ? this._persistedCreatedBy : 1;
					case "author": return _sentries.FieldRight(_tableInfo.Author).CanDo(EFieldRight.Read) ? this._persistedAuthor : string.Empty;
					case "ownedby": return _sentries.FieldRight(_tableInfo.OwnedBy).CanDo(EFieldRight.Read) ? this._persistedOwnedBy : 1;
					case "category": return _sentries.FieldRight(_tableInfo.Category).CanDo(EFieldRight.Read) ? this._persistedCategory : -1;
					case "origcategory": return _sentries.FieldRight(_tableInfo.OrigCategory).CanDo(EFieldRight.Read) ? this._persistedOrigCategory : 0;
					// The enum fallbacks are casts of the same numbers used in the field
					// initializers. A hidden value is therefore the same enum value the field
					// holds before anything is loaded.
					case "slevel": return _sentries.FieldRight(_tableInfo.Slevel).CanDo(EFieldRight.Read) ? this._persistedSlevel : (global::ZenreTix.Data.TicketSecurityLevel)0;
					case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? this._persistedStatus : (global::ZenreTix.Data.TicketBaseStatus)1;
					case "ticketstatus": return _sentries.FieldRight(_tableInfo.TicketStatus).CanDo(EFieldRight.Read) ? this._persistedTicketStatus : -1;
					case "custid": return _sentries.FieldRight(_tableInfo.CustId).CanDo(EFieldRight.Read) ? this._persistedCustId : -1;
					case "priority": return _sentries.FieldRight(_tableInfo.Priority).CanDo(EFieldRight.Read) ? this._persistedPriority : -1;
					case "origpriority": return _sentries.FieldRight(_tableInfo.OrigPriority).CanDo(EFieldRight.Read) ? this._persistedOrigPriority : 0;
					case "alertlevel": return _sentries.FieldRight(_tableInfo.AlertLevel).CanDo(EFieldRight.Read) ? this._persistedAlertLevel : (Int16)1;
					case "alerttimeout": return _sentries.FieldRight(_tableInfo.AlertTimeout).CanDo(EFieldRight.Read) ? this._persistedAlertTimeout : DateTime.MinValue;
					case "alertstop": return _sentries.FieldRight(_tableInfo.AlertStop).CanDo(EFieldRight.Read) ? this._persistedAlertStop : -1;
					case "readbyowner": return _sentries.FieldRight(_tableInfo.ReadByOwner).CanDo(EFieldRight.Read) ? this._persistedReadByOwner : DateTime.MinValue;
					case "firstreadbyowner": return _sentries.FieldRight(_tableInfo.FirstReadByOwner).CanDo(EFieldRight.Read) ? this._persistedFirstReadByOwner : DateTime.MinValue;
					case "firstreadbyuser": return _sentries.FieldRight(_tableInfo.FirstReadByUser).CanDo(EFieldRight.Read) ? this._persistedFirstReadByUser : DateTime.MinValue;
					case "readbycustomer": return _sentries.FieldRight(_tableInfo.ReadByCustomer).CanDo(EFieldRight.Read) ? this._persistedReadByCustomer : DateTime.MinValue;
					case "filterid": return _sentries.FieldRight(_tableInfo.FilterId).CanDo(EFieldRight.Read) ? this._persistedFilterId : -1;
					case "displayfilter": return _sentries.FieldRight(_tableInfo.DisplayFilter).CanDo(EFieldRight.Read) ? this._persistedDisplayFilter : string.Empty;
					case "repliedat": return _sentries.FieldRight(_tableInfo.RepliedAt).CanDo(EFieldRight.Read) ? this._persistedRepliedAt : DateTime.MinValue;
					case "timetoreply": return _sentries.FieldRight(_tableInfo.TimeToReply).CanDo(EFieldRight.Read) ? this._persistedTimeToReply : 0;
					case "timetoclose": return _sentries.FieldRight(_tableInfo.TimeToClose).CanDo(EFieldRight.Read) ? this._persistedTimeToClose : 0;
					case "realtimetoreply": return _sentries.FieldRight(_tableInfo.RealTimeToReply).CanDo(EFieldRight.Read) ? this._persistedRealTimeToReply : 0;
					case "realtimetoclose": return _sentries.FieldRight(_tableInfo.RealTimeToClose).CanDo(EFieldRight.Read) ? this._persistedRealTimeToClose : 0;
					case "readstatus": return _sentries.FieldRight(_tableInfo.ReadStatus).CanDo(EFieldRight.Read) ? this._persistedReadStatus : (global::ZenreTix.Data.TicketReadStatus)3;
					case "hasattachment": return _sentries.FieldRight(_tableInfo.HasAttachment).CanDo(EFieldRight.Read) ? this._persistedHasAttachment : (Int16)0;
					case "deadline": return _sentries.FieldRight(_tableInfo.Deadline).CanDo(EFieldRight.Read) ? this._persistedDeadline : DateTime.MinValue;
					case "filteraddress": return _sentries.FieldRight(_tableInfo.FilterAddress).CanDo(EFieldRight.Read) ? this._persistedFilterAddress : string.Empty;
					// The Dbi columns, like ClosedAt, Origin and the columns from FromAddress on,
					// are right-checked here although their properties are not. The persisted
					// value can be hidden through this method while the current value stays
					// visible through the property.
					case "dbiagentid": return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read) ? this._persistedDbiAgentId : -1;
					case "dbikey": return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read) ? this._persistedDbiKey : string.Empty;
					case "dbilastsyncronized": return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read) ? this._persistedDbiLastSyncronized : DateTime.MinValue;
					case "dbilastmodified": return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read) ? this._persistedDbiLastModified : DateTime.MinValue;
					case "origin": return _sentries.FieldRight(_tableInfo.Origin).CanDo(EFieldRight.Read) ? this._persistedOrigin : (global::ZenreTix.Data.TicketOrigin)0;
					case "timespentinternally": return _sentries.FieldRight(_tableInfo.TimeSpentInternally).CanDo(EFieldRight.Read) ? this._persistedTimeSpentInternally : 0;
					case "timespentexternally": return _sentries.FieldRight(_tableInfo.TimeSpentExternally).CanDo(EFieldRight.Read) ? this._persistedTimeSpentExternally : 0;
					case "timespentqueue": return _sentries.FieldRight(_tableInfo.TimeSpentQueue).CanDo(EFieldRight.Read) ? this._persistedTimeSpentQueue : 0;
					case "realtimespentinternally": return _sentries.FieldRight(_tableInfo.RealTimeSpentInternally).CanDo(EFieldRight.Read) ? this._persistedRealTimeSpentInternally : 0;
					case "realtimespentexternally": return _sentries.FieldRight(_tableInfo.RealTimeSpentExternally).CanDo(EFieldRight.Read) ? this._persistedRealTimeSpentExternally : 0;
					case "realtimespentqueue": return _sentries.FieldRight(_tableInfo.RealTimeSpentQueue).CanDo(EFieldRight.Read) ? this._persistedRealTimeSpentQueue : 0;
					case "timespentcalculated": return _sentries.FieldRight(_tableInfo.TimeSpentCalculated).CanDo(EFieldRight.Read) ? this._persistedTimeSpentCalculated : DateTime.MinValue;
					case "numreplies": return _sentries.FieldRight(_tableInfo.NumReplies).CanDo(EFieldRight.Read) ? this._persistedNumReplies : 0;
					case "nummessages": return _sentries.FieldRight(_tableInfo.NumMessages).CanDo(EFieldRight.Read) ? this._persistedNumMessages : 0;
					case "fromaddress": return _sentries.FieldRight(_tableInfo.FromAddress).CanDo(EFieldRight.Read) ? this._persistedFromAddress : string.Empty;
					// Without read right a new empty array is built on every call, so repeated
					// calls never return the same instance.
					case "tags": return _sentries.FieldRight(_tableInfo.Tags).CanDo(EFieldRight.Read) ? this._persistedTags : new Int32[] { };
					case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? this._persistedContactId : 0;
					case "language": return _sentries.FieldRight(_tableInfo.Language).CanDo(EFieldRight.Read) ? this._persistedLanguage : string.Empty;
					case "sentiment": return _sentries.FieldRight(_tableInfo.Sentiment).CanDo(EFieldRight.Read) ? this._persistedSentiment : 0;
					case "sentimentconfidence": return _sentries.FieldRight(_tableInfo.SentimentConfidence).CanDo(EFieldRight.Read) ? this._persistedSentimentConfidence : 0;
					case "formsubmissionid": return _sentries.FieldRight(_tableInfo.FormSubmissionId).CanDo(EFieldRight.Read) ? this._persistedFormSubmissionId : 0;
					case "createdbyworkflowid": return _sentries.FieldRight(_tableInfo.CreatedByWorkflowId).CanDo(EFieldRight.Read) ? this._persistedCreatedByWorkflowId : 0;
					case "suggestedcategoryid": return _sentries.FieldRight(_tableInfo.SuggestedCategoryId).CanDo(EFieldRight.Read) ? this._persistedSuggestedCategoryId : -1;
					case "orighumancategoryid": return _sentries.FieldRight(_tableInfo.OrigHumanCategoryId).CanDo(EFieldRight.Read) ? this._persistedOrigHumanCategoryId : -1;
					case "saleid": return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read) ? this._persistedSaleId : 0;
					case "projectid": return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read) ? this._persistedProjectId : 0;
					case "timespent": return _sentries.FieldRight(_tableInfo.TimeSpent).CanDo(EFieldRight.Read) ? this._persistedTimeSpent : 0;
					case "tickettype": return _sentries.FieldRight(_tableInfo.TicketType).CanDo(EFieldRight.Read) ? this._persistedTicketType : 1;
					// Reached only for a field of this table whose normalised name has no case. A
					// field of another table never gets this far and yields null instead.
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}


			// Reached only when the field belongs to another table, so the result is null.
			return various;
		}

		///<summary>
		/// Returns whether the persisted value of the field with the specified field info is known,
		/// i.e. it is contained in the database and the current user has read access. Returns false
		/// if the table doesn't contain the field.
		///</summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field) {
			// Starts false, so a field of another table is reported as not known.
			bool various = false;

			// Uses the same table test as GetPersistedFieldValue, so both methods answer for
			// exactly the same set of fields.
			if ((object)field.Parent == (object)this.TableInfo && !this.IsNew || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew)) {
				string ufield = field.Name.ToLowerInvariant();

				// Extra columns answer for themselves, with the original FieldInfo.
				if (ufield.StartsWith("x_"))
					return _extraFields.IsPersistedFieldValueKnown(field);

				// This switch has no default case, so an unknown name returns false here, whereas
				// GetPersistedFieldValue throws for the same name.
				switch (ufield.Replace("_", "")) {
					// Each answer is only the read right. The stored value is not looked at, so a
					// readable column that still holds its default counts as known.
					case "id": return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read);
					case "connectid": return _sentries.FieldRight(_tableInfo.ConnectId).CanDo(EFieldRight.Read);
					case "title": return _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read);
					case "createdat": return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read);
					case "lastchanged": return _sentries.FieldRight(_tableInfo.LastChanged).CanDo(EFieldRight.Read);
					case "activate": return _sentries.FieldRight(_tableInfo.Activate).CanDo(EFieldRight.Read);
					case "closedat": return _sentries.FieldRight(_tableInfo.ClosedAt).CanDo(EFieldRight.Read);
					case "createdby": return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read);
					case "author": return _sentries.FieldRight(_tableInfo.Author).CanDo(EFieldRight.Read);
					case "ownedby": return _sentries.FieldRight(_tableInfo.OwnedBy).CanDo(EFieldRight.Read);
					case "category": return _sentries.FieldRight(_tableInfo.Category).CanDo(EFieldRight.Read);
					case "origcategory": return _sentries.FieldRight(_tableInfo.OrigCategory).CanDo(EFieldRight.Read);
					case "slevel": return _sentries.FieldRight(_tableInfo.Slevel).CanDo(EFieldRight.Read);
					case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
					case "ticketstatus": return _sentries.FieldRight(_tableInfo.TicketStatus).CanDo(EFieldRight.Read);
					case "custid": return _sentries.FieldRight(_tableInfo.CustId).CanDo(EFieldRight.Read);
					case "priority": return _sentries.FieldRight(_tableInfo.Priority).CanDo(EFieldRight.Read);
					case "origpriority": return _sentries.FieldRight(_tableInfo.OrigPriority).CanDo(EFieldRight.Read);
					case "alertlevel": return _sentries.FieldRight(_tableInfo.AlertLevel).CanDo(EFieldRight.Read);
					case "alerttimeout": return _sentries.FieldRight(_tableInfo.AlertTimeout).CanDo(EFieldRight.Read);
					case "alertstop": return _sentries.FieldRight(_tableInfo.AlertStop).CanDo(EFieldRight.Read);
					case "readbyowner": return _sentries.FieldRight(_tableInfo.ReadByOwner).CanDo(EFieldRight.Read);
					case "firstreadbyowner": return _sentries.FieldRight(_tableInfo.FirstReadByOwner).CanDo(EFieldRight.Read);
					case "firstreadbyuser": return _sentries.FieldRight(_tableInfo.FirstReadByUser).CanDo(EFieldRight.Read);
					case "readbycustomer": return _sentries.FieldRight(_tableInfo.ReadByCustomer).CanDo(EFieldRight.Read);
					case "filterid": return _sentries.FieldRight(_tableInfo.FilterId).CanDo(EFieldRight.Read);
					case "displayfilter": return _sentries.FieldRight(_tableInfo.DisplayFilter).CanDo(EFieldRight.Read);
					case "repliedat": return _sentries.FieldRight(_tableInfo.RepliedAt).CanDo(EFieldRight.Read);
					case "timetoreply": return _sentries.FieldRight(_tableInfo.TimeToReply).CanDo(EFieldRight.Read);
					case "timetoclose": return _sentries.FieldRight(_tableInfo.TimeToClose).CanDo(EFieldRight.Read);
					case "realtimetoreply": return _sentries.FieldRight(_tableInfo.RealTimeToReply).CanDo(EFieldRight.Read);
					case "realtimetoclose": return _sentries.FieldRight(_tableInfo.RealTimeToClose).CanDo(EFieldRight.Read);
					case "readstatus": return _sentries.FieldRight(_tableInfo.ReadStatus).CanDo(EFieldRight.Read);
					case "hasattachment": return _sentries.FieldRight(_tableInfo.HasAttachment).CanDo(EFieldRight.Read);
					case "deadline": return _sentries.FieldRight(_tableInfo.Deadline).CanDo(EFieldRight.Read);
					case "filteraddress": return _sentries.FieldRight(_tableInfo.FilterAddress).CanDo(EFieldRight.Read);
					case "dbiagentid": return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read);
					case "dbikey": return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read);
					case "dbilastsyncronized": return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read);
					case "dbilastmodified": return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read);
					case "origin": return _sentries.FieldRight(_tableInfo.Origin).CanDo(EFieldRight.Read);
					case "timespentinternally": return _sentries.FieldRight(_tableInfo.TimeSpentInternally).CanDo(EFieldRight.Read);
					case "timespentexternally": return _sentries.FieldRight(_tableInfo.TimeSpentExternally).CanDo(EFieldRight.Read);
					case "timespentqueue": return _sentries.FieldRight(_tableInfo.TimeSpentQueue).CanDo(EFieldRight.Read);
					case "realtimespentinternally": return _sentries.FieldRight(_tableInfo.RealTimeSpentInternally).CanDo(EFieldRight.Read);
					case "realtimespentexternally": return _sentries.FieldRight(_tableInfo.RealTimeSpentExternally).CanDo(EFieldRight.Read);
					case "realtimespentqueue": return _sentries.FieldRight(_tableInfo.RealTimeSpentQueue).CanDo(EFieldRight.Read);
					case "timespentcalculated": return _sentries.FieldRight(_tableInfo.TimeSpentCalculated).CanDo(EFieldRight.Read);
					case "numreplies": return _sentries.FieldRight(_tableInfo.NumReplies).CanDo(EFieldRight.Read);
					case "nummessages": return _sentries.FieldRight(_tableInfo.NumMessages).CanDo(EFieldRight.Read);
					case "fromaddress": return _sentries.FieldRight(_tableInfo.FromAddress).CanDo(EFieldRight.Read);
					case "tags": return _sentries.FieldRight(_tableInfo.Tags).CanDo(EFieldRight.Read);
					case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
					case "language": return _sentries.FieldRight(_tableInfo.Language).CanDo(EFieldRight.Read);
					case "sentiment": return _sentries.FieldRight(_tableInfo.Sentiment).CanDo(EFieldRight.Read);
					case "sentimentconfidence": return _sentries.FieldRight(_tableInfo.SentimentConfidence).CanDo(EFieldRight.Read);
					case "formsubmissionid": return _sentries.FieldRight(_tableInfo.FormSubmissionId).CanDo(EFieldRight.Read);
					case "createdbyworkflowid": return _sentries.FieldRight(_tableInfo.CreatedByWorkflowId).CanDo(EFieldRight.Read);
					case "suggestedcategoryid": return _sentries.FieldRight(_tableInfo.SuggestedCategoryId).CanDo(EFieldRight.Read);
					case "orighumancategoryid": return _sentries.FieldRight(_tableInfo.OrigHumanCategoryId).CanDo(EFieldRight.Read);
					case "saleid": return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read);
					case "projectid": return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read);
					case "timespent": return _sentries.FieldRight(_tableInfo.TimeSpent).CanDo(EFieldRight.Read);
					case "tickettype": return _sentries.FieldRight(_tableInfo.TicketType).CanDo(EFieldRight.Read);
				}
			}


			// Returned for a field of another table and for a name that has no case.
			return various;
		}

		/// <summary>
		/// Initial values for the persisted columns. Each equals its current counterpart below and
		/// the no-read-right fallback used by the getters and by GetPersistedFieldValue. A fresh
		/// row therefore compares equal column by column, and a hidden value equals a never-set
		/// one.
		/// </summary>
		protected Int32 _persistedConnectId = -1;
		protected String _persistedTitle = string.Empty;
		protected DateTime _persistedCreatedAt = DateTime.MinValue;
		protected DateTime _persistedLastChanged = DateTime.MinValue;
		protected DateTime _persistedActivate = DateTime.MinValue;
		protected DateTime _persistedClosedAt = DateTime.MinValue;
		protected Int32 _persistedCreatedBy = 1;
		protected String _persistedAuthor = string.Empty;
		protected Int32 _persistedOwnedBy = 1;
		protected Int32 _persistedCategory = -1;
		protected TicketBaseStatus _persistedStatus = (TicketBaseStatus)1;
		protected Int32 _persistedTicketStatus = -1;
		protected Int32 _persistedCustId = -1;
		protected Int32 _persistedPriority = -1;
		protected Int16 _persistedAlertLevel = 1;
		protected DateTime _persistedAlertTimeout = DateTime.MinValue;
		protected Int32 _persistedAlertStop = -1;
		protected DateTime _persistedReadByOwner = DateTime.MinValue;
		protected DateTime _persistedFirstReadByOwner = DateTime.MinValue;
		protected DateTime _persistedFirstReadByUser = DateTime.MinValue;
		protected DateTime _persistedReadByCustomer = DateTime.MinValue;
		protected Int32 _persistedFilterId = -1;
		protected String _persistedDisplayFilter = string.Empty;
		protected DateTime _persistedRepliedAt = DateTime.MinValue;
		protected TicketReadStatus _persistedReadStatus = (TicketReadStatus)3;
		protected DateTime _persistedDeadline = DateTime.MinValue;
		protected String _persistedFilterAddress = string.Empty;
		protected Int32 _persistedDbiAgentId = -1;
		protected String _persistedDbiKey = string.Empty;
		protected DateTime _persistedDbiLastSyncronized = DateTime.MinValue;
		protected DateTime _persistedDbiLastModified = DateTime.MinValue;
		protected DateTime _persistedTimeSpentCalculated = DateTime.MinValue;
		protected String _persistedFromAddress = string.Empty;
		protected Int32[] _persistedTags = new Int32[] { };
		protected String _persistedLanguage = string.Empty;
		protected Int32 _persistedSuggestedCategoryId = -1;
		protected Int32 _persistedOrigHumanCategoryId = -1;
		protected Int32 _persistedTicketType = 1;
		/// <summary>
		/// The current side starts from the same values as the persisted side. A row from CreateNew
		/// is new, with a zero persisted key, and clean; the first property write that changes a
		/// value is what makes it dirty.
		/// </summary>
		protected Int32 _currentConnectId = -1;
		protected String _currentTitle = string.Empty;
		protected DateTime _currentCreatedAt = DateTime.MinValue;
		protected DateTime _currentLastChanged = DateTime.MinValue;
		protected DateTime _currentActivate = DateTime.MinValue;
		protected DateTime _currentClosedAt = DateTime.MinValue;
		protected Int32 _currentCreatedBy = 1;
		protected String _currentAuthor = string.Empty;
		protected Int32 _currentOwnedBy = 1;
		protected Int32 _currentCategory = -1;
		protected TicketBaseStatus _currentStatus = (TicketBaseStatus)1;
		protected Int32 _currentTicketStatus = -1;
		protected Int32 _currentCustId = -1;
		protected Int32 _currentPriority = -1;
		protected Int16 _currentAlertLevel = 1;
		protected DateTime _currentAlertTimeout = DateTime.MinValue;
		protected Int32 _currentAlertStop = -1;
		protected DateTime _currentReadByOwner = DateTime.MinValue;
		protected DateTime _currentFirstReadByOwner = DateTime.MinValue;
		protected DateTime _currentFirstReadByUser = DateTime.MinValue;
		protected DateTime _currentReadByCustomer = DateTime.MinValue;
		protected Int32 _currentFilterId = -1;
		protected String _currentDisplayFilter = string.Empty;
		protected DateTime _currentRepliedAt = DateTime.MinValue;
		protected TicketReadStatus _currentReadStatus = (TicketReadStatus)3;
		protected DateTime _currentDeadline = DateTime.MinValue;
		protected String _currentFilterAddress = string.Empty;
		protected Int32 _currentDbiAgentId = -1;
		protected String _currentDbiKey = string.Empty;
		protected DateTime _currentDbiLastSyncronized = DateTime.MinValue;
		protected DateTime _currentDbiLastModified = DateTime.MinValue;
		protected DateTime _currentTimeSpentCalculated = DateTime.MinValue;
		protected String _currentFromAddress = string.Empty;
		/// <summary>
		/// This empty array is a separate instance from the persisted one. IsDirty compares Tags by
		/// content, so the two still count as equal on a new row.
		/// </summary>
		protected Int32[] _currentTags = new Int32[] { };
		protected String _currentLanguage = string.Empty;
		protected Int32 _currentSuggestedCategoryId = -1;
		protected Int32 _currentOrigHumanCategoryId = -1;
		protected Int32 _currentTicketType = 1;

		///<summary>
		/// Creates the row for the specified index, or for the default table info if no index is given
		///</summary>
		protected internal TicketRow(TicketRowIdxBase idx) : base(idx) {
			// Without an index the default ticket table info is used. An index brings the table
			// info it was built with.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetTicketTableInfo();

			// Each row gets its own helper, bound to this instance, before the sentry is
			// registered.
			_extraFields = new ExtraFieldsHelper(this);
			// The sentry is built from the chosen table info and added before any property reads
			// or writes check rights.
			Sentry sentry = Sentry.CreateSentry(_tableInfo);
			// Each constructed row adds a sentry of its own, built from the table info chosen
			// above. Every property check and every GetPersistedFieldValue call then asks these
			// sentries.
			_sentries.Add(sentry);
		}

		///<summary>
		/// Creates a new, empty row
		///</summary>
		public static TicketRow CreateNew() {
			// The cast requires the factory to return a TicketRow or a subclass of it; anything
			// else throws InvalidCastException here.
			TicketRow row = (TicketRow)ClassFactory.Create(typeof(TicketRow));
			// Registers the row with its own sentries before it is returned, so field rights can
			// be resolved for it.
			row.Sentries.AddLookup(row);
			// The row returned here is new, since its persisted key is zero, and clean, since
			// every current value equals its persisted counterpart.
			return row;
		}

		///<summary>
		/// Creates a row and loads it from the reader, if the reader contains a ticket
		///</summary>
		public static TicketRow GetFromReader(SoDataReader reader, TicketTableInfo tableInfo) {
			// A new row is created first. If the reader has no key value the row stays new with
			// default values.
			TicketRow row = CreateNew();
			// The key column is looked up with the caller's table info, not the row's own. The
			// same instance is then handed to Load, so the reader's fields and the row's lookups
			// match.
			if (reader[tableInfo.TicketId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		///<summary>
		/// Loads the row with the specified primary key asynchronously
		///</summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TicketRow> GetFromIdxTicketIdAsync(Int32 ticketId, CancellationToken cancellationToken = default(CancellationToken)) {
			// The index carries only the requested key. Its conversion creates the row with the
			// index, lets UpdateRow put the key in place, runs the load, and passes the
			// cancellation token through.
			IdxTicketId idx = new IdxTicketId(ticketId);
			return await idx.ToTicketRowAsync(cancellationToken);
		}

		///<summary>
		/// Returns the table info of the row
		///</summary>
		public override TableInfo TableInfo {
			// Returns the table info the row uses now. OnLoad can replace it with the reader's
			// instance, so it need not be the one chosen in the constructor.
			get {
				return _tableInfo;
			}
		}

		///<summary>
		/// Returns the ticket table info of the row
		///</summary>
		public TicketTableInfo TicketTableInfo {
			// The same instance as TableInfo, typed as TicketTableInfo so callers can reach the
			// ticket column fields without a cast.
			get {
				return _tableInfo;
			}
		}

		///<summary>
		/// Sets the default values of the row and its extra fields
		///</summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken)) {
			// Row defaults are set and awaited first. The extra fields get their defaults after
			// that.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
			// The extra-fields defaulting is synchronous and takes no cancellation token, so
			// cancellation can only stop the awaited row defaults before it.
			_extraFields.SetDefaults(strategy);
		}

		///<summary>
		/// Returns a summary of the row
		///</summary>
		public override string ToString() {
			// For example, a new row whose only change is Title set to "Printer down" gives
			// "Ticket [New] [Dirty] (0) Printer down, " followed by the extra fields' text.
			StringBuilder sb = new StringBuilder();
			sb.Append("Ticket ");
			if (this.IsNew)
				sb.Append("[New] ");
			if (this.IsDirty)
				sb.Append("[Dirty] ");
			// TicketId is the current key, so a new row shows zero here, or -1 after SetRowAsNew.
			sb.Append("(" + TicketId.ToString() + ") ");

			// Only non-empty text columns are added, each followed by a comma. The extra fields'
			// text comes last.
			if (_currentTitle != string.Empty)
				sb.Append(_currentTitle + ", ");
			// A null string is not equal to string.Empty, so a null column also takes its branch
			// and appends just ", ".
			if (_currentAuthor != string.Empty)
				sb.Append(_currentAuthor + ", ");
			if (_currentDisplayFilter != string.Empty)
				sb.Append(_currentDisplayFilter + ", ");
			if (_currentFilterAddress != string.Empty)
				sb.Append(_currentFilterAddress + ", ");
			if (_currentDbiKey != string.Empty)
				sb.Append(_currentDbiKey + ", ");
			if (_currentFromAddress != string.Empty)
				sb.Append(_currentFromAddress + ", ");
			if (_currentLanguage != string.Empty)
				sb.Append(_currentLanguage + ", ");
			// Appended straight after the last comma, with no separator of its own.
			sb.Append(_extraFields.ToString());

			return sb.ToString();
		}

		///<summary>
		/// Returns the value of the primary key
		///</summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue {
			get {
				// Uses the current key, which is the value IdxTicketId puts in before loading.
				return ZenreTix.Data.S.Parameter(_currentTicketId);
			}
		}

		///<summary>
		/// Returns the primary keys of the table
		///</summary>
		protected override FieldInfo InnerPrimaryKey {
			get {
				// The key field comes from the row's current table info, so after OnLoad it is the
				// key field of the reader's instance.
				return _tableInfo.TicketId;
			}
		}

		///<summary>
		/// Property for whether the row is new, i.e. it has not yet been saved to the database
		///</summary>
		public override bool IsNew {
			get {
				// A row counts as new exactly while the persisted key is zero. Loading or a
				// successful save sets a nonzero persisted key, and SetRowAsNew puts it back to
				// zero.
				return _persistedTicketId == 0;
			}
		}

		///<summary>Makes the row new and sets the primary key to zero</summary>
		public override void SetRowAsNew() {
			// Clearing the key needs write right on it. Without that right the demand fails before
			// the row changes.
			_sentries.FieldRight(_tableInfo.TicketId).DemandRight(EFieldRight.Write);

			// With a zero persisted key IsNew becomes true, so the next save builds a full insert.
			_persistedTicketId = 0;
			//We remove the _currentTicketId here, since otherwise the row will think that the value has changed,
			//and it will issue an SQL UPDATE command instead of INSERT when saving the row.
			_currentTicketId = -1;
		}

		///<summary>
		/// Property for whether the row has changes, i.e. needs saving to the database
		///</summary>
		public override bool IsDirty
		{
			// For example, on a loaded row setting Priority from 3 to 5 makes this true, and
			// setting it back to 3 makes it false again. Only the values are compared; no history
			// of changes is kept.
			get
			{
				// Every column pair plus the extra fields is compared. Tags are compared by
				// element content, so an equal but different array does not make the row dirty.
				return
					this._currentTicketId != this._persistedTicketId
				 || this._currentConnectId != this._persistedConnectId
				 || this._currentTitle != this._persistedTitle
				 || this._currentCreatedAt != this._persistedCreatedAt
				 || this._currentLastChanged != this._persistedLastChanged
				 || this._currentActivate != this._persistedActivate
				 || this._currentClosedAt != this._persistedClosedAt
				 || this._currentCreatedBy != this._persistedCreatedBy
				 || this._currentAuthor != this._persistedAuthor
				 || this._currentOwnedBy != this._persistedOwnedBy
				 || this._currentCategory != this._persistedCategory
				 || this._currentOrigCategory != this._persistedOrigCategory
				 || this._currentSlevel != this._persistedSlevel
				 || this._currentStatus != this._persistedStatus
				 || this._currentTicketStatus != this._persistedTicketStatus
				 || this._currentCustId != this._persistedCustId
				 || this._currentPriority != this._persistedPriority
				 || this._currentOrigPriority != this._persistedOrigPriority
				 || this._currentAlertLevel != this._persistedAlertLevel
				 || this._currentAlertTimeout != this._persistedAlertTimeout
				 || this._currentAlertStop != this._persistedAlertStop
				 || this._currentReadByOwner != this._persistedReadByOwner
				 || this._currentFirstReadByOwner != this._persistedFirstReadByOwner
				 || this._currentFirstReadByUser != this._persistedFirstReadByUser
				 || this._currentReadByCustomer != this._persistedReadByCustomer
				 || this._currentFilterId != this._persistedFilterId
				 || this._currentDisplayFilter != this._persistedDisplayFilter
				 || this._currentRepliedAt != this._persistedRepliedAt
				 || this._currentTimeToReply != this._persistedTimeToReply
				 || this._currentTimeToClose != this._persistedTimeToClose
				 || this._currentRealTimeToReply != this._persistedRealTimeToReply
				 || this._currentRealTimeToClose != this._persistedRealTimeToClose
				 || this._currentReadStatus != this._persistedReadStatus
				 || this._currentHasAttachment != this._persistedHasAttachment
				 || this._currentDeadline != this._persistedDeadline
				 || this._currentFilterAddress != this._persistedFilterAddress
				 || this._currentDbiAgentId != this._persistedDbiAgentId
				 || this._currentDbiKey != this._persistedDbiKey
				 || this._currentDbiLastSyncronized != this._persistedDbiLastSyncronized
				 || this._currentDbiLastModified != this._persistedDbiLastModified
				 || this._currentOrigin != this._persistedOrigin
				 || this._currentTimeSpentInternally != this._persistedTimeSpentInternally
				 || this._currentTimeSpentExternally != this._persistedTimeSpentExternally
				 || this._currentTimeSpentQueue != this._persistedTimeSpentQueue
				 || this._currentRealTimeSpentInternally != this._persistedRealTimeSpentInternally
				 || this._currentRealTimeSpentExternally != this._persistedRealTimeSpentExternally
				 || this._currentRealTimeSpentQueue != this._persistedRealTimeSpentQueue
				 || this._currentTimeSpentCalculated != this._persistedTimeSpentCalculated
				 || this._currentNumReplies != this._persistedNumReplies
				 || this._currentNumMessages != this._persistedNumMessages
				 || this._currentFromAddress != this._persistedFromAddress
				 || !CollectionOps.ArraysEquivalent<int>(this._currentTags, this._persistedTags)
				 || this._currentContactId != this._persistedContactId
				 || this._currentLanguage != this._persistedLanguage
				 || this._currentSentiment != this._persistedSentiment
				 || this._currentSentimentConfidence != this._persistedSentimentConfidence
				 || this._currentFormSubmissionId != this._persistedFormSubmissionId
				 || this._currentCreatedByWorkflowId != this._persistedCreatedByWorkflowId
				 || this._currentSuggestedCategoryId != this._persistedSuggestedCategoryId
				 || this._currentOrigHumanCategoryId != this._persistedOrigHumanCategoryId
				 || this._currentSaleId != this._persistedSaleId
				 || this._currentProjectId != this._persistedProjectId
				 || this._currentTimeSpent != this._persistedTimeSpent
				 || this._currentTicketType != this._persistedTicketType
				 || this._extraFields.IsDirty();
			}
		}

		///<summary>
		/// Returns a collection of field - argument pairs, which represent what should be set and/or compared when saving the row.
		///</summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				// Built fresh on every read from the backing fields, not the properties. The
				// no-read-right fallback values therefore never reach the saved data, even for a
				// user who cannot read a column.
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();

				// The branch follows IsNew, which means a zero persisted key, not whether a
				// current key has been set. A row prepared by IdxTicketId whose load found nothing
				// would still be treated as new here.
				if (this.IsNew) {
					// An insert sends every column, including the current key, whatever has
					// changed.
					pairs[_tableInfo.TicketId] = ZenreTix.Data.S.Parameter(this._currentTicketId);
					// Every column follows, so a value never assigned is written with its initial
					// value, such as -1, string.Empty or DateTime.MinValue.
					pairs[_tableInfo.ConnectId] = ZenreTix.Data.S.Parameter(this._currentConnectId);
					pairs[_tableInfo.Title] = ZenreTix.Data.S.Parameter(this._currentTitle);
					pairs[_tableInfo.CreatedAt] = ZenreTix.Data.S.Parameter(this._currentCreatedAt);
					pairs[_tableInfo.LastChanged] = ZenreTix.Data.S.Parameter(this._currentLastChanged);
					pairs[_tableInfo.Activate] = ZenreTix.Data.S.Parameter(this._currentActivate);
					pairs[_tableInfo.ClosedAt] = ZenreTix.Data.S.Parameter(this._currentClosedAt);
					pairs[_tableInfo.CreatedBy] = ZenreTix.Data.S.Parameter(this._currentCreatedBy);
					pairs[_tableInfo.Author] = ZenreTix.Data.S.Parameter(this._currentAuthor);
					pairs[_tableInfo.OwnedBy] = ZenreTix.Data.S.Parameter(this._currentOwnedBy);
					pairs[_tableInfo.Category] = ZenreTix.Data.S.Parameter(this._currentCategory);
					pairs[_tableInfo.OrigCategory] = ZenreTix.Data.S.Parameter(this._currentOrigCategory);
					// Enum columns are stored as Int16 values, matching the short unboxing done in
					// OnLoad.
					pairs[_tableInfo.Slevel] = ZenreTix.Data.S.Parameter((Int16)this._currentSlevel, true);
					pairs[_tableInfo.Status] = ZenreTix.Data.S.Parameter((Int16)this._currentStatus, true);
					pairs[_tableInfo.TicketStatus] = ZenreTix.Data.S.Parameter(this._currentTicketStatus);
					pairs[_tableInfo.CustId] = ZenreTix.Data.S.Parameter(this._currentCustId);
					pairs[_tableInfo.Priority] = ZenreTix.Data.S.Parameter(this._currentPriority);
					pairs[_tableInfo.OrigPriority] = ZenreTix.Data.S.Parameter(this._currentOrigPriority);
					// Every Int16 value, whether a true short column or an enum cast to short, is
					// passed with the extra argument true. All other columns use the
					// single-argument form.
					pairs[_tableInfo.AlertLevel] = ZenreTix.Data.S.Parameter(this._currentAlertLevel, true);
					pairs[_tableInfo.AlertTimeout] = ZenreTix.Data.S.Parameter(this._currentAlertTimeout);
					pairs[_tableInfo.AlertStop] = ZenreTix.Data.S.Parameter(this._currentAlertStop);
					pairs[_tableInfo.ReadByOwner] = ZenreTix.Data.S.Parameter(this._currentReadByOwner);
					pairs[_tableInfo.FirstReadByOwner] = ZenreTix.Data.S.Parameter(this._currentFirstReadByOwner);
					pairs[_tableInfo.FirstReadByUser] = ZenreTix.Data.S.Parameter(this._currentFirstReadByUser);
					pairs[_tableInfo.ReadByCustomer] = ZenreTix.Data.S.Parameter(this._currentReadByCustomer);
					pairs[_tableInfo.FilterId] = ZenreTix.Data.S.Parameter(this._currentFilterId);
					pairs[_tableInfo.DisplayFilter] = ZenreTix.Data.S.Parameter(this._currentDisplayFilter);
					pairs[_tableInfo.RepliedAt] = ZenreTix.Data.S.Parameter(this._currentRepliedAt);
					pairs[_tableInfo.TimeToReply] = ZenreTix.Data.S.Parameter(this._currentTimeToReply);
					pairs[_tableInfo.TimeToClose] = ZenreTix.Data.S.Parameter(this._currentTimeToClose);
					pairs[_tableInfo.RealTimeToReply] = ZenreTix.Data.S.Parameter(this._currentRealTimeToReply);
					pairs[_tableInfo.RealTimeToClose] = ZenreTix.Data.S.Parameter(this._currentRealTimeToClose);
					pairs[_tableInfo.ReadStatus] = ZenreTix.Data.S.Parameter((Int16)this._currentReadStatus, true);
					pairs[_tableInfo.HasAttachment] = ZenreTix.Data.S.Parameter(this._currentHasAttachment, true);
					pairs[_tableInfo.Deadline] = ZenreTix.Data.S.Parameter(this._currentDeadline);
					pairs[_tableInfo.FilterAddress] = ZenreTix.Data.S.Parameter(this._currentFilterAddress);
					pairs[_tableInfo.DbiAgentId] = ZenreTix.Data.S.Parameter(this._currentDbiAgentId);
					pairs[_tableInfo.DbiKey] = ZenreTix.Data.S.Parameter(this._currentDbiKey);
					pairs[_tableInfo.DbiLastSyncronized] = ZenreTix.Data.S.Parameter(this._currentDbiLastSyncronized);
					pairs[_tableInfo.DbiLastModified] = ZenreTix.Data.S.Parameter(this._currentDbiLastModified);
					pairs[_tableInfo.Origin] = ZenreTix.Data.S.Parameter((Int16)this._currentOrigin, true);
					pairs[_tableInfo.TimeSpentInternally] = ZenreTix.Data.S.Parameter(this._currentTimeSpentInternally);
					pairs[_tableInfo.TimeSpentExternally] = ZenreTix.Data.S.Parameter(this._currentTimeSpentExternally);
					pairs[_tableInfo.TimeSpentQueue] = ZenreTix.Data.S.Parameter(this._currentTimeSpentQueue);
					pairs[_tableInfo.RealTimeSpentInternally] = ZenreTix.Data.S.Parameter(this._currentRealTimeSpentInternally);
					pairs[_tableInfo.RealTimeSpentExternally] = ZenreTix.Data.S.Parameter(this._currentRealTimeSpentExternally);
					pairs[_tableInfo.RealTimeSpentQueue] = ZenreTix.Data.S.Parameter(this._currentRealTimeSpentQueue);
					pairs[_tableInfo.TimeSpentCalculated] = ZenreTix.Data.S.Parameter(this._currentTimeSpentCalculated);
					pairs[_tableInfo.NumReplies] = ZenreTix.Data.S.Parameter(this._currentNumReplies);
					pairs[_tableInfo.NumMessages] = ZenreTix.Data.S.Parameter(this._currentNumMessages);
					pairs[_tableInfo.FromAddress] = ZenreTix.Data.S.Parameter(this._currentFromAddress);
					// The cast to object selects the object overload of Parameter for the whole
					// array, so it is passed as one value.
					pairs[_tableInfo.Tags] = ZenreTix.Data.S.Parameter((object)this._currentTags);
					pairs[_tableInfo.ContactId] = ZenreTix.Data.S.Parameter(this._currentContactId);
					pairs[_tableInfo.Language] = ZenreTix.Data.S.Parameter(this._currentLanguage);
					pairs[_tableInfo.Sentiment] = ZenreTix.Data.S.Parameter(this._currentSentiment);
					pairs[_tableInfo.SentimentConfidence] = ZenreTix.Data.S.Parameter(this._currentSentimentConfidence);
					pairs[_tableInfo.FormSubmissionId] = ZenreTix.Data.S.Parameter(this._currentFormSubmissionId);
					pairs[_tableInfo.CreatedByWorkflowId] = ZenreTix.Data.S.Parameter(this._currentCreatedByWorkflowId);
					pairs[_tableInfo.SuggestedCategoryId] = ZenreTix.Data.S.Parameter(this._currentSuggestedCategoryId);
					pairs[_tableInfo.OrigHumanCategoryId] = ZenreTix.Data.S.Parameter(this._currentOrigHumanCategoryId);
					pairs[_tableInfo.SaleId] = ZenreTix.Data.S.Parameter(this._currentSaleId);
					pairs[_tableInfo.ProjectId] = ZenreTix.Data.S.Parameter(this._currentProjectId);
					pairs[_tableInfo.TimeSpent] = ZenreTix.Data.S.Parameter(this._currentTimeSpent);
					pairs[_tableInfo.TicketType] = ZenreTix.Data.S.Parameter(this._currentTicketType);
				} else if (this._currentTicketId != this._persistedTicketId)
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. Ticket.TicketId) should be the same for an SQL UPDATE command!", true);
				else {
					// An update sends only columns whose current value differs from the persisted
					// one. A row with no changes gives an empty collection apart from the extra
					// fields.
					if (this._currentConnectId != this._persistedConnectId) pairs[_tableInfo.ConnectId] = ZenreTix.Data.S.Parameter(this._currentConnectId);
					// For example, a loaded row where only Title changed yields a single Title
					// pair here, plus whatever the extra fields add below.
					if (this._currentTitle != this._persistedTitle) pairs[_tableInfo.Title] = ZenreTix.Data.S.Parameter(this._currentTitle);
					if (this._currentCreatedAt != this._persistedCreatedAt) pairs[_tableInfo.CreatedAt] = ZenreTix.Data.S.Parameter(this._currentCreatedAt);
					if (this._currentLastChanged != this._persistedLastChanged) pairs[_tableInfo.LastChanged] = ZenreTix.Data.S.Parameter(this._currentLastChanged);
					if (this._currentActivate != this._persistedActivate) pairs[_tableInfo.Activate] = ZenreTix.Data.S.Parameter(this._currentActivate);
					if (this._currentClosedAt != this._persistedClosedAt) pairs[_tableInfo.ClosedAt] = ZenreTix.Data.S.Parameter(this._currentClosedAt);
					if (this._currentCreatedBy != this._persistedCreatedBy) pairs[_tableInfo.CreatedBy] = ZenreTix.Data.S.Parameter(this._currentCreatedBy);
					if (this._currentAuthor != this._persistedAuthor) pairs[_tableInfo.Author] = ZenreTix.Data.S.Parameter(this._currentAuthor);
					if (this._currentOwnedBy != this._persistedOwnedBy) pairs[_tableInfo.OwnedBy] = ZenreTix.Data.S.Parameter(this._currentOwnedBy);
					if (this._currentCategory != this._persistedCategory) pairs[_tableInfo.Category] = ZenreTix.Data.S.Parameter(this._currentCategory);
					if (this._currentOrigCategory != this._persistedOrigCategory) pairs[_tableInfo.OrigCategory] = ZenreTix.Data.S.Parameter(this._currentOrigCategory);
					if (this._currentSlevel != this._persistedSlevel) pairs[_tableInfo.Slevel] = ZenreTix.Data.S.Parameter((Int16)this._currentSlevel, true);
					if (this._currentStatus != this._persistedStatus) pairs[_tableInfo.Status] = ZenreTix.Data.S.Parameter((Int16)this._currentStatus, true);
					if (this._currentTicketStatus != this._persistedTicketStatus) pairs[_tableInfo.TicketStatus] = ZenreTix.Data.S.Parameter(this._currentTicketStatus);
					if (this._currentCustId != this._persistedCustId) pairs[_tableInfo.CustId] = ZenreTix.Data.S.Parameter(this._currentCustId);
					if (this._currentPriority != this._persistedPriority) pairs[_tableInfo.Priority] = ZenreTix.Data.S.Parameter(this._currentPriority);
					if (this._currentOrigPriority != this._persistedOrigPriority) pairs[_tableInfo.OrigPriority] = ZenreTix.Data.S.Parameter(this._currentOrigPriority);
					if (this._currentAlertLevel != this._persistedAlertLevel) pairs[_tableInfo.AlertLevel] = ZenreTix.Data.S.Parameter(this._currentAlertLevel, true);
					if (this._currentAlertTimeout != this._persistedAlertTimeout) pairs[_tableInfo.AlertTimeout] = ZenreTix.Data.S.Parameter(this._currentAlertTimeout);
					if (this._currentAlertStop != this._persistedAlertStop) pairs[_tableInfo.AlertStop] = ZenreTix.Data.S.Parameter(this._currentAlertStop);
					if (this._currentReadByOwner != this._persistedReadByOwner) pairs[_tableInfo.ReadByOwner] = ZenreTix.Data.S.Parameter(this._currentReadByOwner);
					if (this._currentFirstReadByOwner != this._persistedFirstReadByOwner) pairs[_tableInfo.FirstReadByOwner] = ZenreTix.Data.S.Parameter(this._currentFirstReadByOwner);
					if (this._currentFirstReadByUser != this._persistedFirstReadByUser) pairs[_tableInfo.FirstReadByUser] = ZenreTix.Data.S.Parameter(this._currentFirstReadByUser);
					if (this._currentReadByCustomer != this._persistedReadByCustomer) pairs[_tableInfo.ReadByCustomer] = ZenreTix.Data.S.Parameter(this._currentReadByCustomer);
					if (this._currentFilterId != this._persistedFilterId) pairs[_tableInfo.FilterId] = ZenreTix.Data.S.Parameter(this._currentFilterId);
					if (this._currentDisplayFilter != this._persistedDisplayFilter) pairs[_tableInfo.DisplayFilter] = ZenreTix.Data.S.Parameter(this._currentDisplayFilter);
					if (this._currentRepliedAt != this._persistedRepliedAt) pairs[_tableInfo.RepliedAt] = ZenreTix.Data.S.Parameter(this._currentRepliedAt);
					if (this._currentTimeToReply != this._persistedTimeToReply) pairs[_tableInfo.TimeToReply] = ZenreTix.Data.S.Parameter(this._currentTimeToReply);
					if (this._currentTimeToClose != this._persistedTimeToClose) pairs[_tableInfo.TimeToClose] = ZenreTix.Data.S.Parameter(this._currentTimeToClose);
					if (this._currentRealTimeToReply != this._persistedRealTimeToReply) pairs[_tableInfo.RealTimeToReply] = ZenreTix.Data.S.Parameter(this._currentRealTimeToReply);
					if (this._currentRealTimeToClose != this._persistedRealTimeToClose) pairs[_tableInfo.RealTimeToClose] = ZenreTix.Data.S.Parameter(this._currentRealTimeToClose);
					if (this._currentReadStatus != this._persistedReadStatus) pairs[_tableInfo.ReadStatus] = ZenreTix.Data.S.Parameter((Int16)this._currentReadStatus, true);
					if (this._currentHasAttachment != this._persistedHasAttachment) pairs[_tableInfo.HasAttachment] = ZenreTix.Data.S.Parameter(this._currentHasAttachment, true);
					if (this._currentDeadline != this._persistedDeadline) pairs[_tableInfo.Deadline] = ZenreTix.Data.S.Parameter(this._currentDeadline);
					if (this._currentFilterAddress != this._persistedFilterAddress) pairs[_tableInfo.FilterAddress] = ZenreTix.Data.S.Parameter(this._currentFilterAddress);
					if (this._currentDbiAgentId != this._persistedDbiAgentId) pairs[_tableInfo.DbiAgentId] = ZenreTix.Data.S.Parameter(this._currentDbiAgentId);
					if (this._currentDbiKey != this._persistedDbiKey) pairs[_tableInfo.DbiKey] = ZenreTix.Data.S.Parameter(this._currentDbiKey);
					if (this._currentDbiLastSyncronized != this._persistedDbiLastSyncronized) pairs[_tableInfo.DbiLastSyncronized] = ZenreTix.Data.S.Parameter(this._currentDbiLastSyncronized);
					if (this._currentDbiLastModified != this._persistedDbiLastModified) pairs[_tableInfo.DbiLastModified] = ZenreTix.Data.S.Parameter(this._currentDbiLastModified);
					if (this._currentOrigin != this._persistedOrigin) pairs[_tableInfo.Origin] = ZenreTix.Data.S.Parameter((Int16)this._currentOrigin, true);
					if (this._currentTimeSpentInternally != this._persistedTimeSpentInternally) pairs[_tableInfo.TimeSpentInternally] = ZenreTix.Data.S.Parameter(this._currentTimeSpentInternally);
					if (this._currentTimeSpentExternally != this._persistedTimeSpentExternally) pairs[_tableInfo.TimeSpentExternally] = ZenreTix.Data.S.Parameter(this._currentTimeSpentExternally);
					if (this._currentTimeSpentQueue != this._persistedTimeSpentQueue) pairs[_tableInfo.TimeSpentQueue] = ZenreTix.Data.S.Parameter(this._currentTimeSpentQueue);
					if (this._currentRealTimeSpentInternally != this._persistedRealTimeSpentInternally) pairs[_tableInfo.RealTimeSpentInternally] = ZenreTix.Data.S.Parameter(this._currentRealTimeSpentInternally);
					if (this._currentRealTimeSpentExternally != this._persistedRealTimeSpentExternally) pairs[_tableInfo.RealTimeSpentExternally] = ZenreTix.Data.S.Parameter(this._currentRealTimeSpentExternally);
					if (this._currentRealTimeSpentQueue != this._persistedRealTimeSpentQueue) pairs[_tableInfo.RealTimeSpentQueue] = ZenreTix.Data.S.Parameter(this._currentRealTimeSpentQueue);
					if (this._currentTimeSpentCalculated != this._persistedTimeSpentCalculated) pairs[_tableInfo.TimeSpentCalculated] = ZenreTix.Data.S.Parameter(this._currentTimeSpentCalculated);
					if (this._currentNumReplies != this._persistedNumReplies) pairs[_tableInfo.NumReplies] = ZenreTix.Data.S.Parameter(this._currentNumReplies);
					if (this._currentNumMessages != this._persistedNumMessages) pairs[_tableInfo.NumMessages] = ZenreTix.Data.S.Parameter(this._currentNumMessages);
					if (this._currentFromAddress != this._persistedFromAddress) pairs[_tableInfo.FromAddress] = ZenreTix.Data.S.Parameter(this._currentFromAddress);
					// Here Tags count as changed whenever the array instance differs. An equal
					// array assigned through Tags is therefore sent when the row is saved for
					// another change, although IsDirty alone would report false.
					if (this._currentTags != this._persistedTags) pairs[_tableInfo.Tags] = ZenreTix.Data.S.Parameter((object)this._currentTags);
					if (this._currentContactId != this._persistedContactId) pairs[_tableInfo.ContactId] = ZenreTix.Data.S.Parameter(this._currentContactId);
					if (this._currentLanguage != this._persistedLanguage) pairs[_tableInfo.Language] = ZenreTix.Data.S.Parameter(this._currentLanguage);
					if (this._currentSentiment != this._persistedSentiment) pairs[_tableInfo.Sentiment] = ZenreTix.Data.S.Parameter(this._currentSentiment);
					if (this._currentSentimentConfidence != this._persistedSentimentConfidence) pairs[_tableInfo.SentimentConfidence] = ZenreTix.Data.S.Parameter(this._currentSentimentConfidence);
					if (this._currentFormSubmissionId != this._persistedFormSubmissionId) pairs[_tableInfo.FormSubmissionId] = ZenreTix.Data.S.Parameter(this._currentFormSubmissionId);
					if (this._currentCreatedByWorkflowId != this._persistedCreatedByWorkflowId) pairs[_tableInfo.CreatedByWorkflowId] = ZenreTix.Data.S.Parameter(this._currentCreatedByWorkflowId);
					if (this._currentSuggestedCategoryId != this._persistedSuggestedCategoryId) pairs[_tableInfo.SuggestedCategoryId] = ZenreTix.Data.S.Parameter(this._currentSuggestedCategoryId);
					if (this._currentOrigHumanCategoryId != this._persistedOrigHumanCategoryId) pairs[_tableInfo.OrigHumanCategoryId] = ZenreTix.Data.S.Parameter(this._currentOrigHumanCategoryId);
					if (this._currentSaleId != this._persistedSaleId) pairs[_tableInfo.SaleId] = ZenreTix.Data.S.Parameter(this._currentSaleId);
					if (this._currentProjectId != this._persistedProjectId) pairs[_tableInfo.ProjectId] = ZenreTix.Data.S.Parameter(this._currentProjectId);
					if (this._currentTimeSpent != this._persistedTimeSpent) pairs[_tableInfo.TimeSpent] = ZenreTix.Data.S.Parameter(this._currentTimeSpent);
					if (this._currentTicketType != this._persistedTicketType) pairs[_tableInfo.TicketType] = ZenreTix.Data.S.Parameter(this._currentTicketType);
				}

				// The extra fields add their own pairs last, for both insert and update.
				_extraFields.AddInnerFieldValuePairs(pairs);

				// An update never contains the key pair; the key is only sent for an insert. The
				// key check before the update branch ensures the current and persisted keys agree.
				return pairs;
			}
		}

		///<summary>
		/// Property for the TicketId column
		///</summary>
		public virtual Int32 TicketId {
			// No rights check and no setter. The key only changes through the members that write
			// _currentTicketId directly: the index, SetPrimaryKey, SetRowAsNew, Reset and
			// Validate.
			get { return _currentTicketId; }
		}

		///<summary>
		/// Property for the ConnectId column
		///</summary>
		public virtual Int32 ConnectId {
			get {
				// While the row is being saved the read check is skipped, so the stored value is
				// written rather than the default a user without read right would see.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ConnectId).CanDo(EFieldRight.Read))
					return -1;
				// Returns the current, possibly unsaved value. The persisted one is only reachable
				// through GetPersistedFieldValue.
				return _currentConnectId;
			}
			set {
				// The write right is demanded only when the value actually changes, so assigning
				// the current value again succeeds without that right.
				if (_currentConnectId != value) {
					// DemandRight runs before the assignment, so when it throws the old value
					// stays and the row's dirty state is unchanged.
					_sentries.FieldRight(_tableInfo.ConnectId).DemandRight(EFieldRight.Write);
					_currentConnectId = value;
				}
			}
		}

		///<summary>
		/// Property for the Title column
		///</summary>
		public virtual String Title {
			get {
				// Without read right an empty string is returned, the same value the Title fields
				// start with.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentTitle;
			}
			set {
				// String inequality compares by value. Assigning an equal string held in another
				// instance counts as no change and needs no write right.
				if (_currentTitle != value) {
					_sentries.FieldRight(_tableInfo.Title).DemandRight(EFieldRight.Write);
					_currentTitle = value;
				}
			}
		}

		///<summary>
		/// Property for the CreatedAt column
		///</summary>
		public virtual DateTime CreatedAt {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentCreatedAt;
			}
			set {
				// DateTime inequality compares ticks only. Assigning the same instant with a
				// different DateTimeKind counts as no change, and the stored Kind is not replaced.
				if (_currentCreatedAt != value) {
					_sentries.FieldRight(_tableInfo.CreatedAt).DemandRight(EFieldRight.Write);
					_currentCreatedAt = value;
				}
			}
		}

		///<summary>
		/// Property for the LastChanged column
		///</summary>
		public virtual DateTime LastChanged {
			get {
				// Without read right DateTime.MinValue is returned, the same value a date the row
				// never set holds. The caller cannot tell hidden from empty through this getter.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.LastChanged).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentLastChanged;
			}
			set {
				if (_currentLastChanged != value) {
					_sentries.FieldRight(_tableInfo.LastChanged).DemandRight(EFieldRight.Write);
					_currentLastChanged = value;
				}
			}
		}

		///<summary>
		/// Property for the Activate column
		///</summary>
		public virtual DateTime Activate {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Activate).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentActivate;
			}
			set {
				if (_currentActivate != value) {
					_sentries.FieldRight(_tableInfo.Activate).DemandRight(EFieldRight.Write);
					_currentActivate = value;
				}
			}
		}

		///<summary>
		/// Property for the ClosedAt column
		///</summary>
		public virtual DateTime ClosedAt {
			// Read and written without any field-right check, like the Dbi columns, Origin and
			// every column from FromAddress onwards.
			get { return _currentClosedAt; }
			// With no right check the comparison only skips an assignment that would store an
			// equal value; the result is the same either way.
			set {
				if (_currentClosedAt != value) {
					_currentClosedAt = value;
				}
			}
		}

		///<summary>
		/// Property for the CreatedBy column
		///</summary>
		public virtual Int32 CreatedBy {
			get {
				// The fallback 1 equals the field's initial value, so a hidden CreatedBy reads the
				// same as one never set.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read))
					return 1;
				return _currentCreatedBy;
			}
			set {
				if (_currentCreatedBy != value) {
					_sentries.FieldRight(_tableInfo.CreatedBy).DemandRight(EFieldRight.Write);
					_currentCreatedBy = value;
				}
			}
		}

		///<summary>
		/// Property for the Author column
		///</summary>
		public virtual String Author {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Author).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentAuthor;
			}
			set {
				if (_currentAuthor != value) {
					_sentries.FieldRight(_tableInfo.Author).DemandRight(EFieldRight.Write);
					_currentAuthor = value;
				}
			}
		}

		///<summary>
		/// Property for the OwnedBy column
		///</summary>
		public virtual Int32 OwnedBy {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.OwnedBy).CanDo(EFieldRight.Read))
					return 1;
				return _currentOwnedBy;
			}
			set {
				if (_currentOwnedBy != value) {
					// The write right is checked under the rights cached before the change. They
					// are cleared only after the new owner is stored, so the next FieldRight call
					// starts from an empty cache.
					_sentries.FieldRight(_tableInfo.OwnedBy).DemandRight(EFieldRight.Write);
					_currentOwnedBy = value;
					// Rights on this row depend on the owner, so the cached rights are cleared and
					// worked out again on next use.
					_sentries.ClearRights();
				}
			}
		}

		///<summary>
		/// Property for the Category column
		///</summary>
		public virtual Int32 Category {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Category).CanDo(EFieldRight.Read))
					return -1;
				return _currentCategory;
			}
			set {
				if (_currentCategory != value) {
					// If DemandRight throws, neither the category nor the cached rights change,
					// because both steps come after the demand.
					_sentries.FieldRight(_tableInfo.Category).DemandRight(EFieldRight.Write);
					_currentCategory = value;
					// Rights depend on the category, so the cached rights are cleared after a
					// change.
					_sentries.ClearRights();
				}
			}
		}

		///<summary>
		/// Property for the OrigCategory column
		///</summary>
		public virtual Int32 OrigCategory {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.OrigCategory).CanDo(EFieldRight.Read))
					return 0;
				return _currentOrigCategory;
			}
			set {
				if (_currentOrigCategory != value) {
					_sentries.FieldRight(_tableInfo.OrigCategory).DemandRight(EFieldRight.Write);
					_currentOrigCategory = value;
					// Clears cached rights as well, like Category and OwnedBy.
					_sentries.ClearRights();
				}
			}
		}

		///<summary>
		/// Property for the Slevel column
		///</summary>
		public virtual global::ZenreTix.Data.TicketSecurityLevel Slevel {
			get {
				// The fallback is the same cast value the Slevel fields are initialised with.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Slevel).CanDo(EFieldRight.Read))
					return (global::ZenreTix.Data.TicketSecurityLevel)0;
				return _currentSlevel;
			}
			set {
				// Enums are compared by their underlying number, so any cast number, named member
				// or not, passes this test and can be stored.
				if (_currentSlevel != value) {
					_sentries.FieldRight(_tableInfo.Slevel).DemandRight(EFieldRight.Write);
					_currentSlevel = value;
				}
			}
		}

		///<summary>
		/// Property for the Status column
		///</summary>
		public virtual global::ZenreTix.Data.TicketBaseStatus Status {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read))
					return (global::ZenreTix.Data.TicketBaseStatus)1;
				return _currentStatus;
			}
			set {
				if (_currentStatus != value) {
					_sentries.FieldRight(_tableInfo.Status).DemandRight(EFieldRight.Write);
					_currentStatus = value;
				}
			}
		}

		///<summary>
		/// Property for the TicketStatus column
		///</summary>
		public virtual Int32 TicketStatus {
			// TicketStatus is an Int32 column separate from the enum Status. The two are read,
			// written, checked and saved independently here.
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.TicketStatus).CanDo(EFieldRight.Read))
					return -1;
				return _currentTicketStatus;
			}
			set {
				if (_currentTicketStatus != value) {
					_sentries.FieldRight(_tableInfo.TicketStatus).DemandRight(EFieldRight.Write);
					_currentTicketStatus = value;
				}
			}
		}

		///<summary>
		/// Property for the CustId column
		///</summary>
		public virtual Int32 CustId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.CustId).CanDo(EFieldRight.Read))
					return -1;
				return _currentCustId;
			}
			set {
				if (_currentCustId != value) {
					_sentries.FieldRight(_tableInfo.CustId).DemandRight(EFieldRight.Write);
					_currentCustId = value;
				}
			}
		}

		///<summary>
		/// Property for the Priority column
		///</summary>
		public virtual Int32 Priority {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Priority).CanDo(EFieldRight.Read))
					return -1;
				return _currentPriority;
			}
			set {
				if (_currentPriority != value) {
					_sentries.FieldRight(_tableInfo.Priority).DemandRight(EFieldRight.Write);
					_currentPriority = value;
				}
			}
		}

		///<summary>
		/// Property for the OrigPriority column
		///</summary>
		public virtual Int32 OrigPriority {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.OrigPriority).CanDo(EFieldRight.Read))
					return 0;
				return _currentOrigPriority;
			}
			set {
				if (_currentOrigPriority != value) {
					_sentries.FieldRight(_tableInfo.OrigPriority).DemandRight(EFieldRight.Write);
					_currentOrigPriority = value;
				}
			}
		}

		///<summary>
		/// Property for the AlertLevel column
		///</summary>
		public virtual Int16 AlertLevel {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.AlertLevel).CanDo(EFieldRight.Read))
					return (Int16)1;
				return _currentAlertLevel;
			}
			set {
				if (_currentAlertLevel != value) {
					_sentries.FieldRight(_tableInfo.AlertLevel).DemandRight(EFieldRight.Write);
					_currentAlertLevel = value;
				}
			}
		}

		///<summary>
		/// Property for the AlertTimeout column
		///</summary>
		public virtual DateTime AlertTimeout {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.AlertTimeout).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentAlertTimeout;
			}
			set {
				if (_currentAlertTimeout != value) {
					_sentries.FieldRight(_tableInfo.AlertTimeout).DemandRight(EFieldRight.Write);
					_currentAlertTimeout = value;
				}
			}
		}

		///<summary>
		/// Property for the AlertStop column
		///</summary>
		public virtual Int32 AlertStop {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.AlertStop).CanDo(EFieldRight.Read))
					return -1;
				return _currentAlertStop;
			}
			set {
				if (_currentAlertStop != value) {
					_sentries.FieldRight(_tableInfo.AlertStop).DemandRight(EFieldRight.Write);
					_currentAlertStop = value;
				}
			}
		}

		///<summary>
		/// Property for the ReadByOwner column
		///</summary>
		public virtual DateTime ReadByOwner {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ReadByOwner).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentReadByOwner;
			}
			set {
				if (_currentReadByOwner != value) {
					_sentries.FieldRight(_tableInfo.ReadByOwner).DemandRight(EFieldRight.Write);
					_currentReadByOwner = value;
				}
			}
		}

		///<summary>
		/// Property for the FirstReadByOwner column
		///</summary>
		public virtual DateTime FirstReadByOwner {
			get {
				// FirstReadByOwner has its own field right, separate from ReadByOwner's, so a user
				// may see one of the two timestamps and not the other.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.FirstReadByOwner).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentFirstReadByOwner;
			}
			set {
				if (_currentFirstReadByOwner != value) {
					_sentries.FieldRight(_tableInfo.FirstReadByOwner).DemandRight(EFieldRight.Write);
					_currentFirstReadByOwner = value;
				}
			}
		}

		///<summary>
		/// Property for the FirstReadByUser column
		///</summary>
		public virtual DateTime FirstReadByUser {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.FirstReadByUser).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentFirstReadByUser;
			}
			set {
				if (_currentFirstReadByUser != value) {
					_sentries.FieldRight(_tableInfo.FirstReadByUser).DemandRight(EFieldRight.Write);
					_currentFirstReadByUser = value;
				}
			}
		}

		///<summary>
		/// Property for the ReadByCustomer column
		///</summary>
		public virtual DateTime ReadByCustomer {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ReadByCustomer).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentReadByCustomer;
			}
			set {
				if (_currentReadByCustomer != value) {
					_sentries.FieldRight(_tableInfo.ReadByCustomer).DemandRight(EFieldRight.Write);
					_currentReadByCustomer = value;
				}
			}
		}

		///<summary>
		/// Property for the FilterId column
		///</summary>
		public virtual Int32 FilterId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.FilterId).CanDo(EFieldRight.Read))
					return -1;
				return _currentFilterId;
			}
			set {
				if (_currentFilterId != value) {
					_sentries.FieldRight(_tableInfo.FilterId).DemandRight(EFieldRight.Write);
					_currentFilterId = value;
				}
			}
		}

		///<summary>
		/// Property for the DisplayFilter column
		///</summary>
		public virtual String DisplayFilter {
			get {
				// DisplayFilter is one of the text columns ToString lists. ToString reads the
				// backing field rather than this getter.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.DisplayFilter).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentDisplayFilter;
			}
			set {
				if (_currentDisplayFilter != value) {
					_sentries.FieldRight(_tableInfo.DisplayFilter).DemandRight(EFieldRight.Write);
					_currentDisplayFilter = value;
				}
			}
		}

		///<summary>
		/// Property for the RepliedAt column
		///</summary>
		public virtual DateTime RepliedAt {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RepliedAt).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentRepliedAt;
			}
			set {
				if (_currentRepliedAt != value) {
					_sentries.FieldRight(_tableInfo.RepliedAt).DemandRight(EFieldRight.Write);
					_currentRepliedAt = value;
				}
			}
		}

		///<summary>
		/// Property for the TimeToReply column
		///</summary>
		public virtual Int32 TimeToReply {
			get {
				// TimeToReply and RealTimeToReply are separate columns with separate rights;
				// nothing here derives one from the other.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.TimeToReply).CanDo(EFieldRight.Read))
					return 0;
				return _currentTimeToReply;
			}
			set {
				if (_currentTimeToReply != value) {
					_sentries.FieldRight(_tableInfo.TimeToReply).DemandRight(EFieldRight.Write);
					_currentTimeToReply = value;
				}
			}
		}

		///<summary>
		/// Property for the TimeToClose column
		///</summary>
		public virtual Int32 TimeToClose {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.TimeToClose).CanDo(EFieldRight.Read))
					return 0;
				return _currentTimeToClose;
			}
			set {
				if (_currentTimeToClose != value) {
					_sentries.FieldRight(_tableInfo.TimeToClose).DemandRight(EFieldRight.Write);
					_currentTimeToClose = value;
				}
			}
		}

		///<summary>
		/// Property for the RealTimeToReply column
		///</summary>
		public virtual Int32 RealTimeToReply {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RealTimeToReply).CanDo(EFieldRight.Read))
					return 0;
				return _currentRealTimeToReply;
			}
			set {
				if (_currentRealTimeToReply != value) {
					_sentries.FieldRight(_tableInfo.RealTimeToReply).DemandRight(EFieldRight.Write);
					_currentRealTimeToReply = value;
				}
			}
		}

		///<summary>
		/// Property for the RealTimeToClose column
		///</summary>
		public virtual Int32 RealTimeToClose {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RealTimeToClose).CanDo(EFieldRight.Read))
					return 0;
				return _currentRealTimeToClose;
			}
			set {
				if (_currentRealTimeToClose != value) {
					_sentries.FieldRight(_tableInfo.RealTimeToClose).DemandRight(EFieldRight.Write);
					_currentRealTimeToClose = value;
				}
			}
		}

		///<summary>
		/// Property for the ReadStatus column
		///</summary>
		public virtual global::ZenreTix.Data.TicketReadStatus ReadStatus {
			get {
				// The fallback equals the initial value of both ReadStatus fields, so a hidden
				// value matches the value of an unloaded row.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ReadStatus).CanDo(EFieldRight.Read))
					return (global::ZenreTix.Data.TicketReadStatus)3;
				return _currentReadStatus;
			}
			set {
				if (_currentReadStatus != value) {
					_sentries.FieldRight(_tableInfo.ReadStatus).DemandRight(EFieldRight.Write);
					_currentReadStatus = value;
				}
			}
		}

		///<summary>
		/// Property for the HasAttachment column
		///</summary>
		public virtual Int16 HasAttachment {
			get {
				// HasAttachment is an Int16, not a bool. A hidden value reads 0, the same as on a
				// new row.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.HasAttachment).CanDo(EFieldRight.Read))
					return 0;
				return _currentHasAttachment;
			}
			set {
				if (_currentHasAttachment != value) {
					_sentries.FieldRight(_tableInfo.HasAttachment).DemandRight(EFieldRight.Write);
					_currentHasAttachment = value;
				}
			}
		}

		///<summary>
		/// Property for the Deadline column
		///</summary>
		public virtual DateTime Deadline {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Deadline).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentDeadline;
			}
			set {
				if (_currentDeadline != value) {
					_sentries.FieldRight(_tableInfo.Deadline).DemandRight(EFieldRight.Write);
					_currentDeadline = value;
				}
			}
		}

		///<summary>
		/// Property for the FilterAddress column
		///</summary>
		public virtual String FilterAddress {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.FilterAddress).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentFilterAddress;
			}
			set {
				if (_currentFilterAddress != value) {
					_sentries.FieldRight(_tableInfo.FilterAddress).DemandRight(EFieldRight.Write);
					_currentFilterAddress = value;
				}
			}
		}

		///<summary>
		/// Property for the DbiAgentId column
		///</summary>
		public virtual Int32 DbiAgentId {
			// No IsSaving check is needed here, because this getter never swaps in a fallback
			// value.
			get { return _currentDbiAgentId; }
			set {
				if (_currentDbiAgentId != value) {
					_currentDbiAgentId = value;
				}
			}
		}

		///<summary>
		/// Property for the DbiKey column
		///</summary>
		public virtual String DbiKey {
			get { return _currentDbiKey; }
			set {
				if (_currentDbiKey != value) {
					_currentDbiKey = value;
				}
			}
		}

		///<summary>
		/// Property for the DbiLastSyncronized column
		///</summary>
		public virtual DateTime DbiLastSyncronized {
			get { return _currentDbiLastSyncronized; }
			set {
				if (_currentDbiLastSyncronized != value) {
					_currentDbiLastSyncronized = value;
				}
			}
		}

		///<summary>
		/// Property for the DbiLastModified column
		///</summary>
		public virtual DateTime DbiLastModified {
			get { return _currentDbiLastModified; }
			set {
				if (_currentDbiLastModified != value) {
					_currentDbiLastModified = value;
				}
			}
		}

		///<summary>
		/// Property for the Origin column
		///</summary>
		public global::ZenreTix.Data.TicketOrigin Origin {
			// Unlike the other column properties this one is not virtual, so a subclass cannot
			// override how Origin is read or written.
			get { return _currentOrigin; }
			set {
				if (_currentOrigin != value) {
					_currentOrigin = value;
				}
			}
		}

		///<summary>
		/// Property for the TimeSpentInternally column
		///</summary>
		public virtual Int32 TimeSpentInternally {
			get {
				// The internal, external and queue durations and their Real counterparts are six
				// independent columns; none is computed from another here.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.TimeSpentInternally).CanDo(EFieldRight.Read))
					return 0;
				return _currentTimeSpentInternally;
			}
			set {
				if (_currentTimeSpentInternally != value) {
					_sentries.FieldRight(_tableInfo.TimeSpentInternally).DemandRight(EFieldRight.Write);
					_currentTimeSpentInternally = value;
				}
			}
		}

		///<summary>
		/// Property for the TimeSpentExternally column
		///</summary>
		public virtual Int32 TimeSpentExternally {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.TimeSpentExternally).CanDo(EFieldRight.Read))
					return 0;
				return _currentTimeSpentExternally;
			}
			set {
				if (_currentTimeSpentExternally != value) {
					_sentries.FieldRight(_tableInfo.TimeSpentExternally).DemandRight(EFieldRight.Write);
					_currentTimeSpentExternally = value;
				}
			}
		}

		///<summary>
		/// Property for the TimeSpentQueue column
		///</summary>
		public virtual Int32 TimeSpentQueue {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.TimeSpentQueue).CanDo(EFieldRight.Read))
					return 0;
				return _currentTimeSpentQueue;
			}
			set {
				if (_currentTimeSpentQueue != value) {
					_sentries.FieldRight(_tableInfo.TimeSpentQueue).DemandRight(EFieldRight.Write);
					_currentTimeSpentQueue = value;
				}
			}
		}

		///<summary>
		/// Property for the RealTimeSpentInternally column
		///</summary>
		public virtual Int32 RealTimeSpentInternally {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RealTimeSpentInternally).CanDo(EFieldRight.Read))
					return 0;
				return _currentRealTimeSpentInternally;
			}
			set {
				if (_currentRealTimeSpentInternally != value) {
					_sentries.FieldRight(_tableInfo.RealTimeSpentInternally).DemandRight(EFieldRight.Write);
					_currentRealTimeSpentInternally = value;
				}
			}
		}

		///<summary>
		/// Property for the RealTimeSpentExternally column
		///</summary>
		public virtual Int32 RealTimeSpentExternally {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RealTimeSpentExternally).CanDo(EFieldRight.Read))
					return 0;
				return _currentRealTimeSpentExternally;
			}
			set {
				if (_currentRealTimeSpentExternally != value) {
					_sentries.FieldRight(_tableInfo.RealTimeSpentExternally).DemandRight(EFieldRight.Write);
					_currentRealTimeSpentExternally = value;
				}
			}
		}

		///<summary>
		/// Property for the RealTimeSpentQueue column
		///</summary>
		public virtual Int32 RealTimeSpentQueue {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RealTimeSpentQueue).CanDo(EFieldRight.Read))
					return 0;
				return _currentRealTimeSpentQueue;
			}
			set {
				if (_currentRealTimeSpentQueue != value) {
					_sentries.FieldRight(_tableInfo.RealTimeSpentQueue).DemandRight(EFieldRight.Write);
					_currentRealTimeSpentQueue = value;
				}
			}
		}

		///<summary>
		/// Property for the TimeSpentCalculated column
		///</summary>
		public virtual DateTime TimeSpentCalculated {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.TimeSpentCalculated).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentTimeSpentCalculated;
			}
			set {
				if (_currentTimeSpentCalculated != value) {
					_sentries.FieldRight(_tableInfo.TimeSpentCalculated).DemandRight(EFieldRight.Write);
					_currentTimeSpentCalculated = value;
				}
			}
		}

		///<summary>
		/// Property for the NumReplies column
		///</summary>
		public virtual Int32 NumReplies {
			get {
				// NumReplies and NumMessages only hold what is assigned or loaded; nothing here
				// counts replies or messages.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.NumReplies).CanDo(EFieldRight.Read))
					return 0;
				return _currentNumReplies;
			}
			set {
				if (_currentNumReplies != value) {
					_sentries.FieldRight(_tableInfo.NumReplies).DemandRight(EFieldRight.Write);
					_currentNumReplies = value;
				}
			}
		}

		///<summary>
		/// Property for the NumMessages column
		///</summary>
		public virtual Int32 NumMessages {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.NumMessages).CanDo(EFieldRight.Read))
					return 0;
				return _currentNumMessages;
			}
			set {
				if (_currentNumMessages != value) {
					_sentries.FieldRight(_tableInfo.NumMessages).DemandRight(EFieldRight.Write);
					_currentNumMessages = value;
				}
			}
		}

		///<summary>
		/// Property for the FromAddress column
		///</summary>
		public virtual String FromAddress {
			get { return _currentFromAddress; }
			set {
				if (_currentFromAddress != value) {
					_currentFromAddress = value;
				}
			}
		}

		///<summary>
		/// Property for the Tags column
		///</summary>
		public virtual Int32[] Tags {
			// The array is returned without copying. After a load, Reset makes current and
			// persisted share one array, so editing its elements in place changes both sides and
			// leaves the row clean.
			get { return _currentTags; }
			set {
				// Compares array references, so assigning a new array with the same content still
				// replaces the stored array. IsDirty compares by content instead.
				if (_currentTags != value) {
					_currentTags = value;
				}
			}
		}

		///<summary>
		/// Property for the ContactId column
		///</summary>
		public virtual Int32 ContactId {
			// Zero is both the starting value and the fallback GetPersistedFieldValue returns when
			// ContactId is hidden.
			get { return _currentContactId; }
			set {
				if (_currentContactId != value) {
					_currentContactId = value;
				}
			}
		}

		///<summary>
		/// Property for the Language column
		///</summary>
		public virtual String Language {
			get { return _currentLanguage; }
			set {
				if (_currentLanguage != value) {
					_currentLanguage = value;
				}
			}
		}

		///<summary>
		/// Property for the Sentiment column
		///</summary>
		public virtual Int32 Sentiment {
			get { return _currentSentiment; }
			set {
				if (_currentSentiment != value) {
					_currentSentiment = value;
				}
			}
		}

		///<summary>
		/// Property for the SentimentConfidence column
		///</summary>
		public virtual Int32 SentimentConfidence {
			get { return _currentSentimentConfidence; }
			set {
				if (_currentSentimentConfidence != value) {
					_currentSentimentConfidence = value;
				}
			}
		}

		///<summary>
		/// Property for the FormSubmissionId column
		///</summary>
		public virtual Int32 FormSubmissionId {
			get { return _currentFormSubmissionId; }
			set {
				if (_currentFormSubmissionId != value) {
					_currentFormSubmissionId = value;
				}
			}
		}

		///<summary>
		/// Property for the CreatedByWorkflowId column
		///</summary>
		public virtual Int32 CreatedByWorkflowId {
			get { return _currentCreatedByWorkflowId; }
			set {
				if (_currentCreatedByWorkflowId != value) {
					_currentCreatedByWorkflowId = value;
				}
			}
		}

		///<summary>
		/// Property for the SuggestedCategoryId column
		///</summary>
		public virtual Int32 SuggestedCategoryId {
			get { return _currentSuggestedCategoryId; }
			set {
				if (_currentSuggestedCategoryId != value) {
					_currentSuggestedCategoryId = value;
				}
			}
		}

		///<summary>
		/// Property for the OrigHumanCategoryId column
		///</summary>
		public virtual Int32 OrigHumanCategoryId {
			get { return _currentOrigHumanCategoryId; }
			set {
				if (_currentOrigHumanCategoryId != value) {
					_currentOrigHumanCategoryId = value;
				}
			}
		}

		///<summary>
		/// Property for the SaleId column
		///</summary>
		public virtual Int32 SaleId {
			get { return _currentSaleId; }
			set {
				if (_currentSaleId != value) {
					_currentSaleId = value;
				}
			}
		}

		///<summary>
		/// Property for the ProjectId column
		///</summary>
		public virtual Int32 ProjectId {
			get { return _currentProjectId; }
			set {
				if (_currentProjectId != value) {
					_currentProjectId = value;
				}
			}
		}

		///<summary>
		/// Property for extra field TimeSpent
		///</summary>
		public virtual Int32 TimeSpent {
			// TimeSpent has its own pair of fields, is compared in IsDirty and is sent by
			// InnerFieldValuePairs like any fixed column, without going through the extra-fields
			// helper.
			get { return _currentTimeSpent; }
			set {
				if (_currentTimeSpent != value) {
					_currentTimeSpent = value;
				}
			}
		}

		///<summary>
		/// Property for extra field TicketType
		///</summary>
		public virtual Int32 TicketType {
			// Both fields start at 1, so a new row has TicketType 1 and stays clean until another
			// value is assigned.
			get { return _currentTicketType; }
			set {
				if (_currentTicketType != value) {
					_currentTicketType = value;
				}
			}
		}

		///<summary>
		/// Resets any unsaved changes
		///</summary>
		protected override void Reset() {
			// Writes the backing fields directly, so no rights are checked. For example, after
			// SetRowAsNew the persisted key is 0, so this sets the current key from -1 to 0; the
			// row stays new but the key no longer counts as changed.
			this._currentTicketId = _persistedTicketId;
			this._currentConnectId = _persistedConnectId;
			this._currentTitle = _persistedTitle;
			this._currentCreatedAt = _persistedCreatedAt;
			this._currentLastChanged = _persistedLastChanged;
			this._currentActivate = _persistedActivate;
			this._currentClosedAt = _persistedClosedAt;
			this._currentCreatedBy = _persistedCreatedBy;
			this._currentAuthor = _persistedAuthor;
			this._currentOwnedBy = _persistedOwnedBy;
			this._currentCategory = _persistedCategory;
			this._currentOrigCategory = _persistedOrigCategory;
			this._currentSlevel = _persistedSlevel;
			this._currentStatus = _persistedStatus;
			this._currentTicketStatus = _persistedTicketStatus;
			this._currentCustId = _persistedCustId;
			this._currentPriority = _persistedPriority;
			this._currentOrigPriority = _persistedOrigPriority;
			this._currentAlertLevel = _persistedAlertLevel;
			this._currentAlertTimeout = _persistedAlertTimeout;
			this._currentAlertStop = _persistedAlertStop;
			this._currentReadByOwner = _persistedReadByOwner;
			this._currentFirstReadByOwner = _persistedFirstReadByOwner;
			this._currentFirstReadByUser = _persistedFirstReadByUser;
			this._currentReadByCustomer = _persistedReadByCustomer;
			this._currentFilterId = _persistedFilterId;
			this._currentDisplayFilter = _persistedDisplayFilter;
			this._currentRepliedAt = _persistedRepliedAt;
			this._currentTimeToReply = _persistedTimeToReply;
			this._currentTimeToClose = _persistedTimeToClose;
			this._currentRealTimeToReply = _persistedRealTimeToReply;
			this._currentRealTimeToClose = _persistedRealTimeToClose;
			this._currentReadStatus = _persistedReadStatus;
			this._currentHasAttachment = _persistedHasAttachment;
			this._currentDeadline = _persistedDeadline;
			this._currentFilterAddress = _persistedFilterAddress;
			this._currentDbiAgentId = _persistedDbiAgentId;
			this._currentDbiKey = _persistedDbiKey;
			this._currentDbiLastSyncronized = _persistedDbiLastSyncronized;
			this._currentDbiLastModified = _persistedDbiLastModified;
			this._currentOrigin = _persistedOrigin;
			this._currentTimeSpentInternally = _persistedTimeSpentInternally;
			this._currentTimeSpentExternally = _persistedTimeSpentExternally;
			this._currentTimeSpentQueue = _persistedTimeSpentQueue;
			this._currentRealTimeSpentInternally = _persistedRealTimeSpentInternally;
			this._currentRealTimeSpentExternally = _persistedRealTimeSpentExternally;
			this._currentRealTimeSpentQueue = _persistedRealTimeSpentQueue;
			this._currentTimeSpentCalculated = _persistedTimeSpentCalculated;
			this._currentNumReplies = _persistedNumReplies;
			this._currentNumMessages = _persistedNumMessages;
			this._currentFromAddress = _persistedFromAddress;
			// After this the current and persisted Tags are the same array instance.
			this._currentTags = _persistedTags;
			this._currentContactId = _persistedContactId;
			this._currentLanguage = _persistedLanguage;
			this._currentSentiment = _persistedSentiment;
			this._currentSentimentConfidence = _persistedSentimentConfidence;
			this._currentFormSubmissionId = _persistedFormSubmissionId;
			this._currentCreatedByWorkflowId = _persistedCreatedByWorkflowId;
			this._currentSuggestedCategoryId = _persistedSuggestedCategoryId;
			this._currentOrigHumanCategoryId = _persistedOrigHumanCategoryId;
			this._currentSaleId = _persistedSaleId;
			this._currentProjectId = _persistedProjectId;
			this._currentTimeSpent = _persistedTimeSpent;
			this._currentTicketType = _persistedTicketType;
			// Called last, so the fixed columns are already restored when the helper resets its
			// own columns.
			this._extraFields.Reset();
		}

		///<summary>
		/// This method is called as the last step when a row is fetched from the database
		///</summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
			// The table info is replaced with the one the reader was built for, so later field
			// lookups use the same instance that GetPersistedFieldValue compares against.
			_tableInfo = (TicketTableInfo)tableInfo;
			// Each cast needs the reader to give a value of exactly that boxed type. A null or a
			// differently typed column throws here.
			_persistedTicketId = (Int32)reader[_tableInfo.TicketId];
			// Every column is read in a fixed order, and the key is read first. A cast failure
			// part-way leaves the earlier persisted fields updated and the later ones unchanged.
			_persistedConnectId = (Int32)reader[_tableInfo.ConnectId];
			_persistedTitle = (String)reader[_tableInfo.Title];
			_persistedCreatedAt = (DateTime)reader[_tableInfo.CreatedAt];
			_persistedLastChanged = (DateTime)reader[_tableInfo.LastChanged];
			_persistedActivate = (DateTime)reader[_tableInfo.Activate];
			_persistedClosedAt = (DateTime)reader[_tableInfo.ClosedAt];
			_persistedCreatedBy = (Int32)reader[_tableInfo.CreatedBy];
			_persistedAuthor = (String)reader[_tableInfo.Author];
			_persistedOwnedBy = (Int32)reader[_tableInfo.OwnedBy];
			_persistedCategory = (Int32)reader[_tableInfo.Category];
			_persistedOrigCategory = (Int32)reader[_tableInfo.OrigCategory];
			// The value is unboxed as short first. A boxed Int16 cannot be unboxed straight to an
			// enum with a different underlying type.
			_persistedSlevel = (TicketSecurityLevel)(short)reader[_tableInfo.Slevel];
			// Status is one of the four enum columns, with Slevel, ReadStatus and Origin. All four
			// are unboxed through short here and cast to Int16 when saved.
			_persistedStatus = (TicketBaseStatus)(short)reader[_tableInfo.Status];
			_persistedTicketStatus = (Int32)reader[_tableInfo.TicketStatus];
			_persistedCustId = (Int32)reader[_tableInfo.CustId];
			_persistedPriority = (Int32)reader[_tableInfo.Priority];
			_persistedOrigPriority = (Int32)reader[_tableInfo.OrigPriority];
			// AlertLevel and HasAttachment are unboxed straight to Int16, because their fields are
			// Int16 and need no enum conversion.
			_persistedAlertLevel = (Int16)reader[_tableInfo.AlertLevel];
			_persistedAlertTimeout = (DateTime)reader[_tableInfo.AlertTimeout];
			_persistedAlertStop = (Int32)reader[_tableInfo.AlertStop];
			_persistedReadByOwner = (DateTime)reader[_tableInfo.ReadByOwner];
			_persistedFirstReadByOwner = (DateTime)reader[_tableInfo.FirstReadByOwner];
			_persistedFirstReadByUser = (DateTime)reader[_tableInfo.FirstReadByUser];
			_persistedReadByCustomer = (DateTime)reader[_tableInfo.ReadByCustomer];
			_persistedFilterId = (Int32)reader[_tableInfo.FilterId];
			_persistedDisplayFilter = (String)reader[_tableInfo.DisplayFilter];
			_persistedRepliedAt = (DateTime)reader[_tableInfo.RepliedAt];
			_persistedTimeToReply = (Int32)reader[_tableInfo.TimeToReply];
			_persistedTimeToClose = (Int32)reader[_tableInfo.TimeToClose];
			_persistedRealTimeToReply = (Int32)reader[_tableInfo.RealTimeToReply];
			_persistedRealTimeToClose = (Int32)reader[_tableInfo.RealTimeToClose];
			_persistedReadStatus = (TicketReadStatus)(short)reader[_tableInfo.ReadStatus];
			_persistedHasAttachment = (Int16)reader[_tableInfo.HasAttachment];
			_persistedDeadline = (DateTime)reader[_tableInfo.Deadline];
			_persistedFilterAddress = (String)reader[_tableInfo.FilterAddress];
			_persistedDbiAgentId = (Int32)reader[_tableInfo.DbiAgentId];
			_persistedDbiKey = (String)reader[_tableInfo.DbiKey];
			_persistedDbiLastSyncronized = (DateTime)reader[_tableInfo.DbiLastSyncronized];
			_persistedDbiLastModified = (DateTime)reader[_tableInfo.DbiLastModified];
			_persistedOrigin = (TicketOrigin)(short)reader[_tableInfo.Origin];
			_persistedTimeSpentInternally = (Int32)reader[_tableInfo.TimeSpentInternally];
			_persistedTimeSpentExternally = (Int32)reader[_tableInfo.TimeSpentExternally];
			_persistedTimeSpentQueue = (Int32)reader[_tableInfo.TimeSpentQueue];
			_persistedRealTimeSpentInternally = (Int32)reader[_tableInfo.RealTimeSpentInternally];
			_persistedRealTimeSpentExternally = (Int32)reader[_tableInfo.RealTimeSpentExternally];
			_persistedRealTimeSpentQueue = (Int32)reader[_tableInfo.RealTimeSpentQueue];
			_persistedTimeSpentCalculated = (DateTime)reader[_tableInfo.TimeSpentCalculated];
			_persistedNumReplies = (Int32)reader[_tableInfo.NumReplies];
			_persistedNumMessages = (Int32)reader[_tableInfo.NumMessages];
			_persistedFromAddress = (String)reader[_tableInfo.FromAddress];
			// The reader must deliver an Int32[] here. The array is kept as it is, and Reset then
			// shares it with the current side.
			_persistedTags = (Int32[])reader[_tableInfo.Tags];
			_persistedContactId = (Int32)reader[_tableInfo.ContactId];
			_persistedLanguage = (String)reader[_tableInfo.Language];
			_persistedSentiment = (Int32)reader[_tableInfo.Sentiment];
			_persistedSentimentConfidence = (Int32)reader[_tableInfo.SentimentConfidence];
			_persistedFormSubmissionId = (Int32)reader[_tableInfo.FormSubmissionId];
			_persistedCreatedByWorkflowId = (Int32)reader[_tableInfo.CreatedByWorkflowId];
			_persistedSuggestedCategoryId = (Int32)reader[_tableInfo.SuggestedCategoryId];
			_persistedOrigHumanCategoryId = (Int32)reader[_tableInfo.OrigHumanCategoryId];
			_persistedSaleId = (Int32)reader[_tableInfo.SaleId];
			_persistedProjectId = (Int32)reader[_tableInfo.ProjectId];
			_persistedTimeSpent = (Int32)reader[_tableInfo.TimeSpent];
			_persistedTicketType = (Int32)reader[_tableInfo.TicketType];
			// The extra fields load from the same reader and table info before Reset runs, and
			// Reset then also calls the helper's Reset.
			_extraFields.OnLoad(reader, tableInfo);
			// Copies the freshly loaded values into the current ones, so a just-loaded row is not
			// dirty.
			Reset();
		}

		///<summary>
		/// Sets the value of the primary key for new rows after they have been inserted
		///</summary>
		protected override void SetPrimaryKey(Int32 primaryKey) {
			// Sets only the current key after an insert. OnSavedAsync then copies it into the
			// persisted key, and from that point IsNew is false.
			_currentTicketId = primaryKey;
		}

		///<summary>
		/// Called before saving
		///</summary>
		protected override async Task OnSaveAsync(BatchSave batchSave) {
			// Only awaits the base implementation; no ticket-specific step runs before a save.
			await base.OnSaveAsync(batchSave);
		}

		///<summary>
		/// Called after a row has been saved
		///</summary>
		protected override async Task OnSavedAsync(Boolean bSucceeded) {
			// After a failed save, or a save that was neither an insert nor an update, the
			// persisted values stay as they were, so pending changes remain dirty.
			if (bSucceeded) {
				// For example, after a successful insert in which SetPrimaryKey stored 42, the
				// persisted key becomes 42, IsNew turns false and IsDirty false, unless the extra
				// fields still report changes.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate) {
					// Copying current into persisted marks every column as saved. Tags share the
					// same array reference afterwards.
					_persistedTicketId = _currentTicketId;
					_persistedConnectId = _currentConnectId;
					_persistedTitle = _currentTitle;
					_persistedCreatedAt = _currentCreatedAt;
					_persistedLastChanged = _currentLastChanged;
					_persistedActivate = _currentActivate;
					_persistedClosedAt = _currentClosedAt;
					_persistedCreatedBy = _currentCreatedBy;
					_persistedAuthor = _currentAuthor;
					_persistedOwnedBy = _currentOwnedBy;
					_persistedCategory = _currentCategory;
					_persistedOrigCategory = _currentOrigCategory;
					_persistedSlevel = _currentSlevel;
					_persistedStatus = _currentStatus;
					_persistedTicketStatus = _currentTicketStatus;
					_persistedCustId = _currentCustId;
					_persistedPriority = _currentPriority;
					_persistedOrigPriority = _currentOrigPriority;
					_persistedAlertLevel = _currentAlertLevel;
					_persistedAlertTimeout = _currentAlertTimeout;
					_persistedAlertStop = _currentAlertStop;
					_persistedReadByOwner = _currentReadByOwner;
					_persistedFirstReadByOwner = _currentFirstReadByOwner;
					_persistedFirstReadByUser = _currentFirstReadByUser;
					_persistedReadByCustomer = _currentReadByCustomer;
					_persistedFilterId = _currentFilterId;
					_persistedDisplayFilter = _currentDisplayFilter;
					_persistedRepliedAt = _currentRepliedAt;
					_persistedTimeToReply = _currentTimeToReply;
					_persistedTimeToClose = _currentTimeToClose;
					_persistedRealTimeToReply = _currentRealTimeToReply;
					_persistedRealTimeToClose = _currentRealTimeToClose;
					_persistedReadStatus = _currentReadStatus;
					_persistedHasAttachment = _currentHasAttachment;
					_persistedDeadline = _currentDeadline;
					_persistedFilterAddress = _currentFilterAddress;
					_persistedDbiAgentId = _currentDbiAgentId;
					_persistedDbiKey = _currentDbiKey;
					_persistedDbiLastSyncronized = _currentDbiLastSyncronized;
					_persistedDbiLastModified = _currentDbiLastModified;
					_persistedOrigin = _currentOrigin;
					_persistedTimeSpentInternally = _currentTimeSpentInternally;
					_persistedTimeSpentExternally = _currentTimeSpentExternally;
					_persistedTimeSpentQueue = _currentTimeSpentQueue;
					_persistedRealTimeSpentInternally = _currentRealTimeSpentInternally;
					_persistedRealTimeSpentExternally = _currentRealTimeSpentExternally;
					_persistedRealTimeSpentQueue = _currentRealTimeSpentQueue;
					_persistedTimeSpentCalculated = _currentTimeSpentCalculated;
					_persistedNumReplies = _currentNumReplies;
					_persistedNumMessages = _currentNumMessages;
					_persistedFromAddress = _currentFromAddress;
					_persistedTags = _currentTags;
					_persistedContactId = _currentContactId;
					_persistedLanguage = _currentLanguage;
					_persistedSentiment = _currentSentiment;
					_persistedSentimentConfidence = _currentSentimentConfidence;
					_persistedFormSubmissionId = _currentFormSubmissionId;
					_persistedCreatedByWorkflowId = _currentCreatedByWorkflowId;
					_persistedSuggestedCategoryId = _currentSuggestedCategoryId;
					_persistedOrigHumanCategoryId = _currentOrigHumanCategoryId;
					_persistedSaleId = _currentSaleId;
					_persistedProjectId = _currentProjectId;
					_persistedTimeSpent = _currentTimeSpent;
					_persistedTicketType = _currentTicketType;
					// The extra fields are updated before the base class runs its after-save
					// logic.
					await _extraFields.OnSavedAsync();
				}
			}
			// The base hook also runs after a failed save, and always after this row's own copying
			// has finished.
			await base.OnSavedAsync(bSucceeded);
		}

		///<summary>
		/// Validates the row, and adds any errors to the rowValidator.
		/// Can contain code to validate specific rules for the application.
		///</summary>
		public override void Validate(RowValidator rowValidator) {
			// Fields are passed by reference, so the validator can adjust the current values as
			// well as record errors.
			rowValidator.ValidateField(ref _currentTicketId, _tableInfo.TicketId);
			// ValidateField receives the backing fields, not the properties. It sees values a user
			// may be unable to read, and any change it makes skips the setters' write-right
			// demands.
			rowValidator.ValidateField(ref _currentConnectId, _tableInfo.ConnectId);
			rowValidator.ValidateField(ref _currentTitle, _tableInfo.Title);
			rowValidator.ValidateField(ref _currentCreatedAt, _tableInfo.CreatedAt);
			rowValidator.ValidateField(ref _currentLastChanged, _tableInfo.LastChanged);
			rowValidator.ValidateField(ref _currentActivate, _tableInfo.Activate);
			rowValidator.ValidateField(ref _currentClosedAt, _tableInfo.ClosedAt);
			rowValidator.ValidateField(ref _currentCreatedBy, _tableInfo.CreatedBy);
			rowValidator.ValidateField(ref _currentAuthor, _tableInfo.Author);
			rowValidator.ValidateField(ref _currentOwnedBy, _tableInfo.OwnedBy);
			rowValidator.ValidateField(ref _currentCategory, _tableInfo.Category);
			rowValidator.ValidateField(ref _currentOrigCategory, _tableInfo.OrigCategory);
			rowValidator.ValidateField(ref _currentSlevel, _tableInfo.Slevel);
			rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
			rowValidator.ValidateField(ref _currentTicketStatus, _tableInfo.TicketStatus);
			rowValidator.ValidateField(ref _currentCustId, _tableInfo.CustId);
			rowValidator.ValidateField(ref _currentPriority, _tableInfo.Priority);
			rowValidator.ValidateField(ref _currentOrigPriority, _tableInfo.OrigPriority);
			rowValidator.ValidateField(ref _currentAlertLevel, _tableInfo.AlertLevel);
			rowValidator.ValidateField(ref _currentAlertTimeout, _tableInfo.AlertTimeout);
			rowValidator.ValidateField(ref _currentAlertStop, _tableInfo.AlertStop);
			rowValidator.ValidateField(ref _currentReadByOwner, _tableInfo.ReadByOwner);
			rowValidator.ValidateField(ref _currentFirstReadByOwner, _tableInfo.FirstReadByOwner);
			rowValidator.ValidateField(ref _currentFirstReadByUser, _tableInfo.FirstReadByUser);
			rowValidator.ValidateField(ref _currentReadByCustomer, _tableInfo.ReadByCustomer);
			rowValidator.ValidateField(ref _currentFilterId, _tableInfo.FilterId);
			rowValidator.ValidateField(ref _currentDisplayFilter, _tableInfo.DisplayFilter);
			rowValidator.ValidateField(ref _currentRepliedAt, _tableInfo.RepliedAt);
			rowValidator.ValidateField(ref _currentTimeToReply, _tableInfo.TimeToReply);
			rowValidator.ValidateField(ref _currentTimeToClose, _tableInfo.TimeToClose);
			rowValidator.ValidateField(ref _currentRealTimeToReply, _tableInfo.RealTimeToReply);
			rowValidator.ValidateField(ref _currentRealTimeToClose, _tableInfo.RealTimeToClose);
			rowValidator.ValidateField(ref _currentReadStatus, _tableInfo.ReadStatus);
			rowValidator.ValidateField(ref _currentHasAttachment, _tableInfo.HasAttachment);
			rowValidator.ValidateField(ref _currentDeadline, _tableInfo.Deadline);
			rowValidator.ValidateField(ref _currentFilterAddress, _tableInfo.FilterAddress);
			rowValidator.ValidateField(ref _currentDbiAgentId, _tableInfo.DbiAgentId);
			rowValidator.ValidateField(ref _currentDbiKey, _tableInfo.DbiKey);
			rowValidator.ValidateField(ref _currentDbiLastSyncronized, _tableInfo.DbiLastSyncronized);
			rowValidator.ValidateField(ref _currentDbiLastModified, _tableInfo.DbiLastModified);
			rowValidator.ValidateField(ref _currentOrigin, _tableInfo.Origin);
			rowValidator.ValidateField(ref _currentTimeSpentInternally, _tableInfo.TimeSpentInternally);
			rowValidator.ValidateField(ref _currentTimeSpentExternally, _tableInfo.TimeSpentExternally);
			rowValidator.ValidateField(ref _currentTimeSpentQueue, _tableInfo.TimeSpentQueue);
			rowValidator.ValidateField(ref _currentRealTimeSpentInternally, _tableInfo.RealTimeSpentInternally);
			rowValidator.ValidateField(ref _currentRealTimeSpentExternally, _tableInfo.RealTimeSpentExternally);
			rowValidator.ValidateField(ref _currentRealTimeSpentQueue, _tableInfo.RealTimeSpentQueue);
			rowValidator.ValidateField(ref _currentTimeSpentCalculated, _tableInfo.TimeSpentCalculated);
			rowValidator.ValidateField(ref _currentNumReplies, _tableInfo.NumReplies);
			rowValidator.ValidateField(ref _currentNumMessages, _tableInfo.NumMessages);
			rowValidator.ValidateField(ref _currentFromAddress, _tableInfo.FromAddress);
			rowValidator.ValidateField(ref _currentTags, _tableInfo.Tags);
			rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
			rowValidator.ValidateField(ref _currentLanguage, _tableInfo.Language);
			rowValidator.ValidateField(ref _currentSentiment, _tableInfo.Sentiment);
			rowValidator.ValidateField(ref _currentSentimentConfidence, _tableInfo.SentimentConfidence);
			rowValidator.ValidateField(ref _currentFormSubmissionId, _tableInfo.FormSubmissionId);
			rowValidator.ValidateField(ref _currentCreatedByWorkflowId, _tableInfo.CreatedByWorkflowId);
			rowValidator.ValidateField(ref _currentSuggestedCategoryId, _tableInfo.SuggestedCategoryId);
			rowValidator.ValidateField(ref _currentOrigHumanCategoryId, _tableInfo.OrigHumanCategoryId);
			rowValidator.ValidateField(ref _currentSaleId, _tableInfo.SaleId);
			rowValidator.ValidateField(ref _currentProjectId, _tableInfo.ProjectId);
			rowValidator.ValidateField(ref _currentTimeSpent, _tableInfo.TimeSpent);
			rowValidator.ValidateField(ref _currentTicketType, _tableInfo.TicketType);

			// The extra fields are validated last, with the same validator, so their errors follow
			// those of the fixed columns.
			_extraFields.Validate(rowValidator);
		}

		///<summary>
		/// Loads the first row with the specified custom search, or null if there aren't any rows matching the query.
		///</summary>
		public static TicketRow GetFromCustomSearch(CustomSearch query) {
			// Loads through the index's synchronous ToTicketRow with no load handler.
			return query.ToTicketRow();
		}

		///<summary>
		/// Loads the first row with the specified custom search asynchronously, or null if there aren't any rows matching the query.
		///</summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
        [SuppressMessage("Trivial", "GRC0002:Avoid using proprietary method 'ConfigureAwait'")]
        public static async Task<TicketRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken)) {
			// Returns null when no ticket matches the query.
			return await query.ToTicketRowAsync(cancellationToken);
		}


		[ExcludeFromCodeCoverage]
		public abstract partial class TicketRowIdxBase : IdxBase<TicketTableInfo> {
			/// <summary>
			/// Converting an index to a TicketRow runs a synchronous load. For example, TicketRow r
			/// = new IdxTicketId(5); queries the database at the assignment.
			/// </summary>
			public static implicit operator TicketRow(TicketRowIdxBase pThis)
			{
			    return pThis.ToTicketRow();
			}

			/// <summary>
			/// Converting to TicketRows likewise loads at once, through ToTicketRows with no
			/// handler factory.
			/// </summary>
			public static implicit operator TicketRows(TicketRowIdxBase pThis)
			{
			    return pThis.ToTicketRows();
			}

			/// <summary>
			/// Every index uses the default ticket table info.
			/// </summary>
			protected TicketRowIdxBase() : base(TablesInfo.GetTicketTableInfo()) { }

			[Obsolete("Use the inherited TableInfo property instead.")]
			public TicketTableInfo TicketTableInfo {
				// Returns the inherited TableInfo, which the constructor sets to the default
				// ticket table info.
				get {return TableInfo;}
			}

            [SuppressMessage("Trivial", "GRC0002:Avoid using proprietary method 'ConfigureAwait'")]
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ZenreTix.CRM.Rows.TicketRow> ToTicketRowAsync(CancellationToken cancellationToken = default(CancellationToken)) {
				// Delegates with no load handler.
				return await ToTicketRowAsync(null, cancellationToken);
			}

            [SuppressMessage("Trivial", "GRC0002:Avoid using proprietary method 'ConfigureAwait'")]
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ZenreTix.CRM.Rows.TicketRow> ToTicketRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken)) {
				// The index is passed to the factory as the row's index. Its UpdateRow sets the
				// key before the load runs.
				TicketRow row = (TicketRow)ClassFactory.Create(typeof(TicketRow), this);
				// The load is awaited before the row is returned, so callers only ever get a row
				// whose load has completed. The handler may be null, as the overload above passes.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

            [SuppressMessage("Trivial", "GRC0002:Avoid using proprietary method 'ConfigureAwait'")]
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketRows> ToTicketRowsAsync(CancellationToken cancellationToken = default(CancellationToken)) {
				// Delegates with no handler factory.
				return await ToTicketRowsAsync(null, cancellationToken);
			}

            [SuppressMessage("Trivial", "GRC0002:Avoid using proprietary method 'ConfigureAwait'")]
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketRows> ToTicketRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken)) {
				// The rows collection keeps the index and runs its restriction when loading.
				TicketRows rows = new TicketRows(this);
				// The collection load is awaited before the collection is returned.
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public TicketRow ToTicketRow() {
				// Delegates with no load handler, matching the async overload.
				return ToTicketRow(null);
			}
			public TicketRow ToTicketRow(ITableRowLoadHandler handler) {
				// Same steps as ToTicketRowAsync, but the load runs synchronously through RowLoad.
				TicketRow row = (TicketRow)ClassFactory.Create(typeof(TicketRow), this);
				row.RowLoad(handler);
				return row;
			}

			public TicketRows ToTicketRows() {
				return ToTicketRows(null);
			}

			public TicketRows ToTicketRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
				// Same as ToTicketRowsAsync, but the collection loads synchronously through
				// RowsLoad.
				TicketRows rows = new TicketRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract partial class TicketRowIdx : ZenreTix.CRM.Rows.TicketRow.TicketRowIdxBase {
			/// <summary>
			/// Takes no arguments; the table info comes from TicketRowIdxBase's constructor.
			/// </summary>
			protected TicketRowIdx() { }
		}


		[ExcludeFromCodeCoverage]
		public partial class IdxTicketId : TicketRowIdx {
			/// <summary>
			/// The requested key, fixed at construction. Both the restriction and UpdateRow use it,
			/// so the key selected and the key placed in the row always agree.
			/// </summary>
			Int32 _ticketId;

			public IdxTicketId(
						Int32 ticketId) {
				_ticketId = ticketId;
			}

			/// <summary>
			/// Puts the requested id into the current key. The persisted key stays zero until a
			/// load succeeds.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				((TicketRow)baseRow)._currentTicketId = _ticketId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					// Built anew on each read from the index's table info. For example, new
					// IdxTicketId(42) restricts the load to rows whose TicketId equals the
					// parameter 42.
					return this.TableInfo.TicketId.Equal(ZenreTix.Data.S.Parameter(_ticketId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed partial class CustomSearch : TicketRowIdx {
			/// <summary>
			/// Null until Restriction or one of the combine methods sets it; InnerRestriction then
			/// returns null as it is.
			/// </summary>
			private ZenreTix.Data.SQL.Restriction _restriction;
			/// <summary>
			/// Created once in the constructor and exposed without a setter, so callers always work
			/// with this one instance.
			/// </summary>
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch() {
				// The order-by starts empty and is filled through the OrderBy property.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no key, so there is nothing to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row) { }

			/// <summary>
			/// Returns the stored restriction unchanged, including null.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get { return _restriction; }
			}
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
				get { return _orderBy; }
			}

			/// <summary>
			/// Assigning replaces whatever RestrictionAnd or RestrictionOr built so far. Assigning
			/// null makes the next combine call start over.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Returns the instance made in the constructor.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }


			/// <summary>
			/// For example, RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) builds
			/// ((a OR b) AND c), because each call wraps everything built so far.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
				// The first restriction is taken as it stands. Later ones are combined with AND,
				// so the order of calls decides the nesting.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// If the first restriction passed is null, the stored restriction stays null, so the
			/// next call again takes its argument as it stands.
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
				// Same as RestrictionAnd, except that later restrictions are combined with OR.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
