/*
 * Base for associate participants. It joins each associate's person to that person's rank-1
 * address of email type and returns its id. For each row it fills the icon, the id columns, the
 * send-email toggle and the link hints. PostProcessQuery reads the emails-information restriction
 * into _infoEmails before rows are read, and AcceptRow keeps only associates that are employees
 * and not retired.
 */
using System.Collections.Generic;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Tooltips;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Timezone;
using ZenreTix.CRM.Appointments;

using ZenreTix.SoDefinitions;
using ZenreTix.Util;
using ZenreTix.CRM.Rights;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
	/// Serves as a base of the 'associate' (or user) handling Booking Pariticipants
	/// </summary>
    public abstract class ParticipantsAssociateProvider : ParticipantsSubProviderBase
	{
		/// <summary>
		/// Extender for the associate table; PrimaryTable, RootExtenders and the row code all read
		/// its TableToExtend.
		/// </summary>
		protected AssociateAssociateExtender _associateExtender;
        private ArchiveSelect _query;
        private AssociateCache _associateCache;
        /// <summary>
        /// Ids from the emails-information restriction, each mapped to itself and looked up by
        /// row.RowKey; null when that restriction is absent.
        /// </summary>
        private Dictionary<int, int> _infoEmails;
        /// <summary>
        /// Email table used by the left join and by the email id reads during row population.
        /// </summary>
        private EmailTableInfo _emailInfo = TablesInfo.GetEmailTableInfo();

        /// <summary>
        /// Builds a new one-element list on every call.
        /// </summary>
        protected override List<IArchiveExtender> RootExtenders
        {
            get
            {
                return new List<IArchiveExtender>(new IArchiveExtender[] { _associateExtender });
            }
        }

        public ParticipantsAssociateProvider()
            : base()
        {
			//
			// Setup extenders
			//
			_associateExtender = new AssociateAssociateExtender();
			// The extender is registered in the constructor, before any query processing.
			AddAndInitializeExtensionProvider(_associateExtender);
			//
            RegisterEntity(new ArchiveRowTypeInfo("associate", "[SR_LIST_ASSOCIATE]", false));

            // The select is named after the concrete subclass type.
            _query = new ArchiveSelect(this.GetType().Name);
            _associateCache = AssociateCache.GetCurrent();

        }

        protected ArchiveColumnInfo _colAssociateEmailsInformation = new ArchiveColumnInfo("associateEmailsInformation", "[SR_INFORMATION_BOOKINGEMAILS]", "[SR_INFORMATION_BOOKINGEMAILS_TOOLTIP]", "int", false, false, "8c", "int");

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            AssociateTableInfo associateInfo = _associateExtender.TableToExtend as AssociateTableInfo;

            // Read once and reused for the icon, the id columns and the link hints.
            int associateId = reader.GetInt32(associateInfo.AssociateId);
 
            //
            if (WantColumnForOutput(_colIcon))
            {
                // The logged-on user gets a distinct icon from other associates.
                if (associateId == SoContext.CurrentPrincipal.AssociateId)
                {
                    row.AddOverlappingColumn(_colIcon.Name, "Associate_Current");
                }
                else
                {
                    row.AddOverlappingColumn(_colIcon.Name, "Associate");
                }
            }

            //
            if (WantColumnForOutput("associateId"))
            {
                // Also records the source table field alongside the formatted and raw id.
                AddDbInfo(row.AddOverlappingColumn("associateId", CultureDataFormatter.EncodeInt(associateId))
                                .SetRawValue(associateId), associateInfo.AssociateId);
            }

            if (WantColumnForOutput(_colSendEmail))
            {
                // Three states: for example, RowKey 12 listed in _infoEmails gives "Email" with a
                // deactivate hint; otherwise an email id of 5 gives "Email_Disabled"; a null or
                // zero email id gives "blank".
                if (_infoEmails != null && _infoEmails.ContainsKey(row.RowKey))
                {
					row.AddOverlappingColumn(_colSendEmail.Name, "Email", "[SR_MB_DEACTIVATE]", "nav=toggleSingleEmail");
                }
                else if (!reader.IsDBNull(_emailInfo.EmailId) && reader.GetInt32(_emailInfo.EmailId) > 0)
                {
                    row.AddOverlappingColumn(_colSendEmail.Name, "Email_Disabled", "[SR_MB_ACTIVATE]", "nav=toggleSingleEmail");
                }
                else
                {
                    row.AddOverlappingColumn(_colSendEmail.Name, "blank");
                }
            }

            if (WantColumnForOutput(_colParticipantAssociateId))
            {
                row.AddOverlappingColumn(_colParticipantAssociateId.Name,
                    CultureDataFormatter.EncodeInt(associateId), 
                    TooltipProvider.MakeTooltipHint("associate_id", associateId))
                    .
                    SetRawValue(associateId);
            }

            // Link hints are added whether or not any column is requested.
            row.AddLinkHint(LinkHintParticipant);
            row.AddLinkHint("associate_id=" + associateId);

            // A person id of 0 means no person, so neither the person link hint nor the person
            // column is added.
            int personId = _associateCache.GetAssociatePersonId(associateId);
            if (personId != 0)
            {
                row.AddLinkHint("person_id=" + personId);

                if (WantColumnForOutput(_colParticipantPersonId))
                {
                    row.AddOverlappingColumn(_colParticipantPersonId.Name,
                        CultureDataFormatter.EncodeInt(personId), 
                        TooltipProvider.MakeTooltipHint("person_id", personId))
                        .
                        SetRawValue(personId);
                }
            }

            // A null email id is written as email_id=0, so the hint is always present.
            if (reader.IsDBNull(_emailInfo.EmailId))
            {
                row.AddLinkHint("email_id=0");
            }
            else
            {
                row.AddLinkHint("email_id=" + reader.GetInt32(_emailInfo.EmailId));
            }
        }

        public override void PostProcessQuery()
        {
            // check arguments
            ArchiveRestrictionInfo infoRestriction = ExtractRestriction(_colAssociateEmailsInformation.Name);
            //
            if (infoRestriction != null)
            {
                _infoEmails = CollectionOps.CreateDictionaryFromArray(infoRestriction.GetIntValueArray(), delegate(int item) { return item; });
            }


            // The join is left outer so associates with no rank-1 email stay in the list, with a
            // null EmailId.
            ZenreTix.CRM.Data.AssociateTableInfo AssociateTableInfo = _associateExtender.TableToExtend as ZenreTix.CRM.Data.AssociateTableInfo;

            //

            RootQuery.Query.JoinRestriction.LeftOuterJoin(
				 AssociateTableInfo.PersonId.Equal(_emailInfo.PersonId),
				_emailInfo.Rank.Equal(S.Parameter(1)).And(_emailInfo.Type.Equal(S.Parameter(ZenreTix.Data.EmailType.Email)))
			);

            // Returned so that row population can read EmailId.
            RootQuery.Query.ReturnFields.Add(_emailInfo.EmailId);

            base.PostProcessQuery();
        }

        protected override bool AcceptRow(SoDataReader reader)
        {
            // user types are only 'Person' or 'Resource'
            AssociateTableInfo associateInfo = _associateExtender.TableToExtend as AssociateTableInfo;
            // The type and retired status come from AssociateCache rather than from the reader.
            int associateId = reader.GetInt32(associateInfo.AssociateId);
            AssociateType type = AssociateCache.GetCurrent().GetAssociateType(associateId);
            //
            bool isRetired = AssociateCache.GetCurrent().IsAssociateRetired(associateId);

            // For example, an employee who is retired is dropped, and so is a non-employee
            // associate, even if the base accepts the row.
            return base.AcceptRow(reader)
                && type == AssociateType.Employee
                && (!isRetired);
        }

        public override TableInfo PrimaryTable { get { return _associateExtender.TableToExtend; } }

        public override ArchiveSelect Query { get { return _query; } }
	}
}
