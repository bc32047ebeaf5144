using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Abstract base class for all SuperSearch extenders that query on mailings
    /// </summary>
    /// <remarks>Subclass derived from this class to investigate different PSignal information</remarks>
    public abstract class MailingsExtenderBase : TableExtenderBase<SShipmentTableInfo>
    {
        /// <summary>
        /// The standard archive alias for MailingId.
        /// </summary>
        public const string ColMailingId = "mailingId";

        /// <summary>
        /// Kept in a field so RecipientTable can hand out the table of the recipient sub-extender.
        /// </summary>
        private readonly MailingMailingAddrExtender _mailingsMailingsExtender;
        #region standard column info objects.

        /// <summary>
        /// The mailing id column
        /// </summary>
        protected ArchiveColumnInfo _colMailingId = new ArchiveColumnInfo("mailingId", "[SR_ARCHIVE_MAILING_ID]", "[SR_ARCHIVE_MAILING_ID_TOOLTIP]", "int", true, true, "8c", "int");

        /// <summary>
        /// The mailing id column
        /// </summary>
        protected ArchiveColumnInfo _colMailingSelectionId = new ArchiveColumnInfo("mailingSelectionId", "[SR_SELECTION_ID]", "[SR_SELECTION_ID_TOOLTIP]", "int", true, false, "8c", "int");

        /// <summary>
        /// The name column
        /// </summary>
        protected ArchiveColumnInfo _colMailingDescription = new ArchiveColumnInfo("mailingDescription", "[SR_ARCHIVE_MAILING_NAME]", "[SR_ARCHIVE_MAILING_NAME_TOOLTIP]", "string", true, true, "10%", "string");

        /// <summary>
        /// The mailing sent column
        /// </summary>
        protected ArchiveColumnInfo _colMailingSent = new ArchiveColumnInfo("mailingSent", "[SR_ARCHIVE_MAILING_SENT]", "[SR_ARCHIVE_MAILING_SENT_TOOLTIP]", "string", true, true, "10%", "listAny", "MailingStatus");

        /// <summary>
        /// The end date column
        /// </summary>
        protected ArchiveColumnInfo _colMailingEndDate = new ArchiveColumnInfo("mailingEndDate", "[SR_ARCHIVE_MAILING_END_DATE]", "[SR_ARCHIVE_MAILING_END_DATE_TOOLTIP]", "date", true, true, "10c", "date");

        /// <summary>
        /// The mailing type column
        /// </summary>
        protected ArchiveColumnInfo _colMailingType = new ArchiveColumnInfo("mailingType", "[SR_ARCHIVE_MAILING_TYPE]", "[SR_ARCHIVE_MAILING_TYPE_TOOLTIP]", "string", true, true, "10%", "listAny", "MailingType");

        /// <summary>
        /// The subscription type column
        /// </summary>
        protected ArchiveColumnInfo _colMailingSubscriptionType = new ArchiveColumnInfo("mailingSubscriptionType", "[SR_ARCHIVE_MAILING_SUBSCRIPTION_TYPE]", "[SR_ARCHIVE_MAILING_SUBSCRIPTION_TYPE_TOOLTIP]", "string", true, true, "10%", "listAny", "MailingSubscriptionType");

        /// <summary>
        /// The number received column
        /// </summary>
        protected ArchiveColumnInfo _colMailingSentTo = new ArchiveColumnInfo("mailingSentTo", "[SR_ARCHIVE_MAILING_SENTTO]", "[SR_ARCHIVE_MAILING_SENTTO_TOOLTIP]", "int", true, true, "8c", "int");

        /// <summary>
        /// The Mailing owner column
        /// </summary>
        protected ArchiveColumnInfo _colMailingOwner = new ArchiveColumnInfo("mailingOwner", "[SR_ARCHIVE_MAILING_OWNER]", "[SR_ARCHIVE_MAILING_OWNER_TOOLTIP]", "string", true, true, "10%", "associate");

        /// <summary>
        /// The Mailing from column
        /// </summary>
        protected ArchiveColumnInfo _colMailingFrom = new ArchiveColumnInfo("mailingFrom", "[SR_ARCHIVE_MAILING_FROM]", "[SR_ARCHIVE_MAILING_FROM_TOOLTIP]", "string", true, true, "10%", "string");

        /// <summary>
        /// The Mailing reply column
        /// </summary>
        protected ArchiveColumnInfo _colMailingReplyTo = new ArchiveColumnInfo("mailingReplyTo", "[SR_ARCHIVE_MAILING_REPLY_TO]", "[SR_ARCHIVE_MAILING_REPLY_TO]", "string", true, true, "10%", "string");

        /// <summary>
        /// The Mailing reply column
        /// </summary>
        protected ArchiveColumnInfo _colMailingSentCount = new ArchiveColumnInfo("mailingSentCount", "[SR_ARCHIVE_MAILING_SENT_COUNT]", "[SR_ARCHIVE_MAILING_SENT_COUNT_TOOLTIP]", "int", true, true, "8c", "int");

        /// <summary>
        /// The Mailing open rate column
        /// </summary>
        protected ArchiveColumnInfo _colMailingOpenRate = new ArchiveColumnInfo("mailingOpenRate", "[SR_ARCHIVE_MAILING_OPEN_RATE]", "[SR_ARCHIVE_MAILING_OPEN_RATE_TOOLTIP]", "decimal", true, true, "12c", "decimal");

        /// <summary>
        /// The Mailing click rate column
        /// </summary>
        protected ArchiveColumnInfo _colMailingClickRate = new ArchiveColumnInfo("mailingClickRate", "[SR_ARCHIVE_MAILING_CLICK_THROUGH_RATE]", "[SR_ARCHIVE_MAILING_CLICK_THROUGH_RATE_TOOLTIP]", "decimal", true, true, "12c", "decimal");

        /// <summary>
        /// The Mailing bounce rate column
        /// </summary>
        protected ArchiveColumnInfo _colMailingBounceRate = new ArchiveColumnInfo("mailingBounceRate", "[SR_ARCHIVE_MAILING_BOUNCE_RATE]", "[SR_ARCHIVE_MAILING_BOUNCE_RATE_TOOLTIP]", "decimal", true, true, "12c", "decimal");

        /// <summary>
        /// The mailing deleted column
        /// </summary>
        protected ArchiveColumnInfo _colDeleted = new ArchiveColumnInfo("mailingDeleted", "[SR_LISTITEMARCHIVE_DELETED]", "[SR_LISTITEMARCHIVE_DELETED_TOOLTIP]", "bool", false, false, "4c", "bool");

        /// <summary>
        /// The mailing recipient status column
        /// </summary>
        protected ArchiveColumnInfo _colRecipientStatus = new ArchiveColumnInfo("recipientStatus", "[SR_ARCHIVE_RECIPIENT_STATUS]", "[SR_ARCHIVE_RECIPIENT_STATUS_TOOLTIP]", "string", false, false, "8c", "listAny", "ShipmentAddrStatusProvider");

        /// <summary>
        /// The field table
        /// </summary>
        protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo("icon", "[SR_ACTIVITYARCHIVE_CATEGORY]", "[SR_ACTIVITYARCHIVE_CATEGORY_TOOLTIP]", "icon", true, true, "3c");

        /// <summary>
        /// The Message changed date column
        /// </summary>
        protected ArchiveColumnInfo _colDate = new ArchiveColumnInfo("date", "[SR_ACTIVITYARCHIVE_STARTDATE]", "[SR_ACTIVITYARCHIVE_STARTDATE_TOOLTIP]", "date", true, true, "10c", "date");

        /// <summary>
        /// The type of the SMessage
        /// </summary>
        protected ArchiveColumnInfo _colType = new ArchiveColumnInfo("type", "[SR_ACTIVITYARCHIVE_TYPE]", "[SR_ACTIVITYARCHIVE_TYPE_TOOLTIP]", "string", true, true, "10%", "listAny", "MailingType");

        /// <summary>
        /// The field text
        /// </summary>
        protected ArchiveColumnInfo cmn = new ArchiveColumnInfo("text", "[SR_ACTIVITYARCHIVE_DESCRIPTION]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "60%", "positiveString");

        /// <summary>
        /// The associate that registered the message
        /// </summary>
        protected ArchiveColumnInfo _colAssociateId = new ArchiveColumnInfo("associateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", "string", true, true, "10%", "associate");

        /// <summary>
        /// The Contact id column
        /// </summary>
        protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo("contactId", "[SR_CONTACT_ID]", "[SR_CONTACT_ID_TOOLTIP]", "int", true, true, "8c", "listAny", "contact_new");

        /// <summary>
        /// The person_id column
        /// </summary>
        protected ArchiveColumnInfo _colPersonId = new ArchiveColumnInfo("personId", "[SR_PERSON_ID]", "[SR_PERSON_ID_TOOLTIP]", "int", true, true, "8c", "listAny", "person");

        /// <summary>
        /// The project_id column
        /// </summary>
        protected ArchiveColumnInfo _colProjectId = new ArchiveColumnInfo("projectId", "[SR_PROJECT_ID]", "[SR_PROJECT_ID_TOOLTIP]", "int", true, true, "8c", "listAny", "project_new");

        /// <summary>
        /// The standard "hiddenUpdatedAssociateId" column
        /// </summary>
        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();

        /// <summary>
        /// The standard "lastUpdated" column
        /// </summary>
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();

        /// <summary>
        /// The standard "hiddenRegisteredAssociateId" column
        /// </summary>
        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();

        /// <summary>
        /// The standard "registered" column
        /// </summary>
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

        /// <summary>
        /// The record type text
        /// </summary>
        protected ArchiveColumnInfo _colRecordTypeText = new ArchiveColumnInfo("recordTypeText", "[SR_ARCHIVE_RECORDTYPETEXT]", "[SR_ARCHIVE_RECORDTYPETEXT_TOOLTIP]", "string", true, true, "10%");
        #endregion

        /// <summary>
        /// a shipmessage
        /// </summary>
        protected SMessageTableInfo messageTable = ZenreTix.Data.TablesInfo.GetSMessageTableInfo();

        /// <summary>
        /// Used by derived extenders to perform simpler code without traditional querying
        /// </summary>
        protected MailingsExtenderBase()
        {
            // The recipient sub-extender is added with an empty display name. Its columns come
            // through as "mailingAddr/..." and are renamed further down.
            SetIconHint("Mailings");
            _mailingsMailingsExtender = new MailingMailingAddrExtender();
            AddAndInitializeExtensionProvider<MailingMailingAddrExtender>(_mailingsMailingsExtender, "mailingAddr", string.Empty);
            AddAndInitializeExtensionProvider<MailingAssociateExtender>(new MailingAssociateExtender(), "associate", "[SR_LIST_ASSOCIATE]");
            // The project sub-extender is added only for a principal holding the project licence;
            // with no current principal it is skipped.
            if (SoContext.CurrentPrincipal?.HasLicense("zenretix.project") ?? false)
                AddAndInitializeExtensionProvider<MailingProjectExtender>(new MailingProjectExtender(), "project", "[SR_SINGULAR_PROJECT]");

            // Adding column name overrides to make sub-query columns show up correctly 
            AddColumnNameOverride("mailingAddr/contactId", _colContactId.Name);
            // Recipient columns take the same names as this extender's own columns, so for example
            // "mailingAddr/date" comes out as "date" in the row.
            AddColumnNameOverride("mailingAddr/personId", _colPersonId.Name);
            AddColumnNameOverride("mailingAddr/date", _colDate.Name);
            // Recipient status is given its own "recipientStatus" name, so it does not clash with
            // the mailing's "mailingSent" status.
            AddColumnNameOverride("mailingAddr/status", _colRecipientStatus.Name);
        }

        /// <summary>
        /// Gets the recipient table in use
        /// </summary>
        public SShipmentAddrTableInfo RecipientTable => _mailingsMailingsExtender.PrimaryTable;

        /// <summary>
        /// do the actual modification of the query
        /// </summary>
        /// <remarks>By passing a state aware Query, this metod can know what logical data is requested
        /// and adapt its information output based on WantColumn.. calls
        /// Should not attempt to cache values between invocations, seein as the same SuperSearch instance
        /// can be reused multiple times.
        /// Implemented in core SuperSearch by the create_query evil macro, allowing the create_query macro calls 
        /// to be sprinkled into any function that is called by create_query
        /// </remarks>
        protected override void InnerModifyQuery()
        {
            MapSimpleReturnField(_ourTable.PrimaryKeyField, _colMailingId);
            MapSimpleReturnField(_ourTable.SelectionId, _colMailingSelectionId);
            MapSimpleReturnField(_ourTable.Description, _colMailingDescription);
            MapSimpleListReturnField(_ourTable.Status, "MailingStatus", _colMailingSent);
            // Deleted is never a return field; it acts only as a filter on Status, through
            // ProcessMailingDeletedRestriction.
            InternalRestrictionHelper.SetCustomBinding(_colDeleted.Name, new RestrictionHelper.ProcessCustomRestriction(ProcessMailingDeletedRestriction));
            // End date is a custom field because InnerPopulateRowFromReader fills it from the
            // reader.
            MapSimpleCustomField(_ourTable.EndDate, _colMailingEndDate);
            MapSimpleReturnField(_ourTable.Recipients, _colMailingSentTo);
            MapSimpleReturnField(_ourTable.FromAddr, _colMailingFrom);
            MapSimpleReturnField(_ourTable.ReplyAddr, _colMailingReplyTo);
            MapSimpleReturnField(_ourTable.DeliveredNum, _colMailingSentCount);
            MapSimpleReturnField(_ourTable.OpenRate, _colMailingOpenRate);
            MapSimpleReturnField(_ourTable.ClickRate, _colMailingClickRate);
            MapSimpleReturnField(_ourTable.TotalbounceRate, _colMailingBounceRate);
            MapSimpleListReturnField(_ourTable.ShipmenttypeId, "MailingSubscriptionType", _colMailingSubscriptionType);

            if (WantColumnForAnything(_colMailingType) || WantColumnForAnything(_colType))
            {
                // The message table is joined only when a type column is in use. It is a left
                // outer join, so mailings with no message row are still listed, and their type
                // falls back to e-mail.
                RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourTable.MessageId.Equal(messageTable.PrimaryKeyField));
                MapSimpleCustomField(messageTable.Flags, _colMailingType);
                MapSimpleCustomField(messageTable.Flags, _colType);
                // Both type columns store message flags, so restrictions on them must be
                // translated by ProcessSMessageFlagsRestriction before they reach SQL.
                InternalRestrictionHelper.SetCustomBinding(_colMailingType.Name, new RestrictionHelper.ProcessCustomRestriction(ProcessSMessageFlagsRestriction));
                InternalRestrictionHelper.SetCustomBinding(_colType.Name, new RestrictionHelper.ProcessCustomRestriction(ProcessSMessageFlagsRestriction));
            }

            if (WantColumnForAnything(_colMailingOwner))
                MapAssociateField(_ourTable.RegisteredAssociateId, _colMailingOwner, true);

            // Add the hidden columns we need to calculate the type of mailing
            RootQuery.Query.ReturnFields.Add(_ourTable.Status);
            // Status is always read because the deleted style, rights and row type depend on it,
            // and the primary key is needed to build the link hint.
            RootQuery.Query.ReturnFields.Add(_ourTable.DeliveredNum);
            RootQuery.Query.ReturnFields.Add(_ourTable.PrimaryKeyField);

            if (WantColumnForAnything(_colAssociateId))
                MapAssociateField(_ourTable.RegisteredAssociateId, _colAssociateId, true);
            MapSimpleReturnField(_ourTable.ProjectId, _colProjectId);

            // The mailing description feeds two columns: the mailing name, and the generic "text"
            // column here.
            MapSimpleReturnField(_ourTable.Description, cmn);

            // Updated-by and last-updated pass the registered fields as well as the updated ones,
            // together with the registered-by and registered mappings.
            AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            AddLastUpdatedMapping(_colUpdatedDate, _ourTable.Registered, _ourTable.Updated);
            AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);
        }

        /// <summary>
        /// Converts the MailingType values the user picked into message flag values, then restricts
        /// on messageTable.Flags.
        /// </summary>
        private void ProcessSMessageFlagsRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            // Picking several types adds up their flags; values that match no MailingType add
            // nothing, and if nothing at all matches, the restriction gets an empty array.
            var flags = new List<int>();

            foreach (var value in restriction.GetIntValueArray())
            {
                switch (value)
                {
                    case (int)MailingType.Msg:
                        // E-mail covers flags 1, 2 and 3 together, while SMS and document each map
                        // to a single flag.
                        flags.AddRange(new[] { 1, 2, 3 });
                        break;
                    case (int)MailingType.Sms:
                        flags.Add((int)ShipmentMessageType.Sms);
                        break;
                    case (int)MailingType.Doc:
                        flags.Add((int)ShipmentMessageType.Document);
                        break;
                }
            }

            // The restriction is changed in place, so from here on it holds flag values and not
            // type values.
            restriction.SetIntValueArray(flags.ToArray());

            var restrictionSQL = RestrictionOperations.CreateSqlRestriction(restriction, messageTable.Flags);
            targetQuery.Query.RestrictionAnd(restrictionSQL);
        }

        /// <summary>
        /// return true if the shipment was deleted
        /// </summary>
        /// <param name="reader">the reader with data</param>
        /// <returns>true if the mailing was deleted</returns>
        public bool IsDeleted(SoDataReader reader)
        {
            // Gives the same result as the isDeleted test in InnerPopulateRowFromReader; keep the
            // two in step.
            return reader.GetInt32(_ourTable.Status) == (int)ShipmentStatus.Deleted;
        }

        /// <summary>
        /// Do any more data handling.
        /// </summary>
        /// <param name="reader">The reader</param>
        /// <param name="row">The row we're adding data to</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // Read for every row, because styling, rights and row type below all need it, not only
            // the deleted column.
            bool isDeleted = reader.GetInt32(_ourTable.Status) == (int)ShipmentStatus.Deleted;

            if (WantColumnForOutput(_colMailingType) || WantColumnForOutput(_colType))
            {
                var curSMsgFlags = messageTable.Flags[reader];

                var displayMsg = "[SR_ARCHIVE_MAILING_EMAIL]";
                var mailingType = (int)MailingType.Msg;

                // Any flag other than SMS or PDF, including a null from the outer join, shows as
                // e-mail, which is the reverse of the e-mail flag list used in the restriction.
                if (curSMsgFlags == ShipmentMessageType.Sms)
                {
                    mailingType = (int)MailingType.Sms;
                    displayMsg = "[SR_ARCHIVE_MAILING_SMS]";
                }
                else if (curSMsgFlags == ShipmentMessageType.Document)
                {
                    mailingType = (int)MailingType.Doc;
                    displayMsg = "[SR_ARCHIVE_MAILING_DOCUMENT]";

                }

                row.AddOverlappingColumn(_colMailingType.Name, displayMsg).SetRawValue(mailingType);
                row.AddOverlappingColumn(_colType.Name, displayMsg).SetRawValue(mailingType);
            }

            if (WantColumnForOutput(_colRecordTypeText))
            {
                // Every row gets the record type text of item 100 from the "RecordType" list; if
                // the lookup finds nothing, the cast leaves rt null and rt.Name throws.
                ISoListItem rt = (ISoListItem)ListItemLookupHelper.GetCurrent().LookupItem("RecordType", 100);
                row.AddOverlappingColumn(_colRecordTypeText.Name, rt.Name);
            }

            if (WantColumnForOutput(_colDeleted))
            {
                row.AddOverlappingColumn(_colDeleted.Name, isDeleted ? "true" : "false");
            }

            if (WantColumnForOutput(_colMailingEndDate))
            {
                // GetDateTime reads the end date directly; the column is given both a date and a
                // date-time display, with the raw value kept.
                DateTime d = reader.GetDateTime(_ourTable.EndDate);
                AddDbInfo(row.AddOverlappingColumn(_colMailingEndDate.Name,
                    CultureDataFormatter.EncodeDate(d),
                    CultureDataFormatter.EncodeDateTime(d))
                  .SetRawValue(d), _ourTable.EndDate);
            }

            if (isDeleted)
            {
                row.AddStyleHint("deleted_item");
                // A deleted mailing gets the Update table right with an empty argument, in place
                // of whatever rights the base set for the row.
                row.RowRight = RightsFactory.Get(ETableRight.Update, "");
            }

            if (WantColumnForOutput(_colIcon))
            {
                row.AddOverlappingColumn(_colIcon.Name, "Mailings_mailings");
            }

            row.RowType = isDeleted ? "deletedMailing" : "mailing";

            // Set by the recipient sub-extender; when no recipient joins, "0" is used, giving for
            // example "nav=mailing&mailing_id=42&shipmentaddr_id=0".
            var msaId = row.GetLinkHintValue("shipmentaddr_id");
            if (string.IsNullOrEmpty(msaId))
            {
                msaId = "0";
            }
            row.LinkHint = string.Format("nav=mailing&mailing_id={0}&shipmentaddr_id={1}", _ourTable.PrimaryKeyField[reader], msaId);

            // Rename shadow columns
            ApplyColumnNameOverrides(row);
        }

        /// <summary>
        /// Value true keeps only deleted mailings; false keeps every status except deleted.
        /// </summary>
        private void ProcessMailingDeletedRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            if (restriction.GetBoolValue(0))
                targetQuery.Query.RestrictionAnd(_ourTable.Status.Equal(ShipmentStatus.Deleted));
            else
                targetQuery.Query.RestrictionAnd(_ourTable.Status.UnEqual(ShipmentStatus.Deleted));
        }
    }
}
