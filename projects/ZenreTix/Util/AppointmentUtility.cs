using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.Util
{
	public static class AppointmentUtility
	{
		#region Organizer / invitation

		public static string GetOrganizerEmail(
			int appointmentId)
		{
			return S.NewSelect<InvitationTableInfo>(
					t => t.AppointmentId.Equal(appointmentId))
				.Records(r => r.OrganizerEmail)
				.Select(r => r.Table.OrganizerEmail[r])
				.FirstOrDefault();
		}

		public static (string Email, string FullName) GetOrganizerInfo(
			int appointmentId)
		{
			var query = S.NewSelect<InvitationTableInfo>(
				t => t.AppointmentId.Equal(appointmentId));
			query.ReturnFields.Add(query.Table.OrganizerEmail);
			query.ReturnFields.Add(query.Table.OrganizerFullname);

			var email    = "";
			var fullName = "";

			var rows = query.ExecuteReader();
			// When several invitation rows match, the last row read wins. When none match, both
			// values stay empty strings and never become null.
			foreach (var row in rows)
			{
				email    = row.GetString(query.Table.OrganizerEmail);
				fullName = row.GetString(query.Table.OrganizerFullname);
			}

			return (email, fullName);
		}

		public static InvitationRecordData GetInvitationRecordData(
			int appointmentId)
		{
			var query = S.NewSelect<InvitationTableInfo>(
				t => t.AppointmentId.Equal(appointmentId));
			query.ReturnFields.Add(query.Table.All);

			return query
				.FromSelect()
				.FirstOrDefault();
		}

		public static bool HasCalendarAccess(
			int activePersonId,
			int calendarOwnerId)
		{
			var associateCache = AssociateCache.GetCurrent();

			if (!associateCache.IsPersonAssociate(
				    activePersonId))
				return false;
			if (!associateCache.IsPersonAssociate(
				    calendarOwnerId))
				return false;

			// This runs only after both people are confirmed as associates, so a non-associate
			// gets no access even to their own calendar.
			if (activePersonId == calendarOwnerId)
				return true;

			var activeAssociateId =
				associateCache.GetPersonAssociateId(
					activePersonId);
			var calendarAssociateId =
				associateCache.GetPersonAssociateId(
					calendarOwnerId);

			if (associateCache.IsUserInSameContact(
				    activeAssociateId, calendarAssociateId))
				return true;

			var activeOwnerId =
				associateCache.GetAssociateOwnerId(
					activeAssociateId);

			// Access is also granted when the owner of the active associate shares a contact with
			// the calendar's associate.
			if (associateCache.IsUserInSameContact(
				    activeOwnerId, calendarAssociateId))
				return true;

			return false;
		}

		#endregion

		#region CREATE / GET RECURRING


		/// <summary>
		///     Will create or get the UID and sequence of an appointment. If it creates an uid, it will also set the organizer
		///     email
		/// </summary>
		/// <param name="appointmentId"></param>
		/// <param name="from"></param>
		/// <param name="lastModified"></param>
		/// <param name="recurringStartDate"></param>
		/// <param name="recurringEndDate"></param>
		/// <param name="sequence"></param>
		/// <returns></returns>
		public static string GetOrCreateUidOfAppointment(
			int appointmentId,
			string from,
			DateTime lastModified,
			DateTime? recurringStartDate,
			DateTime? recurringEndDate,
			out int sequence)
		{
			if (TryGetUidOfAppointmentId(
				    appointmentId, out var uid, out sequence,
				    out _))
			{
				return uid;
			}

			// Create new uid and set sequence
			var domain = from?.Replace('@', '-') ?? "";
			var guID = Guid.NewGuid();
			uid = guID + @"@" + domain;

			var row = InvitationRow.CreateNew();
			row.SetDefaults();
			row.AppointmentId = appointmentId;
			row.EventUid = uid;
			row.EventDtstamp = lastModified;
			row.OrganizerEmail = from;
			if (recurringStartDate != null)
				row.RecurringStartDate =
					recurringStartDate.Value;

			if (recurringEndDate != null)
				row.RecurringEndDate = recurringEndDate.Value;

			row.Save();

			// The sequence is read before the duplicate check. If this row is deleted below, the
			// sequence belongs to the deleted row and not to the uid that is returned.
			sequence = row.EventSequence;

			// Check that there only exists one row. It might be beneficial with a unique index on AppointmentId

			_ = TryGetUidOfAppointmentId(
				appointmentId, out uid, out _, out _);

			// Competing inserts for the same appointment can each save a row; the re-read returns
			// the lowest InvitationId, so every caller settles on that row's uid and any row that
			// lost the race deletes itself.
			if (uid != row.EventUid)
				row.Delete();

			return uid;
		}

		#endregion

		#region GET APPOINTMENT ID

		public static int GetAppointmentIdFromUID(
			string uid)
		{
            return S.NewSelect<InvitationTableInfo>(t => t.EventUid.Equal(uid))
	            .SetOrderBy(r => r.InvitationId)
	            .Records(r => r.AppointmentId)
	            .Select(r => r.Table.AppointmentId[r])
	            .FirstOrDefault();
        }


		public static int GetExistingInvitationIdFromUID(
			string uid)
		{
			return S.NewSelect<InvitationTableInfo>(t => t.EventUid.Equal(uid))
	            .SetOrderBy(r => r.InvitationId)
	            .Records(r => r.InvitationId)
	            .Select(r => r.Table.InvitationId[r])
	            .FirstOrDefault();
		}

		public static int GetAppointmentIdFromRecurringId(
			int recurringId)
		{
			var appTable = TablesInfo.GetAppointmentTableInfo();
			var query =
				S.NewSelect<InvitationTableInfo>();
			query.JoinRestriction.InnerJoin(
				query.Table.AppointmentId.Equal(
					appTable.MotherId));
			query.Restriction =
				appTable.RecurrenceRuleId.Equal(
					recurringId);
			// The mother appointment with the earliest DoBy is picked.
			query.OrderBy = new OrderBy(
				appTable.DoBy, OrderBySortType.ASC);

            return query.Records(r => r.AppointmentId)
	                                .Select(r => r.Table.AppointmentId[r])
	                                .FirstOrDefault();
		}

		/// <summary>
		///     Will always return a <see cref="InvitationId" /> greater than 0 or, throw an exception
		/// </summary>
		/// <param name="uid"></param>
		/// <param name="rowCreated"></param>
		/// <returns></returns>
		public static int GetOrCreateInvitationIdFromUID(
			string uid,
			out bool rowCreated)
		{
			rowCreated = false;
            var invitationId =  S.NewSelect<InvitationTableInfo>(t => t.EventUid.Equal(uid))
	            .SetOrderBy(r => r.InvitationId)
	            .Records(r => r.InvitationId)
	            .Select(r => r.Table.InvitationId[r])
	            .FirstOrDefault();

            if (invitationId > 0)
				return invitationId;

			// Create invtation row
			var newRow = InvitationRow.CreateNew();
			newRow.SetDefaults();
			newRow.EventUid = uid;
			newRow.Save();

			// should get invitationId from newRow.InvitationId. However it may not be the one kept when there are competing inserts, therefore
			// another query is executed
			invitationId =  S.NewSelect<InvitationTableInfo>(t => t.EventUid.Equal(uid))
	            .SetOrderBy(r => r.InvitationId)
	            .Records(r => r.InvitationId)
	            .Select(r => r.Table.InvitationId[r])
	            .FirstOrDefault();

			// Only the row with the lowest InvitationId for this uid is kept. If a concurrent
			// insert won, this row is deleted and rowCreated stays false, so exactly one caller
			// reports creating it.
			if (invitationId != newRow.InvitationId)
				newRow.Delete();
			else
				rowCreated = true;

			return invitationId;
		}

		/// <summary>
		///     Will return the Uid that are related to this appointmentId.
		///     <para>If it is a child of a recurring appointment it will return the mothers Uid</para>
		///     <para>If it is a recurring appointment it will return the Uid for that appointment</para>
		/// </summary>
		/// <param name="appointmentId"></param>
		/// <returns></returns>
		public static bool TryGetRelatedUidOfAppointmentId(
			int appointmentId,
			out string uid)
		{
			var usedAppointmentId = appointmentId;
            var motherId = S.NewSelect<AppointmentTableInfo>(t => t.AppointmentId.Equal(appointmentId))
				.Records(r => r.MotherId)
				.Select(r => r.Table.MotherId[r])
				.FirstOrDefault();

			// A mother id of 0 or the appointment's own id means the appointment is not a child,
			// so its own invitation is looked up.
			if (motherId > 0 &&
			    motherId != appointmentId)
				usedAppointmentId = motherId;

			return TryGetUidOfAppointmentId(
				usedAppointmentId, out uid, out _, out _);
		}


		public static bool TryGetUidOfAppointmentId(
			int appointmentId,
			out string uid,
			out int sequence,
			out string organizerEmail)
		{
			uid = null;
			sequence = 0;

			var query =
				S.NewSelect<InvitationTableInfo>(t =>
					t.AppointmentId.Equal(appointmentId));
			query.ReturnFields.Add(query.Table.EventUid);
			query.ReturnFields.Add(query.Table.EventSequence);
			query.ReturnFields.Add(
				query.Table.OrganizerEmail);
			// Ordering by InvitationId matches the rule used when duplicate rows are resolved, so
			// the oldest row's uid is read.
			query.OrderBy =
				new OrderBy(query.Table.InvitationId,
					OrderBySortType.ASC);

			// When no row matches, FirstOrDefault yields a default tuple, so uid and
			// organizerEmail become null and sequence becomes 0.
			var (uidd, sequ, organizerE) = query.Records()
				.Select(r => (r.Table.EventUid[r],
					r.Table.EventSequence[r],
					r.Table.OrganizerEmail[r])).FirstOrDefault();
			uid = uidd;
			sequence = sequ;
			organizerEmail = organizerE;

			// A uid that is empty or whitespace counts as not found, even when an invitation row
			// exists for the appointment.
			return !string.IsNullOrWhiteSpace(uid);
		}


		/// <summary>
		///     Will return the Uid for the recurring mother if the appointment is an exception in a recuring series
		/// </summary>
		/// <param name="appointmentId"></param>
		/// <param name="uid"></param>
		/// <returns></returns>
		public static bool
			TryGetUidFromRecurringAppointmentChild(
				int appointmentId, out string uid)
		{
			uid = "";
            var recurringId = S.NewSelect<AppointmentTableInfo>(t => t.AppointmentId.Equal(appointmentId))
	            .Records(r => r.RecurrenceRuleId)
	            .Select(r => r.Table.RecurrenceRuleId[r])
	            .FirstOrDefault();

			// Recurrence rule ids below 1, including 0 when the appointment is not found, mean
			// there is no series.
			if (recurringId < 1)
				return false;

			return TryGetUidOfRecurrenceId(
				recurringId, out uid);
		}

		/// <summary>
		///     Returns uid for collection of exception appointments. so this query will not get the appointment uid if
		///     passed the id of a mother appointment
		/// </summary>
		/// <param name="recurrenceRuleId"></param>
		/// <param name="uid"></param>
		/// <returns></returns>
		public static bool TryGetUidOfRecurrenceId(
			int recurrenceRuleId,
			out string uid)
		{
			var appTable =
				TablesInfo.GetAppointmentTableInfo();
			var query =
				S.NewSelect<InvitationTableInfo>();
			// The join goes through MotherId, so only invitations attached to mother appointments
			// of the rule are matched.
			query.JoinRestriction.InnerJoin(
				query.Table.AppointmentId.Equal(
					appTable.MotherId));
			query.Restriction =
				appTable.RecurrenceRuleId.Equal(
					S.Parameter(recurrenceRuleId));

            uid = query.SetOrderBy(r => r.InvitationId)
	            .Records(r => r.EventUid)
	            .Select(r => r.Table.EventUid[r])
	            .FirstOrDefault();

			// An empty string still counts as found here, unlike TryGetUidOfAppointmentId.
			return uid != null;
		}

		/// <summary>
		///     Returns uid only for mother tree appointments, so this will not get appointment exceptions in recurring series
		/// </summary>
		/// <param name="recurrenceRuleId"></param>
		/// <returns></returns>
		public static int
			TryGetOfAppointmentIdFromRecurrenceId(
				int recurrenceRuleId)
		{
			var appTable =
				TablesInfo.GetAppointmentTableInfo();
			var query =
				S.NewSelect<InvitationTableInfo>();
			query.JoinRestriction.InnerJoin(
				query.Table.AppointmentId.Equal(
					appTable.MotherId));
			query.Restriction =
				appTable.RecurrenceRuleId.Equal(
					S.Parameter(recurrenceRuleId));
			// Only mother appointments are kept, those whose AppointmentId equals their MotherId.
			query.RestrictionAnd(
				appTable.AppointmentId.Equal(
					appTable.MotherId));
            var appointmentIds = query.SetOrderBy(r => r.InvitationId)
	            .Records(r => r.AppointmentId)
	            .Select(r => r.Table.AppointmentId[r])
	            .ToArray();

			// Can only return an value if there is only one mother appointment for the recurrenceRuleId. Else we can't
			// know which one should be the right one.
			if (appointmentIds.Count() == 1)
				return appointmentIds.First();
			return 0;
		}

		/// <summary>
		///     Will get all Appointments part of a recurring series that has the recurrenceRuleIs
		///     <para>This can be used to flatten a series, meaning, to create appointments from recurring series</para>
		/// </summary>
		/// <param name="recurrenceRuleId"></param>
		/// <param name="motherAppointmentsOnly">Exclude appointments that are move-exceptions in a recurring series</param>
		/// <returns></returns>
		public static AppointmentRow[]
			GetAllAppointmentRowsOfRecurrenceRuleID(
				int recurrenceRuleId,
				bool motherAppointmentsOnly = false)
		{
			// Ids of 0 or less return an empty array without querying.
			if (recurrenceRuleId <= 0)
				return new AppointmentRow[0];

			var query =
				new AppointmentRows.CustomSearch();
			query.RestrictionAnd(query.TableInfo
				.RecurrenceRuleId
				.Equal(recurrenceRuleId));

			if (motherAppointmentsOnly)
				query.RestrictionAnd(
					query.TableInfo
						.AppointmentId.Equal(
							query.TableInfo
								.MotherId));

			// This sorts newest first, the opposite of the subseries query.
			query.OrderBy.Add(
				new OrderBy(query.TableInfo
						.DoBy,
					OrderBySortType.DESC));
			return AppointmentRows
				.GetFromCustomSearch(query).ToArray();
		}

		/// <summary>
		///     Will get the uid of the mother invitation for the appointmentId. If an appointmentId is a child in a recurring
		///     series, it will return the uid that is closest (domain wise) to the appointmentId given.
		/// </summary>
		/// <param name="recurrenceRuleId"></param>
		/// <param name="appointmentId"></param>
		/// <param name="uid"></param>
		/// <param name="sequence"></param>
		/// <returns></returns>
		public static bool TryGetNearestUidOfAppointmentId(
			int recurrenceRuleId,
			int appointmentId,
			out string uid,
			out int sequence)
		{
			var serie = GetRecurringSeriesOnlyMotherAppointments(recurrenceRuleId)
	            ?.GetRecurringSubSeriesOfAppointmentId(appointmentId);
			uid = serie?.InvitationRecordData.EventUid;
			sequence = serie?.InvitationRecordData.EventSequence ?? 0;
			return serie != null;
		}

		/// <summary>
		///     Will fetch all appointments newly created or exceptions to series in a mother tree of a recurringrule set
		///     independent subseries
		///     defined by invitations. The differentation of these subseries should eventually be added to the db layer but
		///     that will introduce a lot of
		///     working flags in QuadaDor.Rows.GenerateTemplateCode.cs
		/// </summary>
		/// <param name="recurrenceRuleId"></param>
		/// <returns></returns>
		public static RecurringSeries
			GetRecurringSeriesOnlyMotherAppointments(
				int recurrenceRuleId)
		{
			// Ids of 0 or less return null, so callers must check for null.
			// TryGetNearestUidOfAppointmentId uses '?.' on the series and on the subseries lookup.
			if (recurrenceRuleId <= 0)
				return null;
			var query = GetBaseRecurringSeriesQuery(
				recurrenceRuleId, out var invitationTableInfo);

			query.RestrictionAnd(
				query.Table.AppointmentId.Equal(
					query.Table.MotherId));

			return CreateRecurringSeriesFromQuery(query,
				invitationTableInfo);
		}

		public static RecurringSeries
			GetRecurringSeriesForInvitedPerson(
				int recurrenceRuleId,
				int invitedPersonId)
		{
			// Either id below 1 returns null.
			if (recurrenceRuleId < 1 || invitedPersonId < 1)
				return null;
			var query = GetBaseRecurringSeriesQuery(
				recurrenceRuleId,
				out var invitationTableInfo);
			query.RestrictionAnd(
				query.Table.InvitedPersonId.Equal(
					invitedPersonId));
			return CreateRecurringSeriesFromQuery(query,
				invitationTableInfo);
		}

		private static RecurringSeries
			CreateRecurringSeriesFromQuery(
				TargetedSelect<AppointmentTableInfo>
					query,
				InvitationTableInfo
					invitationTableInfo)
		{
			var subseries =
				new List<RecurringSubSeries>();
			// The placeholder subseries is never added to the list, so rows that come before the
			// first invitation are collected into it and then dropped.
			var currentSubSeries =
				new RecurringSubSeries(
					new InvitationRecordData());
			foreach (var row in query.Records()
				         .ToList())
			{
				// A row with an invitation starts a new subseries; the following rows belong to it
				if (invitationTableInfo.InvitationId[
					    row] > 0)
					subseries.Add(currentSubSeries =
						new RecurringSubSeries(
							new InvitationRecordData
							{
								InvitationId =
									invitationTableInfo
										.InvitationId[
											row],
								EventUid =
									invitationTableInfo
										.EventUid[
											row],
								OrganizerEmail =
									invitationTableInfo
										.OrganizerEmail[
											row],
								EventSequence =
									invitationTableInfo
										.EventSequence[
											row],
								AppointmentId =
									invitationTableInfo
										.AppointmentId[
											row],
								RecurringStartDate =
									invitationTableInfo
										.RecurringStartDate[
											row],
								RecurringEndDate =
									invitationTableInfo
										.RecurringEndDate[
											row]
							}));


				if (currentSubSeries != null)
					currentSubSeries.AppointmentsInSeries.Add
						(new
							AppointmentRecordData
						{
							AppointmentId =
								query.Table
									.AppointmentId[
										row],
							DoBy =
								query.Table.DoBy[
									row],
							EndDate =
								query.Table.EndDate[
									row],
							InvitedPersonId =
								query.Table
									.InvitedPersonId[
										row]
						});
			}

			return new RecurringSeries(subseries);
		}

		/// <summary>
		///     Will return a base search for querying a recurring series. I.E a instance of appointments that is connected
		///     by either having a uid in an invitation, or having a motherAppointment that has an uid in an invitation.
		///     <para>
		///         Called with no other base option than to get all appoinmtents with the recurrence ruleId, add a single
		///         restriction
		///         with <see cref="AppointmentTableInfo.AppointmentId" /> == <see cref="AppointmentTableInfo.MotherId" />, or,
		///         <see cref="AppointmentTableInfo.InvitedPersonId" /> = someInvitedPersonId, or organizerId... the rest..
		///     </para>
		/// </summary>
		/// <param name="recurrenceRuleId"></param>
		/// <returns></returns>
		private static TargetedSelect<AppointmentTableInfo>
			GetBaseRecurringSeriesQuery(
				int recurrenceRuleId,
				out InvitationTableInfo
					invitationTableInfo)
		{
			var query = S.NewSelect<AppointmentTableInfo>(
				t => t.RecurrenceRuleId
					.Equal(recurrenceRuleId));

			invitationTableInfo =
				TablesInfo.GetInvitationTableInfo();
			// The left outer join keeps appointments whose mother has no invitation. For those
			// rows InvitationId reads 0, so they never start a subseries.
			query.JoinRestriction.LeftOuterJoin(
				query.Table.MotherId.Equal(
					invitationTableInfo.AppointmentId));
			query.OrderBy.Add(query.Table.DoBy,
				OrderBySortType.ASC);
			query.OrderBy.Add(
				query.Table.AppointmentId,
				OrderBySortType.ASC);

			query.ReturnFields.Add(
				query.Table.AppointmentId);
			query.ReturnFields.Add(
				query.Table.DoBy);
			query.ReturnFields.Add(
				query.Table.EndDate);
			query.ReturnFields.Add(
				query.Table.InvitedPersonId);

			query.ReturnFields.Add(
				invitationTableInfo.InvitationId);
			query.ReturnFields.Add(
				invitationTableInfo.EventUid);
			query.ReturnFields.Add(
				invitationTableInfo
					.EventSequence);
			query.ReturnFields.Add(
				invitationTableInfo
					.OrganizerEmail);
			query.ReturnFields.Add(
				invitationTableInfo
					.AppointmentId);
			query.ReturnFields.Add(
				invitationTableInfo
					.RecurringStartDate);
			query.ReturnFields.Add(
				invitationTableInfo
					.RecurringEndDate);

			return query;
		}

		public static int
			GetRecurrenceRuleIdOfAppointmentId(
				int appointmentId)
		{
			// This selects by primary key. ExecuteScalar<int> converts the single RecurrenceRuleId
			// value.
			var query =
				S.NewSelect<AppointmentTableInfo>(
					appointmentId);
			query.ReturnFields.Add(query.Table
				.RecurrenceRuleId);
			return query.ExecuteScalar<int>();
		}

		#endregion GET APPOINTMENT ID

		#region CONNECTION PARAMS

		/// <summary>
		///     Returns a tupple with : incomming auth, outgoing auth and from address
		/// </summary>
		/// <returns></returns>
		public static (ServiceAuthRecordData
			IncommingAuth, ServiceAuthRecordData
			OutgoingAuth, string FromAddress)
			GetConnectionInfo()
		{
			var eaInfo = TablesInfo
				.GetEmailAccountTableInfo();
			var selectEmailAccount = S.NewSelect<
				EmailAccountTableInfo>();
			selectEmailAccount.RestrictionAnd(
				eaInfo.AssociateId.Equal(
					SoContext
						.CurrentPrincipal
						.AssociateId));

			// Accounts whose status is 1 are excluded.
			selectEmailAccount.RestrictionAnd((eaInfo
				.AccountStatus).UnEqual(S.Parameter(1)));

			selectEmailAccount.ReturnFields.Add(
				eaInfo.IncomingAuth);
			selectEmailAccount.ReturnFields.Add(
				eaInfo.OutgoingAuth);
			selectEmailAccount.ReturnFields.Add(
				eaInfo.EmailAccountId);

			var incommingAuthId = 0;
			var outgoingAuthId = 0;
			var originalFolderId = 0;
			var fromAddress = "";

			// When several accounts match, the values from the last row are used. When none match,
			// the ids stay 0 and the service auth query below looks for id 0.
			foreach (var row in selectEmailAccount
				         .ExecuteReader())
			{
				incommingAuthId =
					row.GetInt32(
						eaInfo.IncomingAuth);
				outgoingAuthId =
					row.GetInt32(
						eaInfo.OutgoingAuth);
				originalFolderId =
					row.GetInt32(
						eaInfo.EmailAccountId);
			}

			var query =
				S.NewSelect<ServiceAuthTableInfo>();

			query.RestrictionOr(
				query.Table.ServiceAuthId
					.Equal(incommingAuthId));
			query.RestrictionOr(
				query.Table.ServiceAuthId
					.Equal(outgoingAuthId));


			query.ReturnFields.AddRange(
				query.Table.All);

			ServiceAuthRecordData incomingAuth = null,
				outgoingAuth = null;
			foreach (var row in query
				         .FromSelect())
			{
				// When the incoming and outgoing ids are the same, both refer to the same row.
				if (row.ServiceAuthId.Equals(
					    incommingAuthId))
					incomingAuth = row;
				if (row.ServiceAuthId.Equals(
					         outgoingAuthId))
					outgoingAuth = row;
			}

			// If decryption throws, the error is swallowed and Password keeps its stored value.
			if (incomingAuth != null)
				try
				{
					incomingAuth.Password =
						QuadaDor.GetCurrent()
							.DecryptString(
								incomingAuth
									.Password);
				}
				catch
				{
				}

			if (outgoingAuth != null &&
			    !ReferenceEquals(outgoingAuth, incomingAuth))
				try
				{
					outgoingAuth.Password =
						QuadaDor.GetCurrent()
							.DecryptString(
								outgoingAuth
									.Password);
				}
				catch
				{
				}


			try
			{
				// The from address stays empty when there is no account or when the lookup throws.
				if (originalFolderId > 0)
					fromAddress =
						CRM.Mail.MailCache.GetSentFolderName(
							originalFolderId, true);
			}
			catch
			{
			}


			return (incomingAuth, outgoingAuth,
				fromAddress);
		}

		#endregion CONNECTION PARAMS

		#region INVITATION

		/// <summary>
		///     Will update lastModified and increment sequence for the invitation.
		/// </summary>
		/// <param name="uid"></param>
		/// <param name="lastModified"></param>
		/// <returns>the new sequence</returns>
		public static int
			UpdateLastModifiedAndIncrementSequenceOfUid(
				string uid,
				DateTime lastModified,
				out string organizerEmail,
				DateTime? recurringStartDate = null,
				DateTime? recurringEndDate = null)
		{
			organizerEmail = null;

			var row = GetInvitationRowFromUid(uid);

			// A new row means no invitation has this uid, and -1 is returned without changing
			// anything.
			if (row.IsNew)
				// there is no invitation
				return -1;

			return UpdateLastModifiedAndIncrementSequenceOfRow(
				row, lastModified,
				out organizerEmail,
				recurringStartDate, recurringEndDate);
		}

		public static int
			UpdateLastModifiedAndIncrementSequence(
				int invitationId,
				DateTime lastModified,
				out string organizerEmail,
				DateTime? recurringStartDate = null,
				DateTime? recurringEndDate = null)
		{
			// The row is not checked for IsNew, so an unknown invitationId goes on to be saved.
			var row = InvitationRow
				.GetFromIdxInvitationId(
					invitationId);
			return UpdateLastModifiedAndIncrementSequenceOfRow(
				row, lastModified,
				out organizerEmail,
				recurringStartDate, recurringEndDate);
		}

		public static int
			UpdateLastModifiedAndIncrementSequenceOfRow(
				InvitationRow row,
				DateTime lastModified,
				out string organizerEmail,
				DateTime? recurringStartDate = null,
				DateTime? recurringEndDate = null)
		{
			organizerEmail = row.OrganizerEmail;
			// The sequence grows by one on every call, for example from 2 to 3, and the new value
			// is returned.
			row.EventSequence++;
			row.EventDtstamp = lastModified;
			// A null date keeps the stored value, so callers can update only the stamp and the
			// sequence.
			row.RecurringStartDate =
				recurringStartDate == null
					? row.RecurringStartDate
					: recurringStartDate.Value;
			row.RecurringEndDate =
				recurringEndDate == null
					? row.RecurringEndDate
					: recurringEndDate.Value;
			row.Save();
			return row.EventSequence;
		}

		public static DateTime
			GetLastModifiedDateOfAppointment(
				this AppointmentRow row)
		{
			// This uses whichever is later, Updated or Registered. If they are equal, Registered
			// is returned.
			return row.Updated > row.Registered
				? row.Updated
				: row.Registered;
		}

		#endregion INVITATION

		#region certain rows

		public static InvitationRow
			GetInvitationRowFromUid(
				string uid)
		{
			var customSearch =
				new InvitationRow.CustomSearch();
			// With one restriction, RestrictionOr filters only on the uid. If no row matches, the
			// returned row is new, which callers check through IsNew.
			customSearch.RestrictionOr(
				customSearch.TableInfo.EventUid
					.Equal(uid));
			return InvitationRow
				.GetFromCustomSearch(customSearch);
		}

		public static InvitationRecordData
			GetInvitationRecordDataFromUid(
				string uid)
		{
            return S.NewSelect<InvitationTableInfo>(
					t => t.EventUid.Equal(uid))
	            .FromSelect()
	            .FirstOrDefault();
        }

		#endregion certain rows
	}
}
