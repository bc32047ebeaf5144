using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// DBC stands for DataBase Column. It holds the names of the columns in the database.
	/// While usually not needed, it can be useful when working with low-level database queries.
	/// </summary>
	public static partial class DBC
	{
        /// <summary>
        /// Class representing the Frontline.AddressFormat table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AddressFormatFields 
        {
            /// <summary> Column "addressformat_id"</summary>
            public const string AddressformatId = "addressformat_id";
            /// <summary> Column "name"</summary>
            public const string Name = "name";
            /// <summary> Column "layout_id"</summary>
            public const string LayoutId = "layout_id";
            /// <summary> Column "atype_idx"</summary>
            public const string AtypeIdx = "atype_idx";
            /// <summary> Column "address1_line"</summary>
            public const string Address1Line = "address1_line";
            /// <summary> Column "address1_subpos"</summary>
            public const string Address1Subpos = "address1_subpos";
            /// <summary> Column "address1_leadtext"</summary>
            public const string Address1Leadtext = "address1_leadtext";
            /// <summary> Column "address1_zip"</summary>
            public const string Address1Zip = "address1_zip";
            /// <summary> Column "address1_length"</summary>
            public const string Address1Length = "address1_length";
            /// <summary> Column "address1_flags"</summary>
            public const string Address1Flags = "address1_flags";
            /// <summary> Column "address1_mask"</summary>
            public const string Address1Mask = "address1_mask";
            /// <summary> Column "address2_line"</summary>
            public const string Address2Line = "address2_line";
            /// <summary> Column "address2_subpos"</summary>
            public const string Address2Subpos = "address2_subpos";
            /// <summary> Column "address2_leadtext"</summary>
            public const string Address2Leadtext = "address2_leadtext";
            /// <summary> Column "address2_zip"</summary>
            public const string Address2Zip = "address2_zip";
            /// <summary> Column "address2_length"</summary>
            public const string Address2Length = "address2_length";
            /// <summary> Column "address2_flags"</summary>
            public const string Address2Flags = "address2_flags";
            /// <summary> Column "address2_mask"</summary>
            public const string Address2Mask = "address2_mask";
            /// <summary> Column "address3_line"</summary>
            public const string Address3Line = "address3_line";
            /// <summary> Column "address3_subpos"</summary>
            public const string Address3Subpos = "address3_subpos";
            /// <summary> Column "address3_leadtext"</summary>
            public const string Address3Leadtext = "address3_leadtext";
            /// <summary> Column "address3_zip"</summary>
            public const string Address3Zip = "address3_zip";
            /// <summary> Column "address3_length"</summary>
            public const string Address3Length = "address3_length";
            /// <summary> Column "address3_flags"</summary>
            public const string Address3Flags = "address3_flags";
            /// <summary> Column "address3_mask"</summary>
            public const string Address3Mask = "address3_mask";
            /// <summary> Column "city_line"</summary>
            public const string CityLine = "city_line";
            /// <summary> Column "city_subpos"</summary>
            public const string CitySubpos = "city_subpos";
            /// <summary> Column "city_leadtext"</summary>
            public const string CityLeadtext = "city_leadtext";
            /// <summary> Column "city_zip"</summary>
            public const string CityZip = "city_zip";
            /// <summary> Column "city_length"</summary>
            public const string CityLength = "city_length";
            /// <summary> Column "city_flags"</summary>
            public const string CityFlags = "city_flags";
            /// <summary> Column "city_mask"</summary>
            public const string CityMask = "city_mask";
            /// <summary> Column "county_line"</summary>
            public const string CountyLine = "county_line";
            /// <summary> Column "county_subpos"</summary>
            public const string CountySubpos = "county_subpos";
            /// <summary> Column "county_leadtext"</summary>
            public const string CountyLeadtext = "county_leadtext";
            /// <summary> Column "county_zip"</summary>
            public const string CountyZip = "county_zip";
            /// <summary> Column "county_length"</summary>
            public const string CountyLength = "county_length";
            /// <summary> Column "county_flags"</summary>
            public const string CountyFlags = "county_flags";
            /// <summary> Column "county_mask"</summary>
            public const string CountyMask = "county_mask";
            /// <summary> Column "state_line"</summary>
            public const string StateLine = "state_line";
            /// <summary> Column "state_subpos"</summary>
            public const string StateSubpos = "state_subpos";
            /// <summary> Column "state_leadtext"</summary>
            public const string StateLeadtext = "state_leadtext";
            /// <summary> Column "state_zip"</summary>
            public const string StateZip = "state_zip";
            /// <summary> Column "state_length"</summary>
            public const string StateLength = "state_length";
            /// <summary> Column "state_flags"</summary>
            public const string StateFlags = "state_flags";
            /// <summary> Column "state_mask"</summary>
            public const string StateMask = "state_mask";
            /// <summary> Column "zip_line"</summary>
            public const string ZipLine = "zip_line";
            /// <summary> Column "zip_subpos"</summary>
            public const string ZipSubpos = "zip_subpos";
            /// <summary> Column "zip_leadtext"</summary>
            public const string ZipLeadtext = "zip_leadtext";
            /// <summary> Column "zip_zip"</summary>
            public const string ZipZip = "zip_zip";
            /// <summary> Column "zip_length"</summary>
            public const string ZipLength = "zip_length";
            /// <summary> Column "zip_flags"</summary>
            public const string ZipFlags = "zip_flags";
            /// <summary> Column "zip_mask"</summary>
            public const string ZipMask = "zip_mask";
            /// <summary> Column "extraFlags"</summary>
            public const string ExtraFlags = "extraFlags";
            /// <summary> Column "labelLayout"</summary>
            public const string LabelLayout = "labelLayout";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
            /// <summary> Column "labelLayout2"</summary>
            public const string LabelLayout2 = "labelLayout2";
            /// <summary> Column "isBuiltIn"</summary>
            public const string IsBuiltIn = "isBuiltIn";
        }

        /// <summary>
        /// Class representing the frontline.AiChatTurn table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AiChatTurnFields 
        {
            /// <summary> Column "ai_chat_turn_id"</summary>
            public const string AiChatTurnId = "ai_chat_turn_id";
            /// <summary> Column "associate_id"</summary>
            public const string AssociateId = "associate_id";
            /// <summary> Column "chat_id"</summary>
            public const string ChatId = "chat_id";
            /// <summary> Column "timestamp"</summary>
            public const string Timestamp = "timestamp";
            /// <summary> Column "user_prompt"</summary>
            public const string UserPrompt = "user_prompt";
            /// <summary> Column "user_displaytext"</summary>
            public const string UserDisplaytext = "user_displaytext";
            /// <summary> Column "bot_response"</summary>
            public const string BotResponse = "bot_response";
            /// <summary> Column "bot_actions"</summary>
            public const string BotActions = "bot_actions";
            /// <summary> Column "attachments"</summary>
            public const string Attachments = "attachments";
        }

        /// <summary>
        /// Class representing the frontline.AmountClass table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AmountClassFields 
        {
            /// <summary> Column "AmountClass_Id"</summary>
            public const string AmountClassId = "AmountClass_Id";
            /// <summary> Column "name"</summary>
            public const string Name = "name";
            /// <summary> Column "rank"</summary>
            public const string Rank = "rank";
            /// <summary> Column "tooltip"</summary>
            public const string Tooltip = "tooltip";
            /// <summary> Column "deleted"</summary>
            public const string Deleted = "deleted";
            /// <summary> Column "amountFrom"</summary>
            public const string AmountFrom = "amountFrom";
            /// <summary> Column "amountTo"</summary>
            public const string AmountTo = "amountTo";
            /// <summary> Column "currencyId"</summary>
            public const string CurrencyId = "currencyId";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.AmountClassGroupLink table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AmountClassGroupLinkFields 
        {
            /// <summary> Column "amountclassgrouplink_id"</summary>
            public const string AmountclassgrouplinkId = "amountclassgrouplink_id";
            /// <summary> Column "amountclass_id"</summary>
            public const string AmountclassId = "amountclass_id";
            /// <summary> Column "group_id"</summary>
            public const string GroupId = "group_id";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.AmountClassHeadingLink table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AmountClassHeadingLinkFields 
        {
            /// <summary> Column "amountclassheadinglink_id"</summary>
            public const string AmountclassheadinglinkId = "amountclassheadinglink_id";
            /// <summary> Column "amountclass_id"</summary>
            public const string AmountclassId = "amountclass_id";
            /// <summary> Column "heading_id"</summary>
            public const string HeadingId = "heading_id";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.Appointment table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AppointmentFields 
        {
            /// <summary> Column "appointment_id"</summary>
            public const string AppointmentId = "appointment_id";
            /// <summary> Column "contact_id"</summary>
            public const string ContactId = "contact_id";
            /// <summary> Column "person_id"</summary>
            public const string PersonId = "person_id";
            /// <summary> Column "associate_id"</summary>
            public const string AssociateId = "associate_id";
            /// <summary> Column "group_idx"</summary>
            public const string GroupIdx = "group_idx";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "done"</summary>
            public const string Done = "done";
            /// <summary> Column "do_by"</summary>
            public const string DoBy = "do_by";
            /// <summary> Column "leadtime"</summary>
            public const string Leadtime = "leadtime";
            /// <summary> Column "task_idx"</summary>
            public const string TaskIdx = "task_idx";
            /// <summary> Column "priority_idx"</summary>
            public const string PriorityIdx = "priority_idx";
            /// <summary> Column "type"</summary>
            public const string Type = "type";
            /// <summary> Column "status"</summary>
            public const string Status = "status";
            /// <summary> Column "private"</summary>
            public const string Private = "private";
            /// <summary> Column "alarm"</summary>
            public const string Alarm = "alarm";
            /// <summary> Column "text_id"</summary>
            public const string TextId = "text_id";
            /// <summary> Column "project_id"</summary>
            public const string ProjectId = "project_id";
            /// <summary> Column "mother_id"</summary>
            public const string MotherId = "mother_id";
            /// <summary> Column "document_id"</summary>
            public const string DocumentId = "document_id";
            /// <summary> Column "color_index"</summary>
            public const string ColorIndex = "color_index";
            /// <summary> Column "invitedPersonId"</summary>
            public const string InvitedPersonId = "invitedPersonId";
            /// <summary> Column "activeDate"</summary>
            public const string ActiveDate = "activeDate";
            /// <summary> Column "endDate"</summary>
            public const string EndDate = "endDate";
            /// <summary> Column "lagTime"</summary>
            public const string LagTime = "lagTime";
            /// <summary> Column "source"</summary>
            public const string Source = "source";
            /// <summary> Column "userdef_id"</summary>
            public const string UserdefId = "userdef_id";
            /// <summary> Column "userdef2_id"</summary>
            public const string Userdef2Id = "userdef2_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
            /// <summary> Column "activeLinks"</summary>
            public const string ActiveLinks = "activeLinks";
            /// <summary> Column "recurrenceRuleId"</summary>
            public const string RecurrenceRuleId = "recurrenceRuleId";
            /// <summary> Column "location"</summary>
            public const string Location = "location";
            /// <summary> Column "alldayEvent"</summary>
            public const string AlldayEvent = "alldayEvent";
            /// <summary> Column "freeBusy"</summary>
            public const string FreeBusy = "freeBusy";
            /// <summary> Column "rejectCounter"</summary>
            public const string RejectCounter = "rejectCounter";
            /// <summary> Column "emailId"</summary>
            public const string EmailId = "emailId";
            /// <summary> Column "rejectReason"</summary>
            public const string RejectReason = "rejectReason";
            /// <summary> Column "hasAlarm"</summary>
            public const string HasAlarm = "hasAlarm";
            /// <summary> Column "assignedBy"</summary>
            public const string AssignedBy = "assignedBy";
            /// <summary> Column "preferredTZLocation"</summary>
            public const string PreferredTZLocation = "preferredTZLocation";
            /// <summary> Column "sale_id"</summary>
            public const string SaleId = "sale_id";
            /// <summary> Column "suggestedAppointmentId"</summary>
            public const string SuggestedAppointmentId = "suggestedAppointmentId";
            /// <summary> Column "suggestedDocumentId"</summary>
            public const string SuggestedDocumentId = "suggestedDocumentId";
            /// <summary> Column "isMilestone"</summary>
            public const string IsMilestone = "isMilestone";
            /// <summary> Column "join_videomeet_url"</summary>
            public const string JoinVideomeetUrl = "join_videomeet_url";
            /// <summary> Column "centralservice_videomeet_id"</summary>
            public const string CentralserviceVideomeetId = "centralservice_videomeet_id";
            /// <summary> Column "original_start_date"</summary>
            public const string OriginalStartDate = "original_start_date";
            /// <summary> Column "agenda_text_id"</summary>
            public const string AgendaTextId = "agenda_text_id";
            /// <summary> Column "internal_notes_text_id"</summary>
            public const string InternalNotesTextId = "internal_notes_text_id";
            /// <summary> Column "SendEmail"</summary>
            public const string SendEmail = "SendEmail";
            /// <summary> Column "modified_appointment_fields"</summary>
            public const string ModifiedAppointmentFields = "modified_appointment_fields";
            /// <summary> Column "created_by_workflow_id"</summary>
            public const string CreatedByWorkflowId = "created_by_workflow_id";
            /// <summary> Column "cautionWarning"</summary>
            public const string CautionWarning = "cautionWarning";
            /// <summary> Column "mother_associate_id"</summary>
            public const string MotherAssociateId = "mother_associate_id";
            /// <summary> Column "owned_externally"</summary>
            public const string OwnedExternally = "owned_externally";
            /// <summary> Column "external_participants"</summary>
            public const string ExternalParticipants = "external_participants";
        }

        /// <summary>
        /// Class representing the Frontline.Area table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AreaFields 
        {
            /// <summary> Column "area_id"</summary>
            public const string AreaId = "area_id";
            /// <summary> Column "name"</summary>
            public const string Name = "name";
            /// <summary> Column "parent_area_id"</summary>
            public const string ParentAreaId = "parent_area_id";
            /// <summary> Column "allData"</summary>
            public const string AllData = "allData";
            /// <summary> Column "dbType"</summary>
            public const string DbType = "dbType";
            /// <summary> Column "filterType"</summary>
            public const string FilterType = "filterType";
            /// <summary> Column "encryptedComm"</summary>
            public const string EncryptedComm = "encryptedComm";
            /// <summary> Column "maxDataAge"</summary>
            public const string MaxDataAge = "maxDataAge";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the frontline.AreaUserAssignment table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AreaUserAssignmentFields 
        {
            /// <summary> Column "areauserassignment_id"</summary>
            public const string AreauserassignmentId = "areauserassignment_id";
            /// <summary> Column "area_id"</summary>
            public const string AreaId = "area_id";
            /// <summary> Column "associate_id"</summary>
            public const string AssociateId = "associate_id";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the frontline.AreaUserInclusion table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AreaUserInclusionFields 
        {
            /// <summary> Column "areauserinclusion_id"</summary>
            public const string AreauserinclusionId = "areauserinclusion_id";
            /// <summary> Column "area_id"</summary>
            public const string AreaId = "area_id";
            /// <summary> Column "associate_id"</summary>
            public const string AssociateId = "associate_id";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.Associate table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AssociateFields 
        {
            /// <summary> Column "associate_id"</summary>
            public const string AssociateId = "associate_id";
            /// <summary> Column "name"</summary>
            public const string Name = "name";
            /// <summary> Column "rank"</summary>
            public const string Rank = "rank";
            /// <summary> Column "tooltip"</summary>
            public const string Tooltip = "tooltip";
            /// <summary> Column "deleted"</summary>
            public const string Deleted = "deleted";
            /// <summary> Column "group_idx"</summary>
            public const string GroupIdx = "group_idx";
            /// <summary> Column "lastlogin"</summary>
            public const string Lastlogin = "lastlogin";
            /// <summary> Column "lastlogout"</summary>
            public const string Lastlogout = "lastlogout";
            /// <summary> Column "person_id"</summary>
            public const string PersonId = "person_id";
            /// <summary> Column "checklistlimit"</summary>
            public const string Checklistlimit = "checklistlimit";
            /// <summary> Column "type"</summary>
            public const string Type = "type";
            /// <summary> Column "userFlags"</summary>
            public const string UserFlags = "userFlags";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
            /// <summary> Column "isLocation"</summary>
            public const string IsLocation = "isLocation";
            /// <summary> Column "tzLocationId"</summary>
            public const string TzLocationId = "tzLocationId";
            /// <summary> Column "locationAddress"</summary>
            public const string LocationAddress = "locationAddress";
            /// <summary> Column "ejuserId"</summary>
            public const string EjUserId = "ejuserId";
            /// <summary> Column "encryptedCheck"</summary>
            public const string EncryptedCheck = "encryptedCheck";
            /// <summary> Column "userName"</summary>
            public const string UserName = "userName";
            /// <summary> Column "waiting_for_approval"</summary>
            public const string WaitingForApproval = "waiting_for_approval";
        }

        /// <summary>
        /// Class representing the frontline.AssociateGroupLink table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AssociateGroupLinkFields 
        {
            /// <summary> Column "associategrouplink_id"</summary>
            public const string AssociategrouplinkId = "associategrouplink_id";
            /// <summary> Column "associate_id"</summary>
            public const string AssociateId = "associate_id";
            /// <summary> Column "group_id"</summary>
            public const string GroupId = "group_id";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.AssociateHeadingLink table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AssociateHeadingLinkFields 
        {
            /// <summary> Column "associateheadinglink_id"</summary>
            public const string AssociateheadinglinkId = "associateheadinglink_id";
            /// <summary> Column "associate_id"</summary>
            public const string AssociateId = "associate_id";
            /// <summary> Column "heading_id"</summary>
            public const string HeadingId = "heading_id";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.AssociateHistory table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AssociateHistoryFields 
        {
            /// <summary> Column "associatehistory_id"</summary>
            public const string AssociateHistoryId = "associatehistory_id";
            /// <summary> Column "associateId"</summary>
            public const string AssociateId = "associateId";
            /// <summary> Column "groupId"</summary>
            public const string GroupId = "groupId";
            /// <summary> Column "personId"</summary>
            public const string PersonId = "personId";
            /// <summary> Column "type"</summary>
            public const string Type = "type";
            /// <summary> Column "originalRegistered"</summary>
            public const string OriginalRegistered = "originalRegistered";
            /// <summary> Column "locationAddress"</summary>
            public const string LocationAddress = "locationAddress";
            /// <summary> Column "ejUserId"</summary>
            public const string EjUserId = "ejUserId";
            /// <summary> Column "name"</summary>
            public const string Name = "name";
            /// <summary> Column "firstname"</summary>
            public const string Firstname = "firstname";
            /// <summary> Column "middleName"</summary>
            public const string MiddleName = "middleName";
            /// <summary> Column "lastname"</summary>
            public const string Lastname = "lastname";
            /// <summary> Column "contactId"</summary>
            public const string ContactId = "contactId";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
        }

        /// <summary>
        /// Class representing the Frontline.Attachment table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AttachmentFields 
        {
            /// <summary> Column "id"</summary>
            public const string AttachmentId = "id";
            /// <summary> Column "content_type"</summary>
            public const string ContentType = "content_type";
            /// <summary> Column "name"</summary>
            public const string Name = "name";
            /// <summary> Column "att_size"</summary>
            public const string AttSize = "att_size";
            /// <summary> Column "auth_key"</summary>
            public const string AuthKey = "auth_key";
            /// <summary> Column "charset"</summary>
            public const string Charset = "charset";
            /// <summary> Column "dbi_agent_id"</summary>
            public const string DbiAgentId = "dbi_agent_id";
            /// <summary> Column "dbi_key"</summary>
            public const string DbiKey = "dbi_key";
            /// <summary> Column "dbi_last_syncronized"</summary>
            public const string DbiLastSyncronized = "dbi_last_syncronized";
            /// <summary> Column "dbi_last_modified"</summary>
            public const string DbiLastModified = "dbi_last_modified";
            /// <summary> Column "attachment_location_id"</summary>
            public const string AttachmentLocationId = "attachment_location_id";
        }

        /// <summary>
        /// Class representing the Frontline.AttachmentLocation table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AttachmentLocationFields 
        {
            /// <summary> Column "attachment_location_id"</summary>
            public const string AttachmentLocationId = "attachment_location_id";
            /// <summary> Column "path"</summary>
            public const string Path = "path";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the frontline.AudienceConfig table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AudienceConfigFields 
        {
            /// <summary> Column "AudienceConfig_id"</summary>
            public const string AudienceConfigId = "AudienceConfig_id";
            /// <summary> Column "audienceLayoutId"</summary>
            public const string AudienceLayoutId = "audienceLayoutId";
            /// <summary> Column "configName"</summary>
            public const string ConfigName = "configName";
            /// <summary> Column "configValue"</summary>
            public const string ConfigValue = "configValue";
            /// <summary> Column "seqno"</summary>
            public const string Seqno = "seqno";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.AudienceLayout table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AudienceLayoutFields 
        {
            /// <summary> Column "AudienceLayout_id"</summary>
            public const string AudienceLayoutId = "AudienceLayout_id";
            /// <summary> Column "instanceName"</summary>
            public const string InstanceName = "instanceName";
            /// <summary> Column "instanceLayout"</summary>
            public const string InstanceLayout = "instanceLayout";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the frontline.AudienceLayoutLink table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AudienceLayoutLinkFields 
        {
            /// <summary> Column "AudienceLayoutLink_id"</summary>
            public const string AudienceLayoutLinkId = "AudienceLayoutLink_id";
            /// <summary> Column "audienceLayoutId"</summary>
            public const string AudienceLayoutId = "audienceLayoutId";
            /// <summary> Column "targetTable"</summary>
            public const string TargetTable = "targetTable";
            /// <summary> Column "targetRecord"</summary>
            public const string TargetRecord = "targetRecord";
            /// <summary> Column "comment"</summary>
            public const string Comment = "comment";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.AudienceVisibility table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AudienceVisibilityFields 
        {
            /// <summary> Column "AudienceVisibility_id"</summary>
            public const string AudienceVisibilityId = "AudienceVisibility_id";
            /// <summary> Column "sourceTable"</summary>
            public const string SourceTable = "sourceTable";
            /// <summary> Column "sourceRecord"</summary>
            public const string SourceRecord = "sourceRecord";
            /// <summary> Column "controllingTable"</summary>
            public const string ControllingTable = "controllingTable";
            /// <summary> Column "controllingRecord"</summary>
            public const string ControllingRecord = "controllingRecord";
            /// <summary> Column "constraintEnabled"</summary>
            public const string ConstraintEnabled = "constraintEnabled";
            /// <summary> Column "comment"</summary>
            public const string Comment = "comment";
            /// <summary> Column "extraInfo"</summary>
            public const string ExtraInfo = "extraInfo";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.AutomatedCategoryUpdate table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AutomatedCategoryUpdateFields 
        {
            /// <summary> Column "automatedcategoryupdate_id"</summary>
            public const string AutomatedCategoryUpdateId = "automatedcategoryupdate_id";
            /// <summary> Column "trigger_type"</summary>
            public const string TriggerType = "trigger_type";
            /// <summary> Column "user_confirmation"</summary>
            public const string UserConfirmation = "user_confirmation";
            /// <summary> Column "default_category"</summary>
            public const string DefaultCategory = "default_category";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
            /// <summary> Column "leadstatus_id"</summary>
            public const string LeadstatusId = "leadstatus_id";
        }

        /// <summary>
        /// Class representing the Frontline.Autosave table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AutosaveFields 
        {
            /// <summary> Column "id"</summary>
            public const string AutosaveId = "id";
            /// <summary> Column "index_id"</summary>
            public const string IndexId = "index_id";
            /// <summary> Column "content_type"</summary>
            public const string ContentType = "content_type";
            /// <summary> Column "created_at"</summary>
            public const string CreatedAt = "created_at";
            /// <summary> Column "data"</summary>
            public const string Data = "data";
        }

        /// <summary>
        /// Class representing the Frontline.AvailableFonts table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AvailableFontsFields 
        {
            /// <summary> Column "available_fonts_id"</summary>
            public const string AvailableFontsId = "available_fonts_id";
            /// <summary> Column "display_name"</summary>
            public const string DisplayName = "display_name";
            /// <summary> Column "font_family"</summary>
            public const string FontFamily = "font_family";
            /// <summary> Column "css_path"</summary>
            public const string CssPath = "css_path";
            /// <summary> Column "rank"</summary>
            public const string Rank = "rank";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
            /// <summary> Column "deleted"</summary>
            public const string Deleted = "deleted";
        }

        /// <summary>
        /// Class representing the Frontline.BaseTZLocation table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class BaseTZLocationFields 
        {
            /// <summary> Column "BaseTZLocation_id"</summary>
            public const string BaseTZLocationId = "BaseTZLocation_id";
            /// <summary> Column "TZLocation_id"</summary>
            public const string TZLocationId = "TZLocation_id";
            /// <summary> Column "validFrom"</summary>
            public const string ValidFrom = "validFrom";
            /// <summary> Column "databaseId"</summary>
            public const string DatabaseId = "databaseId";
            /// <summary> Column "description"</summary>
            public const string Description = "description";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the frontline.BatchTaskDefinition table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class BatchTaskDefinitionFields 
        {
            /// <summary> Column "BatchTaskDefinition_id"</summary>
            public const string BatchTaskDefinitionId = "BatchTaskDefinition_id";
            /// <summary> Column "name"</summary>
            public const string Name = "name";
            /// <summary> Column "description"</summary>
            public const string Description = "description";
            /// <summary> Column "isMultiPass"</summary>
            public const string IsMultiPass = "isMultiPass";
            /// <summary> Column "startInterval"</summary>
            public const string StartInterval = "startInterval";
            /// <summary> Column "minimumSleepTime"</summary>
            public const string MinimumSleepTime = "minimumSleepTime";
            /// <summary> Column "timeout"</summary>
            public const string Timeout = "timeout";
            /// <summary> Column "autoRestartCount"</summary>
            public const string AutoRestartCount = "autoRestartCount";
            /// <summary> Column "assemblyVersion"</summary>
            public const string AssemblyVersion = "assemblyVersion";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the frontline.BatchTask table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class BatchTaskFields 
        {
            /// <summary> Column "BatchTask_id"</summary>
            public const string BatchTaskId = "BatchTask_id";
            /// <summary> Column "BatchTaskDefinition_id"</summary>
            public const string BatchTaskDefinitionId = "BatchTaskDefinition_id";
            /// <summary> Column "description"</summary>
            public const string Description = "description";
            /// <summary> Column "dbTag"</summary>
            public const string DbTag = "dbTag";
            /// <summary> Column "state"</summary>
            public const string State = "state";
            /// <summary> Column "detailsTable"</summary>
            public const string DetailsTable = "detailsTable";
            /// <summary> Column "detailsRecord"</summary>
            public const string DetailsRecord = "detailsRecord";
            /// <summary> Column "request"</summary>
            public const string Request = "request";
            /// <summary> Column "response"</summary>
            public const string Response = "response";
            /// <summary> Column "startCount"</summary>
            public const string StartCount = "startCount";
            /// <summary> Column "lastStarted"</summary>
            public const string LastStarted = "lastStarted";
            /// <summary> Column "progressPercent"</summary>
            public const string ProgressPercent = "progressPercent";
            /// <summary> Column "progressDescription"</summary>
            public const string ProgressDescription = "progressDescription";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
            /// <summary> Column "FileName"</summary>
            public const string FileName = "FileName";
        }

        /// <summary>
        /// Class representing the Frontline.BinaryObject table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class BinaryObjectFields 
        {
            /// <summary> Column "BinaryObject_id"</summary>
            public const string BinaryObjectId = "BinaryObject_id";
            /// <summary> Column "conceptualType"</summary>
            public const string ConceptualType = "conceptualType";
            /// <summary> Column "mimeType"</summary>
            public const string MimeType = "mimeType";
            /// <summary> Column "description"</summary>
            public const string Description = "description";
            /// <summary> Column "originalSize"</summary>
            public const string OriginalSize = "originalSize";
            /// <summary> Column "blobSize"</summary>
            public const string BlobSize = "blobSize";
            /// <summary> Column "isZipped"</summary>
            public const string IsZipped = "isZipped";
            /// <summary> Column "isEncrypted"</summary>
            public const string IsEncrypted = "isEncrypted";
            /// <summary> Column "extraInfo"</summary>
            public const string ExtraInfo = "extraInfo";
            /// <summary> Column "binaryData"</summary>
            public const string BinaryData = "binaryData";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.BinaryObjectLink table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class BinaryObjectLinkFields 
        {
            /// <summary> Column "BinaryObjectLink_id"</summary>
            public const string BinaryObjectLinkId = "BinaryObjectLink_id";
            /// <summary> Column "binaryObjectId"</summary>
            public const string BinaryObjectId = "binaryObjectId";
            /// <summary> Column "ownerTable"</summary>
            public const string OwnerTable = "ownerTable";
            /// <summary> Column "ownerRecord"</summary>
            public const string OwnerRecord = "ownerRecord";
            /// <summary> Column "linkComment"</summary>
            public const string LinkComment = "linkComment";
            /// <summary> Column "linkType"</summary>
            public const string LinkType = "linkType";
            /// <summary> Column "rank"</summary>
            public const string Rank = "rank";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.BoardViewSettings table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class BoardViewSettingsFields 
        {
            /// <summary> Column "board_view_settings_id"</summary>
            public const string BoardViewSettingsId = "board_view_settings_id";
            /// <summary> Column "selection_id"</summary>
            public const string SelectionId = "selection_id";
            /// <summary> Column "associate_id"</summary>
            public const string AssociateId = "associate_id";
            /// <summary> Column "entity_type"</summary>
            public const string EntityType = "entity_type";
            /// <summary> Column "group_by"</summary>
            public const string GroupBy = "group_by";
            /// <summary> Column "sub_group_by"</summary>
            public const string SubGroupBy = "sub_group_by";
            /// <summary> Column "sort_by"</summary>
            public const string SortBy = "sort_by";
            /// <summary> Column "sort_desc"</summary>
            public const string SortDesc = "sort_desc";
            /// <summary> Column "hide_empty_groups"</summary>
            public const string HideEmptyGroups = "hide_empty_groups";
            /// <summary> Column "sum_by"</summary>
            public const string SumBy = "sum_by";
            /// <summary> Column "color_by"</summary>
            public const string ColorBy = "color_by";
            /// <summary> Column "filters"</summary>
            public const string Filters = "filters";
            /// <summary> Column "settings"</summary>
            public const string Settings = "settings";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.Business table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class BusinessFields 
        {
            /// <summary> Column "business_id"</summary>
            public const string BusinessId = "business_id";
            /// <summary> Column "name"</summary>
            public const string Name = "name";
            /// <summary> Column "rank"</summary>
            public const string Rank = "rank";
            /// <summary> Column "tooltip"</summary>
            public const string Tooltip = "tooltip";
            /// <summary> Column "deleted"</summary>
            public const string Deleted = "deleted";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.BusinessGroupLink table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class BusinessGroupLinkFields 
        {
            /// <summary> Column "businessgrouplink_id"</summary>
            public const string BusinessgrouplinkId = "businessgrouplink_id";
            /// <summary> Column "business_id"</summary>
            public const string BusinessId = "business_id";
            /// <summary> Column "group_id"</summary>
            public const string GroupId = "group_id";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.BusinessHeadingLink table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class BusinessHeadingLinkFields 
        {
            /// <summary> Column "businessheadinglink_id"</summary>
            public const string BusinessheadinglinkId = "businessheadinglink_id";
            /// <summary> Column "business_id"</summary>
            public const string BusinessId = "business_id";
            /// <summary> Column "heading_id"</summary>
            public const string HeadingId = "heading_id";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.CacheInvalidation table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CacheInvalidationFields 
        {
            /// <summary> Column "cacheinvalidation_id"</summary>
            public const string CacheInvalidationId = "cacheinvalidation_id";
            /// <summary> Column "Name"</summary>
            public const string Name = "Name";
            /// <summary> Column "Generation"</summary>
            public const string Generation = "Generation";
            /// <summary> Column "LastChange"</summary>
            public const string LastChange = "LastChange";
            /// <summary> Column "LastChangeMachine"</summary>
            public const string LastChangeMachine = "LastChangeMachine";
            /// <summary> Column "FirstChange"</summary>
            public const string FirstChange = "FirstChange";
        }

        /// <summary>
        /// Class representing the Frontline.CacheTables table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CacheTablesFields 
        {
            /// <summary> Column "CacheTabs_id"</summary>
            public const string CacheTabsId = "CacheTabs_id";
            /// <summary> Column "tableId"</summary>
            public const string TableId = "tableId";
            /// <summary> Column "subKeyId"</summary>
            public const string SubKeyId = "subKeyId";
            /// <summary> Column "subKeyValue"</summary>
            public const string SubKeyValue = "subKeyValue";
            /// <summary> Column "checkSum"</summary>
            public const string CheckSum = "checkSum";
        }

        /// <summary>
        /// Class representing the Frontline.CategoryFamily table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CategoryFamilyFields 
        {
            /// <summary> Column "categoryfamily_id"</summary>
            public const string CategoryFamilyId = "categoryfamily_id";
            /// <summary> Column "name"</summary>
            public const string Name = "name";
            /// <summary> Column "rank"</summary>
            public const string Rank = "rank";
            /// <summary> Column "tooltip"</summary>
            public const string Tooltip = "tooltip";
            /// <summary> Column "deleted"</summary>
            public const string Deleted = "deleted";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.Category table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CategoryFields 
        {
            /// <summary> Column "Category_id"</summary>
            public const string CategoryId = "Category_id";
            /// <summary> Column "name"</summary>
            public const string Name = "name";
            /// <summary> Column "rank"</summary>
            public const string Rank = "rank";
            /// <summary> Column "tooltip"</summary>
            public const string Tooltip = "tooltip";
            /// <summary> Column "deleted"</summary>
            public const string Deleted = "deleted";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
            /// <summary> Column "CategoryFamily_id"</summary>
            public const string CategoryFamilyId = "CategoryFamily_id";
            /// <summary> Column "category_group"</summary>
            public const string CategoryGroup = "category_group";
            /// <summary> Column "enable_lead_status"</summary>
            public const string EnableLeadStatus = "enable_lead_status";
        }

        /// <summary>
        /// Class representing the Frontline.CategoryGroupLink table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CategoryGroupLinkFields 
        {
            /// <summary> Column "categorygrouplink_id"</summary>
            public const string CategorygrouplinkId = "categorygrouplink_id";
            /// <summary> Column "category_id"</summary>
            public const string CategoryId = "category_id";
            /// <summary> Column "group_id"</summary>
            public const string GroupId = "group_id";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.CategoryHeadingLink table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CategoryHeadingLinkFields 
        {
            /// <summary> Column "categoryheadinglink_id"</summary>
            public const string CategoryheadinglinkId = "categoryheadinglink_id";
            /// <summary> Column "category_id"</summary>
            public const string CategoryId = "category_id";
            /// <summary> Column "heading_id"</summary>
            public const string HeadingId = "heading_id";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the frontline.CategoryMembership table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CategoryMembershipFields 
        {
            /// <summary> Column "id"</summary>
            public const string CategoryMembershipId = "id";
            /// <summary> Column "category_id"</summary>
            public const string CategoryId = "category_id";
            /// <summary> Column "user_id"</summary>
            public const string UserId = "user_id";
            /// <summary> Column "weight"</summary>
            public const string Weight = "weight";
            /// <summary> Column "is_defined_by_usergroup"</summary>
            public const string IsDefinedByUsergroup = "is_defined_by_usergroup";
        }

        /// <summary>
        /// Class representing the frontline.CcTemplate table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CcTemplateFields 
        {
            /// <summary> Column "cc_template_id"</summary>
            public const string CcTemplateId = "cc_template_id";
            /// <summary> Column "key"</summary>
            public const string Key = "key";
            /// <summary> Column "body"</summary>
            public const string Body = "body";
            /// <summary> Column "type"</summary>
            public const string Type = "type";
            /// <summary> Column "registered"</summary>
            public const string Registered = "registered";
            /// <summary> Column "registered_associate_id"</summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary> Column "updated"</summary>
            public const string Updated = "updated";
            /// <summary> Column "updated_associate_id"</summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary> Column "updatedCount"</summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Class representing the Frontline.ChatMessage table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ChatMessageFields 
        {
            /// <summary> Column "id"</summary>
            public const string ChatMessageId = "id";
            /// <summary> Column "session_id"</summary>
            public const string SessionId = "session_id";
            /// <summary> Column "message"</summary>
            public const string Message = "message";
            /// <summary> Column "when_posted"</summary>
            public const string WhenPosted = "when_posted";
            /// <summary> Column "special_type"</summary>
            public const string SpecialType = "special_type";
            /// <summary> Column "special_param"</summary>
            public const string SpecialParam = "special_param";
            /// <summary> Column "read_by_customer"</summary>
            public const string ReadByCustomer = "read_by_customer";
            /// <summary> Column "type"</summary>
            public const string Type = "type";
            /// <summary> Column "author"</summary>
            public const string Author = "author";
            /// <summary> Column "created_by"</summary>
            public const string CreatedBy = "created_by";
        }

        /// <summary>
        /// Class representing the Frontline.ChatSession table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ChatSessionFields 
        {
            /// <summary> Column "id"</summary>
            public const string ChatSessionId = "id";
            /// <summary> Column "topic_id"</summary>
            public const string TopicId = "topic_id";
            /// <summary> Column "user_id"</summary>
            public const string UserId = "user_id";
            /// <summary> Column "customer_id"</summary>
            public const string CustomerId = "customer_id";
            /// <summary> Column "customer_alias"</summary>
            public const string CustomerAlias = "customer_alias";
            /// <summary> Column "status"</summary>
            public const string Status = "status";
            /// <summary> Column "when_requested"</summary>
            public const string WhenRequested = "when_requested";
            /// <summary> Column "when_started"</summary>
            public const string WhenStarted = "when_started";
            /// <summary> Column "when_ended"</summary>
            public const string WhenEnded = "when_ended";
            /// <summary> Column "idle"</summary>
            public const string Idle = "idle";
            /// <summary> Column "customer_fetch"</summary>
            public const string CustomerFetch = "customer_fetch";
            /// <summary> Column "session_key"</summary>
            public const string SessionKey = "session_key";
            /// <summary> Column "initial_queue_pos"</summary>
            public const string InitialQueuePos = "initial_queue_pos";
            /// <summary> Column "customer_host"</summary>
            public const string CustomerHost = "customer_host";
            /// <summary> Column "alert_level"</summary>
            public const string AlertLevel = "alert_level";
            /// <summary> Column "rank"</summary>
            public const string Rank = "rank";
            /// <summary> Column "name"</summary>
            public const string Name = "name";
            /// <summary> Column "company_name"</summary>
            public const string CompanyName = "company_name";
            /// <summary> Column "email"</summary>
            public const string Email = "email";
            /// <summary> Column "phone"</summary>
            public const string Phone = "phone";
            /// <summary> Column "first_message"</summary>
            public const string FirstMessage = "first_message";
            /// <summary> Column "last_message"</summary>
            public const string LastMessage = "last_message";
            /// <summary> Column "flags"</summary>
            public const string Flags = "flags";
            /// <summary> Column "project_id"</summary>
            public const string ProjectId = "project_id";
            /// <summary> Column "sale_id"</summary>
            public const string SaleId = "sale_id";
            /// <summary> Column "ticket_id"</summary>
            public const string TicketId = "ticket_id";
            /// <summary> Column "contact_id"</summary>
            public const string ContactId = "contact_id";
            /// <summary> Column "transfer_to"</summary>
            public const string TransferTo = "transfer_to";
            /// <summary> Column "consented"</summary>
            public const string Consented = "consented";
            /// <summary> Column "chatbot_isactive"</summary>
            public const string ChatbotIsactive = "chatbot_isactive";
            /// <summary> Column "country"</summary>
            public const string Country = "country";
            /// <summary> Column "rating"</summary>
            public const string Rating = "rating";
        }
    }
}
