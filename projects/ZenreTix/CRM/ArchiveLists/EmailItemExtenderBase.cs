/*
 * Builds the email-item archive list. It declares the list's columns and joins each mail item to
 * its account, its incoming service authentication and its folder. It maps table fields onto
 * columns and turns raw fields such as flags, size, priority and linked record ids into display
 * values row by row. The constructor prepares the joined table objects and registers the person,
 * contact and account-associate extension providers, and InnerModifyQuery then builds the query
 * from them. SetRestriction adjusts incoming filters before the base class applies them, and
 * InnerPopulateRowFromReader reads each result row, relying on fields that InnerModifyQuery added
 * as return fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class EmailItemExtenderBase : TableExtenderBase<EmailItemTableInfo>
    {
        /// <summary>
        /// Icon hints are set on column objects that the field initializers have already created.
        /// The three table-info objects must exist before InnerModifyQuery joins against them. The
        /// providers are registered under the prefixes person, contact and accountAssociate, and
        /// SetRestriction's default associate filter addresses the accountAssociate prefix.
        /// </summary>
        public EmailItemExtenderBase()
        {
            _colStatus.HeadingIconHint = "Email_Status_Heading";
            _colAttachment.HeadingIconHint = "paperclip";
            _colCalData.HeadingIconHint = "Appointment";
            _colArchived.HeadingIconHint = "Email_Archive_Heading";
            _emailAccountTableInfo = new EmailAccountTableInfo();
            _emailFolderTableInfo = new EmailFolderTableInfo();
            _serviceAuthTableInfo = new ServiceAuthTableInfo();
            // Person data gets a wide feature set (udef, info text, email, phones, address,
            // consent and more), while the contact provider on the next call is limited to the
            // shallow feature set.
            AddAndInitializeExtensionProvider(new EmailItemPersonExtender(PersonExtenderBase.Features.NoContact | PersonExtenderBase.Features.NoContactPrefix | PersonExtenderBase.Features.Udef | PersonExtenderBase.Features.InfoText | PersonExtenderBase.Features.Email | PersonExtenderBase.Features.Phones
                | PersonExtenderBase.Features.Interests | PersonExtenderBase.Features.Address | PersonExtenderBase.Features.SearchPhone | PersonExtenderBase.Features.SearchAddress | PersonExtenderBase.Features.Associate | PersonExtenderBase.Features.Consent | PersonExtenderBase.Features.Saint), "person", string.Empty);
            AddAndInitializeExtensionProvider(new EmailItemContactExtender(ContactExtenderBase.Features.Shallow), "contact", string.Empty);
            AddAndInitializeExtensionProvider(new EmailItemAccountAssociateExtender(), "accountAssociate", string.Empty);
        }

        /// <summary>
        /// The column names declared here are the keys that WantColumnForOutput and
        /// AddOverlappingColumn use in InnerPopulateRowFromReader, so renaming one changes the key
        /// that clients must request.
        /// </summary>
        protected ArchiveColumnInfo _colId = new ArchiveColumnInfo("id", "[SR_MAIL_ID]", "[SR_MAIL_ID_TOOLTIP]", "string", fIsSearchable: true, fIsVisible: true, "8c", "int");
        protected ArchiveColumnInfo _colStatus = new ArchiveColumnInfo("status", "[SR_INBOX_STATUS]", "", "icon", fIsSearchable: true, fIsVisible: true, "3c", "int");
        protected ArchiveColumnInfo _colAttachment = new ArchiveColumnInfo("attachment", "[SR_INBOX_ATTACHMENT]", "[SR_INBOX_ATTACHMENT_TOOLTIP]", "icon", fIsSearchable: true, fIsVisible: true, "3c", "bool");
        protected ArchiveColumnInfo _colFrom = new ArchiveColumnInfo("from", "[SR_ARCHIVE_EMAIL_FROM]", "[SR_MAIL_PREVIEW_FROM_TOOLTIP]", "string", fIsSearchable: true, fIsVisible: true, "10%", "string");
        protected ArchiveColumnInfo _colTo = new ArchiveColumnInfo("to", "[SR_ARCHIVE_EMAIL_TO]", "[SR_MAIL_PREVIEW_TO_TOOLTIP]", "string", fIsSearchable: true, fIsVisible: true, "10%", "string");
        protected ArchiveColumnInfo _colCc = new ArchiveColumnInfo("cc", "[SR_ARCHIVE_EMAIL_CC]", "[SR_MAIL_PREVIEW_CC_TOOLTIP]", "string", fIsSearchable: true, fIsVisible: true, "10%", "string");
        protected ArchiveColumnInfo _colSubject = new ArchiveColumnInfo("subject", "[SR_INBOX_SUBJECT]", "[SR_INBOX_SUBJECT_TOOLTIP]", "string", fIsSearchable: true, fIsVisible: true, "10%", "string");
        protected ArchiveColumnInfo _colBodyPlain = new ArchiveColumnInfo("bodyPlain", "!!BodyPlain", "!!BodyPlain tooltip", "string", fIsSearchable: true, fIsVisible: true, "10%", "string");
        protected ArchiveColumnInfo _colSent = new ArchiveColumnInfo("sent", "[SR_DDLG_DATO]", "[SR_INBOX_SENT_TOOLTIP]", "datetime", fIsSearchable: true, fIsVisible: true, "10c", "datetime");
        protected ArchiveColumnInfo _colReceived = new ArchiveColumnInfo("received", "[SR_DDLG_DATO]", "[SR_INBOX_SENT_TOOLTIP]", "datetime", fIsSearchable: true, fIsVisible: true, "10c", "datetime");
        protected ArchiveColumnInfo _colSize = new ArchiveColumnInfo("size", "[SR_MAIL_SIZE]", "[SR_MAIL_SIZE_TOOLTIP]", "string", fIsSearchable: true, fIsVisible: true, "8c", "int");
        /// <summary>
        /// The archived column is the only one here marked not searchable; its value is computed
        /// from three id fields instead of being read from one.
        /// </summary>
        protected ArchiveColumnInfo _colArchived = new ArchiveColumnInfo("archived", "[SR_MAIL_ARCHIVED]", "[SR_MAIL_ARCHIVED_TOOLTIP]", "icon", fIsSearchable: false, fIsVisible: true, "3c", "bool");
        protected ArchiveColumnInfo _colPriority = new ArchiveColumnInfo("priority", "[SR_MAIL_PRIORITY]", "[SR_MAIL_PRIORITY_TOOLTIP]", "icon", fIsSearchable: true, fIsVisible: true, "3c", "int");
        protected ArchiveColumnInfo _colFolderId = new ArchiveColumnInfo("folderId", "!!folderId", "!!folderId tooltip", "string", fIsSearchable: true, fIsVisible: true, "8c", "int");
        protected ArchiveColumnInfo _colFolderName = new ArchiveColumnInfo("folderName", "!!folderName", "!!folderName tooltip", "string", fIsSearchable: true, fIsVisible: true, "10%", "string");
        protected ArchiveColumnInfo _colCalData = new ArchiveColumnInfo("calData", "!!calData", "!!calData tooltip", "string", fIsSearchable: true, fIsVisible: true, "10%", "string");
        protected ArchiveColumnInfo _colMailServerName = new ArchiveColumnInfo("mailservername", "", "", "string", fIsSearchable: true, fIsVisible: true, "10%", "string");
        protected ArchiveColumnInfo _colMailUserName = new ArchiveColumnInfo("mailusername", "", "", "string", fIsSearchable: true, fIsVisible: true, "10%", "string");
        protected ArchiveColumnInfo _colMailFolderName = new ArchiveColumnInfo("mailfolder", "", "", "string", fIsSearchable: true, fIsVisible: true, "10%", "string");
        protected ArchiveColumnInfo _colServerId = new ArchiveColumnInfo("mailitem_id", "", "", "string", fIsSearchable: true, fIsVisible: true, "8c", "int");
        protected ArchiveColumnInfo _colInReplyTo = new ArchiveColumnInfo("inreplyto", "", "", "string", fIsSearchable: true, fIsVisible: true, "8c", "string");
        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();
        /// <summary>
        /// The meeting column shares its source field CalData with the calData column, and
        /// InnerPopulateRowFromReader reduces that field to 0 or 1 for it.
        /// </summary>
        protected ArchiveColumnInfo _colMeeting = new ArchiveColumnInfo("meeting", "", "", "icon", fIsSearchable: true, fIsVisible: true, "3c", "string");

        public EmailAccountTableInfo _emailAccountTableInfo;
        private EmailFolderTableInfo _emailFolderTableInfo;
        private ServiceAuthTableInfo _serviceAuthTableInfo;


        /// <summary>
        /// Left outer joins keep mail items that have no matching account, auth record or folder;
        /// for those rows the joined fields come back empty instead of the row being dropped. The
        /// joins are added before the folder and auth fields are mapped because those mappings
        /// refer to the joined tables.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            this.RootQuery.Query.JoinRestriction.LeftOuterJoin(this._ourTable.AccountId.Equal(this._emailAccountTableInfo.EmailAccountId));
            this.RootQuery.Query.JoinRestriction.LeftOuterJoin(this._emailAccountTableInfo.IncomingAuth.Equal(this._serviceAuthTableInfo.ServiceAuthId));
            this.RootQuery.Query.JoinRestriction.LeftOuterJoin(this._ourTable.EmailFolderId.Equal(this._emailFolderTableInfo.EmailFolderId));


            this.MapIdField(this._ourTable.EmailItemId);
            this.MapSimpleReturnField(this._ourTable.EmailItemId, this._colId);
            // Flags, priority, folder fields and the archived ids are mapped as custom fields
            // because their displayed value is built in InnerPopulateRowFromReader rather than
            // copied from the field.
            this.MapSimpleCustomField(this._ourTable.Flags, this._colStatus);
            this.MapSimpleReturnField(this._ourTable.HasAttachment, this._colAttachment);
            this.MapSimpleReturnField(this._ourTable.CalData, this._colCalData, this._colMeeting);
            this.MapSimpleReturnField(this._ourTable.From, this._colFrom);
            this.MapSimpleReturnField(this._ourTable.To, this._colTo);
            this.MapSimpleReturnField(this._ourTable.Cc, this._colCc);
            this.MapSimpleReturnField(this._ourTable.Subject, this._colSubject);
            this.MapSimpleReturnField(this._ourTable.PlainBody, this._colBodyPlain);
            this.MapSimpleReturnField(this._ourTable.SentAt, this._colSent);
            this.MapSimpleReturnField(this._ourTable.ReceivedAt, this._colReceived);
            this.MapSimpleReturnField(this._ourTable.Size, this._colSize);
            // Three ids feed the one archived column; a row counts as archived when any of the
            // sale, appointment or document ids is positive.
            this.MapSimpleCustomField(this._ourTable.SaleId, this._colArchived);
            this.MapSimpleCustomField(this._ourTable.AppointmentId, this._colArchived);
            this.MapSimpleCustomField(this._ourTable.DocumentId, this._colArchived);
            this.MapSimpleCustomField(this._ourTable.Priority, this._colPriority);

            this.MapSimpleCustomField(this._emailFolderTableInfo.EmailFolderId, this._colFolderId);
            this.MapSimpleCustomField(this._emailFolderTableInfo.Name, this._colFolderName);
            this.MapSimpleReturnField(this._emailFolderTableInfo.Name, this._colMailFolderName);
            this.MapSimpleReturnField(this._serviceAuthTableInfo.Server, this._colMailServerName);
            this.MapSimpleReturnField(this._serviceAuthTableInfo.Username, this._colMailUserName);
            this.MapSimpleReturnField(this._ourTable.ServerId, this._colServerId);
            this.MapSimpleReturnField(this._ourTable.InReplyTo, this._colInReplyTo);

            // Updated-by and last-updated each receive both the registered and the updated field,
            // while the registered mapping fills two columns, by and date, from a single call.
            AddUpdatedByMapping(_colUpdatedBy, this._ourTable.RegisteredAssociateId, this._ourTable.UpdatedAssociateId);
            AddLastUpdatedMapping(_colUpdatedDate, this._ourTable.Registered, this._ourTable.Updated);
            AddRegisteredMapping(_colRegisteredBy, this._ourTable.RegisteredAssociateId, _colRegisteredDate, this._ourTable.Registered);
            // Folder name, server id and flags are added as plain return fields so
            // InnerPopulateRowFromReader can read them for the link hint and bold style even when
            // no column that uses them was requested.
            this.RootQuery.Query.ReturnFields.Add(this._emailFolderTableInfo.Name);
            this.RootQuery.Query.ReturnFields.Add(this._ourTable.ServerId);
            this.RootQuery.Query.ReturnFields.Add(this._ourTable.Flags);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            List<ArchiveRestrictionInfo> newRestrictions = new List<ArchiveRestrictionInfo>(restrictions);
            // This name uses the accountAssociate prefix registered in the constructor;
            // restriction names are compared case-insensitively.
            string associateField = "accountAssociate/associateDbId";
            bool isAssociateSpecified = false;
            foreach (var aRestriction in newRestrictions)
            {
                if (aRestriction.Name.ToLowerInvariant() == associateField.ToLowerInvariant())
                {
                    isAssociateSpecified = true;
                }
                //The screens save the mailfolder with the server.* when the user is synced with SuperMail.
                //Only use the first part of the server name in the restriction.
                if (aRestriction.Name.ToLowerInvariant() == _colMailServerName.Name.ToLowerInvariant() && aRestriction.Values[0].Contains(':'))
                {
                    // For example, a value of server:993 becomes server; values without a colon
                    // are left as they are, and only the first value of the restriction is
                    // changed.
                    aRestriction.Values[0] = aRestriction.Values[0].Substring(0, aRestriction.Values[0].IndexOf(':'));
                }
            }
            // Without an explicit associate restriction, the list is limited to rows whose account
            // associate equals the current identity's associate id.
            if (!isAssociateSpecified)     //ensure list is correct for associate
                newRestrictions.Add(new ArchiveRestrictionInfo(associateField, "=", SoContext.CurrentIdentity.AssociateId));
            return base.SetRestriction(newRestrictions.ToArray());
        }

        /// <summary>
        /// Base population runs first. The flags, folder name and primary key are then read for
        /// every row, which relies on InnerModifyQuery having added them as return fields, and the
        /// mail item id becomes the row key.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            string unusedTooltip = string.Empty;
            EMailFlags messageFlags = this._ourTable.Flags[reader];
            int? serverId = this._ourTable.ServerId[reader];
            string mailFolderName = this._emailFolderTableInfo.Name[reader];
            int pkEmail = this._ourTable.EmailItemId[reader];
            row.RowKey = pkEmail;

            if (WantColumnForOutput(_colStatus.Name))
            {
                string label;
                // The checks run from highest precedence down. Deleted wins over all other flags,
                // and a message flagged both Seen and Answered shows as replied. With none of the
                // four flags set, the label is not-read.
                if (messageFlags.HasFlag(EMailFlags.Deleted)) label = "Email_Deleted";
                else if (messageFlags.HasFlag(EMailFlags.Answered)) label = "Email_Replied";
                else if (messageFlags.HasFlag(EMailFlags.Draft)) label = "Email_Draft";
                else if (messageFlags.HasFlag(EMailFlags.Seen)) label = "Email_Read";
                else label = "Email_NotRead";
                row.AddOverlappingColumn(_colStatus.Name, new ArchiveColumnData(label, unusedTooltip));
            }




            if (WantColumnForOutput(_colSize.Name))
            {
                int val = this._ourTable.Size[reader];
                string extension = string.Empty;
                // Sizes are shown in whole units using integer division. 5,000,000 gives 0 at the
                // GB step, so it becomes 5,000,000 / 1,048,576 = 4 MB. 1,572,864 shows as 1 MB
                // because fractions drop. Anything under 1024, including 0, yields 0 KB, which
                // Math.Max raises to 1 KB.
                if ((val / 1073741824) >= 1)
                {
                    val = val / 1073741824;
                    extension = "GB";
                }
                else if ((val / 1048576) >= 1)  //MB
                {
                    val = val / 1048576;
                    extension = "MB";
                }
                else
                {   //kb
                    val = Math.Max(val / 1024, 1);
                    extension = "KB";
                }
                AddDbInfo(row.AddOverlappingColumn(_colSize.Name, new ArchiveColumnData(val + " " + extension, unusedTooltip)), this._ourTable.Size);
            }

            if (WantColumnForOutput(_colPriority.Name))
            {
                EMailPriority priority = this._ourTable.Priority[reader];
                // Low and Lowest share one icon label, and High and Highest share another. Any
                // other priority still adds the cell, but with an empty label.
                if (priority == EMailPriority.Low || priority == EMailPriority.Lowest)
                {
                    AddDbInfo(row.AddOverlappingColumn(_colPriority.Name, new ArchiveColumnData("Email_Importance_Low", unusedTooltip)), this._ourTable.Priority);
                }
                else if (priority == EMailPriority.High || priority == EMailPriority.Highest)
                {
                    AddDbInfo(row.AddOverlappingColumn(_colPriority.Name, new ArchiveColumnData("Email_Importance_High", unusedTooltip)), this._ourTable.Priority);
                }
                else
                    AddDbInfo(row.AddOverlappingColumn(_colPriority.Name, new ArchiveColumnData(string.Empty, unusedTooltip)), this._ourTable.Priority);
            }
            if (WantColumnForOutput(_colArchived.Name))
            {
                int saleId = this._ourTable.SaleId[reader];
                int documentId = this._ourTable.DocumentId[reader];
                int appointmentId = this._ourTable.AppointmentId[reader];
                bool archived = ((saleId > 0) || (documentId > 0) || (appointmentId > 0));
                // SetRawValue stores the boolean alongside the icon label, which is empty for
                // unarchived rows.
                row.AddOverlappingColumn(_colArchived.Name, new ArchiveColumnData(archived ? "Email_Archived" : string.Empty)).SetRawValue(archived);
            }
            if (WantColumnForOutput(_colMeeting))
            {
                // The value is 1 when CalData has content and 0 when it is null or empty.
                row.AddOverlappingIntColumn(_colMeeting.Name, this._ourTable.CalData[reader].IsNullOrEmpty() ? 0 : 1);
            }

            // The folder name is URL-encoded so characters such as spaces or ampersands cannot
            // break the query-string form of the hint. This hint is added to every row regardless
            // of which columns were requested.
            string linkHint = string.Format("nav=mail&mailitem_id={0}&mailfolder_name={1}", pkEmail, Encoding.UrlEncode(mailFolderName));
            row.AddLinkHint(linkHint);

            //Add bold styling if unread.
            if (!messageFlags.HasFlag(EMailFlags.Seen))
            {
                // Unread rows get both a bold style hint and a second link hint, read=false, in
                // addition to the navigation hint above.
                row.AddStyleHint("bold");
                row.AddLinkHint("read=false");
            }
        }
        /// <summary>
        /// Returns the first non-empty value among display name, person name, contact name and
        /// address. It falls back to RawAddress without any emptiness check, so the result is empty
        /// or null whenever RawAddress is.
        /// </summary>
        private string GetAddressDisplayString(MailAddress address)
        {
            string emailToDisplay = string.Empty;
            if (!string.IsNullOrEmpty(address.Name))
                emailToDisplay = address.Name;
            else if (!string.IsNullOrEmpty(address.PersonName))
                emailToDisplay = address.PersonName;
            else if (!string.IsNullOrEmpty(address.ContactName))
                emailToDisplay = address.ContactName;
            else if (!string.IsNullOrEmpty(address.Address))
                emailToDisplay = address.Address;
            else
                emailToDisplay = address.RawAddress;
            return emailToDisplay;
        }
    }
}
