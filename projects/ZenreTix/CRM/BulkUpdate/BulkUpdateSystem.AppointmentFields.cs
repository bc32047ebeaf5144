/*
 * Builds the catalogue of appointment fields that a bulk update can change. Each entry is a
 * FieldValueInfo that pairs static UI metadata (key, encoded display strings, controls, allowed
 * operations) with an UpdateFunc closure. Later the closure receives one appointment model plus a
 * FieldValueInfo carrying the chosen CurrentOperationType and the encoded Values, parses those
 * values through CultureDataFormatter and writes the result onto the appointment or its Row. The
 * time-zone entry is added only when a base time zone id is configured, and user-defined and extra
 * fields are appended last by shared helpers, so list order follows the order of the blocks below.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Bulk;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Scripting;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.TimeZone;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.BulkUpdate
{
	public partial class BulkUpdateSystem
	{
		#region Update field definitions

		/// <summary>
		/// Each call allocates a new list and new FieldValueInfo instances and closures, so callers
		/// can change the returned entries (for example IsActive, which every block here sets to
		/// false) without affecting later calls.
		/// </summary>
		public static FieldValueInfo[] GetAvailableAppointmentFields()
		{
			List<FieldValueInfo> fieldInfos = new List<FieldValueInfo>();

			AppointmentTableInfo appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();
			// Only the text table is consulted below: its Text column size becomes the limit of
			// the description control.
			TextTableInfo textTableInfo = TablesInfo.GetTextTableInfo();

			// One variable is reused for every definition; each block assigns a new instance
			// before setting properties, so entries already added to the list are never altered by
			// later blocks.
			FieldValueInfo fieldInfo;

			// Update field: Appointment.Completed

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = true;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "done";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_COMPLETED]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_COMPLETED_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("check", 0)
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("check", "[SR_BULKUPDATE_OPERATION_CHECK]"),
				new OperationInfo("toggle", "[SR_BULKUPDATE_OPERATION_TOGGLE]")
			};
			// Completed status: "check" sets it from the value and "toggle" flips it. Any other
			// operation falls through both branches and writes back the unchanged current status,
			// because newStatus starts as appointment.Status.
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				Appointment appointment = (Appointment)i_Model;
				AppointmentStatus newStatus = appointment.Status;

				// Operation names are matched case-insensitively with the invariant culture, so
				// "Check" or "CHECK" select the same branch.
				if ("check".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
				{
					// The check operation needs a first value that is itself not null; a missing
					// array, an empty array or a null first element all go to ThrowInvalidValue.
					if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1 && i_FieldValueInfo.Values[0] != null)
					{
						// Only exactly 1 gives Completed; 0, 2 or -1 all give NotStarted.
						newStatus = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]) == 1 ? AppointmentStatus.Completed : AppointmentStatus.NotStarted;
					}
					else
					{
						ThrowInvalidValue(i_FieldValueInfo);
					}
				}
				else if ("toggle".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
				{
					// Toggle ignores Values entirely: Completed becomes NotStarted, and every
					// other status becomes Completed.
					newStatus = appointment.Status == AppointmentStatus.Completed ? AppointmentStatus.NotStarted : AppointmentStatus.Completed;
				}

				// Assigned on every path, so the status setter runs even when the value did not
				// change.
				appointment.Status = newStatus;
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.FreeBusy

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "free/busy";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_FREEBUSY]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_FREEBUSY_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo { Type = "radio", Label = "[SR_BULKUPDATE_CONTROLLABEL_APPOINTMENT_FREE]" },
				new ControlInfo { Type = "radio", Label = "[SR_BULKUPDATE_CONTROLLABEL_APPOINTMENT_BUSY]" },
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]")
			};

			// Free/busy uses a plain "set" operation and does not inspect CurrentOperationType; it
			// only requires at least one value.
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
				{
					Appointment appointment = (Appointment)i_Model;

					int value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					// A parsed 0 gives Free; any other number, such as 1 or -1, gives Busy.
					appointment.FreeBusy = value == 0 ? FreeBusy.Free : FreeBusy.Busy;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.Associate

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = true;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "owner";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_USERID]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_USERID_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("dropdownlist", "associate")
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
			};

			// Changing the owner also replaces the group, so the two row columns are written
			// together.
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
				{
					int newValue = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					Appointment appointment = (Appointment)i_Model;
					// AssociateId is written first, then the new associate's default group is
					// looked up with the same parsed id.
					appointment.Row.AssociateId = newValue;

					// The group comes from the current UserGroupCache for the new associate, not
					// from the appointment's previous group.
					int groupIdx = UserGroupCache.GetCurrent().GetDefaultUserGroup(newValue);
					appointment.Row.GroupIdx = groupIdx;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.ProjectID

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "projectId";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_PROJECTID]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_PROJECTID_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			// The control type gets WithNoSelectionSuffix appended, unlike the owner, type,
			// visibleFor, caution and time-zone dropdowns, which use the bare "dropdownlist" type.
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("dropdownlist" + WithNoSelectionSuffix, "project")
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
			};
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
				{
					// The parsed id is stored directly in the row with no lookup or range check
					// here.
					int newValue = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					((Appointment)i_Model).Row.ProjectId = newValue;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.SaleID

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "saleId";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_SALEID]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_SALEID_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("dropdownlist" + WithNoSelectionSuffix, "sale")
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
			};
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
				{
					int newValue = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					((Appointment)i_Model).Row.SaleId = newValue;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.DescText

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			// Description is the only field here that sets CanSupportMultiUse to false; the
			// activity link field sets it to true and the others leave the default.
			fieldInfo.CanSupportMultiUse = false;
			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "description";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_DESCRIPTION]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_DESCRIPTION]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("multilineString", textTableInfo.Text.Size)
			};
			// Shares the class-level _StdTextOperations array with other text fields instead of
			// defining its own operations.
			fieldInfo.OperationInfos = _StdTextOperations;

			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				Appointment appointment = (Appointment)i_Model;
				// The current text is passed in so ProcessStdText can combine it with the
				// requested operation and Values; value validation for this field is left to that
				// helper.
				string newValue = ProcessStdText(appointment.AppointmentText.Text, i_FieldValueInfo);
				appointment.AppointmentText.Text = newValue;
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.Type

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = true;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "type";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_TYPE]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_TYPE_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("dropdownlist", "Task")
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
			};
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
				{
					// The parsed id is stored in TaskIdx.
					int appTypeId = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					((Appointment)i_Model).Row.TaskIdx = appTypeId;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.PriorityIdx

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "priority";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_PRIORITY]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_PRIORITY_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("dropdownlist"+WithNoSelectionSuffix, "Priority")
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
			};
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
				{
					// Stored as given into PriorityIdx; the dropdown uses the no-selection suffix,
					// like project and sale.
					int priority = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					((Appointment)i_Model).Row.PriorityIdx = priority;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.HasAlarm

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "hasAlarm";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_ALARM]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_ALARM_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("check", 0)
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("check", "[SR_BULKUPDATE_OPERATION_CHECK]")
			};
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				// Same null rules as the Completed check: the first value must exist and be
				// non-null.
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1 && i_FieldValueInfo.Values[0] != null)
				{
					Appointment appointment = (Appointment)i_Model;
					int newValue = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					// Any positive value turns the alarm flag on (1); zero or a negative value
					// turns it off (0).
					appointment.HasAlarm = newValue > 0 ? (short)1 : (short)0;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.Alarm

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "alarmOffset";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_ALARMOFFSET]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_ALARMOFFSET_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("int", 0)
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]")
			};
			// Alarm takes a raw integer from an "int" control and uses the set operation only.
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
				{
					Appointment appointment = (Appointment)i_Model;
					int newValue = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					// The int is narrowed to short; in an unchecked context only the low 16 bits
					// survive, so 40000 would be stored as -25536.
					appointment.Alarm = (short)newValue;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.DoBy / Appointment.EndDate (start date)

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "startDate";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_STARTDATE]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_STARTDATE_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo { Type = "date", Label = "[SR_BULKUPDATE_CONTROLLABEL_APPOINTMENT_STARTDATE]" },
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]")
			};
			// Start date moves the appointment to another day while keeping its time of day and
			// its length. Example: DoBy day D 09:30, EndDate day D 11:00, new date D+8 gives DoBy
			// D+8 09:30 and EndDate D+8 11:00.
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
				{
					Appointment appointment = (Appointment)i_Model;
					DateTime doBy = appointment.DoBy;
					DateTime endDate = appointment.EndDate;

					DateTime newDoBy = CultureDataFormatter.ParseEncodedDate(i_FieldValueInfo.Values[0]);
					// The duration is taken from the old values before either property is
					// reassigned, so the end moves by exactly the same amount as the start.
					TimeSpan duration = endDate - doBy;

					// Only year, month and day come from the parsed date; the hour, minute and
					// second come from the old start. Milliseconds are dropped and the new
					// DateTime has Kind Unspecified.
					DateTime newValue = new DateTime(newDoBy.Year, newDoBy.Month, newDoBy.Day, doBy.Hour, doBy.Minute, doBy.Second);
					DateTime newEndDate = newValue.Add(duration);

					appointment.DoBy = newValue;
					appointment.EndDate = newEndDate;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.DoBy / Appointment.EndDate (start time)

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "startTime";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_STARTTIME]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_STARTTIME_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo { Type = "time", Label = "[SR_BULKUPDATE_CONTROLLABEL_APPOINTMENT_STARTTIME]" },
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]")
			};
			// Start time moves the appointment within its start day and keeps its length.
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
				{
					Appointment appointment = (Appointment)i_Model;
					DateTime doBy = appointment.DoBy;
					DateTime endDate = appointment.EndDate;

					// The value is minutes after midnight. Example: DoBy 08:00, EndDate 09:00,
					// value 600 gives DoBy 10:00 and EndDate 11:00; values of 1440 or more roll
					// into following days through AddMinutes.
					int dateTimeMinutes = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					// Truncating to year, month and day drops the old time of day before the new
					// minute offset is added.
					DateTime newDoBy = new DateTime(doBy.Year, doBy.Month, doBy.Day).AddMinutes(dateTimeMinutes);
					// The old span (endDate - doBy) is re-added so the duration is kept, even when
					// the appointment spans midnight.
					DateTime newEndDate = newDoBy + (endDate - doBy);

					appointment.DoBy = newDoBy;
					appointment.EndDate = newEndDate;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}

			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.DoBy / Appointment.EndDate (end time)

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "endTime";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_ENDTIME]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_ENDTIME_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo { Type = "time", Label = "[SR_BULKUPDATE_CONTROLLABEL_APPOINTMENT_ENDTIME]" },
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]")
			};
			// End time is the mirror image of start time: the end is anchored on its own day and
			// the start moves back by the old span.
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
				{
					Appointment appointment = (Appointment)i_Model;
					DateTime doBy = appointment.DoBy;
					DateTime endDate = appointment.EndDate;

					int dateTimeMinutes = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					// Example: 10:00 to 11:30 with value 840 gives EndDate 14:00, and DoBy becomes
					// 14:00 minus 1:30, which is 12:30.
					DateTime newEndDate = new DateTime(endDate.Year, endDate.Month, endDate.Day).AddMinutes(dateTimeMinutes);
					DateTime newDoBy = newEndDate - (endDate - doBy);

					appointment.DoBy = newDoBy;
					appointment.EndDate = newEndDate;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}

			};

			fieldInfos.Add(fieldInfo);


			// Update field: AppointmentStartTime + AppointmentEndTime

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "startTime+endTime";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_STARTTIME_ENDTIME]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_STARTTIME_ENDTIME_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo { Type = "time", Label = "[SR_BULKUPDATE_CONTROLLABEL_APPOINTMENT_STARTTIME]" },
				new ControlInfo { Type = "time", Label = "[SR_BULKUPDATE_CONTROLLABEL_APPOINTMENT_ENDTIME]" },
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]")
			};
			// Sets both times in one step and does not keep the old duration: the start stays on
			// DoBy's day and the end stays on EndDate's day, each at its own minute offset.
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				// Needs two values, start minutes first and end minutes second, matching the order
				// of the two time controls.
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 2)
				{
					Appointment appointment = (Appointment)i_Model;
					DateTime startTime = appointment.DoBy;
					DateTime endTime = appointment.EndDate;

					int startDateTimeMinutes = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					DateTime newStartTime = new DateTime(startTime.Year, startTime.Month, startTime.Day).AddMinutes(startDateTimeMinutes);

					int endDateTimeMinutes = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[1]);
					// Example: values 480 and 1020 on a one-day appointment give 08:00 to 17:00.
					DateTime newEndTime = new DateTime(endTime.Year, endTime.Month, endTime.Day).AddMinutes(endDateTimeMinutes);

					appointment.DoBy = newStartTime;
					appointment.EndDate = newEndTime;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.DoBy / Appointment.EndDate (duration)

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "duration";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_DURATION]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_DURATION_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo { Type = "duration" },
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]")
			};
			// Duration keeps the start fixed and recomputes only the end.
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
				{
					Appointment appointment = (Appointment)i_Model;
					DateTime doBy = appointment.DoBy;
					DateTime endDate = appointment.EndDate;

					int durationInMinutes = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					// The copy through Ticks gives a DateTime with Kind Unspecified. Example: DoBy
					// 09:00 with 90 minutes gives an end of 10:30.
					DateTime newValue = new DateTime(doBy.Ticks).AddMinutes(durationInMinutes);

					// A zero or negative duration would put the end at or before the start, so
					// EndDate is left unchanged in that case and no exception is raised.
					if (newValue > doBy)
					{
						appointment.EndDate = newValue;
					}
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}

			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.VisibleFor

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "visibleFor";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_VISIBLEFOR]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_VISIBLEFOR_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("dropdownlist", "VisibleFor")
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
			};
			// Visible-for has no value check here; parsing and applying the selection to
			// VisibleForHelper are left to ProcessStdVisibleFor.
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				Appointment appointment = (Appointment)i_Model;
				ProcessStdVisibleFor(appointment.VisibleForHelper, i_FieldValueInfo);
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.Links

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.CanSupportMultiUse = true;
			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "activitylink";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_ACTIVITYLINK]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_ACTIVITYLINK_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("activitylink", 0)
			};
			// Only the activity link field sets a data caption and its description.
			fieldInfo.EncodedDataCaption = "[SR_BULKUPDATE_DATACAPTION_ACTIVITYLINK]";
			fieldInfo.EncodedDataCaptionDescription = "[SR_BULKUPDATE_DATACAPTION_ACTIVITYLINK_TOOLTIP]";
			// The add, remove, replaceWith and clear operations are interpreted by
			// UpdateActivityLinks rather than by this closure.
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("add", "[SR_BULKUPDATE_OPERATION_ADDACTIVITYLINK]"),
				new OperationInfo("remove", "[SR_BULKUPDATE_OPERATION_REMOVEACTIVITYLINK]"),
				new OperationInfo("replaceWith", "[SR_BULKUPDATE_OPERATION_REPLACEWITH]"),
				new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEARALL]")
			};

			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				Appointment appointment = (Appointment)i_Model;

				// The appointment table number is looked up by the name "appointment" from
				// QuadaDor.GetCurrent().Dictionary and narrowed to short before being passed with
				// the appointment's LinksHelper.
				UpdateActivityLinks((short)QuadaDor.GetCurrent().Dictionary["appointment"].TableNumber, appointment.LinksHelper, i_FieldValueInfo);
			};

			fieldInfos.Add(fieldInfo);


			// Update field: Appointment.IsPublished

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "published";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_ISPUBLISHED]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_ISPUBLISHED_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("check", 0)
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("check", "[SR_BULKUPDATE_OPERATION_CHECK]")
			};
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				// Same rule as the other check fields: the first value must be present and
				// non-null.
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1 && i_FieldValueInfo.Values[0] != null)
				{
					Appointment appointment = (Appointment)i_Model;
					int newValue = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					// A positive value publishes; zero or a negative value unpublishes.
					appointment.PublishHelper.IsPublished = newValue > 0;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			};

			fieldInfos.Add(fieldInfo);

			// Update field: Appointment.CautionWarning

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = false;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "cautionWarning";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_CAUTIONWARNING]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_CAUTIONWARNING_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("dropdownlist", "AppointmentCautionWarning")
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
			};
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
				{
					int appTypeId = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);

					// Accepts 0 to 5 inclusive before the cast to AppointmentCautionWarning; 6 or
					// -1 raise SoException with the out-of-range resource string instead of
					// writing the row.
					if (appTypeId >= 0 && appTypeId <= 5)
					{
						((Appointment)i_Model).Row.CautionWarning = (AppointmentCautionWarning)(short)appTypeId;
					}
					else
					{
						throw new SoException(
							"[SR_BULKUPDATE_RESULTITEM_VALUE_OUTOFRANGE]",
							true);
					}
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			};

			fieldInfos.Add(fieldInfo);

		// The time-zone entry exists only when a base time zone id is configured (greater than
		// zero), so the length of the returned array depends on this setting.
		if (TimeZoneManager.GetBaseTimeZoneId() > 0)
		{

			// Update field: Appointment.PreferredTZLocation

			fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);

			fieldInfo.DefaultShowInGui = true;
			fieldInfo.DefaultShowInSelector = true;
			fieldInfo.IsActive = false;

			fieldInfo.Key = "timeZone";
			fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_TIMEZONE]";
			fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_APPOINTMENT_TIMEZONE_TOOLTIP]";
			fieldInfo.IconHint = "Appointment";
			fieldInfo.ControlInfos = new ControlInfo[]
			{
				new ControlInfo("dropdownlist", "TimeZone")
			};
			fieldInfo.OperationInfos = new OperationInfo[]
			{
				new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
			};
			fieldInfo.UpdateFunc = (i_Model, i_FieldValueInfo) =>
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
				{
					// The selected time zone id is stored directly in PreferredTZLocation.
					int timeZoneId = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
					((Appointment)i_Model).Row.PreferredTZLocation = timeZoneId;
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			};

			fieldInfos.Add(fieldInfo);
		}


			// Update field: Appointment "User Defined" Fields

			AddUdefFields(UDefType.Appointment, "Appointment", ref fieldInfos);

			// Add any fields that are not user defined fields.
			AddExtraFields("appointment", "Appointment", ref fieldInfos);

            // ToArray copies the list, including the entries that the user-defined and extra field
            // helpers appended through their ref parameter.
            return fieldInfos.ToArray();
		}

        #endregion
    }
}
