/*
 * Defines, inside the static partial class DBC, nested static classes that each hold public string
 * constants whose values are field names such as "dashboard_tile_id" or "updatedCount". A caller
 * reaches a name through a two-level path, for example DBC.ErpConnectionAccessFields.CanConnect,
 * which evaluates to "CanConnect". There is no state, no method and no required call order,
 * because every member is a const string. C# copies a const's literal into each assembly that
 * references it, so a changed value reaches such an assembly only when it is recompiled. The
 * values mix snake_case, camelCase and PascalCase, so a name should come from its constant rather
 * than be retyped.
 */
namespace ZenreTix.CRM.Data;

using System;
using System.IO;
using Microsoft.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Diagnostics;
using ZenreTix;



public static partial class DBC
{
    


    
    /// <summary>
    /// ExcludeFromCodeCoverage keeps the class out of code coverage measurement, and every nested
    /// class in this file carries the same attribute. A class holding only const fields has no
    /// method bodies, so coverage tools would find nothing here to execute anyway.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DashboardTileFields
    {
        /// <summary>
        /// Each class opens with a constant for its key field. Here the value is a name plus "_id",
        /// but many later classes, DbiAgentFields and EjuserFields among them, use the bare value
        /// "id", so that value alone does not show which class it came from.
        /// </summary>
        public const String DashboardTileId = "dashboard_tile_id";
        public const String Width = "width";
        public const String Height = "height";
        public const String DashboardId = "dashboard_id";
        public const String DashboardTileDefinitionId = "dashboard_tile_definition_id";
        /// <summary>
        /// Registered, RegisteredAssociateId, Updated, UpdatedAssociateId and UpdatedCount recur in
        /// many classes below, and each class that declares them gives them the same values. That
        /// makes them interchangeable strings, but each should still be taken from its own class so
        /// that a later change stays local.
        /// </summary>
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        /// <summary>
        /// This value is camelCase, "updatedCount", while the four neighbouring audit names are
        /// snake_case. A lookup that rebuilt it as "updated_count" would not match.
        /// </summary>
        public const String UpdatedCount = "updatedCount";
        /// <summary>
        /// Rank has the value "rank" here and in DeliveryTermsFields, DeliveryTypeFields,
        /// DiaryViewFields, DiaryViewRowFields, DocTmplFields and EmailFields.
        /// </summary>
        public const String Rank = "rank";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DataRightFields
    {
        /// <summary>
        /// The key value is "DataRight_id", in mixed case. Under a case-sensitive comparison it
        /// does not equal "dataright_id".
        /// </summary>
        public const String DataRightId = "DataRight_id";
        /// <summary>
        /// RoleId, TableId and FieldId are camelCase with no underscore ("roleId", "tableId",
        /// "fieldId"), unlike the "_id" suffix used for the key one line above.
        /// </summary>
        public const String RoleId = "roleId";
        public const String TableId = "tableId";
        public const String FieldId = "fieldId";
        public const String RelationToOwner = "relationToOwner";
        /// <summary>
        /// The value is the upper-case string "CRUD", the only all-capitals value in this class.
        /// </summary>
        public const String CRUD = "CRUD";
        /// <summary>
        /// EmailAccountFields.EncryptedCheck holds the same string "encryptedCheck".
        /// </summary>
        public const String EncryptedCheck = "encryptedCheck";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DatabaseModelFields
    {
        /// <summary>
        /// Only the key here is lower case ("databasemodel_id"), while ModelVersion,
        /// IsDatabaseUnicode and ModelData keep PascalCase values identical to their member names.
        /// </summary>
        public const String DatabaseModelId = "databasemodel_id";
        public const String ModelVersion = "ModelVersion";
        public const String IsDatabaseUnicode = "IsDatabaseUnicode";
        public const String ModelData = "ModelData";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DbiAgentFieldFields
    {
        /// <summary>
        /// The key is the bare "id". Telling this class's key apart from the others that share "id"
        /// depends on the class used, not on the string.
        /// </summary>
        public const String DbiAgentFieldId = "id";
        /// <summary>
        /// The value "agent_id" equals DbiAgentScheduleFields.AgentId. The name of DbiAgentFields'
        /// own key, DbiAgentFields.DbiAgentId, is "id", not "agent_id".
        /// </summary>
        public const String AgentId = "agent_id";
        public const String FieldName = "field_name";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DbiAgentFields
    {
        /// <summary>
        /// DbiAgentFields.DbiAgentId is "id", while EabEntryFields.DbiAgentId,
        /// EjuserFields.DbiAgentId and EmailFields.DbiAgentId are all "dbi_agent_id". Members with
        /// the same name can therefore hold different strings, so the enclosing class must be the
        /// right one.
        /// </summary>
        public const String DbiAgentId = "id";
        public const String Name = "name";
        /// <summary>
        /// IdString is "id_string" here, in DbiAgentScheduleFields and in DocDocumentFields.
        /// </summary>
        public const String IdString = "id_string";
        public const String Protocol = "protocol";
        public const String Path = "path";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DbiAgentScheduleFields
    {
        /// <summary>
        /// Another bare "id" key. AgentId, ScriptId and ScheduleId that follow all use the
        /// snake_case "_id" suffix.
        /// </summary>
        public const String DbiAgentScheduleId = "id";
        public const String AgentId = "agent_id";
        public const String ScriptId = "script_id";
        public const String ScheduleId = "schedule_id";
        public const String SentObjects = "sent_objects";
        public const String ReceivedObjects = "received_objects";
        public const String IdString = "id_string";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DeliveryTermsFields
    {
        /// <summary>
        /// The value "deliveryterms_id" is also held by
        /// DeliveryTermsGroupLinkFields.DeliveryTermsId and
        /// DeliveryTermsHeadingLinkFields.DeliveryTermsId, so comparing any two of these three
        /// constants with == gives true.
        /// </summary>
        public const String DeliveryTermsId = "deliveryterms_id";
        public const String Name = "name";
        public const String Rank = "rank";
        public const String Tooltip = "tooltip";
        /// <summary>
        /// Deleted is "deleted" here, in DeliveryTypeFields and in DocTmplFields.
        /// </summary>
        public const String Deleted = "deleted";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DeliveryTermsGroupLinkFields
    {
        public const String DeliveryTermsGroupLinkId = "deliverytermsgrouplink_id";
        /// <summary>
        /// This equals DeliveryTermsFields.DeliveryTermsId. Editing only one of the two values
        /// would make them differ.
        /// </summary>
        public const String DeliveryTermsId = "deliveryterms_id";
        /// <summary>
        /// GroupId is "group_id" in each of the four GroupLink classes in this file: DeliveryTerms,
        /// DeliveryType, DocTmpl and EjCategory.
        /// </summary>
        public const String GroupId = "group_id";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DeliveryTermsHeadingLinkFields
    {
        public const String DeliveryTermsHeadingLinkId = "deliverytermsheadinglink_id";
        public const String DeliveryTermsId = "deliveryterms_id";
        /// <summary>
        /// HeadingId is "heading_id" in each of the three HeadingLink classes: DeliveryTerms,
        /// DeliveryType and DocTmpl.
        /// </summary>
        public const String HeadingId = "heading_id";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DeliveryTypeFields
    {
        /// <summary>
        /// DeliveryTypeFields declares the same ten members in the same order as
        /// DeliveryTermsFields. Only the key values differ, "deliverytype_id" against
        /// "deliveryterms_id".
        /// </summary>
        public const String DeliveryTypeId = "deliverytype_id";
        public const String Name = "name";
        public const String Rank = "rank";
        public const String Tooltip = "tooltip";
        public const String Deleted = "deleted";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DeliveryTypeGroupLinkFields
    {
        public const String DeliveryTypeGroupLinkId = "deliverytypegrouplink_id";
        /// <summary>
        /// This matches DeliveryTypeFields.DeliveryTypeId and
        /// DeliveryTypeHeadingLinkFields.DeliveryTypeId, all three being "deliverytype_id".
        /// </summary>
        public const String DeliveryTypeId = "deliverytype_id";
        public const String GroupId = "group_id";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DeliveryTypeHeadingLinkFields
    {
        public const String DeliveryTypeHeadingLinkId = "deliverytypeheadinglink_id";
        public const String DeliveryTypeId = "deliverytype_id";
        public const String HeadingId = "heading_id";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DiaryViewFields
    {
        /// <summary>
        /// The key is "DiaryView_id", but the member of the same name in DiaryViewRowFields is
        /// "diaryViewId". These two DiaryViewId constants are different strings.
        /// </summary>
        public const String DiaryViewId = "DiaryView_id";
        /// <summary>
        /// AssocId is "assoc_id" here and in DiaryViewRowFields, a spelling distinct from the
        /// "associate_id" used by EmailAccountFields and EntityCountsFields.
        /// </summary>
        public const String AssocId = "assoc_id";
        public const String Name = "name";
        public const String Rank = "rank";
        public const String Tooltip = "tooltip";
        public const String VisibleColumns = "visibleColumns";
        public const String ExtraInfo = "extraInfo";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
        /// <summary>
        /// TzLocationId is camelCase and is declared after the audit group, the only member of this
        /// class placed there.
        /// </summary>
        public const String TzLocationId = "tzLocationId";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DiaryViewRowFields
    {
        public const String DiaryViewRowId = "DiaryViewRow_id";
        /// <summary>
        /// The value is "diaryViewId", camelCase without an underscore, not "DiaryView_id" from
        /// DiaryViewFields. A name built from the parent class's constant would not match it.
        /// </summary>
        public const String DiaryViewId = "diaryViewId";
        public const String AssocId = "assoc_id";
        public const String Rank = "rank";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DictionaryBaseFields
    {
        /// <summary>
        /// A bare "id" key. DictionaryFields points back to this class through BaseId, whose value
        /// is "base_id", not "id".
        /// </summary>
        public const String DictionaryBaseId = "id";
        public const String Name = "name";
        public const String Code = "code";
        public const String Flags = "flags";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DictionaryFields
    {
        public const String DictionaryId = "id";
        public const String BaseId = "base_id";
        public const String UserId = "user_id";
        public const String Include = "include";
        public const String Word = "word";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DocDocumentFields
    {
        /// <summary>
        /// DocDocumentFields, DocFolderFields and EjMessageFields record creation with CreatedAt
        /// "created_at" and CreatedBy "created_by" and have no Registered/Updated audit group. Code
        /// that handles the audit names generically therefore does not apply to these classes.
        /// </summary>
        public const String DocDocumentId = "id";
        public const String FolderId = "folder_id";
        public const String AttachmentId = "attachment_id";
        public const String Title = "title";
        public const String CreatedAt = "created_at";
        public const String CreatedBy = "created_by";
        public const String LastChanged = "last_changed";
        public const String ChangedBy = "changed_by";
        public const String Status = "status";
        public const String AccessLevel = "access_level";
        public const String Description = "description";
        public const String IdString = "id_string";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DocFolderFields
    {
        public const String DocFolderId = "id";
        /// <summary>
        /// FolderId is "folder_id" in DocDocumentFields, DocFolderFields, EabEntryFields and
        /// EabFolderFields.
        /// </summary>
        public const String FolderId = "folder_id";
        public const String Title = "title";
        public const String CreatedAt = "created_at";
        public const String CreatedBy = "created_by";
        public const String Status = "status";
        public const String AccessLevel = "access_level";
        public const String InheritedAccessLevel = "inherited_access_level";
        /// <summary>
        /// Fullname is "fullname" here, in EabFolderFields and in EjCategoryFields.
        /// </summary>
        public const String Fullname = "fullname";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DocTmplFields
    {
        /// <summary>
        /// The key is "DocTmpl_id". DocTmplGroupLinkFields.DocTmplId and
        /// DocTmplHeadingLinkFields.DocTmplId are "doctmpl_id", and the two spellings are equal
        /// only under a case-insensitive comparison.
        /// </summary>
        public const String DocTmplId = "DocTmpl_id";
        public const String Name = "name";
        public const String Rank = "rank";
        public const String Tooltip = "tooltip";
        public const String Deleted = "deleted";
        public const String Filename = "filename";
        public const String AutoeventId = "autoevent_id";
        public const String RecordType = "record_type";
        public const String Direction = "direction";
        /// <summary>
        /// SaveInDb is camelCase ("saveInDb"), while its neighbours Filename, AutoeventId and
        /// DefaultOref are lower case or snake_case.
        /// </summary>
        public const String SaveInDb = "saveInDb";
        public const String DefaultOref = "default_oref";
        public const String RegkeyOpen = "regkey_open";
        public const String RegkeyEdit = "regkey_edit";
        public const String RegkeyPrint = "regkey_print";
        public const String Accelerator = "accelerator";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
        /// <summary>
        /// DefaultPublishType, IntentId and MimeType are camelCase values declared after the audit
        /// group.
        /// </summary>
        public const String DefaultPublishType = "defaultPublishType";
        public const String IntentId = "intentId";
        public const String MimeType = "mimeType";

        
        
        /// <summary>
        /// The constants from here to the end of the class are all camelCase values.
        /// </summary>
        public const String LoadTemplateFromPlugin = "loadTemplateFromPlugin";
        public const String QuoteDocType = "quoteDocType";
        public const String PrivacyDocType = "privacyDocType";
        public const String EmailSubject = "emailSubject";
        public const String IncludeSignature = "includeSignature";
        public const String ShowCurrents = "showCurrents";
        public const String SenderEmailMode = "senderEmailMode";
        public const String SenderEmailAddress = "senderEmailAddress";
        public const String InvitationDocType = "invitationDocType";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DocTmplGroupLinkFields
    {
        /// <summary>
        /// The key value is "doctmplgrouplink_id", lower case throughout. It matches the member
        /// name only when the underscore is ignored.
        /// </summary>
        public const String DoctmplgrouplinkId = "doctmplgrouplink_id";
        /// <summary>
        /// "doctmpl_id" here versus "DocTmpl_id" in DocTmplFields.DocTmplId. The two strings
        /// compare equal only without regard to case.
        /// </summary>
        public const String DocTmplId = "doctmpl_id";
        public const String GroupId = "group_id";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DocTmplHeadingLinkFields
    {
        public const String DoctmplheadinglinkId = "doctmplheadinglink_id";
        /// <summary>
        /// Same value and same case difference from DocTmplFields.DocTmplId as
        /// DocTmplGroupLinkFields.DocTmplId.
        /// </summary>
        public const String DocTmplId = "doctmpl_id";
        public const String HeadingId = "heading_id";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class DocumentFields
    {
        /// <summary>
        /// DocumentId "document_id" is also EmailItemFields.DocumentId.
        /// </summary>
        public const String DocumentId = "document_id";
        public const String ApplicationId = "application_id";
        public const String Name = "name";
        public const String Header = "header";
        public const String OurRef = "our_ref";
        public const String YourRef = "your_ref";
        public const String Searchname = "searchname";
        public const String Attention = "attention";
        public const String TextId = "text_id";
        public const String ArchiveProvider = "archiveProvider";
        /// <summary>
        /// AppointmentId is "appointment_id" here, in EmailFields and in EmailItemFields.
        /// </summary>
        public const String AppointmentId = "appointment_id";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
        public const String Extref = "extref";
        public const String UserdefId = "userdef_id";
        public const String Userdef2Id = "userdef2_id";
        public const String Snum = "snum";
        /// <summary>
        /// ExtUrl is the only PascalCase value in this class ("ExtUrl"). A lower-cased lookup would
        /// not find it under case-sensitive matching.
        /// </summary>
        public const String ExtUrl = "ExtUrl";
        /// <summary>
        /// ContentSetCount is camelCase, "contentSetCount".
        /// </summary>
        public const String ContentSetCount = "contentSetCount";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EabEntryFields
    {
        /// <summary>
        /// A bare "id" key. EabEntryFields and EabFolderFields both use "id" for the key and
        /// "folder_id" for FolderId.
        /// </summary>
        public const String EabEntryId = "id";
        public const String FolderId = "folder_id";
        public const String Name = "name";
        public const String EmailAddress = "email_address";
        public const String SmsNumber = "sms_number";
        /// <summary>
        /// DbiAgentId, DbiKey, DbiLastSyncronized and DbiLastModified repeat with identical values
        /// in EjuserFields. DbiDelete appears only in this class.
        /// </summary>
        public const String DbiAgentId = "dbi_agent_id";
        public const String DbiKey = "dbi_key";
        public const String DbiLastSyncronized = "dbi_last_syncronized";
        public const String DbiLastModified = "dbi_last_modified";
        public const String DbiDelete = "dbi_delete";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EabFolderFields
    {
        public const String EabFolderId = "id";
        public const String FolderId = "folder_id";
        public const String Name = "name";
        public const String Description = "description";
        public const String Fullname = "fullname";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjCategoryFields
    {
        public const String EjCategoryId = "id";
        /// <summary>
        /// ParentId is "parent_id" here and in EjpackageItemFields.
        /// </summary>
        public const String ParentId = "parent_id";
        public const String Name = "name";
        public const String CategoryMaster = "category_master";
        public const String Fullname = "fullname";
        public const String Flags = "flags";
        public const String DelegateMethod = "delegate_method";
        public const String DelegateCounter = "delegate_counter";
        public const String ExternalName = "external_name";
        public const String AssignmentLag = "assignment_lag";
        public const String ReplyTemplate = "reply_template";
        public const String NotificationEmail = "notification_email";
        public const String ClosingStatus = "closing_status";
        public const String MsgClosingStatus = "msg_closing_status";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjCategoryGroupLinkFields
    {
        /// <summary>
        /// The key value is "ej_categorygrouplink_id", with an underscore only after "ej".
        /// </summary>
        public const String EjCategorygrouplinkId = "ej_categorygrouplink_id";
        /// <summary>
        /// The value "ej_category_id" is not the same as EjCategoryFields.EjCategoryId, which is
        /// "id".
        /// </summary>
        public const String EjCategoryId = "ej_category_id";
        public const String GroupId = "group_id";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjMessageFields
    {
        /// <summary>
        /// A bare "id" key, followed by TicketId "ticket_id".
        /// </summary>
        public const String EjMessageId = "id";
        public const String TicketId = "ticket_id";
        public const String SearchTitle = "search_title";
        public const String CreatedAt = "created_at";
        public const String CreatedBy = "created_by";
        public const String Type = "type";
        public const String MessageCategory = "message_category";
        public const String Author = "author";
        public const String Slevel = "slevel";
        /// <summary>
        /// EjMessageFields.MessageId is "message_id", while EmailItemFields.MessageId is
        /// "messageId", so the member name alone does not fix the string.
        /// </summary>
        public const String MessageId = "message_id";
        public const String TimeSpent = "time_spent";
        public const String TimeCharge = "time_charge";
        public const String Body = "body";
        /// <summary>
        /// HtmlBody is "html_body" here and in EmailItemFields.
        /// </summary>
        public const String HtmlBody = "html_body";
        public const String EmailHeader = "email_header";
        public const String DebugInfo = "debug_info";
        public const String MailSorter = "mail_sorter";
        public const String CustomerId = "customer_id";
        public const String BodyAttachment = "body_attachment";
        public const String HtmlBodyAttachment = "html_body_attachment";
        public const String HtmlBodyInlineConverted = "html_body_inline_converted";
        public const String Inbox = "inbox";
        public const String Important = "important";
        public const String Language = "language";
        public const String Sentiment = "sentiment";
        /// <summary>
        /// SentimentConfidence is camelCase ("sentimentConfidence"), unlike Sentiment and the
        /// snake_case names around it.
        /// </summary>
        public const String SentimentConfidence = "sentimentConfidence";
        public const String ChangedAt = "changed_at";
        public const String ChangedBy = "changed_by";
        public const String Badge = "badge";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjRoleFields
    {
        /// <summary>
        /// A bare "id" key.
        /// </summary>
        public const String EjRoleId = "id";
        public const String Name = "name";
        public const String UseUserGroup = "use_user_group";
        public const String UserGroup = "user_group";
        public const String AccessMask = "access_mask";
        public const String AccessValues = "access_values";
        public const String UseCategories = "use_categories";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjpackageFields
    {
        /// <summary>
        /// EjpackageFields.EjpackageId is "id". EjpackageItemFields refers to a package through
        /// Ejpackage, whose value is "ejpackage" with no "_id" suffix.
        /// </summary>
        public const String EjpackageId = "id";
        public const String Name = "name";
        public const String EjVersion = "ej_version";
        public const String PackageVersion = "package_version";
        public const String Description = "description";
        public const String AttachmentId = "attachment_id";
        public const String UploadedAt = "uploaded_at";
        public const String UploadedBy = "uploaded_by";
        public const String InstallScript = "install_script";
        public const String Locked = "locked";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjpackageItemFields
    {
        public const String EjpackageItemId = "id";
        /// <summary>
        /// The value is "ejpackage", without the "_id" suffix used by ItemId and ParentId in this
        /// class.
        /// </summary>
        public const String Ejpackage = "ejpackage";
        public const String Idx = "idx";
        public const String Domain = "domain";
        public const String ItemId = "item_id";
        public const String RefName = "ref_name";
        public const String ParentId = "parent_id";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjscriptDebugFields
    {
        /// <summary>
        /// A bare "id" key, and DebugId is a separate "debug_id" value.
        /// </summary>
        public const String EjscriptDebugId = "id";
        public const String DebugId = "debug_id";
        public const String StartedAt = "started_at";
        public const String Status = "status";
        public const String SkipCount = "skip_count";
        public const String Info = "info";
        public const String CodeView = "code_view";
        public const String CodeLinePos = "code_line_pos";
        public const String CodeRunUntil = "code_run_until";
        public const String VariableView = "variable_view";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjscriptFields
    {
        /// <summary>
        /// EjscriptFields combines a bare "id" key and snake_case names with the shared audit
        /// group, whose UpdatedCount is still the camelCase "updatedCount".
        /// </summary>
        public const String EjscriptId = "id";
        /// <summary>
        /// HierarchyId is "hierarchy_id" here, in EjselectionFields and in EmailFlowFields.
        /// </summary>
        public const String HierarchyId = "hierarchy_id";
        public const String Description = "description";
        public const String IncludeId = "include_id";
        public const String AccessKey = "access_key";
        public const String Body = "body";
        public const String HtmlOutput = "html_output";
        public const String LongDescription = "long_description";
        public const String ExtraMenusId = "extra_menus_id";
        public const String UniqueIdentifier = "unique_identifier";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
        public const String Type = "type";
        public const String LastExecHttp = "last_exec_http";
        public const String LastExecAnonHttp = "last_exec_anon_http";
        public const String SourceCode = "source_code";
        public const String Includes = "includes";
        public const String LastCompiled = "last_compiled";
        public const String SourceMaps = "source_maps";
        public const String BlockedVerbs = "blocked_verbs";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjselEjselFields
    {
        public const String EjselEjselId = "id";
        /// <summary>
        /// Parent and Child are "parent" and "child", without an "_id" suffix.
        /// </summary>
        public const String Parent = "parent";
        public const String Child = "child";
        public const String Operation = "operation";
        public const String OrderPos = "order_pos";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjselMetaResultFields
    {
        public const String EjselMetaResultId = "id";
        /// <summary>
        /// Ejselection is "ejselection" and Owner is "owner", both without an "_id" suffix.
        /// </summary>
        public const String Ejselection = "ejselection";
        public const String Owner = "owner";
        public const String CreatedAt = "created_at";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjselResultSetFields
    {
        public const String EjselResultSetId = "id";
        /// <summary>
        /// MetaResult is "meta_result", without an "_id" suffix, while RefId on the next line is
        /// "ref_id".
        /// </summary>
        public const String MetaResult = "meta_result";
        public const String RefId = "ref_id";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class LantaVioIdlistFields
    {
        /// <summary>
        /// LantaVioIdlistFields, LantaVioScriptFields and LantaVioXmlFields each declare only a
        /// bare "id" key and one more field name.
        /// </summary>
        public const String LantaVioIdlistId = "id";
        public const String Name = "name";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class LantaVioScriptFields
    {
        public const String LantaVioScriptId = "id";
        public const String Body = "body";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class LantaVioXmlFields
    {
        public const String LantaVioXmlId = "id";
        public const String XmlData = "xml_data";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjselectionFields
    {
        /// <summary>
        /// A bare "id" key. IncludeId "include_id" also appears in EjscriptFields.
        /// </summary>
        public const String EjselectionId = "id";
        public const String Name = "name";
        public const String IncludeId = "include_id";
        public const String EjTable = "ej_table";
        public const String DisplayProperties = "display_properties";
        public const String HierarchyId = "hierarchy_id";
        public const String SourceType = "source_type";
        public const String SourceId = "source_id";
        public const String AccessLevel = "access_level";
        public const String LeftMenu = "left_menu";
        public const String Creator = "creator";
        public const String LastCount = "last_count";
        public const String ResultConfig = "result_config";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjuserFields
    {
        /// <summary>
        /// A bare "id" key. EjuserFields declares the most constants of any class in this file.
        /// </summary>
        public const String EjuserId = "id";
        public const String Loginname = "loginname";
        public const String Usergroup = "usergroup";
        public const String Username = "username";
        /// <summary>
        /// The constant holds only the field name "password", not any credential.
        /// </summary>
        public const String Password = "password";
        public const String Firstname = "firstname";
        public const String Middlename = "middlename";
        public const String Lastname = "lastname";
        public const String Email = "email";
        public const String AccessLevel = "access_level";
        public const String Status = "status";
        public const String Signature = "signature";
        public const String NotifyMask = "notify_mask";
        public const String EmailMask = "email_mask";
        public const String SmsMask = "sms_mask";
        public const String Language = "language";
        public const String Dictionary = "dictionary";
        public const String DefaultCategory = "default_category";
        public const String Textareasize = "textareasize";
        public const String Flags = "flags";
        public const String LastCategory = "last_category";
        public const String ProfileId = "profile_id";
        public const String HiddenBagBitset = "hidden_bag_bitset";
        public const String NotifyExternalLock = "notify_external_lock";
        public const String NotifyExternalSource = "notify_external_source";
        public const String LoginAttempts = "login_attempts";
        public const String LastLoginAttempt = "last_login_attempt";
        public const String IdleTime = "idle_time";
        public const String DefaultUser = "default_user";
        public const String Sms = "sms";
        /// <summary>
        /// NewGui is "new_gui". The Dbi constants that follow carry the same four values as in
        /// EabEntryFields.
        /// </summary>
        public const String NewGui = "new_gui";
        public const String DbiAgentId = "dbi_agent_id";
        public const String DbiKey = "dbi_key";
        public const String DbiLastSyncronized = "dbi_last_syncronized";
        public const String DbiLastModified = "dbi_last_modified";
        public const String MinuteOffset = "minute_offset";
        public const String DateFormat = "date_format";
        public const String SimultaneousLogin = "simultaneous_login";
        public const String PictureId = "picture_id";
        public const String NotPresent = "not_present";
        public const String DefaultStatusNewTicket = "default_status_new_ticket";
        public const String DefaultStatusAddMessage = "default_status_add_message";
        public const String NumExpandedMessages = "num_expanded_messages";
        public const String DateFormatString = "date_format_string";
        public const String TimeFormatString = "time_format_string";
        public const String DateFormatLongString = "date_format_long_string";
        public const String ChatStatus = "chat_status";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class ElementProfileFields
    {
        /// <summary>
        /// A bare "id" key, after which the names are snake_case.
        /// </summary>
        public const String ElementProfileId = "id";
        public const String Name = "name";
        public const String StaticElement = "static_element";
        public const String ScreenDefinitionElement = "screen_definition_element";
        public const String ProfileType = "profile_type";
        public const String ElementType = "element_type";
        public const String OwnedByUser = "owned_by_user";
        public const String Config = "config";
        public const String FilterField = "filter_field";
        public const String FilterValue = "filter_value";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EmailAccountFields
    {
        /// <summary>
        /// The key "email_account_id" is snake_case with full words, unlike the bare "id" keys
        /// earlier in the file.
        /// </summary>
        public const String EmailAccountId = "email_account_id";
        public const String EmailAddress = "email_address";
        public const String AssociateId = "associate_id";
        public const String IncomingAuth = "incoming_auth";
        public const String OutgoingAuth = "outgoing_auth";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
        /// <summary>
        /// The value "default" is a reserved keyword in T-SQL, so SQL text that uses it as an
        /// identifier needs it delimited, for example [default].
        /// </summary>
        public const String Default = "default";
        public const String AccountStatus = "account_status";
        /// <summary>
        /// Same "encryptedCheck" value as DataRightFields.EncryptedCheck.
        /// </summary>
        public const String EncryptedCheck = "encryptedCheck";
        public const String ErrorCount = "error_count";
        public const String ErrorReason = "error_reason";
        public const String SimpleMode = "simple_mode";
        public const String LastFetch = "last_fetch";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EmailAttachmentFields
    {
        public const String EmailAttachmentId = "email_attachment_id";
        /// <summary>
        /// The value "email_item_id" equals EmailItemFields.EmailItemId.
        /// </summary>
        public const String EmailItemId = "email_item_id";
        public const String Cid = "cid";
        public const String Description = "description";
        public const String Filename = "filename";
        public const String Disposition = "disposition";
        public const String Type = "type";
        public const String Encoding = "encoding";
        public const String Size = "size";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EmailFields
    {
        /// <summary>
        /// The key "email_id", then ReservedId1 and ReservedId2 as "reserved_id1" and
        /// "reserved_id2".
        /// </summary>
        public const String EmailId = "email_id";
        public const String ContactId = "contact_id";
        public const String PersonId = "person_id";
        public const String ProjectId = "project_id";
        public const String ReservedId1 = "reserved_id1";
        public const String ReservedId2 = "reserved_id2";
        public const String Protocol = "protocol";
        public const String Type = "type";
        public const String Description = "description";
        public const String EmailAddress = "email_address";
        public const String Rank = "rank";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
        /// <summary>
        /// BounceCount, LastBounce and LastSent are camelCase, as are LastBounceCode and
        /// LastBounceReason at the end of the class.
        /// </summary>
        public const String BounceCount = "bounceCount";
        public const String LastBounce = "lastBounce";
        public const String LastSent = "lastSent";
        public const String DbiAgentId = "dbi_agent_id";
        public const String AppointmentId = "appointment_id";
        public const String LastBounceCode = "lastBounceCode";
        public const String LastBounceReason = "lastBounceReason";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EmailFlowContentLinkFields
    {
        public const String EmailFlowContentLinkId = "email_flow_content_link_id";
        public const String SMessageId = "s_message_id";
        /// <summary>
        /// The value "email_flow_id" equals EmailFlowFields.EmailFlowId.
        /// </summary>
        public const String EmailFlowId = "email_flow_id";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
        /// <summary>
        /// FormId "form_id" and SLinkId "s_link_id" are declared after the audit group.
        /// </summary>
        public const String FormId = "form_id";
        public const String SLinkId = "s_link_id";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EmailFlowFields
    {
        /// <summary>
        /// After the key, the class mixes snake_case names with the shared audit group.
        /// </summary>
        public const String EmailFlowId = "email_flow_id";
        public const String WorkflowId = "workflow_id";
        public const String ShipmentTypeId = "shipment_type_id";
        public const String OverrideConsentSubscription = "override_consent_subscription";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
        /// <summary>
        /// Same "hierarchy_id" value as in EjscriptFields and EjselectionFields.
        /// </summary>
        public const String HierarchyId = "hierarchy_id";
        public const String FromName = "from_name";
        public const String FromAddr = "from_addr";
        public const String ReplyToAddr = "reply_to_addr";
        public const String SmsSender = "sms_sender";
        public const String UseTimeframe = "use_timeframe";
        public const String SelectedDays = "selected_days";
        public const String TimeframeStart = "timeframe_start";
        public const String TimeframeEnd = "timeframe_end";
        public const String UseGoogleAnalytics = "use_google_analytics";
        public const String GaSource = "ga_source";
        public const String GaCampaign = "ga_campaign";
        public const String FromType = "from_type";
        public const String ReplyToType = "reply_to_type";
        public const String ReplyToName = "reply_to_name";
        public const String MainMessageId = "main_message_id";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EmailFolderFields
    {
        /// <summary>
        /// The value "email_folder_id" equals EmailItemFields.EmailFolderId.
        /// </summary>
        public const String EmailFolderId = "email_folder_id";
        /// <summary>
        /// AccountId is "account_id" here and in EmailItemFields.
        /// </summary>
        public const String AccountId = "account_id";
        public const String ParentFolderId = "parent_folder_id";
        public const String Name = "name";
        public const String Attributes = "attributes";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
        public const String FolderSeparator = "folder_separator";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EmailItemFields
    {
        public const String EmailItemId = "email_item_id";
        public const String AccountId = "account_id";
        public const String ServerId = "server_id";
        public const String Flags = "flags";
        public const String EmailFolderId = "email_folder_id";
        public const String Mime = "mime";
        /// <summary>
        /// MessageId is camelCase, "messageId", unlike EjMessageFields.MessageId, which is
        /// "message_id".
        /// </summary>
        public const String MessageId = "messageId";
        public const String SentAt = "sent_at";
        public const String ReceivedAt = "received_at";
        public const String Subject = "subject";
        public const String PlainBody = "plain_body";
        public const String HtmlBody = "html_body";
        public const String Priority = "priority";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
        public const String HasAttachment = "has_attachment";
        /// <summary>
        /// The values "from" and "to" are reserved keywords in T-SQL, so SQL text using them as
        /// identifiers needs them delimited, for example [from].
        /// </summary>
        public const String From = "from";
        public const String To = "to";
        public const String Size = "size";
        public const String PersonId = "person_id";
        public const String ContactId = "contact_id";
        public const String DocumentId = "document_id";
        public const String AppointmentId = "appointment_id";
        public const String SaleId = "sale_id";
        public const String RepliedAt = "replied_at";
        public const String InReplyTo = "in_reply_to";
        /// <summary>
        /// Cc is "cc" and CalData is "cal_data".
        /// </summary>
        public const String Cc = "cc";
        public const String CalData = "cal_data";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EntityCountsFields
    {
        /// <summary>
        /// EntityCountsFields declares Registered but none of the other audit names, so it does not
        /// fit code that expects the full audit group.
        /// </summary>
        public const String EntityCountsId = "entitycounts_id";
        /// <summary>
        /// The value "associate_id" differs from ErpConnectionAccessFields.AssociateId, which is
        /// the PascalCase "AssociateId".
        /// </summary>
        public const String AssociateId = "associate_id";
        public const String EntityName = "entity_name";
        public const String Records = "records";
        public const String Registered = "registered";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class ErpConfigurationFields
    {
        public const String ErpConfigurationId = "erpconfiguration_id";
        /// <summary>
        /// ConnectionRank, SyncInterval and SyncRunning are PascalCase values, while the key and
        /// the audit group stay lower case.
        /// </summary>
        public const String ConnectionRank = "ConnectionRank";
        public const String SyncInterval = "SyncInterval";
        public const String SyncRunning = "SyncRunning";
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class ErpConnectionAccessFields
    {
        /// <summary>
        /// Only the key, "erpconnectionaccess_id", and the audit group are lower case. The fields
        /// between them keep PascalCase values identical to their member names.
        /// </summary>
        public const String ErpConnectionAccessId = "erpconnectionaccess_id";
        public const String ErpConnectionId = "ErpConnectionId";
        /// <summary>
        /// "AssociateId" here, against "associate_id" in EmailAccountFields and EntityCountsFields.
        /// The two are not equal under a case-sensitive comparison.
        /// </summary>
        public const String AssociateId = "AssociateId";
        public const String UserGroupId = "UserGroupId";
        public const String CanConnect = "CanConnect";
        public const String CanCreateERP = "CanCreateERP";
        /// <summary>
        /// The audit group returns to the shared lower case values, with UpdatedCount again
        /// "updatedCount".
        /// </summary>
        public const String Registered = "registered";
        public const String RegisteredAssociateId = "registered_associate_id";
        public const String Updated = "updated";
        public const String UpdatedAssociateId = "updated_associate_id";
        public const String UpdatedCount = "updatedCount";
    }
}
