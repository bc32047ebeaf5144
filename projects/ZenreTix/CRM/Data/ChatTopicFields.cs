/*
 * Holds the exact field-name strings used by the data layer, one nested static class per record
 * type inside DBC, so callers write DBC.ContactFields.Name instead of repeating the literal
 * "name". Every member is a public const string, so the C# compiler copies its value into each
 * assembly that uses it; after a value changes, every dependent assembly must be rebuilt or it
 * keeps the old text. Nothing here runs, holds state or validates input, and no call order
 * applies. The only import is for the ExcludeFromCodeCoverage attribute that marks each nested
 * class.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    public static partial class DBC
    {
        /// <summary>
        /// Chat topic fields. Unlike most classes here, the key uses the bare value "id".
        /// DBC.ChatTopicUserFields.ChatTopicUserId, CompanyDomainFields.CompanyDomainId,
        /// ConfigFields.ConfigId, CustCategoryFields.CustCategoryId and CustLangFields.CustLangId
        /// also return "id". Code that merges names from two of these classes into one dictionary
        /// keyed by value would collide on that entry.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ChatTopicFields
        {
            /// <summary>
            /// The member is named ChatTopicId but its value is only "id". Rename the member
            /// freely, but changing the value changes every generated query or lookup that uses it.
            /// </summary>
            public const string ChatTopicId = "id";
            public const string Description = "description";
            public const string LanguageId = "language_id";
            public const string WelcomeMessage = "welcome_message";
            /// <summary>
            /// LastAccept and SecondsPrAccept are only names here. Nothing in this class relates
            /// their values, so any link between the two comes from the code that reads them.
            /// </summary>
            public const string LastAccept = "last_accept";
            public const string SecondsPrAccept = "seconds_pr_accept";
            public const string AlertTimeout = "alert_timeout";
            public const string AlertTemplate = "alert_template";
            public const string AlertRecipient = "alert_recipient";
            public const string Flags = "flags";
            public const string Name = "name";
            public const string BadgeHeader = "badge_header";
            public const string WarningNewChat = "warning_new_chat";
            public const string ManagerWarningNewChat = "manager_warning_new_chat";
            /// <summary>
            /// Widget-prefixed names appear in two blocks, here and again near the end of the
            /// class. They are not kept together, so search by the "Widget" prefix rather than by
            /// position to find all of them.
            /// </summary>
            public const string WidgetTheme = "widget_theme";
            public const string WidgetColor = "widget_color";
            public const string WidgetFont = "widget_font";
            public const string WidgetShowLogo = "widget_show_logo";
            public const string WidgetShowAgentPhoto = "widget_show_agent_photo";
            public const string WidgetWelcomeTitle = "widget_welcome_title";
            public const string WidgetWelcomeMessage = "widget_welcome_message";
            public const string WidgetOfflineHeader = "widget_offline_header";
            public const string WidgetOfflineMessage = "widget_offline_message";
            public const string WidgetEnableTicket = "widget_enable_ticket";
            /// <summary>
            /// CategoryId and PriorityId sit among the widget settings but carry no widget prefix.
            /// Their values are "category_id" and "priority_id", the same text that unrelated
            /// classes use for similarly named members.
            /// </summary>
            public const string CategoryId = "category_id";
            public const string PriorityId = "priority_id";
            /// <summary>
            /// WidgetOfflineFields and WidgetRequiredFields hold field names, not field lists.
            /// Whatever list format those fields store is decided elsewhere, not by these
            /// constants.
            /// </summary>
            public const string WidgetOfflineFields = "widget_offline_fields";
            public const string WidgetAutoFaq = "widget_auto_faq";
            public const string KbCategoryId = "kb_category_id";
            public const string WidgetPreForm = "widget_pre_form";
            public const string WidgetPreMessage = "widget_pre_message";
            public const string WidgetRequiredFields = "widget_required_fields";
            public const string WidgetPostForm = "widget_post_form";
            public const string WidgetPostHeader = "widget_post_header";
            public const string WidgetPostMessage = "widget_post_message";
            public const string WidgetPostTranscript = "widget_post_transcript";
            public const string WidgetLanguage = "widget_language";
            /// <summary>
            /// UseOpeningHours is snake_case, but the next value, "tzLocationId", is camelCase. The
            /// constants keep each value exactly as written and nothing converts between styles.
            /// The same "tzLocationId" text also appears in ContactFields and CountryFields.
            /// </summary>
            public const string UseOpeningHours = "use_opening_hours";
            public const string TzLocationId = "tzLocationId";
            /// <summary>
            /// The seven day blocks follow one pattern: a three-letter lowercase day prefix plus
            /// "_enabled", "_start" or "_stop". For example, "wed" + "_start" equals WedStart's
            /// value "wed_start". There are 21 constants in all, three per day from mon to sun.
            /// </summary>
            public const string MonEnabled = "mon_enabled";
            public const string MonStart = "mon_start";
            public const string MonStop = "mon_stop";
            public const string TueEnabled = "tue_enabled";
            public const string TueStart = "tue_start";
            public const string TueStop = "tue_stop";
            public const string WedEnabled = "wed_enabled";
            public const string WedStart = "wed_start";
            public const string WedStop = "wed_stop";
            public const string ThuEnabled = "thu_enabled";
            public const string ThuStart = "thu_start";
            public const string ThuStop = "thu_stop";
            public const string FriEnabled = "fri_enabled";
            public const string FriStart = "fri_start";
            public const string FriStop = "fri_stop";
            public const string SatEnabled = "sat_enabled";
            public const string SatStart = "sat_start";
            public const string SatStop = "sat_stop";
            public const string SunEnabled = "sun_enabled";
            public const string SunStart = "sun_start";
            public const string SunStop = "sun_stop";
            public const string CustomQueueText = "custom_queue_text";
            /// <summary>
            /// The bot group pairs an enable flag and a name with four script-id names. Each member
            /// name ends in "Scriptid" and each value in "_scriptid"; for example,
            /// BotRegisterScriptid is "bot_register_scriptid".
            /// </summary>
            public const string BotEnabled = "bot_enabled";
            public const string BotName = "bot_name";
            public const string BotRegisterScriptid = "bot_register_scriptid";
            public const string BotSessionCreatedScriptid = "bot_session_created_scriptid";
            public const string BotSessionChangedScriptid = "bot_session_changed_scriptid";
            public const string BotMessageReceivedScriptid = "bot_message_received_scriptid";
            /// <summary>
            /// The lunch settings are a single start/stop pair plus a flag, not one pair per
            /// weekday like the opening-hours block above. Code looping over days will not find
            /// lunch values under a day prefix.
            /// </summary>
            public const string UseLunchHours = "use_lunch_hours";
            public const string LunchStart = "lunch_start";
            public const string LunchStop = "lunch_stop";
            public const string WidgetAgentUseFirstname = "widget_agent_use_firstname";
            /// <summary>
            /// WarningChatMessage and ManagerWarningChatMessage mirror WarningNewChat and
            /// ManagerWarningNewChat further up. Each pair differs only by the "manager_" prefix in
            /// its value.
            /// </summary>
            public const string WarningChatMessage = "warning_chat_message";
            public const string ManagerWarningChatMessage = "manager_warning_chat_message";
            /// <summary>
            /// The two offline-form limits are field names, not limits. The constants carry no unit
            /// or range; whatever numbers they name are checked, if at all, by the code that reads
            /// them.
            /// </summary>
            public const string OfflineFormTimeLimit = "offline_form_time_limit";
            public const string OfflineFormQueueLength = "offline_form_queue_length";
            public const string WidgetEnableRating = "widget_enable_rating";
            public const string WidgetRatingText = "widget_rating_text";
            /// <summary>
            /// The colour names come in pairs, a background name followed by a matching
            /// "_text_color" name. WidgetButtonColor and WidgetButtonTextColor at the end of the
            /// class follow the same pattern.
            /// </summary>
            public const string WidgetBadgeColor = "widget_badge_color";
            public const string WidgetBadgeTextColor = "widget_badge_text_color";
            public const string WidgetCustMsgColor = "widget_cust_msg_color";
            public const string WidgetCustMsgTextColor = "widget_cust_msg_text_color";
            public const string WidgetAgentMsgColor = "widget_agent_msg_color";
            public const string WidgetAgentMsgTextColor = "widget_agent_msg_text_color";
            public const string WidgetFontSize = "widget_font_size";
            public const string WidgetButtonColor = "widget_button_color";
            public const string WidgetButtonTextColor = "widget_button_text_color";
        }

        /// <summary>
        /// Chat topic user fields. The key value is again "id". TopicId holds "topic_id", which
        /// differs from ChatTopicFields' own "id", so the two strings are not interchangeable.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ChatTopicUserFields
        {
            public const string ChatTopicUserId = "id";
            public const string UserId = "user_id";
            public const string TopicId = "topic_id";
            /// <summary>
            /// CanRespond, Notifications, CanListen and Manager are separate fields, each with its
            /// own name. No combined flags value is named here, unlike ChatTopicFields.Flags.
            /// </summary>
            public const string CanRespond = "can_respond";
            public const string Notifications = "notifications";
            public const string CanListen = "can_listen";
            public const string Manager = "manager";
        }

        /// <summary>
        /// Company domain fields. The key is "id", and CompanyId holds "company_id", the same text
        /// as CompanyFields.CompanyId. A query that joins the two must qualify the names, because
        /// the constants carry no table prefix.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CompanyDomainFields
        {
            public const string CompanyDomainId = "id";
            public const string CompanyId = "company_id";
            public const string DomainName = "domain_name";
            /// <summary>
            /// "rank" is shared by many classes here. Each copy is a separate constant, so editing
            /// this one leaves the others unchanged.
            /// </summary>
            public const string Rank = "rank";
        }

        /// <summary>
        /// Company fields. Here the key is "company_id" rather than "id". Most values in this class
        /// are camelCase, such as "ownerContactName", with the audit names mixed in.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CompanyFields
        {
            public const string CompanyId = "company_id";
            public const string Version = "version";
            public const string Revision = "revision";
            public const string OwnerContactName = "ownerContactName";
            public const string OwnerDepartmentName = "ownerDepartmentName";
            public const string OwnerContactId = "ownerContactId";
            public const string DbContactName = "dbContactName";
            public const string DbDepartmentName = "dbDepartmentName";
            public const string DbContactId = "dbContactId";
            public const string SerialNo = "serialNo";
            public const string ExtraInfo = "extraInfo";
            /// <summary>
            /// EncryptedCheck has the value "encryptedCheck", the same text as
            /// CredentialsFields.EncryptedCheck. The two are still separate constants and must be
            /// kept in step by hand if either changes.
            /// </summary>
            public const string EncryptedCheck = "encryptedCheck";
            /// <summary>
            /// These five audit names repeat with identical values in most classes below. Four are
            /// snake_case, but UpdatedCount is the camelCase "updatedCount". Any code that builds
            /// such names by rule rather than through these constants would need that exception.
            /// </summary>
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Comptr fields use the list shape Name, Rank, Tooltip and Deleted plus the audit names.
        /// ContInt, Credited and Currency share that shape, and Country, ConsentPurpose and
        /// ConsentSource extend it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ComptrFields
        {
            /// <summary>
            /// The key value starts with a capital, "Comptr_id", while the link classes below use
            /// "comptr_id". C# string equality is ordinal, so the two texts are unequal to any ==
            /// comparison.
            /// </summary>
            public const string ComptrId = "Comptr_id";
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

        /// <summary>
        /// Group link fields hold three names: the link's own key, the item id and a group id.
        /// ContInt, Country, Credited and Currency each have a group link class with the same
        /// layout.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ComptrGroupLinkFields
        {
            /// <summary>
            /// The member name capitalises only the first letter, ComptrgrouplinkId. Since C#
            /// identifiers are case-sensitive, references must match that spelling exactly to
            /// compile.
            /// </summary>
            public const string ComptrgrouplinkId = "comptrgrouplink_id";
            public const string ComptrId = "comptr_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Heading link fields mirror the group link fields, with "heading_id" in place of
        /// "group_id". The other audit names and their values are the same.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ComptrHeadingLinkFields
        {
            public const string ComptrheadinglinkId = "comptrheadinglink_id";
            public const string ComptrId = "comptr_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Config fields. The key is "id" and no audit names are included, which sets this class
        /// apart from most others.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ConfigFields
        {
            public const string ConfigId = "id";
            public const string TextPath = "text_path";
            public const string AttachmentPath = "attachment_path";
            public const string TemplatePath = "template_path";
            public const string AdminMail = "admin_mail";
            public const string DefaultMail = "default_mail";
            public const string PanicMail = "panic_mail";
            /// <summary>
            /// SmtpHost and SmtpPort name the stored values; they are not the host or port
            /// themselves. Each constant is just the text "smtp_host" or "smtp_port".
            /// </summary>
            public const string SmtpHost = "smtp_host";
            public const string SmtpPort = "smtp_port";
            public const string CgiBin = "cgi_bin";
            public const string CgiUrl = "cgi_url";
            public const string GfxUrl = "gfx_url";
            public const string Warning = "warning";
            public const string Tag = "tag";
            public const string Mailheader = "mailheader";
            public const string Autologout = "autologout";
            public const string Simautologout = "simautologout";
            public const string Flags = "flags";
            public const string DebugFlags = "debug_flags";
            public const string Language = "language";
            /// <summary>
            /// MbMaxValue, MbThreshold and MbModifier form a group only by shared prefix. This
            /// class defines no relation between them.
            /// </summary>
            public const string MbMaxValue = "mb_max_value";
            public const string MbThreshold = "mb_threshold";
            public const string MbModifier = "mb_modifier";
            public const string Version = "version";
            /// <summary>
            /// InstalledAt and InstalledBy are snake_case names like the rest of this class, unlike
            /// the camelCase audit names elsewhere.
            /// </summary>
            public const string InstalledAt = "installed_at";
            public const string InstalledBy = "installed_by";
            public const string UniqueId = "unique_id";
            public const string CgiUrlInternal = "cgi_url_internal";
            public const string TempLicense = "temp_license";
            public const string FeatureToggle = "feature_toggle";
        }

        /// <summary>
        /// Configurable screen applies-to fields. RecipeId and AppliesToKey use camelCase values.
        /// RecipeId has the same value "recipeId" as ConfigurableScreenDeltaFields.RecipeId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ConfigurableScreenAppliesToFields
        {
            /// <summary>
            /// The key value is the lowercased, underscore-free class stem followed by "_id".
            /// Several other keys follow the same rule.
            /// </summary>
            public const string ConfigurableScreenAppliesToId = "configurablescreenappliesto_id";
            public const string RecipeId = "recipeId";
            public const string AppliesToKey = "appliesToKey";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Configurable screen delta fields. DeltaState comes after the audit names rather than
        /// with the other delta names, but member order does not affect a constant's value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ConfigurableScreenDeltaFields
        {
            public const string ConfigurableScreenDeltaId = "configurablescreendelta_id";
            public const string Name = "name";
            public const string Description = "description";
            public const string RecipeId = "recipeId";
            public const string DeltaType = "deltaType";
            public const string DeltaJson = "deltaJson";
            /// <summary>
            /// AppliesTo holds "appliesTo", while the applies-to class above uses "appliesToKey".
            /// These are different strings, so neither constant can stand in for the other.
            /// </summary>
            public const string AppliesTo = "appliesTo";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string DeltaState = "deltaState";
        }

        /// <summary>
        /// Connection config field fields. The four values after the key are PascalCase and each
        /// matches its member name exactly, for example FieldKey is "FieldKey".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ConnectionConfigFieldFields
        {
            public const string ConnectionConfigFieldId = "connectionconfigfield_id";
            /// <summary>
            /// ErpConnectionId and QuoteConnectionId are both defined. Nothing here says whether a
            /// record sets one, both or neither.
            /// </summary>
            public const string ErpConnectionId = "ErpConnectionId";
            public const string QuoteConnectionId = "QuoteConnectionId";
            public const string FieldKey = "FieldKey";
            public const string FieldValue = "FieldValue";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Consent person fields. Three reference names use an inner capital, for example
        /// "consentPurpose_id". The ConsentPurposeFields key is all lowercase, "consentpurpose_id",
        /// so the two values differ under ordinal comparison.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ConsentPersonFields
        {
            public const string ConsentPersonId = "consentperson_id";
            public const string PersonId = "person_id";
            public const string ConsentPurposeId = "consentPurpose_id";
            public const string LegalBaseId = "legalBase_id";
            public const string ConsentSourceId = "consentSource_id";
            public const string Comment = "comment";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ConsentPurposeFields
        {
            /// <summary>
            /// This key is all lowercase. It matches the lowercased class stem plus "_id", the same
            /// rule as ConsentSourceFields' key below.
            /// </summary>
            public const string ConsentPurposeId = "consentpurpose_id";
            public const string Name = "name";
            public const string Rank = "rank";
            public const string Tooltip = "tooltip";
            public const string Deleted = "deleted";
            /// <summary>
            /// Key has the plain value "key", also used by ConsentSourceFields.Key and
            /// CopilotDataSourceSettingFields.Key. Each class keeps its own copy.
            /// </summary>
            public const string Key = "key";
            public const string ConsentText = "consentText";
            public const string FormText = "formText";
            public const string PrivacyStatementDesc = "privacyStatementDesc";
            public const string PrivacyStatementUrl = "privacyStatementUrl";
            public const string Active = "active";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ConsentSourceFields
        {
            public const string ConsentSourceId = "consentsource_id";
            public const string Name = "name";
            public const string Rank = "rank";
            public const string Tooltip = "tooltip";
            public const string Deleted = "deleted";
            public const string Key = "key";
            /// <summary>
            /// MailTemplateId uses the mixed form "mailTemplate_id", the same style as the
            /// references in ConsentPersonFields.
            /// </summary>
            public const string MailTemplateId = "mailTemplate_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ContIntFields
        {
            /// <summary>
            /// The key value is "ContInt_id", with capitals, while both ContInt link classes refer
            /// to "contint_id".
            /// </summary>
            public const string ContIntId = "ContInt_id";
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

        [ExcludeFromCodeCoverage]
        public static class ContIntGroupLinkFields
        {
            /// <summary>
            /// The member is ContintgrouplinkId with a lowercase "i", while the item id member is
            /// ContIntId. References must use each spelling exactly.
            /// </summary>
            public const string ContintgrouplinkId = "contintgrouplink_id";
            public const string ContIntId = "contint_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ContIntHeadingLinkFields
        {
            public const string ContintheadinglinkId = "contintheadinglink_id";
            public const string ContIntId = "contint_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Contact fields, the largest class here. It mixes snake_case, camelCase and one
        /// PascalCase value, and each entry must be used exactly as written.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ContactFields
        {
            public const string ContactId = "contact_id";
            public const string Name = "name";
            public const string Kananame = "kananame";
            public const string Department = "department";
            public const string Number1 = "number1";
            public const string Number2 = "number2";
            public const string AssociateId = "associate_id";
            public const string CountryId = "country_id";
            /// <summary>
            /// BusinessIdx and CategoryIdx end in "_idx" rather than "_id". A name built by
            /// appending "_id" would not match either value.
            /// </summary>
            public const string BusinessIdx = "business_idx";
            public const string CategoryIdx = "category_idx";
            public const string Xstop = "xstop";
            public const string Nomailing = "nomailing";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string TextId = "text_id";
            public const string MotherId = "mother_id";
            public const string UserdefId = "userdef_id";
            public const string OrgNr = "orgNr";
            public const string SoundEx = "soundEx";
            public const string Source = "source";
            /// <summary>
            /// Userdef2Id is "userdef2_id", next to UserdefId "userdef_id"; the digit is the only
            /// difference between the two values.
            /// </summary>
            public const string Userdef2Id = "userdef2_id";
            public const string ActiveInterests = "activeInterests";
            public const string UpdatedCount = "updatedCount";
            public const string GroupId = "group_id";
            public const string TzLocationId = "tzLocationId";
            public const string TicketPriorityId = "ticketPriorityId";
            public const string Deleted = "deleted";
            public const string SupportLanguageId = "supportLanguageId";
            public const string SupportAssociateId = "supportAssociateId";
            public const string SupportPersonId = "supportPersonId";
            /// <summary>
            /// The four Dbi-prefixed names share the "dbi_" value prefix. This class defines no
            /// relation between them beyond that.
            /// </summary>
            public const string DbiAgentId = "dbi_agent_id";
            public const string DbiKey = "dbi_key";
            public const string DbiLastSyncronized = "dbi_last_syncronized";
            public const string DbiLastModified = "dbi_last_modified";
            public const string ActiveErpLinks = "activeErpLinks";
            /// <summary>
            /// DeletedDate has the PascalCase value "DeletedDate", separate from Deleted
            /// ("deleted") above. The two name different fields.
            /// </summary>
            public const string DeletedDate = "DeletedDate";
        }

        /// <summary>
        /// Contact interest fields. ContactId holds "contact_id", the same text as
        /// ContactFields.ContactId, and CinterestIdx follows the "_idx" form.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ContactInterestFields
        {
            public const string ContactinterestId = "contactinterest_id";
            public const string ContactId = "contact_id";
            public const string CinterestIdx = "cinterest_idx";
            public const string StartDate = "startDate";
            public const string EndDate = "endDate";
            public const string Flags = "flags";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Copilot data source fields. Unlike most keys, the key value keeps underscores between
        /// words, "copilot_data_source_id". CopilotId matches CopilotFields' key, "copilot_id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CopilotDataSourceFields
        {
            public const string CopilotDataSourceId = "copilot_data_source_id";
            public const string CopilotDataSourceType = "copilot_data_source_type";
            public const string Name = "name";
            public const string Description = "description";
            public const string CopilotId = "copilot_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Copilot data source setting fields store one Key/Value pair per row. The values "key"
        /// and "value" are generic, so a query joining this class with another that also has "key"
        /// must qualify the name.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CopilotDataSourceSettingFields
        {
            public const string CopilotDataSourceSettingId = "copilot_data_source_setting_id";
            public const string Key = "key";
            public const string Value = "value";
            public const string CopilotDataSourceId = "copilot_data_source_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class CopilotFields
        {
            public const string CopilotId = "copilot_id";
            public const string Name = "name";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Counter value fields. The key is "CounterValue_id", and the other names mix snake_case
        /// (record_type) with camelCase (totalReg).
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CounterValueFields
        {
            public const string CounterValueId = "CounterValue_id";
            public const string ContactId = "contact_id";
            public const string PersonId = "person_id";
            public const string ProjectId = "project_id";
            /// <summary>
            /// Extra1Id and Extra2Id are paired with four count names, Extra1Count to Extra4Count.
            /// The class does not tie any count to either id.
            /// </summary>
            public const string Extra1Id = "extra1_id";
            public const string Extra2Id = "extra2_id";
            public const string RecordType = "record_type";
            public const string Direction = "direction";
            public const string IntentId = "intent_id";
            public const string SaleStatus = "sale_status";
            public const string AmountClassId = "amountClassId";
            public const string TotalReg = "totalReg";
            public const string TotalRegInPeriod = "totalRegInPeriod";
            public const string NotCompleted = "notCompleted";
            public const string NotCompletedInPeriod = "notCompletedInPeriod";
            public const string LastRegistered = "lastRegistered";
            public const string LastCompleted = "lastCompleted";
            public const string LastDoBy = "lastDoBy";
            public const string Extra1Count = "extra1_count";
            public const string Extra2Count = "extra2_count";
            public const string Extra3Count = "extra3_count";
            public const string Extra4Count = "extra4_count";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Country fields. The list shape is extended with address, dialling and code names. The
        /// key is lowercase "country_id", matching both Country link classes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CountryFields
        {
            public const string CountryId = "country_id";
            public const string Name = "name";
            public const string Rank = "rank";
            public const string Tooltip = "tooltip";
            public const string Deleted = "deleted";
            public const string EnglishName = "english_name";
            public const string ZipPrefix = "zip_prefix";
            public const string FlagresId = "flagres_id";
            public const string AddressLayout = "addressLayout";
            public const string AddressLayoutDomestic = "addressLayoutDomestic";
            public const string AddressLayoutForeign = "addressLayoutForeign";
            public const string CurrencyId = "currency_id";
            public const string OrgNrText = "orgNrText";
            public const string DomainName = "domainName";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string DefaultLcid = "defaultLcid";
            public const string DialInPrefix = "dialInPrefix";
            public const string DialOutPrefix = "dialOutPrefix";
            public const string InterAreaPrefix = "interAreaPrefix";
            public const string CustomPhoneDesc = "customPhoneDesc";
            public const string PhonePartOfNA = "phonePartOfNA";
            public const string IsBuiltIn = "isBuiltIn";
            public const string IsoNumber = "isoNumber";
            /// <summary>
            /// Abbrev3 is listed before Abbrev2. Member order has no effect on values or lookups.
            /// </summary>
            public const string Abbrev3 = "abbrev3";
            public const string Abbrev2 = "abbrev2";
            public const string TzLocationId = "tzLocationId";
        }

        [ExcludeFromCodeCoverage]
        public static class CountryGroupLinkFields
        {
            public const string CountrygrouplinkId = "countrygrouplink_id";
            public const string CountryId = "country_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class CountryHeadingLinkFields
        {
            public const string CountryheadinglinkId = "countryheadinglink_id";
            public const string CountryId = "country_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Credentials fields. The key is "Credentials_id" with a capital. Secret, like every
        /// member here, holds only a field name, "secret", never a credential value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CredentialsFields
        {
            public const string CredentialsId = "Credentials_id";
            public const string AssociateId = "associateId";
            public const string CredentialType = "credentialType";
            public const string SearchName = "searchName";
            public const string Secret = "secret";
            public const string ValidFrom = "validFrom";
            public const string ValidTo = "validTo";
            public const string IsActive = "isActive";
            public const string EncryptedCheck = "encryptedCheck";
            public const string LastUsedDate = "lastUsedDate";
            public const string LastusedInfo = "lastusedInfo";
            public const string Comment = "comment";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            /// <summary>
            /// PersonId, ExtraId, DisplayType and DisplayName follow the audit names and use
            /// camelCase. PersonId is "personId", unlike "person_id" in ConsentPersonFields and
            /// CounterValueFields.
            /// </summary>
            public const string PersonId = "personId";
            public const string ExtraId = "extraId";
            public const string DisplayType = "displayType";
            public const string DisplayName = "displayName";
        }

        [ExcludeFromCodeCoverage]
        public static class CreditedFields
        {
            /// <summary>
            /// The key is "Credited_id" with a capital, while the Credited link classes use
            /// "credited_id".
            /// </summary>
            public const string CreditedId = "Credited_id";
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

        [ExcludeFromCodeCoverage]
        public static class CreditedGroupLinkFields
        {
            public const string CreditedgrouplinkId = "creditedgrouplink_id";
            public const string CreditedId = "credited_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class CreditedHeadingLinkFields
        {
            public const string CreditedheadinglinkId = "creditedheadinglink_id";
            public const string CreditedId = "credited_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class CurrencyFields
        {
            /// <summary>
            /// The key is "Currency_id" with a capital, while CountryFields.CurrencyId and both
            /// Currency link classes use "currency_id".
            /// </summary>
            public const string CurrencyId = "Currency_id";
            public const string Name = "name";
            public const string Rank = "rank";
            public const string Tooltip = "tooltip";
            public const string Deleted = "deleted";
            public const string Rate = "rate";
            public const string Units = "units";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            /// <summary>
            /// IsoCode here is "isoCode", while CustLangFields.IsoCode is "iso_code". Same-named
            /// members in different classes do not share a value.
            /// </summary>
            public const string IsoCode = "isoCode";
        }

        [ExcludeFromCodeCoverage]
        public static class CurrencyGroupLinkFields
        {
            public const string CurrencygrouplinkId = "currencygrouplink_id";
            public const string CurrencyId = "currency_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class CurrencyHeadingLinkFields
        {
            public const string CurrencyheadinglinkId = "currencyheadinglink_id";
            public const string CurrencyId = "currency_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Customer category fields. The key is "id" and there are no audit names. ParentId and
        /// Fullname are plain snake_case and lowercase values.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CustCategoryFields
        {
            public const string CustCategoryId = "id";
            public const string Name = "name";
            public const string LanguageId = "language_id";
            public const string CategoryId = "category_id";
            public const string ParentId = "parent_id";
            public const string Fullname = "fullname";
        }

        /// <summary>
        /// Customer config fields. CustLangId holds "cust_lang_id", while CustLangFields' own key
        /// is just "id", so the two are different strings.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CustConfigFields
        {
            public const string CustConfigId = "cust_config_id";
            public const string Type = "type";
            public const string Config = "config";
            public const string CustLangId = "cust_lang_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Customer language fields. The key is "id", there are no audit names, and IsDefault is
        /// "is_default" in snake_case, unlike the camelCase "isBuiltIn" used elsewhere.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class CustLangFields
        {
            public const string CustLangId = "id";
            public const string Name = "name";
            public const string LangCode = "lang_code";
            public const string VirtualDomain = "virtual_domain";
            public const string WebDomains = "web_domains";
            public const string EmailDomains = "email_domains";
            public const string EmailHeader = "email_header";
            public const string KbRoot = "kb_root";
            public const string IsDefault = "is_default";
            public const string IsoCode = "iso_code";
        }

        /// <summary>
        /// Dashboard fields. The visibility and pin settings come in parallel triplets, for all,
        /// associates and groups, with values differing only by the "visible_" or "pin_" prefix.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class DashboardFields
        {
            public const string DashboardId = "dashboard_id";
            public const string AssociateId = "associate_id";
            public const string Name = "name";
            public const string Description = "description";
            public const string DashboardThemeId = "dashboard_theme_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string VisibleForAll = "visible_for_all";
            public const string VisibleForAssociates = "visible_for_associates";
            public const string VisibleForGroups = "visible_for_groups";
            public const string PinForAll = "pin_for_all";
            public const string PinForAssociates = "pin_for_associates";
            public const string PinForGroups = "pin_for_groups";
            public const string Columns = "columns";
            /// <summary>
            /// Inside DashboardFields, the bare name Guid resolves to this string constant, not to
            /// System.Guid, by C# name lookup. Code written inside this class that needs the type
            /// must write System.Guid.
            /// </summary>
            public const string Guid = "guid";
        }

        /// <summary>
        /// Dashboard theme fields. DashboardThemeId holds "dashboard_theme_id", the same text as
        /// DashboardFields.DashboardThemeId. Rank, Client, IsBuiltIn and Style come after the audit
        /// names.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class DashboardThemeFields
        {
            public const string DashboardThemeId = "dashboard_theme_id";
            public const string Name = "name";
            public const string Config = "config";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string Rank = "rank";
            public const string Client = "client";
            public const string IsBuiltIn = "isBuiltIn";
            public const string Style = "style";
        }

        /// <summary>
        /// Dashboard tile definition fields. The values are snake_case except the audit names.
        /// SelectionId and SecondarySelectionId are separate names for two selection references.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class DashboardTileDefinitionFields
        {
            public const string DashboardTileDefinitionId = "dashboard_tile_definition_id";
            public const string Name = "name";
            public const string Description = "description";
            public const string DefaultWidth = "default_width";
            public const string DefaultHeight = "default_height";
            public const string TileType = "tile_type";
            public const string EntityType = "entity_type";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string SelectionId = "selection_id";
            /// <summary>
            /// CurrencyMode and CurrencyCode are separate names. The class does not say how one
            /// relates to the other.
            /// </summary>
            public const string CurrencyMode = "currency_mode";
            public const string SortBy = "sort_by";
            public const string Measure = "measure";
            public const string MeasureField = "measure_field";
            public const string SecondarySelectionId = "secondary_selection_id";
            public const string LayoutConfig = "layout_config";
            public const string EntityName = "entity_name";
            public const string MeasureByField = "measure_by_field";
            public const string CurrencyCode = "currency_code";
            public const string Usage = "usage";
        }

        /// <summary>
        /// Dashboard tile field fields. DashboardTileDefinitionId holds
        /// "dashboard_tile_definition_id", the same text as the key in
        /// DashboardTileDefinitionFields.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class DashboardTileFieldFields
        {
            public const string DashboardTileFieldId = "dashboard_tile_field_id";
            public const string Colname = "colname";
            public const string DashboardTileDefinitionId = "dashboard_tile_definition_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }
    }
}
