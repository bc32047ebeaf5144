/*
 * Holds the column-name strings for a run of database tables as nested static classes inside the
 * partial class DBC. Each nested class covers the one table named in its enclosing region, and
 * each constant pairs a C# identifier with the exact column name. Callers can use these constants
 * instead of repeating string literals. Because they are const, the compiler copies each value
 * into every assembly that uses it, so a changed value only reaches a caller after that caller is
 * rebuilt. The classes hold no state and have no behavior, so there is no call order to keep.
 */
namespace ZenreTix.CRM.Data;

using System.Diagnostics.CodeAnalysis;

public static partial class DBC
{
    #region Columns

    #region Table ReplyTemplateAttachment

    /// <summary>
    /// Column names for the ReplyTemplateAttachment table: a plain "id" key plus an entry_id and an
    /// attachment_id column. Like every class in this file, it is marked ExcludeFromCodeCoverage,
    /// so coverage tools skip these constant holders.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ReplyTemplateAttachmentFields
    {
        /// <summary>
        /// The C# name carries the table prefix, but the stored column is just "id", as in many
        /// classes here. The string alone therefore never says which table a column belongs to, and
        /// the table has to be supplied separately when a query is built.
        /// </summary>
        public const string ReplyTemplateAttachmentId = "id";
        public const string EntryId = "entry_id";
        public const string AttachmentId = "attachment_id";
    }

    #endregion

    #region Table ReplyTemplateBody

    /// <summary>
    /// Column names for ReplyTemplateBody. Besides its key and the reply_template_id and
    /// language_id columns, the table keeps content in three separate columns (plain, HTML and SMS)
    /// plus subject and headers.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ReplyTemplateBodyFields
    {
        public const string ReplyTemplateBodyId = "id";
        /// <summary>
        /// The same identifier, ReplyTemplateId, maps to "reply_template_id" here but to "id" in
        /// ReplyTemplateFields. The enclosing class decides which string a caller gets, so always
        /// qualify it: DBC.ReplyTemplateBodyFields.ReplyTemplateId gives "reply_template_id", and
        /// DBC.ReplyTemplateFields.ReplyTemplateId gives "id".
        /// </summary>
        public const string ReplyTemplateId = "reply_template_id";
        public const string LanguageId = "language_id";
        public const string Flags = "flags";
        public const string BodyPlain = "body_plain";
        public const string BodyHtml = "body_html";
        public const string Subject = "subject";
        public const string Headers = "headers";
        public const string BodySms = "body_sms";
    }

    #endregion

    #region Table ReplyTemplate

    /// <summary>
    /// Column names for ReplyTemplate. The key is "id", and the other columns are name,
    /// description, folder_id, owned_by, last_changed, access_level and flags, all lower case with
    /// underscores.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ReplyTemplateFields
    {
        public const string ReplyTemplateId = "id";
        public const string Name = "name";
        public const string Description = "description";
        public const string FolderId = "folder_id";
        public const string OwnedBy = "owned_by";
        public const string LastChanged = "last_changed";
        public const string AccessLevel = "access_level";
        public const string Flags = "flags";
    }

    #endregion

    #region Table ReplyTemplateFolder

    /// <summary>
    /// Column names for ReplyTemplateFolder. Next to its "id" key the table has a parent_id column
    /// and a fullname column as well as name and description.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ReplyTemplateFolderFields
    {
        public const string ReplyTemplateFolderId = "id";
        public const string ParentId = "parent_id";
        public const string Name = "name";
        public const string Description = "description";
        public const string Flags = "flags";
        public const string Fullname = "fullname";
    }

    #endregion

    #region Table ResourceOverride

