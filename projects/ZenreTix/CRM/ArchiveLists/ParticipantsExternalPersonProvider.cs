/*
 * Base for external-person participants, built on an invited-person extender. PostProcessQuery
 * left-joins the contact table only when a contact column is wanted, and it reads the
 * emails-information restriction into _infoEmails. InnerPopulateRowFromReader then fills the
 * contact columns, the send-email toggle, the invitation status, and the person and associate ids
 * and link hints. Both steps use the same WantColumnForOutput checks, so the contact fields are
 * read only when they were added to the query.
 */
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

using ZenreTix.CRM.Arcshell;
using ZenreTix.CRM.ArchiveExtenders;
using ZenreTix.CRM.ArchiveLists.Joiners;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Instrumentation;
using ZenreTix.CRM.SoInvitationStatus;
using ZenreTix.CRM.Tooltips;
using ZenreTix.CRM.Appointments;

using System.Collections.Generic;
using ZenreTix.CRM.Timezone;
using ZenreTix.CRM.Sharing;
using ZenreTix.CRM.Rights;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Serves as a base of the 'Person (external)' handling Booking Pariticipants
    /// </summary>
    public abstract class ParticipantsExternalPersonProvider : ParticipantsSubProviderBase
    {
        #region Private & Protected fields

        /// <summary>
        /// Person ids from the emails-information restriction, each mapped to itself and looked up
        /// by row.RowKey; null without that restriction.
        /// </summary>
        private Dictionary<int, int> _infoEmails;
        /// <summary>
        /// Protected so subclasses can hand it restriction values, as
        /// ExplicitParticipantsExternalPersonProvider does.
        /// </summary>
        protected AppointmentInvitedPersonExtender _personExtender;
        /// <summary>
        /// Assigned only in PostProcessQuery when a contact column is wanted; row code reads it
        /// under the same condition.
        /// </summary>
        private ContactTableInfo _contactInfo;
        private ArchiveSelect _query;
        private AssociateCache _associateCache;

        /// <summary>
        /// Contact name; it is also needed to build the full name.
        /// </summary>
        protected ArchiveColumnInfo _colContactName = new ArchiveColumnInfo("contactName", "[SR_BOOKING_CONTACT]", "[SR_BOOKING_CONTACT_TOOLTIP]", "string", false, true, "10%");
        /// <summary>
        /// Contact department; it is also needed to build the full name.
        /// </summary>
        protected ArchiveColumnInfo _colContactDepartment = new ArchiveColumnInfo("contactDepartment", "[SR_BOOKING_DEPARTMENT]", "[SR_BOOKING_DEPARTMENT_TOOLTIP]", "string", false, true, "10%");
        /// <summary>
        /// Name and department combined by ContactNameFormatter.
        /// </summary>
        protected ArchiveColumnInfo _colContactFullName = new ArchiveColumnInfo("contactFullName", "[SR_BOOKING_CONTACTDEPT]", "[SR_BOOKING_CONTACTDEPT_TOOLTIP]", "string", false, true, "10%");

        /// <summary>
        /// Same caption as the associate provider's email information restriction, but a different
        /// column name.
        /// </summary>
        protected ArchiveColumnInfo _colPersonEmailsInformation = new ArchiveColumnInfo("personEmailsInformation", "[SR_INFORMATION_BOOKINGEMAILS]", "[SR_INFORMATION_BOOKINGEMAILS_TOOLTIP]", "int", false, false, "8c", "int");

        #endregion

        #region Constructors

        /// <summary>
        /// The extender is registered before any query processing so PrimaryTable and RootExtenders
        /// can rely on it.
        /// </summary>
        public ParticipantsExternalPersonProvider() : base()
        {
            //
            // Setup extenders
            //
            _personExtender = new AppointmentInvitedPersonExtender();
            // Must precede any use of TableToExtend in PostProcessQuery and the row code.
            AddAndInitializeExtensionProvider(_personExtender);

            //
            RegisterEntity(new ArchiveRowTypeInfo("externalPerson", "[SR_USERS_EXTERNAL_PERSONS]", false));

            // The select is named after the concrete subclass type.
            _query = new ArchiveSelect(this.GetType().Name);
            _associateCache = AssociateCache.GetCurrent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a new one-element list on every call.
        /// </summary>
        protected override List<IArchiveExtender> RootExtenders
		{
			get
			{
                return new List<IArchiveExtender>(new IArchiveExtender[] { _personExtender });
			}
		}

		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
            // The icon is added unconditionally, without a WantColumnForOutput check.
            row.AddOverlappingColumn(_colIcon.Name, "User_External");
            PersonTableInfo personInfo = _personExtender.TableToExtend as PersonTableInfo;

            // The row key is taken as the person id and used for the link hints, the person column
            // and the associate lookup.
            int personId = row.RowKey;

			//
			// use additional data from the reader here...
			// in this case we are prefixing the first column, fetched from db
            //
            if (WantColumnForOutput(_colContactDepartment, _colContactFullName, _colContactName))
            {
                // One tooltip hint is built from the contact id and shared by all three contact
                // columns.
                string tooltipHint = TooltipProvider.MakeTooltipHint("contact_id", reader.GetInt32(_contactInfo.ContactId));
                
                if (WantColumnForOutput(_colContactName))
                {
                    row.AddOverlappingColumn(_colContactName.Name, reader.GetString(_contactInfo.Name), tooltipHint);
                }

                if (WantColumnForOutput(_colContactDepartment))
                {
                    row.AddOverlappingColumn(_colContactDepartment.Name, reader.GetString(_contactInfo.Department), tooltipHint);
                }

                if (WantColumnForOutput(_colContactFullName))
                {
                    // Both name and department are read here; PostProcessQuery adds both fields
                    // when the full name is wanted.
                    string fullName = ZenreTix.CRM.Globalization.ContactNameFormatter.GetFullName(reader.GetString(_contactInfo.Name), reader.GetString(_contactInfo.Department));

                    row.AddOverlappingColumn(_colContactFullName.Name, fullName, tooltipHint);
                }
            }

            if (WantColumnForOutput(_colSendEmail))
            {
                // Ids listed in the restriction show the active "Email" state with a deactivate
                // hint.
                if (_infoEmails != null && _infoEmails.ContainsKey(row.RowKey))
                {
                    row.AddOverlappingColumn(_colSendEmail.Name, "Email", "[SR_MB_DEACTIVATE]", "nav=toggleSingleEmail");
                }
                else
                {
                    int emailId;
                    // Otherwise the email_id link hint already on the row decides; for example
                    // "42" gives "Email_Disabled", while a missing, unparsable or zero value gives
                    // "blank".
                    if (!StringExtensions.IsNullOrEmpty(row.GetLinkHintValue("email_id")) 
                        && int.TryParse(row.GetLinkHintValue("email_id"), out emailId) && emailId > 0)
                    {
                        row.AddOverlappingColumn(_colSendEmail.Name, "Email_Disabled", "[SR_MB_ACTIVATE]", "nav=toggleSingleEmail");
                    }
                    else
                    {
                        row.AddOverlappingColumn(_colSendEmail.Name, "blank");
                    }
                }
            }

            if (WantColumnForOutput(_colSeen))
            {
                // With a parent appointment the status comes from the invitation data in the
                // reader; otherwise the row is shown as accepted.
                AppointmentTableInfo apptInfo = _personExtender.ParentAppointment;
                if (apptInfo != null)
                {
                    InvitationStatusIconHelper.SetStatusAndIcon(reader, row, apptInfo, null, _colSeen.Name);
                }
                else
                {
                    // An external person is regulated by one of the Associates, - so
                    // we set the status the that of an Associate implicitly logged on, for now
                    row.AddOverlappingColumn(_colSeen.Name, "Booking_Accepted");
                }
            }

			//
			// We need to store the person id so that we can lookup the person -> associate id
			//
            row.AddLinkHint(LinkHintParticipant);
            // The person link hint is added whether or not the person column is wanted.
            row.AddLinkHint("person_id=" + personId);

            //
            if (WantColumnForOutput(_colParticipantPersonId))
            {
                row.AddOverlappingColumn(_colParticipantPersonId.Name,
                    CultureDataFormatter.EncodeInt(personId), 
                    TooltipProvider.MakeTooltipHint("person_id", personId))
                    .
                    SetRawValue(personId);
            }

            // Find the associate (if any) related to the person
            int associateId = _associateCache.GetPersonAssociateId(personId);
            //
            if (associateId != 0)
            {
                // Associate id 0 means the person has no associate, so neither the link hint nor
                // the associate column is added.
                row.AddLinkHint("associate_id=" + associateId);

                //
                if (WantColumnForOutput(_colParticipantAssociateId))
                {
                    row.AddOverlappingColumn(_colParticipantAssociateId.Name,
                        CultureDataFormatter.EncodeInt(associateId), 
                        TooltipProvider.MakeTooltipHint("associate_id", associateId))
                        .
                        SetRawValue(associateId);
                }
            }
		}

		public override void PostProcessQuery()
		{
            // The contact join and its fields are added only when at least one contact column is
            // wanted.
            if (WantColumnForOutput(_colContactDepartment, _colContactFullName, _colContactName))
            {
                PersonTableInfo personInfo = _personExtender.TableToExtend as PersonTableInfo;
                _contactInfo = TablesInfo.GetContactTableInfo();

                //
                RootQuery.Query.JoinRestriction.LeftOuterJoin(personInfo.ContactId.Equal(_contactInfo.ContactId));

                // join the tables

                RootQuery.Query.ReturnFields.Add(_contactInfo.ContactId);
                // Name feeds both the name column and the full name.
                if (WantColumnForOutput(_colContactName, _colContactFullName))
                {
                    RootQuery.Query.ReturnFields.Add(_contactInfo.Name);
                }
                // Department feeds both the department column and the full name.
                if (WantColumnForOutput(_colContactDepartment, _colContactFullName))
                {
                    RootQuery.Query.ReturnFields.Add(_contactInfo.Department);
                }
            }

            ArchiveRestrictionInfo infoRestriction = ExtractRestriction(_colPersonEmailsInformation.Name);
            //
            if (infoRestriction != null)
            {
                // Read before base.PostProcessQuery so the dictionary exists before any row is
                // populated.
                _infoEmails = CollectionOps.CreateDictionaryFromArray(infoRestriction.GetIntValueArray(), delegate(int item) { return item; });
            }
            
            //
            base.PostProcessQuery();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The person table from the extender serves as the primary table.
        /// </summary>
        public override TableInfo PrimaryTable { get { return _personExtender.TableToExtend; } }

        public override ArchiveSelect Query { get { return _query; } }

        #endregion

    }
}
