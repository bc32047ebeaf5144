using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix.CRM.Services;
using ZenreTix.Services.Implementation;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class AppointmentSyncDataImplementation
    {
        #region Table infos
        /// <summary>
        /// Fields needed from Appointment table
        /// </summary>
        static AppointmentTableInfo ati = TablesInfo.GetAppointmentTableInfo();

        /// <summary>
        /// Fields needed from Associate table 
        /// </summary>
        static AssociateTableInfo a = TablesInfo.GetAssociateTableInfo();

        /// <summary>
        /// Fields needed from Contact table 
        /// </summary>
        static ContactTableInfo c = TablesInfo.GetContactTableInfo();

        /// <summary>
        /// Fields needed from Text table 
        /// </summary>
        static TextTableInfo t = TablesInfo.GetTextTableInfo();

        /// <summary>
        /// Fields needed from Person table 
        /// </summary>
        static PersonTableInfo pe = TablesInfo.GetPersonTableInfo();

        /// <summary>
        /// Fields needed from Task table 
        /// </summary>
        static TaskTableInfo ta = TablesInfo.GetTaskTableInfo();

        /// <summary>
        /// Fields needed from Project table 
        /// </summary>
        static ProjectTableInfo p = TablesInfo.GetProjectTableInfo();

        /// <summary>
        /// Fields needed from Priority table 
        /// </summary>
        static PriorityTableInfo pri = TablesInfo.GetPriorityTableInfo();

        /// <summary>
        /// Fields needed from RecurrenceRule table 
        /// </summary>
        static RecurrenceRuleTableInfo rr = TablesInfo.GetRecurrenceRuleTableInfo();

        /// <summary>
        /// Fields needed from Sale table 
        /// </summary>
        static SaleTableInfo sale = TablesInfo.GetSaleTableInfo();


        static BusinessTableInfo bus = TablesInfo.GetBusinessTableInfo();
        static CategoryTableInfo cat = TablesInfo.GetCategoryTableInfo();
        static PhoneTableInfo pho = TablesInfo.GetPhoneTableInfo();
        static URLTableInfo url = TablesInfo.GetURLTableInfo();
        static AddressTableInfo add = TablesInfo.GetAddressTableInfo();
        static CountryTableInfo cou = TablesInfo.GetCountryTableInfo();

        /// <summary>
        /// Ati is used to set ignoreautosentry
        /// </summary>
        static AppointmentTableInfo ati2 = TablesInfo.GetAppointmentTableInfo();

        /// <summary>
        /// Fields needed from Person table of participants 
        /// </summary>
        static PersonTableInfo participant = TablesInfo.GetPersonTableInfo();

        /// <summary>
        /// Fields needed from PersPos table of participants 
        /// </summary>
        static PersPosTableInfo participantPos = TablesInfo.GetPersPosTableInfo();

        /// <summary>
        /// Fields needed from Country table of participants 
        /// </summary>
        static CountryTableInfo participantCou = TablesInfo.GetCountryTableInfo();

        static AssociateTableInfo participantAssociate = TablesInfo.GetAssociateTableInfo();
        static ContactTableInfo participantContact = TablesInfo.GetContactTableInfo();
        static BusinessTableInfo participantContactBus = TablesInfo.GetBusinessTableInfo();
        static CategoryTableInfo participantContactCat = TablesInfo.GetCategoryTableInfo();

        static readonly object syncLock = new object();
        #endregion

        /// <summary>
        /// Creates an AppointmentSyncData object for the client that will handle syncing of appointments. 
        /// null values are not handled
        /// </summary>
        /// <param name="select">The select to execute</param>
        /// <returns>List of AppointmentSyncData</returns>
        static AppointmentSyncData[] PopulateAppointmentSyncData(ZenreTix.Data.SQL.Select select)
        {
            var appointments = new List<AppointmentSyncData>();
            var participantsDictionary = new Dictionary<int, List<ParticipantSyncData>>();
            var persistentParticipantsDictionary = new Dictionary<int, ParticipantSyncData>();

            // Execute query and create AppointmentSyncData objects
            using (var h = new ZenreTix.Data.QueryExecutionHelper(select))
            {
                while (h.Reader.Read())
                {

                    int appId = h.Reader.GetInt32(ati.AppointmentId);
                    int motherId = h.Reader.GetInt32(ati.MotherId);
                    // When the row has a participant child (ati2), that child's associate decides
                    // ownership; otherwise the mother appointment's own associate is used. Only
                    // rows resolving to the current associate build an appointment entry.
                    int appAssociateId = h.Reader.IsDBNull(ati2.AssociateId) ? h.Reader.GetInt32(ati.AssociateId) : h.Reader.GetInt32(ati2.AssociateId);

                    // If the mother appointment is found in the list, the record in the select is a participant
                    AppointmentSyncData syncData = appointments.Find(a => a.AppointmentId == appId);

                    // Create new entry if participant is found, and we don't already have an entry
                    if (motherId > 0 && !participantsDictionary.ContainsKey(appId))
                    {
                        participantsDictionary[appId] = new List<ParticipantSyncData>();
                    }

                    // Create AppointmentSyncData object only for mother appointments with a main participant, and create only 1 per appId
                    if (appAssociateId == ZenreTix.SoContext.CurrentPrincipal.AssociateId && syncData == null)
                    {
                        AppointmentStatus appStatus = (AppointmentStatus)h.Reader.GetInt16(ati.Status);

                        // Read participant for appointment
                        if (motherId > 0)
                        {
                            // The owner row also carries a participant (the joined ati2 child), so
                            // it is recorded before the appointment fields are read.
                            participantsDictionary[appId].Add(PopulateParticipant(h.Reader, persistentParticipantsDictionary));
                        }

                        int contactId = h.Reader.GetInt32(c.ContactId);
                        string contactName = h.Reader.GetString(c.Name);
                        string contactDepartment = h.Reader.GetString(c.Department);
                        string title = h.Reader.GetString(pe.Mrmrs);
                        string firstName = h.Reader.GetString(pe.Firstname);
                        string middleName = h.Reader.GetString(pe.MiddleName);
                        string lastName = h.Reader.GetString(pe.Lastname);
                        string personTitle = h.Reader.GetString(pe.Title);
                        int countryId = h.Reader.GetInt32(pe.CountryId);

                        appointments.Add(new AppointmentSyncData
                        {
                            AlarmTime = h.Reader.GetDateTime(ati.DoBy) - EntityImplementation<ZenreTix.CRM.Services.AppointmentEntity>.ConvertShortToTimeSpan(h.Reader.GetInt16(ati.Alarm)),
                            AppointmentId = appId,
                            AppointmentText = h.Reader.GetString(t.Text),
                            ContactDepartment = contactDepartment,
                            ContactFullName = ZenreTix.CRM.Globalization.ContactNameFormatter.GetFullName(contactName, contactDepartment),
                            ContactId = contactId,
                            ContactName = contactName,
                            EndDate = h.Reader.GetDateTime(ati.EndDate),
                            HasAlarm = Convert.ToBoolean(h.Reader.GetInt16(ati.HasAlarm)),
                            IsAllDay = Convert.ToBoolean(h.Reader.GetInt16(ati.AlldayEvent)),
                            IsAssignment = IsAssignment(appStatus),
                            IsBusy = Convert.ToBoolean(h.Reader.GetInt16(ati.FreeBusy)),
                            IsCompleted = (appStatus == AppointmentStatus.Completed),
                            IsInvitation = IsInvitation(appStatus),
                            IsTentative = IsTentative(appStatus),
                            Location = h.Reader.GetString(ati.Location),
                            PersonFormalName = ZenreTix.CRM.Globalization.PersonNameFormatter.GetFormalName(firstName, middleName, lastName, countryId, personTitle, title),
                            PersonFullName = ZenreTix.CRM.Globalization.PersonNameFormatter.GetFullName(firstName, middleName, lastName),

                            PersonId = h.Reader.GetInt32(pe.PersonId),
                            ProjectId = h.Reader.GetInt32(p.ProjectId),
                            ProjectName = h.Reader.GetString(p.Name),
                            SaleId = h.Reader.GetInt32(sale.SaleId),
                            SaleName = h.Reader.GetString(sale.Heading),
                            StartDate = h.Reader.GetDateTime(ati.DoBy),
                            TaskName = h.Reader.GetString(6)
                        });
                    }
                    else
                    {
                        // Rows that do not create an entry are treated as participant rows of an
                        // already seen or different-owner appointment. If motherId is 0 here no
                        // list exists for appId, and the indexer throws KeyNotFoundException.
                        participantsDictionary[appId].Add(PopulateParticipant(h.Reader, persistentParticipantsDictionary));
                    }
                }
            }

            // Add participants to appointment
            foreach (var appointment in appointments)
            {
                if (participantsDictionary.ContainsKey(appointment.AppointmentId))
                {
                    // PopulateParticipant returns null for rows without a participant person, and
                    // these nulls are dropped here.
                    appointment.Participants = participantsDictionary[appointment.AppointmentId].Where(p => p != null).ToArray();
                }
                else
                {
                    // Appointments without participant rows still get an empty array rather than
                    // null.
                    appointment.Participants = new ParticipantSyncData[0];
                }
            }

            return appointments.ToArray();
        }

        /// <summary>
        /// Test whether an appoinment status from a participant 
        /// is one that implies assignment 
        /// </summary> 
        /// <param name="appStatus">The status as in the status column of the appointment table</param>
        /// <returns>true or false</returns>
        static bool IsAssignment(AppointmentStatus appStatus)
        {
            AssignmentStatus s = AppointmentRow.GetAssignmentStatus(appStatus);
            return s == AssignmentStatus.Assigning || s == AssignmentStatus.Declined;
        }

        /// <summary>
        /// Test whether an appoinment status from a participant 
        /// is one that implies invitation 
        /// </summary> 
        /// <param name="appStatus">The status as in the status column of the appointment table</param>
        /// <returns>true or false</returns>
        static bool IsInvitation(AppointmentStatus appStatus)
        {
            InvitationStatus s = AppointmentRow.GetInvitationStatus(appStatus);
            return s == InvitationStatus.Accepted || s == InvitationStatus.Invitation;
        }

        /// <summary>
        /// Test whether an appoinment status from a participant 
        /// is one that implies tentative 
        /// </summary> 
        /// <param name="appStatus">The status as in the status column of the appointment table</param>
        /// <returns>true or false</returns>
        static bool IsTentative(AppointmentStatus appStatus)
        {
            InvitationStatus s = AppointmentRow.GetInvitationStatus(appStatus);
            // Tentative covers invitations, assignments and also an unknown invitation status, so
            // most statuses that are not plain own appointments count as tentative.
            return IsInvitation(appStatus)
                || IsAssignment(appStatus)
                || s == InvitationStatus.Unknown
                || s == InvitationStatus.Accepted;
        }

        /// <summary>
        /// Creates an ParticipantSyncData object. Null values are not handled
        /// </summary>
        /// <param name="r">The result set where the record is read</param>
        /// <param name="persons">Dictionary of persistent participants</param>
        /// <returns>The ParticipantSyncData, or null when the record has no participant person</returns>
        static ParticipantSyncData PopulateParticipant(SoDataReader r, Dictionary<int, ParticipantSyncData> persons)
        {
            ParticipantSyncData syncData = null;

            int personId = r.GetInt32(participant.PersonId);
            // A zero person id comes from the left outer join finding no invited person.
            if (personId == 0)
            {
                return null;
            }

            syncData = new ParticipantSyncData
            {
                PersonId = r.GetInt32(participant.PersonId),
                
                PersonFirstName = r.GetString(participant.Firstname),
                PersonMiddleName = r.GetString(participant.MiddleName),
                PersonLastname = r.GetString(participant.Lastname),

                PersonMrmrs = r.GetString(participant.Mrmrs),
                PersonTitle = r.GetString(participant.Title),
                PersonPosition = r.GetString(participantPos.Name),
                PersonAcademicTitle = r.GetString(participant.Salutation),

                PersonFormalName = ZenreTix.CRM.Globalization.PersonNameFormatter.GetFormalName(r.GetString(participant.Firstname), r.GetString(participant.MiddleName), r.GetString(participant.Lastname), r.GetInt32(cou.CountryId), r.GetString(participant.Title), r.GetString(participant.Mrmrs)),
                PersonFullName = ZenreTix.CRM.Globalization.PersonNameFormatter.GetFullName(r.GetString(participant.Firstname), r.GetString(participant.MiddleName), r.GetString(participant.Lastname)),
                PersonCountry = r.GetString(participantCou.Name),
                ContactId = r.GetInt32(participantContact.ContactId),
                ContactName = r.GetString(participantContact.Name),
                ContactFullName = ZenreTix.CRM.Globalization.ContactNameFormatter.GetFullName(r.GetString(participantContact.Name), r.GetString(participantContact.Department)),
                ContactBusiness = r.GetString(participantContactBus.Name),
                ContactCategory = r.GetString(participantContactCat.Name),
                ContactDepartment = r.GetString(participantContact.Department),
                Country = r.GetString(cou.Name),

                ParticipantStatus = (AppointmentStatus)r.GetInt16(ati2.Status),
            };

            // Reusing the cached entry copies its array and address references, so participants of
            // the same person share these objects.
            if (persons.ContainsKey(personId))
            {
                syncData.PersonAddress = persons[personId].PersonAddress;
                syncData.StreetAddress = persons[personId].StreetAddress;
                syncData.PostalAddress = persons[personId].PostalAddress;

                syncData.EMail = persons[personId].EMail;
                syncData.PhoneDirect = persons[personId].PhoneDirect;
                syncData.PhoneMobile = persons[personId].PhoneMobile;
                syncData.PhonePrivate = persons[personId].PhonePrivate;
                syncData.PhoneFax = persons[personId].PhoneFax;
                syncData.Voip = persons[personId].Voip;
                syncData.Url = persons[personId].Url;
            }
            else // the participant was not in the dictionary and is populated from CL
            {
                // The person is loaded through the entity layer because contact details come from
                // several child tables not present in the select.
                ZenreTix.CRM.Entities.Person pe = ZenreTix.CRM.Entities.Person.GetFromIdxPersonId(personId);

                // Address
                syncData.PersonAddress = PopulateAddress(pe.Address);
                syncData.StreetAddress = PopulateAddress(pe.Contact.StreetAddress);
                syncData.PostalAddress = PopulateAddress(pe.Contact.PostalAddress);

                // Email, Phones, Urls
                syncData.EMail = pe.Emails.ToArray().Select(row => row.EmailAddress).ToArray();
                // Phone numbers are formatted with the person's country id, so the same raw number
                // can produce different output for different countries.
                syncData.PhoneDirect = pe.OfficePhones.ToArray().Select(row => PhoneFormatter.GetGSMNumber(pe.Country.CountryId, row.Phone)).ToArray();
                syncData.PhoneMobile = pe.MobilePhones.ToArray().Select(row => PhoneFormatter.GetGSMNumber(pe.Country.CountryId, row.Phone)).ToArray();
                syncData.PhonePrivate = pe.PrivatePhones.ToArray().Select(row => PhoneFormatter.GetGSMNumber(pe.Country.CountryId, row.Phone)).ToArray();
                syncData.PhoneFax = pe.Faxes.ToArray().Select(row => PhoneFormatter.GetGSMNumber(pe.Country.CountryId, row.Phone)).ToArray();
                syncData.Voip = pe.InternetPhones.ToArray().Select(row => row.EmailAddress).ToArray(); // voip saved as emails in CRM
                syncData.Url = pe.Urls.ToArray().Select(row => row.UrlAddress).ToArray();

                // Caching the full participant lets later appointments with the same person skip
                // the entity load.
                persons[personId] = syncData;
            }

            return syncData;
        }


        /// <summary>
        /// Creates an AddressSyncData object
        /// </summary>
        /// <param name="addressRow">Address row to get the data from</param>
        /// <returns>Populated AddressSyncData object</returns>
        static AddressSyncData PopulateAddress(AddressRow addressRow)
        {
            // Deleted, new or absent address rows produce null instead of an address object, so
            // callers must accept a null address.
            if (addressRow == null || addressRow.IsDeleted || addressRow.IsNew)
            {
                return null;
            }

            return new AddressSyncData
            {
                AddressId = addressRow.AddressId,
                Address1 = addressRow.Address1,
                Address2 = addressRow.Address2,
                Address3 = addressRow.Address3,
                AddressType = addressRow.AtypeIdx,
                City = addressRow.City,
                County = addressRow.County,
                State = addressRow.State,
                ZipCode = addressRow.Zipcode,
                Latitude = addressRow.Wgs84Latitude,
                Longitude = addressRow.Wgs84Longitude
            };
        }

        /// <summary>
        /// Gets AppointmentSyncData[] representing the logged in associate's appointments in a given period. Used
        /// for populating the client's appointment calendar.
        /// </summary>
        /// <param name="startTime">Start of the period</param>
        /// <param name="endTime">End of the period</param>
        /// <returns>AppointmentSyncData that match the period.</returns>
        public static AppointmentSyncData[] GetMySyncAppointments(DateTime startTime, DateTime endTime)
        {
            lock (syncLock)
            {
            #region Setup select
            // The base select comes from the list-item query built on the same ati and a
            // instances, so joins added here refer to its tables.
            Select select = AppointmentImplementation.GetAppointmentsListItemSelect(ati, a);
            select.Origin = "GetMySyncAppointments";
            TableInfo[] tables = select.GetTableInfos();
            // The shared static c and pe are replaced with the instances inside this select so
            // their fields resolve to columns of this query. Because they are static, every later
            // caller also sees the replaced instances.
            c = tables.First(t => t.TableName == "contact") as ContactTableInfo;
            // The select already joins the person table more than once; index 1 takes the second
            // joined person table, which is the one linked to the contact shown on the
            // appointment. Reordering the joins in the list-item select would silently read a
            // different person.
            pe = tables.Where(t => t.TableName == "person").ToArray()[1] as PersonTableInfo; // we want the second person table used

            // Return fields
            select.ReturnFields.Add(
                                participant.PersonId,
                                participant.Mrmrs,
                                participant.Title,
                                participant.Firstname,
                                participant.MiddleName,
                                participant.Lastname,
                                participant.Title,
                                participant.Salutation,
                                participantPos.Name,
                                participantCou.CountryId,
                                participantCou.Name,
                                participantContact.ContactId,
                                participantContact.Name,
                                participantContact.Department,
                                participantContactBus.Name,
                                participantContactCat.Name,

                                ati2.Status,
                                ati2.AssociateId,
                                c.ContactId,
                                c.Name,
                                c.Department,
                                bus.Name,
                                cat.Name,

                                cou.CountryId,
                                cou.Name);

            // Set appointment join in case of participant mother id
            select.JoinRestriction.LeftOuterJoin(
                ati.MotherId.Equal(ati2.MotherId), ati2.MotherId.GreaterThan(S.Parameter(0)));
            // The participant tables are excluded from automatic access restrictions so
            // participants of other associates still appear.
            select.AddIgnoreAutoSentryTableInfo(ati2);

            // Filter out specific appointment statuses
            select.RestrictionAnd(
                ati.Status.NotIn(S.Parameter((int)AppointmentStatus.UnknownOrPostIt), S.Parameter((int)AppointmentStatus.Hidden),
                     S.Parameter((int)AppointmentStatus.BookingDeclined), S.Parameter((int)AppointmentStatus.BookingDeleted),
                     S.Parameter((int)AppointmentStatus.AssignmentDeclined)));

            // Re-set join restrictions
            select.JoinRestriction.LeftOuterJoin(
                ati2.InvitedPersonId.Equal(participant.PersonId));
            select.AddIgnoreAutoSentryTableInfo(participant);

            select.JoinRestriction.LeftOuterJoin(
                participant.ContactId.Equal(participantContact.ContactId));
            select.JoinRestriction.LeftOuterJoin(
                participant.PositionIdx.Equal(participantPos.PersPosId));
            select.JoinRestriction.LeftOuterJoin(
                    participant.CountryId.Equal(participantCou.CountryId));
            select.JoinRestriction.LeftOuterJoin(
                participantContact.BusinessIdx.Equal(participantContactBus.BusinessId));
            select.JoinRestriction.LeftOuterJoin(
                participantContact.CategoryIdx.Equal(participantContactCat.CategoryId));

            // Join business, category and country of the contact
            select.JoinRestriction.LeftOuterJoin(
               c.BusinessIdx.Equal(bus.BusinessId));
            select.JoinRestriction.LeftOuterJoin(
                c.CategoryIdx.Equal(cat.CategoryId));
            select.JoinRestriction.LeftOuterJoin(
                    c.CountryId.Equal(cou.CountryId));
            #endregion

            // Apply date restriction
            select.Restriction = AppointmentListImplementation.SetDateRestriction(select.Restriction, ati, startTime, endTime);

            // Leave out documents
            select.Restriction = AppointmentListImplementation.SetIncludeDocumentsRestriction(
                select.Restriction, ati, false);

            // Only show appointments owned by the logged in associate
            select.RestrictionAnd(ati.AssociateId.Equal(S.Parameter(ZenreTix.SoContext.CurrentPrincipal.AssociateId)));

            // Order by AppointmentId
            select.OrderBy.Add(ati.AppointmentId);

            // Populate AppointmentSyncData objects and return.
            return PopulateAppointmentSyncData(select);
            }
        }
    }
}