    /// <summary>
    /// Column names for ResourceOverride, which mixes naming styles in one table. The key is
    /// lower-case "resourceoverride_id". Four columns are PascalCase ("ResourceName", "Culture",
    /// "ResourceValue", "IsActive"), and "updatedCount" is camelCase. Each literal must match the
    /// stored name exactly where the database compares names by case, so none may be normalised to
    /// one style.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ResourceOverrideFields
    {
        /// <summary>
        /// Unlike most keys in this file, this key column is not "id", so code that assumes every
        /// table's key is "id" would pick the wrong column here.
        /// </summary>
        public const string ResourceOverrideId = "resourceoverride_id";
        public const string ResourceName = "ResourceName";
        public const string Culture = "Culture";
        public const string ResourceValue = "ResourceValue";
        public const string IsActive = "IsActive";
        /// <summary>
        /// The five names registered, registered_associate_id, updated, updated_associate_id and
        /// updatedCount recur, with identical strings, in many classes below. Each class declares
        /// its own copy instead of sharing one definition, so editing one copy leaves the others
        /// unchanged.
        /// </summary>
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table RoleCategory

    /// <summary>
    /// Column names for RoleCategory: an "id" key with role, category and crm_role columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class RoleCategoryFields
    {
        public const string RoleCategoryId = "id";
        public const string Role = "role";
        public const string Category = "category";
        /// <summary>
        /// The string "crm_role" also appears in RoleElementFields and RoleWorkflowFields. In each
        /// of those tables it sits beside a separate "role" column, so the two must not be swapped.
        /// </summary>
        public const string CrmRole = "crm_role";
    }

    #endregion

    #region Table RoleElement

    /// <summary>
    /// Column names for RoleElement: an "id" key with role, element_profile and crm_role columns,
    /// the same shape as RoleCategoryFields with element_profile in place of category.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class RoleElementFields
    {
        public const string RoleElementId = "id";
        public const string Role = "role";
        public const string ElementProfile = "element_profile";
        public const string CrmRole = "crm_role";
    }

    #endregion

    #region Table Role

    /// <summary>
    /// Column names for Role. Its key is "Role_id" with a capital R, unlike the plain "id" keys of
    /// RoleCategory, RoleElement, RoleMember and RoleWorkflow. For example, DBC.RoleFields.RoleId
    /// gives "Role_id", while DBC.RoleMemberFields.RoleMemberId gives "id".
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class RoleFields
    {
        public const string RoleId = "Role_id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        /// <summary>
        /// The stored names "roleType" and "encryptedCheck" are camelCase, while "use_categories"
        /// in the same class uses underscores. Each literal has to be used exactly as written.
        /// </summary>
        public const string RoleType = "roleType";
        public const string EncryptedCheck = "encryptedCheck";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string UseCategories = "use_categories";
    }

    #endregion

    #region Table RoleMember

    /// <summary>
    /// Column names for RoleMember: an "id" key and two columns, "role" and "ejuser".
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class RoleMemberFields
    {
        public const string RoleMemberId = "id";
        public const string Role = "role";
        public const string Ejuser = "ejuser";
    }

    #endregion

    #region Table RoleWorkflow

    /// <summary>
    /// Column names for RoleWorkflow: an "id" key with role, workflow_id, workflow_access and
    /// crm_role columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class RoleWorkflowFields
    {
        public const string RoleWorkflowId = "id";
        public const string Role = "role";
        public const string WorkflowId = "workflow_id";
        public const string WorkflowAccess = "workflow_access";
        public const string CrmRole = "crm_role";
    }

    #endregion

    #region Table SAttachment

    /// <summary>
    /// Column names for SAttachment: an "id" key with attachment_id and message_id columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SAttachmentFields
    {
        public const string SAttachmentId = "id";
        public const string AttachmentId = "attachment_id";
        public const string MessageId = "message_id";
    }

    #endregion

    #region Table SBounceShipment

    /// <summary>
    /// Column names for SBounceShipment: an "id" key with shipment_id, customer_id and email
    /// columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SBounceShipmentFields
    {
        public const string SBounceShipmentId = "id";
        public const string ShipmentId = "shipment_id";
        public const string CustomerId = "customer_id";
        public const string Email = "email";
    }

    #endregion

    #region Table SDynCriteria

    /// <summary>
    /// Column names for SDynCriteria: an "id" key with list_id, sort_order, field, operator, value
    /// and log_op columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SDynCriteriaFields
    {
        public const string SDynCriteriaId = "id";
        public const string ListId = "list_id";
        public const string SortOrder = "sort_order";
        public const string Field = "field";
        public const string Operator = "operator";
        /// <summary>
        /// The C# name differs from the column: CriteriaValue gives "value". A search for a
        /// constant named Value will not find it, and SLinkFields.LinkValue maps to the same string
        /// "value".
        /// </summary>
        public const string CriteriaValue = "value";
        public const string LogOp = "log_op";
    }

    #endregion

    #region Table SLinkCustomer

    /// <summary>
    /// Column names for SLinkCustomer: an "id" key with customer_id, link_id, shipment_id, pressed,
    /// link_type, page and http_user_agent columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SLinkCustomerFields
    {
        public const string SLinkCustomerId = "id";
        public const string CustomerId = "customer_id";
        public const string LinkId = "link_id";
        public const string ShipmentId = "shipment_id";
        public const string Pressed = "pressed";
        public const string LinkType = "link_type";
        public const string Page = "page";
        public const string HttpUserAgent = "http_user_agent";
    }

    #endregion

    #region Table SLinkCustomerStatical

    /// <summary>
    /// Column names for SLinkCustomerStatical. The columns match SLinkCustomerFields except that
    /// "email" takes the place of "customer_id".
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SLinkCustomerStaticalFields
    {
        public const string SLinkCustomerStaticalId = "id";
        public const string Email = "email";
        public const string LinkId = "link_id";
        public const string ShipmentId = "shipment_id";
        public const string Pressed = "pressed";
        public const string LinkType = "link_type";
        public const string Page = "page";
        public const string HttpUserAgent = "http_user_agent";
    }

    #endregion

    #region Table SLink

    /// <summary>
    /// Column names for SLink, the widest table in this file. Beyond url, hits and description, it
    /// holds groups of related columns: ticket_* settings, add_/remove_ pairs for selections,
    /// interests and projects, task_* settings, the five recurring registered/updated names, and
    /// link and form parameters.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SLinkFields
    {
        public const string SLinkId = "id";
        public const string Url = "url";
        public const string Hits = "hits";
        public const string Description = "description";
        public const string LastReset = "last_reset";
        public const string Status = "status";
        public const string ExtraField = "extra_field";
        /// <summary>
        /// As with SDynCriteriaFields.CriteriaValue, the C# name LinkValue maps to the bare column
        /// "value".
        /// </summary>
        public const string LinkValue = "value";
        public const string FolderId = "folder_id";
        public const string ScriptId = "script_id";
        public const string TicketTitle = "ticket_title";
        public const string TicketCategory = "ticket_category";
        public const string TicketPriority = "ticket_priority";
        public const string TicketOwnedBy = "ticket_owned_by";
        /// <summary>
        /// The add_/remove_ columns from here to remove_project come in pairs, one pair each for
        /// selection, contact interest, person interest, contact selection and project.
        /// </summary>
        public const string RemoveFromSelection = "remove_from_selection";
        public const string AddToSelection = "add_to_selection";
        public const string TemplateText = "template_text";
        public const string ActionFlags = "action_flags";
        public const string AddContactInterest = "add_contact_interest";
        public const string RemoveContactInterest = "remove_contact_interest";
        public const string AddPersonInterest = "add_person_interest";
        public const string RemovePersonInterest = "remove_person_interest";
        public const string AddContactSelection = "add_contact_selection";
        public const string RemoveContactSelection = "remove_contact_selection";
        public const string AddProject = "add_project";
        public const string RemoveProject = "remove_project";
        /// <summary>
        /// The eight task_* columns (text, idx, flags, associate_id, creating_associate_id,
        /// project, start, duration) are kept side by side in the same row of SLink.
        /// </summary>
        public const string TaskText = "task_text";
        public const string TaskIdx = "task_idx";
        public const string TaskFlags = "task_flags";
        public const string TaskAssociateId = "task_associate_id";
        public const string TaskCreatingAssociateId = "task_creating_associate_id";
        public const string TaskProject = "task_project";
        public const string TaskStart = "task_start";
        public const string TaskDuration = "task_duration";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        /// <summary>
        /// local_link, redirect_kind, link_parameters, form_id and form_parameters close out the
        /// SLink columns after the recurring registered/updated set.
        /// </summary>
        public const string LocalLink = "local_link";
        public const string RedirectKind = "redirect_kind";
        public const string LinkParameters = "link_parameters";
        public const string FormId = "form_id";
        public const string FormParameters = "form_parameters";
    }

    #endregion

    #region Table SListCustomer

    /// <summary>
    /// Column names for SListCustomer: an "id" key with list_id and customer_id columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SListCustomerFields
    {
        public const string SListCustomerId = "id";
        public const string ListId = "list_id";
        public const string CustomerId = "customer_id";
    }

    #endregion

    #region Table SListElement

    /// <summary>
    /// Column names for SListElement: an "id" key with list_id, address, name, sms and status
    /// columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SListElementFields
    {
        public const string SListElementId = "id";
        public const string ListId = "list_id";
        public const string Address = "address";
        public const string Name = "name";
        public const string Sms = "sms";
        public const string Status = "status";
    }

    #endregion

    #region Table SList

    /// <summary>
    /// Column names for SList. After the type, name and washing columns, four dbi_* columns follow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SListFields
    {
        public const string SListId = "id";
        public const string Type = "type";
        public const string Name = "name";
        public const string Washed = "washed";
        public const string WashingPercent = "washing_percent";
        public const string Flag = "flag";
        public const string NumberOfElements = "number_of_elements";
        public const string FolderId = "folder_id";
        public const string DbiAgentId = "dbi_agent_id";
        public const string DbiKey = "dbi_key";
        /// <summary>
        /// The literal "dbi_last_syncronized" must be used character for character as stored. The
        /// C# identifier DbiLastSyncronized carries the same spelling.
        /// </summary>
        public const string DbiLastSyncronized = "dbi_last_syncronized";
        public const string DbiLastModified = "dbi_last_modified";
    }

    #endregion

    #region Table SListShipment

    /// <summary>
    /// Column names for SListShipment: an "id" key with list_id, shipment_id, type and status
    /// columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SListShipmentFields
    {
        public const string SListShipmentId = "id";
        public const string ListId = "list_id";
        public const string ShipmentId = "shipment_id";
        public const string Type = "type";
        public const string Status = "status";
    }

    #endregion

    #region Table SMessage

    /// <summary>
    /// Column names for SMessage. Message content has separate plain_message, html_message,
    /// sms_message and document_message columns, alongside subject, header_field and the recurring
    /// registered/updated names.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SMessageFields
    {
        public const string SMessageId = "id";
        public const string PlainMessage = "plain_message";
        public const string HtmlMessage = "html_message";
        public const string SmsMessage = "sms_message";
        public const string Description = "description";
        public const string Subject = "subject";
        public const string HeaderField = "header_field";
        public const string Flags = "flags";
        public const string FolderId = "folder_id";
        public const string InlineImages = "inline_images";
        public const string RegisterViews = "register_views";
        public const string AccessKey = "access_key";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string DocumentMessage = "document_message";
        public const string LongDescription = "long_description";
        /// <summary>
        /// Design maps to "design" and Designtype maps to "designtype". They are two distinct
        /// columns, and the second identifier keeps its lower-case t.
        /// </summary>
        public const string Design = "design";
        public const string Designtype = "designtype";
    }

    #endregion

    #region Table SMessageblock

    /// <summary>
    /// Column names for SMessageblock. Its key is "s_messageblock_id", not "id".
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SMessageblockFields
    {
        public const string SMessageblockId = "s_messageblock_id";
        public const string Block = "block";
        /// <summary>
        /// This column is camelCase "associateId", while SaleFields.AssociateId in the same partial
        /// class gives "associate_id". Identical identifiers can map to different spellings.
        /// </summary>
        public const string AssociateId = "associateId";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table SORLabelLayout

    /// <summary>
    /// Column names for SORLabelLayout. The key is "SORLabelLayout_id", and the layout columns
    /// (paperWidth, topMargin, countColumns, labelHeight and so on) are camelCase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SORLabelLayoutFields
    {
        public const string SORLabelLayoutId = "SORLabelLayout_id";
        public const string Name = "name";
        public const string PaperWidth = "paperWidth";
        public const string PaperHeight = "paperHeight";
        public const string TopMargin = "topMargin";
        public const string BottomMargin = "bottomMargin";
        public const string LeftMargin = "leftMargin";
        public const string RightMargin = "rightMargin";
        public const string CountColumns = "countColumns";
        public const string CountRows = "countRows";
        public const string Orientation = "orientation";
        public const string PrintWidth = "printWidth";
        public const string LabelHeight = "labelHeight";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string Description = "description";
    }

    #endregion

    #region Table SPictureEntry

    /// <summary>
    /// Column names for SPictureEntry: an "id" key with attachment_id, description, folder_id,
    /// flags, status and hits, followed by the recurring registered/updated set.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SPictureEntryFields
    {
        public const string SPictureEntryId = "id";
        public const string AttachmentId = "attachment_id";
        public const string Description = "description";
        public const string FolderId = "folder_id";
        public const string Flags = "flags";
        public const string Status = "status";
        public const string Hits = "hits";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table SPictureFolder

    /// <summary>
    /// Column names for SPictureFolder: an "id" key with name, parent_id, description and
    /// folder_type, followed by the recurring registered/updated set.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SPictureFolderFields
    {
        public const string SPictureFolderId = "id";
        public const string Name = "name";
        public const string ParentId = "parent_id";
        public const string Description = "description";
        public const string FolderType = "folder_type";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table SSentMessage

    /// <summary>
    /// Column names for SSentMessage: an "id" key with shipment_id, message_id, customer_id and
    /// email, plus the when_sent and when_read columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SSentMessageFields
    {
        public const string SSentMessageId = "id";
        public const string ShipmentId = "shipment_id";
        public const string MessageId = "message_id";
        public const string CustomerId = "customer_id";
        public const string Email = "email";
        public const string WhenSent = "when_sent";
        public const string WhenRead = "when_read";
    }

    #endregion

    #region Table SShipmentAddr

    /// <summary>
    /// Column names for SShipmentAddr. Next to its "id" key and shipment_id, it carries address and
    /// recipient columns, several optional link columns (ticket, contact, form submission, workflow
    /// step and instance), the three bounce columns and owner_lock.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SShipmentAddrFields
    {
        public const string SShipmentAddrId = "id";
        public const string ShipmentId = "shipment_id";
        public const string Address = "address";
        public const string Name = "name";
        public const string Timestamp = "timestamp";
        public const string CustomerId = "customer_id";
        public const string Type = "type";
        public const string SenderNr = "sender_nr";
        public const string TicketId = "ticket_id";
        public const string Status = "status";
        public const string ContactId = "contact_id";
        public const string SendingTime = "sending_time";
        public const string BounceReason = "bounce_reason";
        public const string FormSubmissionId = "form_submission_id";
        public const string BounceCode = "bounce_code";
        public const string BounceReasontag = "bounce_reasontag";
        public const string Cleaned = "cleaned";
        public const string WorkflowStepId = "workflow_step_id";
        public const string WorkflowInstanceId = "workflow_instance_id";
        public const string OwnerLock = "owner_lock";
    }

    #endregion

    #region Table SShipment

    /// <summary>
    /// Column names for SShipment. It covers sending setup (from, reply and envelope addresses,
    /// SMTP server and port, send rate), run figures (actual rate, time and count), link columns,
    /// the recurring registered/updated set, and a block of statistics columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SShipmentFields
    {
        public const string SShipmentId = "id";
        public const string Description = "description";
        public const string MessageId = "message_id";
        public const string StartDate = "start_date";
        public const string EndDate = "end_date";
        public const string FromAddr = "from_addr";
        public const string ReplyAddr = "reply_addr";
        public const string EnvelopeFrom = "envelope_from";
        public const string SmtpServ = "smtp_serv";
        public const string SmtpPort = "smtp_port";
        public const string SendRate = "send_rate";
        public const string Status = "status";
        public const string Recipients = "recipients";
        public const string ActualRate = "actual_rate";
        public const string ActualTime = "actual_time";
        public const string ActualCount = "actual_count";
        public const string CurrentSender = "current_sender";
        public const string TicketOwner = "ticket_owner";
        public const string TicketCategory = "ticket_category";
        public const string Flags = "flags";
        public const string FolderId = "folder_id";
        public const string Configuration = "configuration";
        public const string SelectionId = "selection_id";
        public const string ProjectId = "project_id";
        public const string GeneratedDocumentId = "generated_document_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string ActivePane = "active_pane";
        public const string Sorting = "sorting";
        /// <summary>
        /// Among the statistics columns, sent and delivered each have only a _num column. Open,
        /// click, hardbounce, softbounce and totalbounce each have both a _num and a _rate column.
        /// </summary>
        public const string DeliveredNum = "delivered_num";
        public const string OpenNum = "open_num";
        public const string OpenRate = "open_rate";
        public const string ClickNum = "click_num";
        public const string ClickRate = "click_rate";
        public const string HardbounceNum = "hardbounce_num";
        public const string HardbounceRate = "hardbounce_rate";
        public const string SoftbounceNum = "softbounce_num";
        public const string SoftbounceRate = "softbounce_rate";
        public const string TotalbounceNum = "totalbounce_num";
        public const string TotalbounceRate = "totalbounce_rate";
        public const string AreStatisticsDirty = "are_statistics_dirty";
        public const string SentNum = "sent_num";
        /// <summary>
        /// "shipmenttype_id" has no underscore between shipment and type, so it cannot be built by
        /// joining words with underscores.
        /// </summary>
        public const string ShipmenttypeId = "shipmenttype_id";
    }

    #endregion

    #region Table SSmtpServers

    /// <summary>
    /// Column names for SSmtpServers: an "id" key with shipment_id, smtp_server and smtp_port
    /// columns. SShipmentFields separately holds its own smtp_serv and smtp_port columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SSmtpServersFields
    {
        public const string SSmtpServersId = "id";
        public const string ShipmentId = "shipment_id";
        public const string SmtpServer = "smtp_server";
        public const string SmtpPort = "smtp_port";
    }

    #endregion

    #region Table SWashing

    /// <summary>
    /// Column names for SWashing: an "id" key with email_addr, bounce, shipments and type columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SWashingFields
    {
        public const string SWashingId = "id";
        public const string EmailAddr = "email_addr";
        public const string Bounce = "bounce";
        public const string Shipments = "shipments";
        public const string Type = "type";
    }

    #endregion

    #region Table SWashingList

    /// <summary>
    /// Column names for SWashingList: an "id" key with list_id and address columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SWashingListFields
    {
        public const string SWashingListId = "id";
        public const string ListId = "list_id";
        public const string Address = "address";
    }

    #endregion

    #region Table SaintConfiguration

    /// <summary>
    /// Column names for SaintConfiguration. The key is "saintconfiguration_id", the three period
    /// columns are PascalCase "Period1" to "Period3", and the other columns are camelCase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SaintConfigurationFields
    {
        public const string SaintConfigurationId = "saintconfiguration_id";
        public const string OwnerTable = "ownerTable";
        public const string Enabled = "enabled";
        public const string Period1 = "Period1";
        public const string Period2 = "Period2";
        public const string Period3 = "Period3";
        public const string GenerationStart = "generationStart";
        public const string GenerationEnd = "generationEnd";
        public const string RowsGenerated = "rowsGenerated";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table Sale

    /// <summary>
    /// Column names for Sale. The key is "sale_id", and most columns use underscores. Several later
    /// ones mix camelCase with an _id suffix, such as "saleType_id", "postitText_id" and
    /// "nddAppointment_id".
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SaleFields
    {
        public const string SaleId = "sale_id";
        public const string AssociateId = "associate_id";
        public const string GroupIdx = "group_idx";
        public const string ContactId = "contact_id";
        public const string PersonId = "person_id";
        public const string Registered = "registered";
        public const string Saledate = "saledate";
        public const string Amount = "amount";
        public const string ProbabilityIdx = "probability_idx";
        public const string AppointmentId = "appointment_id";
        public const string TextId = "text_id";
        public const string ProjectId = "project_id";
        public const string Earning = "earning";
        public const string EarningPercent = "earning_percent";
        public const string UserdefId = "userdef_id";
        public const string Userdef2Id = "userdef2_id";
        public const string Heading = "heading";
        public const string CreditedId = "credited_id";
        public const string SourceId = "source_id";
        public const string ReasonId = "reason_id";
        public const string ComptrId = "comptr_id";
        public const string CurrencyId = "currency_id";
        public const string Probability = "probability";
        public const string Status = "status";
        public const string Done = "done";
        public const string Number1 = "number1";
        public const string Visibility = "visibility";
        public const string Source = "source";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string ActiveLinks = "activeLinks";
        /// <summary>
        /// "saleType_id" keeps a capital T. SaleTypeGroupLinkFields uses "saletype_id" and
        /// SaleTypeQuoteAttachmentFields uses "SaleTypeId" for their sale-type columns, so each
        /// table's constant must be used rather than one string for all three.
        /// </summary>
        public const string SaleTypeId = "saleType_id";
        public const string PostitTextId = "postitText_id";
        public const string ReasonStalledId = "reasonStalled_id";
        public const string ReopenDate = "reopenDate";
        public const string NextDueDate = "nextDueDate";
        public const string NddAppointmentId = "nddAppointment_id";
        public const string ReasonSoldId = "reasonSold_id";
        public const string SaleTypeCatId = "saleTypeCat_id";
        public const string ActiveErpLinks = "activeErpLinks";
        public const string CreatedByWorkflowId = "created_by_workflow_id";
        public const string StageWhenClosedId = "stage_when_closed_id";
    }

    #endregion

    #region Table SaleHist

    /// <summary>
    /// Column names for SaleHist. It repeats SaleFields' columns in the same order under its own
    /// "salehist_id" key, but has no constants for "activeErpLinks" or "created_by_workflow_id".
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SaleHistFields
    {
        public const string SalehistId = "salehist_id";
        /// <summary>
        /// Here SaleId is an ordinary column, while in SaleFields the same identifier is the
        /// table's key.
        /// </summary>
        public const string SaleId = "sale_id";
        public const string AssociateId = "associate_id";
        public const string GroupIdx = "group_idx";
        public const string ContactId = "contact_id";
        public const string PersonId = "person_id";
        public const string Registered = "registered";
        public const string Saledate = "saledate";
        public const string Amount = "amount";
        public const string ProbabilityIdx = "probability_idx";
        public const string AppointmentId = "appointment_id";
        public const string TextId = "text_id";
        public const string ProjectId = "project_id";
        public const string Earning = "earning";
        public const string EarningPercent = "earning_percent";
        public const string UserdefId = "userdef_id";
        public const string Userdef2Id = "userdef2_id";
        public const string Heading = "heading";
        public const string CreditedId = "credited_id";
        public const string SourceId = "source_id";
        public const string ReasonId = "reason_id";
        public const string ComptrId = "comptr_id";
        public const string CurrencyId = "currency_id";
        public const string Probability = "probability";
        public const string Status = "status";
        public const string Done = "done";
        public const string Number1 = "number1";
        public const string Visibility = "visibility";
        public const string Source = "source";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string ActiveLinks = "activeLinks";
        public const string SaleTypeId = "saleType_id";
        public const string PostitTextId = "postitText_id";
        public const string ReasonStalledId = "reasonStalled_id";
        public const string ReopenDate = "reopenDate";
        public const string NextDueDate = "nextDueDate";
        public const string NddAppointmentId = "nddAppointment_id";
        public const string ReasonSoldId = "reasonSold_id";
        public const string SaleTypeCatId = "saleTypeCat_id";
        public const string StageWhenClosedId = "stage_when_closed_id";
    }

    #endregion

    #region Table SaleStakeholder

    /// <summary>
    /// Column names for SaleStakeholder: a "salestakeholder_id" key with sale_id, contact_id,
    /// person_id, rank, stakeholderrole_id and comment, followed by the recurring
    /// registered/updated set.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SaleStakeholderFields
    {
        public const string SaleStakeholderId = "salestakeholder_id";
        public const string SaleId = "sale_id";
        public const string ContactId = "contact_id";
        public const string PersonId = "person_id";
        public const string Rank = "rank";
        public const string StakeholderRoleId = "stakeholderrole_id";
        public const string Comment = "comment";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table SaleTypeCat

    /// <summary>
    /// Column names for SaleTypeCat. The key is "SaleTypeCat_Id" with a capital I. The same
    /// identifier, SaleTypeCatId, gives "saletypecat_id" in the two link classes below and
    /// "saleTypeCat_id" in SaleTypeFields and SaleFields.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SaleTypeCatFields
    {
        public const string SaleTypeCatId = "SaleTypeCat_Id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table SaleTypeCatGroupLink

    /// <summary>
    /// Column names for SaleTypeCatGroupLink: its own key column plus saletypecat_id and group_id,
    /// followed by the recurring registered/updated set.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SaleTypeCatGroupLinkFields
    {
        public const string SaleTypeCatGroupLinkId = "saletypecatgrouplink_id";
        public const string SaleTypeCatId = "saletypecat_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table SaleTypeCatHeadingLink

    /// <summary>
    /// Column names for SaleTypeCatHeadingLink, the same shape as SaleTypeCatGroupLinkFields with
    /// heading_id in place of group_id.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SaleTypeCatHeadingLinkFields
    {
        public const string SaleTypeCatHeadingLinkId = "saletypecatheadinglink_id";
        public const string SaleTypeCatId = "saletypecat_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table SaleType

    /// <summary>
    /// Column names for SaleType. The key is "SaleType_Id", and most other columns are camelCase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SaleTypeFields
    {
        public const string SaleTypeId = "SaleType_Id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string SaleDuration = "saleDuration";
        public const string DurationUnit = "durationUnit";
        public const string HasGuide = "hasGuide";
        public const string IsAutoAdvance = "isAutoAdvance";
        public const string SaleTypeCatId = "saleTypeCat_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string HasStakeholders = "hasStakeholders";
        public const string AllowQuoteAlternatives = "allowQuoteAlternatives";
        public const string DefaultQuoteValidity = "defaultQuoteValidity";
        public const string QuoteLinesTemplate = "quoteLinesTemplate";
        /// <summary>
        /// Each of the two percent columns, maxDiscountPercent and minEarningPercent, has a
        /// separate column with a Set suffix stored beside it.
        /// </summary>
        public const string MaxDiscountPercentSet = "maxDiscountPercentSet";
        public const string MinEarningPercentSet = "minEarningPercentSet";
        public const string MaxDiscountPercent = "maxDiscountPercent";
        public const string MinEarningPercent = "minEarningPercent";
        public const string ConfirmationLinesTemplate = "confirmationLinesTemplate";
        public const string DocumentGroupingFields = "documentGroupingFields";
        public const string ArchiveGroupingFields = "archiveGroupingFields";
    }

    #endregion

    #region Table SaleTypeGroupLink

    /// <summary>
    /// Column names for SaleTypeGroupLink. The identifier SaleTypegrouplinkId has a lower-case g,
    /// and its string is "saletypegrouplink_id".
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SaleTypeGroupLinkFields
    {
        public const string SaleTypegrouplinkId = "saletypegrouplink_id";
        public const string SaleTypeId = "saletype_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table SaleTypeHeadingLink

    /// <summary>
    /// Column names for SaleTypeHeadingLink, the same shape as SaleTypeGroupLinkFields with
    /// heading_id in place of group_id.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SaleTypeHeadingLinkFields
    {
        public const string SaleTypeheadinglinkId = "saletypeheadinglink_id";
        public const string SaleTypeId = "saletype_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table SaleTypeQuoteAttachment

    /// <summary>
    /// Column names for SaleTypeQuoteAttachment. The three table-specific columns are PascalCase
    /// ("SaleTypeId", "DocumentId", "DefaultIncluded"), while the key and the recurring names use
    /// the lower-case style.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SaleTypeQuoteAttachmentFields
    {
        public const string SaleTypeQuoteAttachmentId = "saletypequoteattachment_id";
        public const string SaleTypeId = "SaleTypeId";
        public const string DocumentId = "DocumentId";
        public const string DefaultIncluded = "DefaultIncluded";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table SaleTypeStageLink

    /// <summary>
    /// Column names for SaleTypeStageLink. The key is "SaleTypeStageLink_id", and the stage column
    /// is camelCase "stageId" with no underscore.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SaleTypeStageLinkFields
    {
        public const string SaleTypeStageLinkId = "SaleTypeStageLink_id";
        public const string SaleTypeId = "saleType_id";
        public const string StageId = "stageId";
        public const string Rank = "rank";
        public const string Deleted = "deleted";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table Salutation

    /// <summary>
    /// Column names for Salutation, with the same shape as SaleTypeCatFields: a mixed-case key
    /// ("Salutation_Id"), name, rank, tooltip, deleted and the recurring registered/updated set.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SalutationFields
    {
        public const string SalutationId = "Salutation_Id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table SalutationGroupLink

    /// <summary>
    /// Column names for SalutationGroupLink: a "salutationgrouplink_id" key with salutation_id and
    /// group_id, followed by the recurring registered/updated set.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SalutationGroupLinkFields
    {
        public const string SalutationgrouplinkId = "salutationgrouplink_id";
        public const string SalutationId = "salutation_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table SalutationHeadingLink

    /// <summary>
    /// Column names for SalutationHeadingLink, the same shape as SalutationGroupLinkFields with
    /// heading_id in place of group_id.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SalutationHeadingLinkFields
    {
        public const string SalutationheadinglinkId = "salutationheadinglink_id";
        public const string SalutationId = "salutation_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table Satellite

    /// <summary>
    /// Column names for Satellite: a "satellite_id" key with area_id and contact_id, the camelCase
    /// "encryptedComm" and the upper-case "DSN", followed by the recurring registered/updated set.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SatelliteFields
    {
        public const string SatelliteId = "satellite_id";
        public const string AreaId = "area_id";
        public const string ContactId = "contact_id";
        public const string EncryptedComm = "encryptedComm";
        public const string DSN = "DSN";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }

    #endregion

    #region Table Schedule

    /// <summary>
    /// Column names for Schedule: an "id" key with timing columns (frequency, minute_interval,
    /// weekdays, months, min_of_hour, day_of_month, time_of_day, once_at), execution times, three
    /// lock_* columns and the error and retry columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ScheduleFields
    {
        public const string ScheduleId = "id";
        public const string Domain = "domain";
        public const string Status = "status";
        public const string Frequency = "frequency";
        public const string Asap = "asap";
        public const string Disabled = "disabled";
        public const string Stop = "stop";
        public const string Name = "name";
        /// <summary>
        /// "after_schedule_id" names a column in this same Schedule table, beside its own "id" key.
        /// </summary>
        public const string AfterScheduleId = "after_schedule_id";
        public const string MinuteInterval = "minute_interval";
        public const string Weekdays = "weekdays";
        public const string Months = "months";
        public const string MinOfHour = "min_of_hour";
        public const string DayOfMonth = "day_of_month";
        public const string TimeOfDay = "time_of_day";
        public const string OnceAt = "once_at";
        public const string NextExecution = "next_execution";
        public const string LastExecution = "last_execution";
        public const string ExecutionTime = "execution_time";
        public const string LockExpire = "lock_expire";
        public const string LockPid = "lock_pid";
        public const string LockTtl = "lock_ttl";
        public const string ErrorMessage = "error_message";
        public const string LastError = "last_error";
        public const string Retries = "retries";
        public const string RetryInterval = "retry_interval";
    }

    #endregion

    #region Table ScheduledTask

    /// <summary>
    /// Column names for ScheduledTask, the last table in this file: an "id" key with script_id,
    /// schedule_id and description columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ScheduledTaskFields
    {
        public const string ScheduledTaskId = "id";
        public const string ScriptId = "script_id";
        /// <summary>
        /// Here ScheduleId gives "schedule_id", while ScheduleFields.ScheduleId gives "id". As
        /// elsewhere in DBC, the enclosing class decides which column a shared identifier names.
        /// </summary>
        public const string ScheduleId = "schedule_id";
        public const string Description = "description";
    }

    #endregion

    #endregion
}
