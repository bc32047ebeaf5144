using System;
using System.Collections.Generic;
using System.Data.SqlTypes;

using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Documents;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	///<summary>
	///
	///</summary>
	public class AppointmentImplementation
	{
		/// <summary>
		///     Returns an appointment.
		///     Includes locking and privacy handling.
		/// </summary>
		/// <param name="appointmentId">The appointment id</param>
		/// <returns>the appointment</returns>
		public static Appointment GetAppointment(int appointmentId)
		{
			AppointmentTableInfo ati = TablesInfo.GetAppointmentTableInfo();
			AssociateTableInfo ai = TablesInfo.GetAssociateTableInfo();
			Select sel = GetAppointmentsListItemSelect(ati, ai);
			sel.RestrictionAnd(ati.AppointmentId.Equal(S.Parameter(appointmentId)));
			return PopulateFromSelectCommand(sel);
		}

		/// <summary>
		///     Shortcut method to toggle status for an appointment between Completed and Started.
		/// </summary>
		/// <param name="appointmentId">
		///     The appointment id.
		/// </param>
		/// <returns>
		///     AppointmentStatus.Completed - if appointment is toggled to completed.<br />
		///     otherwise AppointmentStatus.Started.
		/// </returns>
		public static AppointmentStatus ToggleAppointmentStatus(int appointmentId)
		{
			AppointmentRow aRow = new AppointmentRow.IdxAppointmentId(appointmentId);
			if (aRow.Status != AppointmentStatus.Completed)
				aRow.Status = AppointmentStatus.Completed;
			else
				aRow.Status = AppointmentStatus.Started;
			aRow.Save();
			return aRow.Status;
		}

		///<summary>
		///  Toggle the completed status for an activity (appointment, lead, etc)
		///</summary>
		public static ActivityStatus ToggleActivity(string activityIdentifier)
		{
			string identifier = TranslateIdentifier(activityIdentifier);

			// The check runs on the identifier as given, before translation. When it fails,
			// nothing is changed and NotStarted is returned.
			if (IsCompletable(activityIdentifier) == false)
			{
				// This activity is not completable - do not modify the data.
				return ActivityStatus.NotStarted;
			}
			return ActivityStatusHelper.ToggleCompleted(identifier, true);
		}

		/// <summary>
		/// Check if an activiy is completable or not.
		/// Right now, this means that we are not able to complete activities on checked out documents - 
		/// there's never going to exist a completed version of a checked out document.
		/// </summary>
		/// <param name="activityIdentifier"></param>
		private static bool IsCompletable(string activityIdentifier)
		{
			string keyName = string.Empty;
			int columnValue = 0;
			ActivityStatusHelper.ExtractKeyAndValue(activityIdentifier, out keyName, out columnValue);

			if (keyName.Equals("document_id"))
			{
				DocumentEntityImplementation documentBL = new DocumentEntityImplementation();
				CheckoutInfo checkoutState = documentBL.GetCheckoutState(columnValue);
				// No checkout info counts as not checked out, so the document is completable.
				return (checkoutState == null || checkoutState.State == CheckoutState.NotCheckedOut) ? true : false;
			}
			else if (keyName.Equals("sale_id"))
			{
				SaleRow saleRow = SaleRow.GetFromIdxSaleId(columnValue);
				// Lost or sold sales count as completable without being touched.
				if (saleRow.Status == SaleStatus.Lost || saleRow.Status == SaleStatus.Sold)
				{
					return true;
				}
				else
				{
					// Toggle the sale, see if we can complete it
					SaleDone done = saleRow.ToggleCompleted();
					if (done == SaleDone.Unknown)
					{
						// Nope: not completable
						return false;
					}
					else
					{
						// we can complete this sale
						return true;
					}
				}
			}
			else
			{
				// All other activities are ok to complete...
				return true;
			}
		}

		/// <summary>
		///     Toggle the completed status for a set of activities.
		///     The set is assumed to be ordered correctly.
		/// </summary>
		public static ActivityStatus ToggleActivities(string[] activityIdentifier)
		{
			// An empty set returns Unknown and changes nothing.
			if (activityIdentifier.Length > 0)
			{
				// Only the first activity's new status is returned; the others are toggled
				// independently.
				ActivityStatus status = ActivityStatusHelper.ToggleCompleted(TranslateIdentifier(activityIdentifier[0]));

				for (int i = 1; i < activityIdentifier.Length; i++)
					// don't care about status from other appointments
					ActivityStatusHelper.ToggleCompleted(TranslateIdentifier(activityIdentifier[i]));

				return status;
			}
			return ActivityStatus.Unknown;
		}

		/// <summary>
		///     Toggle the completed status for a set of activities.
		///     The set is assumed to be ordered correctly.
		/// </summary>
		/// <param name="activityIdentifiers">The ids for the selected activity</param>
		public static string[] ToggleAndSetActivities(string[] activityIdentifiers)
		{
			// Remove all uncompletable sales
			activityIdentifiers = RemoveUncompletableSales(activityIdentifiers);

			List<string> cannotComplete = new List<string>();
			ActivityStatus status = ActivityStatus.Unknown;

			if (activityIdentifiers.Length > 0)
			{
				bool storedCompletedPreviousVersion = false;

				string firstIdentifier = TranslateIdentifier(activityIdentifiers[0]);

				// Check if we need to check permissions before storing completed.
				bool checkPermission = IsAllowedToSetCompleted(firstIdentifier, ActivityStatus.Completed);

				// The permission flag is computed for Completed before the toggle, whichever
				// direction the toggle then goes.
				status = ActivityStatusHelper.ToggleActivity(firstIdentifier, checkPermission, ref storedCompletedPreviousVersion);

				// If the first activity stayed in progress and no completed version was stored,
				// completing it was refused. The others are still set to Completed, and the first
				// one is reported.
				if (status == ActivityStatus.NotStarted && !storedCompletedPreviousVersion)
				{
					status = ActivityStatus.Completed;
					cannotComplete.Add(activityIdentifiers[0]);
				}

				if (activityIdentifiers.Length > 1)
				{
					// Update other activities.
					string[] otherIdentifiers = new string[activityIdentifiers.Length - 1];
					for (int n = 1; n < activityIdentifiers.Length; n++)
						otherIdentifiers[n - 1] = activityIdentifiers[n];
					// The other activities are set to the first one's status rather than toggled,
					// so a mixed set ends up uniform.
					cannotComplete.AddRange(SetActivityStatusEx(otherIdentifiers, status));
				}
			}

			// When exactly one activity was refused, it is toggled once more. With two or more
			// refusals nothing is reverted.
			if (cannotComplete.Count == 1)
			{
				// Compatible with old behavior - return settings for the first appointment and reopen the current one.
				ActivityStatusHelper.ToggleCompleted(cannotComplete[0], true);
			}

			return cannotComplete.ToArray();
		}

		/// <summary>
		/// Remove all activities that are not completable
		/// </summary>
		static string[] RemoveUncompletableSales(string[] activityIdentifiers)
		{
			List<string> completable = new List<string>(activityIdentifiers.Length);
			foreach (string act in activityIdentifiers)
			{
				if (IsCompletable(act))
					completable.Add(act);
			}

			// An empty input, or one where every entry is uncompletable, gives an empty array,
			// never null.
			if (completable.Count == 0)
			{
				return new string[] { };
			}
			else
			{
				return completable.ToArray();
			}
		}

		/// <summary>
		///     Toggle the completed status for a set of activities.
		///     The set is assumed to be ordered correctly.
		/// </summary>
		/// <param name="activityIdentifier">the id-list of the activities to change</param>
		/// <param name="activityStatus">The status to set</param>
		public static void SetActivityStatus(string[] activityIdentifier, ActivityStatus activityStatus)
		{
			SetActivityStatusEx(activityIdentifier, activityStatus);
		}

		static List<string> SetActivityStatusEx(string[] activityIdentifier, ActivityStatus activityStatus)
		{
			List<string> cannotSetComplete = new List<string>();
			if (activityIdentifier.Length > 0)
			{
				for (int i = 0; i < activityIdentifier.Length; i++)
				{
					// The identifier is translated before both the permission check and the
					// update; the untranslated form is what gets reported back as refused.
					if (IsAllowedToSetCompleted(TranslateIdentifier(activityIdentifier[i]), activityStatus))
					{
						ActivityStatusHelper.SetCompleted(TranslateIdentifier(activityIdentifier[i]), activityStatus);
					}
					else
					{
						cannotSetComplete.Add(activityIdentifier[i]);
					}
				}
			}
			return cannotSetComplete;
		}

		/// <summary>
		/// Will only restrict action for Appointments
		/// </summary>
		public static bool IsAllowedToSetCompleted(string keyAndValue, ActivityStatus activityStatus)
		{
			string keyName = string.Empty;
			int columnValue = 0;
			ActivityStatusHelper.ExtractKeyAndValue(keyAndValue, out keyName, out columnValue);

			// Anything other than marking an appointment Completed is always allowed.
			if (!(keyName.Equals("appointment_id")
				&& activityStatus == ActivityStatus.Completed))
			{
				// Right now, this method only restricts actions for Appointment marked as complete
				return true;
			}

			//Appointment must be completed
			AppointmentRow appointmentRow = AppointmentRow.GetFromIdxAppointmentId(columnValue);

			// The complete check is skipped, so any appointment tied to a sale step that still has
			// an auto-suggested follow-up cannot be marked completed.
			if (GetNextSuggestedAppointment(appointmentRow.SaleId, appointmentRow.AppointmentId, true) != null)
			{
				//If status is set to complete there are more suggested appointment rows, do not allow complete.
				return false;
			}

			//If user is completing Appointments.. nothing is standing in the way.
			return true;
		}


		/// <summary>
		/// Handles mapping between Appointment Status and Activity Status.
		/// Converts activityIdentifier keyname "todo_id" to "appointment_id"
		/// </summary>
		/// <param name="id">The identifier for the function to translate.</param>
		public static string TranslateIdentifier(string id)
		{
			if (id.StartsWith("todo"))
				// Appointment is mapped as todo
				return id.Replace("todo", "appointment");
			else
				// Return all others as-is
				return id;
		}


		/// <summary>
		/// Creates an Appointment from a doSelect Command.  Used to create Appointments from the select command returned from GetAppointmentsListItemSelect()
		/// </summary>
		public static Appointment PopulateFromSelectCommand(Select query)
		{
			Appointment appointment = null;
			if (query != null)
			{
				SoConnection connection = ConnectionFactory.GetConnection();
				SoCommand command = connection.CreateCommand();
				connection.Open();
				command.SqlCommand = query;
				SoDataReader reader = null;
				try
				{
					reader = command.ExecuteReader();
					// Only the first row is turned into an appointment; extra rows are ignored,
					// and no row gives null.
					if (reader.Read())
					{
						appointment = PopulateFromSoDataReader(reader);
					}
				}
				finally
				{
					// Runs even when execution or population throws, so the reader and connection
					// are always closed.
					if (reader != null)
						reader.Close();
					command = null;
					connection.Close();
					connection = null;
				}
			}
			return appointment;
		}

		/// <summary>
		///
		///
		/// </summary>
		/// <param name="reader"></param>
		/// <returns></returns>
		public static Appointment PopulateFromSoDataReader(SoDataReader reader)
		{
			if (reader.IsClosed)
			{
				return null;
			}

			// Column 5 is the appointment's document id. A row linked to a document yields null
			// here, so such rows never become an Appointment even when the select let them
			// through.
			if ((int)reader[5] > 0)
			{
				return null;
			}

			Appointment a = new Appointment();
			a.TableRight = reader.Sentries.TableRight(reader.GetFieldInfo(0).Parent);
			FieldProperty fieldProperty = null;

			//*************TOP Section for Appointment************************
			a.AppointmentId = (int)reader.GetValue(0, out fieldProperty);
			a.FieldProperties.Add("AppointmentId", fieldProperty);

			a.StartDate = (DateTime)reader.GetValue(1, out fieldProperty);
			a.FieldProperties.Add("DoBy", fieldProperty);

			a.EndDate = (DateTime)reader.GetValue(2, out fieldProperty);
			a.FieldProperties.Add("EndDate", fieldProperty);

			// status is converted from an int to an enum, and is used to produce another enum
			AppointmentStatus appointmentStatus = (AppointmentStatus)reader.GetValue(3, out fieldProperty);

			// The status column's field property is shared by InvitationStatus, AssignmentStatus
			// and Completed, because all three are derived from the one status value.
			a.FieldProperties.Add("InvitationStatus", fieldProperty);
			a.InvitationStatus = AppointmentRow.GetInvitationStatus(appointmentStatus);

			a.FieldProperties.Add("AssignmentStatus", fieldProperty);
			a.AssignmentStatus = AppointmentRow.GetAssignmentStatus(appointmentStatus);

			a.FieldProperties.Add("Completed", fieldProperty);
			a.Completed = AppointmentRow.GetCompletedStatus(appointmentStatus);

			//Appointment type
			object objType = reader.GetValue(4, out fieldProperty);
			a.Type = (AppointmentType)objType;
			a.FieldProperties.Add("Type", fieldProperty);

			FieldProperty taskDesc;

			// Column 36 is the task index. The task name in column 6 is only parsed, for the
			// current UI culture, when a task is set; otherwise Task is empty. The Task field
			// right always comes from the task index column, not from the name column.
			if ((int)reader.GetValue(36, out taskDesc) > 0)
			{
				a.Task = CultureDataFormatter.ParseMultiLanguageString((string)reader.GetValue(6, out fieldProperty), System.Threading.Thread.CurrentThread.CurrentUICulture.ToString());
			}
			else
			{
				a.Task = "";
			}

			a.FieldProperties.Add("Task", 
				new FieldProperty(taskDesc.FieldRight, typeof(string), 0));

			a.ContactId = (int)reader.GetValue(15, out fieldProperty);
			a.FieldProperties.Add("ContactId", fieldProperty);

			// ContactName is read raw from column 7, so it is blanked unless the contact id field
			// is readable.
			if (fieldProperty.FieldRight.CanDo(EFieldRight.Read) == true)
				a.ContactName = (string)reader[7];
			else
				a.ContactName = "";

			// The name gets only the read bit of the contact id's rights, keeping the same reason.
			// A user who may edit the id still only gets read access to the display name.
			fieldProperty = new FieldProperty(RightsFactory.Get(fieldProperty.FieldRight.Mask & EFieldRight.Read, fieldProperty.FieldRight.Reason), typeof(string), 0);
			a.FieldProperties.Add("ContactName", fieldProperty);

			a.AssociateId = (int)reader.GetValue(27, out fieldProperty);
			a.FieldProperties.Add("AssociateId", fieldProperty);

			// An id of 0, or an associate missing from the cache, gives empty names rather than a
			// lookup failure.
			if (a.AssociateId > 0)
			{
				if (AssociateCache.GetCurrent().GetAssociate(a.AssociateId) != null)
				{
					a.AssociateFullName = AssociateCache.GetCurrent().GetAssociateFullName(a.AssociateId);
					a.AssociateName = AssociateCache.GetCurrent().GetAssociate(a.AssociateId).Name;
				}
				else
				{
					a.AssociateFullName = string.Empty;
					a.AssociateName = string.Empty;
				}
			}
			else
			{
				a.AssociateFullName = string.Empty;
				a.AssociateName = string.Empty;
			}

			// AssociateFullName reuses the associate id's rights, reduced to read only.
			fieldProperty = new FieldProperty(RightsFactory.Get(fieldProperty.FieldRight.Mask & EFieldRight.Read, fieldProperty.FieldRight.Reason), typeof(string), 0);
			a.FieldProperties.Add("AssociateFullName", fieldProperty);

			a.Description = (string)reader.GetValue(14, out fieldProperty);

			a.FieldProperties.Add("Description", fieldProperty);

			//*************BOTTOM Section for Appointment************************
			a.ProjectId = (int)reader.GetValue(16, out fieldProperty );
			a.FieldProperties.Add("ProjectId", fieldProperty);

			if (a.ProjectId > 0)
				a.ProjectName = (string)reader[17];
			else
				a.ProjectName = "";

			fieldProperty = new FieldProperty(RightsFactory.Get(fieldProperty.FieldRight.Mask & EFieldRight.Read, fieldProperty.FieldRight.Reason), typeof(string), 0);
			a.FieldProperties.Add("ProjectName", fieldProperty);

			a.PersonId = (int)reader.GetValue(18, out fieldProperty);
			a.FieldProperties.Add("PersonId", fieldProperty);

			if (a.PersonId > 0)
				a.PersonFullName = PersonNameFormatter.GetFullName((string)reader[21], (string)reader[22], (string)reader[23]);
			else
				a.PersonFullName = "";

			fieldProperty = new FieldProperty(RightsFactory.Get(fieldProperty.FieldRight.Mask & EFieldRight.Read, fieldProperty.FieldRight.Reason), typeof(string), 0);
			a.FieldProperties.Add("PersonName", fieldProperty);


			// The publish table is left outer joined, so a non-null publish id means a matching
			// publish row exists. That is the only test for IsPublished.
			a.IsPublished = reader.IsDBNull(26) ? false : true;
			a.IsAlldayEvent = AllDayEvent.Yes == (AllDayEvent)reader.GetValue(28, out fieldProperty);
			a.FieldProperties.Add("AlldayEvent", fieldProperty);

			a.ColorIndex = (short)reader.GetValue(34, out fieldProperty);
			a.FieldProperties.Add("ColorIndex", fieldProperty);
			a.IsFree = FreeBusy.Free == (FreeBusy)reader.GetValue(30, out fieldProperty);
			a.FieldProperties.Add("FreeBusy", fieldProperty);
			a.HasAlarm = ConvertShortToBool((short)reader.GetValue(31, out fieldProperty));
			a.FieldProperties.Add("HasAlarm", fieldProperty);
			a.Private = (AppointmentPrivate)reader.GetValue(32, out fieldProperty);
			a.FieldProperties.Add("Private", fieldProperty);
			a.IsRecurrence = (int)reader.GetValue(33) > 0 ? true : false;
			a.PriorityName = (string)reader.GetValue(35, out fieldProperty);
			a.FieldProperties.Add("PriorityName", fieldProperty);

			a.TaskType = (TaskType)reader.GetValue(37, out fieldProperty);
			a.FieldProperties.Add("TaskType", fieldProperty);
			a.MotherId = (int)reader.GetValue(38, out fieldProperty);
			a.FieldProperties.Add("MotherId", fieldProperty);

			// A positive mother id marks a booking. The main booking is the one whose mother id
			// equals its own id; for example, mother id 12 on appointment 12 is the main one, and
			// on appointment 13 it is a participant.
			a.IsBooking = a.MotherId > 0;
			a.IsBookingMain = false;
			if (a.IsBooking == true)
			{
				if (a.MotherId == a.AppointmentId)
					a.IsBookingMain = true;
			}
			a.BookingType = BookingManager.GetBookingType(a.AppointmentId, a.MotherId);

			// The recurrence rule columns come from a left join and are only read when column 33
			// holds a positive rule id. Otherwise RecurringPattern and its dates keep their
			// defaults.
			if (a.IsRecurrence)
			{
				a.RecurringPattern = ((RecurrencePattern)Enum.Parse(typeof(RecurrencePattern), reader.GetValue(39, out fieldProperty).ToString(), true));
				a.FieldProperties.Add("RecurringPattern", fieldProperty);
				a.RecurringStartDate = (DateTime)reader.GetValue(40, out fieldProperty);
				a.FieldProperties.Add("RecurringStartDate", fieldProperty);
				a.RecurringEndDate = (DateTime)reader.GetValue(41, out fieldProperty);
				a.FieldProperties.Add("RecurringEndDate", fieldProperty);
			}
			a.AssignedBy = (int)reader.GetValue(42, out fieldProperty);
			a.FieldProperties.Add("AssignedBy", fieldProperty);
			// AssignedByFullName is left unset when nobody assigned the appointment.
			if (a.AssignedBy > 0)
				a.AssignedByFullName = AssociateCache.GetCurrent().GetAssociateFullName(a.AssignedBy);
			a.RejectReason = (string)reader.GetValue(43, out fieldProperty);
			a.FieldProperties.Add("RejectReason", fieldProperty);
			a.Location = (string)reader.GetValue(44, out fieldProperty);
			a.FieldProperties.Add("Location", fieldProperty);
			a.AlarmLeadTime = ConvertShortToTimeSpan((short)reader.GetValue(45, out fieldProperty));
			a.FieldProperties.Add("AlarmLeadTime", fieldProperty);

			a.SaleId = (int)reader.GetValue(46, out fieldProperty);
			a.FieldProperties.Add("SaleId", fieldProperty);

			if (a.SaleId > 0)
				a.SaleName = (string)reader[47];
			else
				a.SaleName = "";

			// SaleName rights are the sale id's rights reduced to read only, like the other name
			// fields.
			fieldProperty = new FieldProperty(RightsFactory.Get(fieldProperty.FieldRight.Mask & EFieldRight.Read, fieldProperty.FieldRight.Reason), typeof(string), 0);
			a.FieldProperties.Add("SaleName", fieldProperty);

			a.CreatedDate = (DateTime)reader.GetValue(54, out fieldProperty);
			a.FieldProperties.Add("CreatedDate", fieldProperty);
			a.CreatedBy = (string)reader.GetValue(55, out fieldProperty);
			a.FieldProperties.Add("CreatedBy", fieldProperty);
			a.CreatedByAssociateId = (int)reader.GetValue(56, out fieldProperty);
			a.FieldProperties.Add("CreatedByAssociateId", fieldProperty);
			// All three name parts are read, but the field property kept is the one from the
			// last-name column.
			string createdByFirstname = (string)reader.GetValue(57, out fieldProperty);
			string createdByMiddlename = (string)reader.GetValue(58, out fieldProperty);
			string createdByLastname = (string)reader.GetValue(59, out fieldProperty);
			a.CreatedByFullName = PersonNameFormatter.GetFullName(createdByFirstname, createdByMiddlename, createdByLastname); 
			a.FieldProperties.Add("CreatedByFullName", fieldProperty);

			a.CautionWarning = (AppointmentCautionWarning)reader.GetValue(60, out fieldProperty);
			a.FieldProperties.Add("CautionWarning", fieldProperty);

			a.JoinVideomeetUrl = (string)reader.GetValue(61, out fieldProperty);
			a.FieldProperties.Add("JoinVideomeetUrl", fieldProperty);
			return a;
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static TimeSpan ConvertShortToTimeSpan(short value)
		{
			// Negative lead times are clamped to zero minutes; for example, 15 gives a 15-minute
			// TimeSpan and -5 gives zero.
			short minutesBefore = value;
			if (minutesBefore < 0)
				minutesBefore = 0;
			return new TimeSpan(0, 0, minutesBefore, 0, 0);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool ConvertShortToBool(short value)
		{
			// Only positive values are true; zero and negatives are false.
			return value > 0;
		}

		/// <summary>
		///     Populate an Appointment object from a AppointmentEntity
		/// </summary>
		/// <param name="appointment"></param>
		/// <returns></returns>
		public static Appointment PopulateAppointmentFromEntity(AppointmentEntity appointment)
		{
			Appointment a = new Appointment();
			a.AppointmentId = appointment.AppointmentId;
			// Associate, Contact and Task must be set on the entity. Person, Project and Sale are
			// optional, and their fields keep their defaults when absent.
			a.AssociateId = appointment.Associate.AssociateId;
			a.ContactId = appointment.Contact.ContactId;
			a.ContactName = appointment.Contact.Name;
			a.Description = appointment.Description;
			a.StartDate = appointment.StartDate;
			a.EndDate = appointment.EndDate;
			a.IsPublished = appointment.IsPublished;
			a.AssociateFullName = appointment.Associate.FullName;
			if (appointment.Person != null)
			{
				a.PersonFullName = appointment.Person.FullName;
				a.PersonId = appointment.Person.PersonId;
			}
			if (appointment.Project != null)
			{
				a.ProjectId = appointment.Project.ProjectId;
				a.ProjectName = appointment.Project.Name;
			}

			if (appointment.Sale != null)
			{
				a.SaleId = appointment.Sale.SaleId;
				a.SaleName = appointment.Sale.Title;
			}

			a.InvitationStatus = appointment.InvitationStatus;
			a.AssignmentStatus = appointment.AssignmentStatus;
			a.Completed = appointment.Completed;
			a.Task = appointment.Task.Value;
			a.Type = appointment.Type;
			a.CautionWarning = appointment.CautionWarning;
			return a;
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="ati"></param>
		/// <param name="a"></param>
		/// <returns></returns>
		public static Select GetAppointmentsListItemSelect(AppointmentTableInfo ati, AssociateTableInfo a)
		{
			return GetAppointmentsListItemSelect(ati, a, null, null, 0, false);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="ati"></param>
		/// <param name="a"></param>
		/// <param name="pub"></param>
		/// <param name="pub2"></param>
		/// <returns></returns>
		public static Select GetAppointmentsListItemSelect(AppointmentTableInfo ati, AssociateTableInfo a, PublishTableInfo pub,
			PublishTableInfo pub2)
		{
			return GetAppointmentsListItemSelect(ati, a, pub, pub2, 0, false);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="ati"></param>
		/// <param name="a"></param>
		/// <param name="pub"></param>
		/// <param name="pub2"></param>
		/// <param name="projectId"></param>
		/// <returns></returns>
		public static Select GetAppointmentsListItemSelect(AppointmentTableInfo ati, AssociateTableInfo a, PublishTableInfo pub,
			PublishTableInfo pub2, int projectId)
		{
			return GetAppointmentsListItemSelect(ati, a, pub, pub2, projectId, false);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="ati"></param>
		/// <param name="a"></param>
		/// <param name="pub"></param>
		/// <param name="pub2"></param>
		/// <param name="projectId"></param>
		/// <param name="onlyDocuments"> </param>
		/// <returns></returns>
		public static Select GetAppointmentsListItemSelect(AppointmentTableInfo ati, AssociateTableInfo a, PublishTableInfo pub, PublishTableInfo pub2, int projectId, bool onlyDocuments)
		{
			Select sel = S.NewSelect();
			sel.Origin = "GetAppointmentsListItemSelect";

			ContactTableInfo cti = TablesInfo.GetContactTableInfo();
			TextTableInfo ti = TablesInfo.GetTextTableInfo();
			PersonTableInfo pe = TablesInfo.GetPersonTableInfo();
			PersonTableInfo pe2 = TablesInfo.GetPersonTableInfo();
			TaskTableInfo tt = TablesInfo.GetTaskTableInfo();
			ProjectTableInfo prj = TablesInfo.GetProjectTableInfo();
			PriorityTableInfo prit = TablesInfo.GetPriorityTableInfo();
			RecurrenceRuleTableInfo rr = TablesInfo.GetRecurrenceRuleTableInfo();
			SaleTableInfo s = TablesInfo.GetSaleTableInfo();
			AssociateTableInfo a2 = TablesInfo.GetAssociateTableInfo();
			PersonTableInfo p2 = TablesInfo.GetPersonTableInfo();
			// When no publish tables are passed, both are created here, so the project publish
			// join below is always made. If a caller passes pub but leaves pub2 null, the project
			// publish join is skipped.
			if (pub == null)
			{
				pub = TablesInfo.GetPublishTableInfo();		//Appointment
				pub2 = TablesInfo.GetPublishTableInfo();	//Project
			}

			// DISTINCT collapses identical rows that the outer joins may produce.
			sel.IsDistinct = true;
			//Joins Order (ordered in the order with which they share keys)
			// Associate > Person > Task > Text > Contact > Project > Person > Priority > RecurranceRule > Sale

			sel.ReturnFields.Add(ati.AppointmentId, ati.DoBy, ati.EndDate, ati.Status, ati.Type, //5
				ati.DocumentId, tt.Name, cti.Name, pe.PersonId, pe.Mrmrs, pe.Title, pe.Firstname, pe.MiddleName, pe.Lastname, ti.Text, cti.ContactId,  //6 - 15
				prj.ProjectId, prj.Name, pe2.PersonId, pe2.Mrmrs, pe2.Title, pe2.Firstname, pe2.MiddleName, pe2.Lastname, pe2.CountryId, pe.CountryId, pub.PublishId,  //16 - 26
				ati.AssociateId, ati.AlldayEvent, ati.ColorIndex, ati.FreeBusy, ati.HasAlarm, ati.Private, ati.RecurrenceRuleId,		//27 - 33
				tt.ColorIndex, prit.Name, ati.TaskIdx, tt.RecordType, ati.MotherId, rr.Pattern, rr.StartDate, rr.EndDate, ati.AssignedBy, 	//34 - 42
				ati.RejectReason, ati.Location, ati.Alarm, s.SaleId, s.Heading, cti.Department, cti.ContactId,  ati.Location,//43-50
					ati.HasAlarm, ati.AlldayEvent, ati.Alarm, ati.Registered, a2.Name, ati.RegisteredAssociateId, p2.Firstname, p2.MiddleName, //51 - 58
					p2.Lastname, ati.CautionWarning, ati.JoinVideomeetUrl//59 - 61
				);

			sel.JoinRestriction.LeftOuterJoin(ati.AssociateId.Equal(a.AssociateId));
			sel.JoinRestriction.LeftOuterJoin(a.PersonId.Equal(pe.PersonId));
			sel.JoinRestriction.LeftOuterJoin(ati.TaskIdx.Equal(tt.TaskId));
			sel.JoinRestriction.LeftOuterJoin(ati.TextId.Equal(ti.TextId));
			sel.JoinRestriction.LeftOuterJoin(ati.ContactId.Equal(cti.ContactId));
			sel.JoinRestriction.LeftOuterJoin(ati.ProjectId.Equal(prj.ProjectId));
			sel.JoinRestriction.LeftOuterJoin(ati.PersonId.Equal(pe2.PersonId));
			sel.JoinRestriction.LeftOuterJoin(ati.PriorityIdx.Equal(prit.PriorityId));
			sel.JoinRestriction.LeftOuterJoin(ati.RecurrenceRuleId.Equal(rr.RecurrenceRuleId));
			sel.JoinRestriction.LeftOuterJoin(ati.SaleId.Equal(s.SaleId));
			sel.JoinRestriction.LeftOuterJoin(ati.RegisteredAssociateId.Equal(a2.AssociateId));
			sel.JoinRestriction.LeftOuterJoin(a2.PersonId.Equal(p2.PersonId));
			// With onlyDocuments the publish join matches on the document id and the document
			// table number, otherwise on the appointment id and the appointment table number.
			if (onlyDocuments)
				sel.JoinRestriction.LeftOuterJoin(ati.DocumentId.Equal(pub.RecordId), pub.TableNumber.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["document"].TableNumber)));
			else
				sel.JoinRestriction.LeftOuterJoin(ati.AppointmentId.Equal(pub.RecordId), pub.TableNumber.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["appointment"].TableNumber)));

			if (pub2 != null)
				sel.JoinRestriction.LeftOuterJoin(ati.ProjectId.Equal(pub2.RecordId), pub2.TableNumber.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["project"].TableNumber)));

			//not associated with any document
			sel.RestrictionAnd(ati.DocumentId.Equal(S.Parameter(0)));

			// A projectId of 0 or less means no project filter.
			if (projectId > 0)
				sel.RestrictionAnd(prj.ProjectId.Equal(S.Parameter(projectId)));

			// Rows are ordered by DoBy, so a caller that reads just one row gets the earliest
			// start.
			sel.OrderBy.Add(ati.DoBy);
			return sel;
		}


		#region SuggestedAppointment stuff

		/// <summary/>
		static SaleTableInfo saleTableInfo = TablesInfo.GetSaleTableInfo();

		/// <summary/>
		static SaleTypeTableInfo saleTypeTableInfo = TablesInfo.GetSaleTypeTableInfo();

		/// <summary/>
		static SaleTypeStageLinkTableInfo saleTypeStageLinkTableInfo = TablesInfo.GetSaleTypeStageLinkTableInfo();
		/// <summary/>
		public static SuggestedAppointment GetNextSuggestedAppointment(int saleId, int currentAppointmentId, bool skipCompleteCheck)
		{
			SuggestedAppointment nextSuggestedAppointmentEntity = null;

			AppointmentRow currentAppointmentRow = AppointmentRow.GetFromIdxAppointmentId(currentAppointmentId);

			//Check how many appointments on the current sale are done and orgainzed by rank.
			bool currentAppointmentIsDone = true;
			// With skipCompleteCheck the current appointment is treated as done, even if its Done
			// date is unset.
			if (skipCompleteCheck == false)
				currentAppointmentIsDone = currentAppointmentRow.Done != DateTime.MinValue;

			// A follow-up is only looked for when the appointment came from a suggestion, counts
			// as done, and belongs to the given sale.
			if (currentAppointmentRow.SuggestedAppointmentId != 0 &&
				currentAppointmentIsDone == true &&
				currentAppointmentRow.SaleId == saleId)
			{
				AppointmentTableInfo ati = TablesInfo.GetAppointmentTableInfo();
				ProbTableInfo probTableInfo = TablesInfo.GetProbTableInfo();
				SuggestedAppointmentRows.CustomSearch suggestedAppointmentSearch = new SuggestedAppointmentRows.CustomSearch();

				suggestedAppointmentSearch.JoinRestriction.InnerJoin(suggestedAppointmentSearch.TableInfo.SaleTypeStageLinkId.Equal(saleTypeStageLinkTableInfo.SaleTypeStageLinkId));
				suggestedAppointmentSearch.JoinRestriction.InnerJoin(saleTypeStageLinkTableInfo.SaleTypeId.Equal(saleTableInfo.SaleTypeId), saleTableInfo.SaleId.Equal(S.Parameter(saleId)));
				suggestedAppointmentSearch.JoinRestriction.InnerJoin(saleTypeStageLinkTableInfo.StageId.Equal(probTableInfo.ProbId));
				suggestedAppointmentSearch.Restriction = suggestedAppointmentSearch.TableInfo.Deleted.Equal(S.Parameter(0));
				suggestedAppointmentSearch.RestrictionAnd(probTableInfo.Deleted.UnEqual(S.Parameter(1)));
				suggestedAppointmentSearch.RestrictionAnd(saleTypeStageLinkTableInfo.Deleted.UnEqual(S.Parameter(1)));
				// Suggestions are ordered by stage rank, then by rank within the stage, so "next"
				// means the first row after the current suggestion in that order.
				suggestedAppointmentSearch.OrderBy.Add(probTableInfo.Rank, OrderBySortType.Ascending);
				suggestedAppointmentSearch.OrderBy.Add(suggestedAppointmentSearch.TableInfo.Rank, OrderBySortType.Ascending);

				SuggestedAppointmentRows suggestedAppointmentRows = SuggestedAppointmentRows.GetFromCustomSearch(suggestedAppointmentSearch);

				//Check if the current appointment is already done from the last processed suggestedapt
				bool currentSuggestedAppointmentHasBeenDone = false;
				foreach (SuggestedAppointmentRow suggestedAppointmentRow in suggestedAppointmentRows)
				{
					// Once the current suggestion has been seen, the flag stays set for all later
					// rows.
					currentSuggestedAppointmentHasBeenDone |= suggestedAppointmentRow.SuggestedAppointmentId == currentAppointmentRow.SuggestedAppointmentId;
					if (currentSuggestedAppointmentHasBeenDone && suggestedAppointmentRow.SuggestedAppointmentId != currentAppointmentRow.SuggestedAppointmentId)
					{
						// A following suggestion without auto-suggest ends the search with no
						// result, rather than skipping on to later ones.
						if (suggestedAppointmentRow.AutoSuggest == 0)
						{
							break; //stop for-loop do not create the appointment
						}
						else
						{
							//Check the next suggestedApt does not already have an appointment on the sale. (auto trigger created 2 apt on the same sa so the 2nd one should not be re-created)
							AppointmentRow.CustomSearch appointmentSearch = new AppointmentRow.CustomSearch();
							appointmentSearch.Restriction =
								appointmentSearch.TableInfo.SaleId.Equal(S.Parameter(saleId))
								.And(appointmentSearch.TableInfo.SuggestedAppointmentId.Equal(S.Parameter(suggestedAppointmentRow.SuggestedAppointmentId)));
							AppointmentRow appointmentRow = AppointmentRow.GetFromCustomSearch(appointmentSearch);
							// If the sale already has an appointment for that suggestion, none is
							// offered, so the same step is not created twice.
							if (appointmentRow.IsNew == false)
							{
								break; //stop for-loop do not create an appointment
							}
						}

						//This suggestedAppointmentRow is the next and should be presented in the create windows.
						nextSuggestedAppointmentEntity = SuggestedAppointmentImplementation.GetSuggestedAppointment(suggestedAppointmentRow.SuggestedAppointmentId);
						SaleRow saleRow = SaleRow.GetFromIdxSaleId(saleId);
						// The suggested appointment is given to the sale's owner.
						nextSuggestedAppointmentEntity.Associate = AssociateImplementation.GetAssociate(saleRow.AssociateId);
						break;
					}
				}
			}//else there is no next suggested appointment

			if (nextSuggestedAppointmentEntity != null)
			{
				// DaysFuture is recomputed from the adjusted start date. For example, if 3 days
				// ahead moves to 5 days ahead, DaysFuture becomes 5. Whole days are taken and
				// stored as a short.
				DateTime startDate = AppointmentEntityImplementation.RecalculateStartDate(DateTime.Today.AddDays(nextSuggestedAppointmentEntity.DaysFuture), nextSuggestedAppointmentEntity.Associate.AssociateId);
				TimeSpan res = startDate.Subtract(DateTime.Today);
				nextSuggestedAppointmentEntity.DaysFuture = (short)res.Days;
			}
			return nextSuggestedAppointmentEntity;
		}

		#endregion
	}
}
