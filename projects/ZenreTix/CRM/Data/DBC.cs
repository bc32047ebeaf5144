/*
 * Holds the database's table names, and for a few tables their column names, as string constants
 * on the static partial class DBC. The other declaration of DBC adds the column classes from
 * UDefFieldFields through ZipToCityFields. Callers use a constant such as DBC.Contact or
 * DBC.AddressFields.City instead of typing the name, so each spelling lives in one place. Nothing
 * here runs or keeps state. These are compile-time constants, so an assembly compiled against them
 * keeps its own copy of each string and only sees a changed value once it is rebuilt.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    public static partial class DBC
    {
        /// <summary>
        /// Casing differs between entries: some are all lower case, some are PascalCase, and some
        /// use snake_case. On a database or driver that compares identifiers by case, the exact
        /// spelling must match. Never lower-case or re-case these values when building queries.
        /// </summary>
        public const string Sequence = "sequence";

        public const string Company = "company";

        /// <summary>
        /// The value is lower case, but its two link tables below are PascalCase. For example,
        /// "associate" plus "GroupLink" gives "associateGroupLink", which differs from
        /// AssociateGroupLink in its first letter. Where identifiers are compared by case, that
        /// built name refers to a different table.
        /// </summary>
        public const string Associate = "associate";
        /// <summary>
        /// Most lookup lists come as three names: the list itself, "&lt;List&gt;GroupLink" and
        /// "&lt;List&gt;HeadingLink". The values are spelled out rather than derived from the list
        /// name, because a few pairs break this pattern, for example RelDefGroupLink and
        /// UDefFieldGL.
        /// </summary>
        public const string AssociateGroupLink = "AssociateGroupLink";
        public const string AssociateHeadingLink = "AssociateHeadingLink";

        /// <summary>
        /// ContactCode in ZenreTix.CRM.Data derives a code from a contact name. It keeps only
        /// letters and digits, upper-cases them with the invariant culture and stops at 255
        /// characters. For example, "Acme-Ltd 2" becomes "ACMELTD2", and a null or empty name gives
        /// an empty string.
        /// </summary>
        public const string Contact = "contact";

        public const string Person = "person";

        public const string Address = "address";
        /// <summary>
        /// Nested "Fields" classes hold column names for a single table. Only a few tables have
        /// one, so column names for the other tables are not defined in this class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AddressFields
        {
            /// <summary>
            /// The key column is "address_id". Its owner is "owner_id", which does not name the
            /// owning table's key column.
            /// </summary>
            public const string AddressId = "address_id";
            public const string OwnerId = "owner_id";
            /// <summary>
            /// An index column whose meaning is not defined here. Pass it through unchanged.
            /// </summary>
            public const string AtypeIdx = "atype_idx";
            /// <summary>
            /// ZipToCityFields in the other declaration of DBC uses the same two spellings,
            /// "zipcode" and "city". Each table has its own separate constant, so renaming a column
            /// in one schema table changes only one class.
            /// </summary>
            public const string Zipcode = "zipcode";
            public const string City = "city";
            /// <summary>
            /// WebhookFields and WinPosSizeFields each also have a constant with the value "state".
            /// Every one belongs to its own table, so take the constant from the class of the table
            /// being queried, not from whichever class is at hand.
            /// </summary>
            public const string State = "state";
            public const string County = "county";
            /// <summary>
            /// Address lines are numbered with no separator, "address1" to "address3". This class
            /// defines exactly these three.
            /// </summary>
            public const string Address1 = "address1";
            public const string Address2 = "address2";
            public const string Address3 = "address3";
            /// <summary>
            /// Most Fields classes in the other declaration repeat these audit names, plus
            /// "updatedCount", with the same spellings. The associate ids are snake_case while
            /// "registered" and "updated" are single words. ActiveUserFields and AccessScriptFields
            /// in this declaration have none of them.
            /// </summary>
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary>
            /// From here on the column names switch from snake_case to camelCase ("updatedCount",
            /// "validFrom"). Keep each value exactly as the schema spells it.
            /// </summary>
            public const string UpdatedCount = "updatedCount";
            /// <summary>
            /// UserGroupLinkFields in the other declaration spells its validity columns the same
            /// way, "validFrom" and "validTo", in camelCase.
            /// </summary>
            public const string ValidFrom = "validFrom";
            public const string ValidTo = "validTo";
            /// <summary>
            /// These hold WGS84 coordinates.
            /// </summary>
            public const string Wgs84Latitude = "wgs84latitude";
            public const string Wgs84Longitude = "wgs84longitude";
        }

        public const string Phone = "phone";

        public const string Appointment = "appointment";

        public const string Document = "document";

        public const string Project = "project";

        public const string ProjectMember = "projectmember";

        public const string Sale = "sale";

        public const string ContactInterest = "contactinterest";

        public const string PersonInterest = "personinterest";

        /// <summary>
        /// The table value is "ziptocity", and ZipToCityFields gives its key as "ziptocity_id".
        /// Here the key is exactly the table value plus "_id", a rule that does not hold for every
        /// table.
        /// </summary>
        public const string ZipToCity = "ziptocity";

        public const string RedLetterDay = "redletterday";

        /// <summary>
        /// The table name "text" is also the name of a column type in several SQL dialects.
        /// Hand-written SQL may need to quote it, as with the "when" column of UtmParametersFields.
        /// </summary>
        public const string Text = "text";
        
        public const string Country = "country";
        /// <summary>
        /// The table is lower-case "country", but both link values start with a capital C. Use
        /// these two constants rather than building the link names from Country.
        /// </summary>
        public const string CountryGroupLink = "CountryGroupLink";
        public const string CountryHeadingLink = "CountryHeadingLink";

        public const string Preference = "preference";

        public const string Selection = "selection";

        public const string SelectionMember = "selectionmember";
        
        /// <summary>
        /// QuoteConnection and QuoteConnectionAccess are PascalCase, unlike the lower-case tables
        /// above them. The access table's value is exactly the connection value plus "Access".
        /// </summary>
        public const string QuoteConnection = "QuoteConnection";
        public const string QuoteConnectionAccess = "QuoteConnectionAccess";

        /// <summary>
        /// ActiveUserFields below defines no registered or updated audit columns, so the audit
        /// names shared by most other column classes do not apply to this table.
        /// </summary>
        public const string ActiveUser = "activeuser";
        [ExcludeFromCodeCoverage]
        public static class ActiveUserFields
        {
            /// <summary>
            /// The key is the table value plus "_id", giving "activeuser_id". AddressFields follows
            /// the same rule with "address_id".
            /// </summary>
            public const string ActiveuserId = "activeuser_id";
            public const string Lastlogin = "lastlogin";
            /// <summary>
            /// This class mixes camelCase columns with snake_case ones such as "activeuser_id".
            /// Each string must match the column exactly, so do not normalise the casing.
            /// </summary>
            public const string NetAddress = "netAddress";
            public const string ClientType = "clientType";
            public const string ComputerName = "computerName";
            public const string DomainName = "domainName";
            public const string OsUserName = "osUserName";
        }

        /// <summary>
        /// The five travel tables are single lower-case words with no separators, such as
        /// "traveltransactionlog". Match them by the full string, because no part of the value is
        /// capitalised to mark word breaks.
        /// </summary>
        public const string TravelTransactionLog = "traveltransactionlog";

        public const string TravelGeneratedTransaction = "travelgeneratedtransaction";

        public const string Traveller = "traveller";

        public const string TravelCurrent = "travelcurrent";

        public const string TravelGeneratedDatabase = "travelgenerateddatabase";

        /// <summary>
        /// This value starts with a capital letter, while nearby tables such as "sale" and
        /// "project" are lower case. The constant, not the member name, decides the spelling.
        /// </summary>
        public const string Quote = "Quote";

        /// <summary>
        /// The user-defined tables come in a Small and a Large variant, and their casing is not
        /// uniform. "udcontactSmall" keeps a capital S, while "udsalesmall" and "udappntsmall" are
        /// all lower case.
        /// </summary>
        public const string UDContactSmall = "udcontactSmall";

        /// <summary>
        /// Each entity uses one casing for both sizes: "udcontactLarge" matches "udcontactSmall".
        /// So the entity decides whether the Small or Large suffix is capitalised, not the size.
        /// </summary>
        public const string UDContactLarge = "udcontactLarge";

        public const string MergeMoveLog = "MergeMoveLog";

        public const string Area = "area";

        /// <summary>
        /// The quote tables "Quote", "QuoteVersion", "QuoteAlternative" and "QuoteLine" are
        /// PascalCase and equal their member names character for character. The neighbouring "sale"
        /// and "project" do not.
        /// </summary>
        public const string QuoteVersion = "QuoteVersion";

        /// <summary>
        /// The member name is PascalCase, but the value is "areauserassignment". Where identifiers
        /// are case-sensitive, the string "AreaUserAssignment" would not match this table, and the
        /// same holds for AreaUserInclusion below.
        /// </summary>
        public const string AreaUserAssignment = "areauserassignment";

        public const string AreaUserInclusion = "areauserinclusion";

        public const string Satellite = "satellite";

        /// <summary>
        /// The member name has "ID" in capitals, while the value is "travelidmapping". Use the
        /// constant, not a string formed from the member name.
        /// </summary>
        public const string TravelIDMapping = "travelidmapping";

        public const string FreeTextStopWords = "freetextstopwords";

        public const string FreeTextWords = "freetextwords";

        public const string FreeTextIndex = "freetextindex";

        public const string QuoteAlternative = "QuoteAlternative";

        public const string RelationDefinition = "relationdefinition";
        /// <summary>
        /// The stored names shorten "RelationDefinition" to "RelDef", unlike every other group and
        /// heading link pair here. Code that builds a link table name by appending "GroupLink" or
        /// "HeadingLink" to the list name gets a different string from this constant.
        /// </summary>
        public const string RelationDefinitionGroupLink = "RelDefGroupLink";
        /// <summary>
        /// For example, "relationdefinition" plus "HeadingLink" gives
        /// "relationdefinitionHeadingLink", while this constant is "RelDefHeadingLink". The two
        /// strings share nothing beyond the suffix.
        /// </summary>
        public const string RelationDefinitionHeadingLink = "RelDefHeadingLink";

        public const string RelationTarget = "relationtarget";

        /// <summary>
        /// The value is plural, "relations", while RelationDefinition and RelationTarget are
        /// singular. Each is its own constant, and none can be derived from the others.
        /// </summary>
        public const string Relations = "relations";

        public const string History = "History";

        /// <summary>
        /// The value is all capitals, "URL", while URLFields in the other declaration uses
        /// lower-case snake_case such as "url_id" and "url_address". Table casing and column casing
        /// are independent of each other.
        /// </summary>
        public const string URL = "URL";

        /// <summary>
        /// "Email" is a single PascalCase word. The email_account, email_folder, email_item and
        /// email_attachment tables further down are snake_case and do not start with this value.
        /// </summary>
        public const string Email = "Email";

        /// <summary>
        /// UserPreferenceFields in the other declaration gives this table's key as
        /// "userpreference_id", all lower case. The table value itself is "UserPreference", so the
        /// key is not a recasing of it plus "_id".
        /// </summary>
        public const string UserPreference = "UserPreference";

        public const string AddressFormat = "AddressFormat";

        public const string Heading = "Heading";

        /// <summary>
        /// Both tables key on their own value plus "_id": "UserGroup_id" and "UserGroupLink_id" in
        /// the other declaration. UserGroupLinkFields reuses "UserGroup_id" as its link column.
        /// </summary>
        public const string UserGroup = "UserGroup";
        public const string UserGroupLink = "UserGroupLink";

        public const string Business = "Business";

        public const string BusinessGroupLink = "BusinessGroupLink";
        public const string BusinessHeadingLink = "BusinessHeadingLink";

        public const string Category = "Category";

        public const string CategoryGroupLink = "CategoryGroupLink";
        public const string CategoryHeadingLink = "CategoryHeadingLink";

        public const string Task = "Task";

        public const string TaskGroupLink = "TaskGroupLink";
        public const string TaskHeadingLink = "TaskHeadingLink";

        /// <summary>
        /// ContInt and PersInt follow the list pattern with both links. ContactInterest
        /// ("contactinterest") and PersonInterest ("personinterest") above are other constants with
        /// lower-case values and no link pair, so neither pair is an alias of the other.
        /// </summary>
        public const string ContInt = "ContInt";

        public const string ContIntGroupLink = "ContIntGroupLink";
        public const string ContIntHeadingLink = "ContIntHeadingLink";

        public const string PersInt = "PersInt";

        public const string PersIntGroupLink = "PersIntGroupLink";
        public const string PersIntHeadingLink = "PersIntHeadingLink";

        public const string PersPos = "PersPos";

        public const string PersPosGroupLink = "PersPosGroupLink";
        public const string PersPosHeadingLink = "PersPosHeadingLink";

        public const string Priority = "Priority";

        public const string PriorityGroupLink = "PriorityGroupLink";
        public const string PriorityHeadingLink = "PriorityHeadingLink";

        public const string Prob = "Prob";

        public const string ProbGroupLink = "ProbGroupLink";
        public const string ProbHeadingLink = "ProbHeadingLink";

        public const string ProjType = "ProjType";

        public const string ProjTypeGroupLink = "ProjTypeGroupLink";
        public const string ProjTypeHeadingLink = "ProjTypeHeadingLink";

        public const string ProjStatus = "ProjStatus";

        public const string ProjStatusGroupLink = "ProjStatusGroupLink";
        public const string ProjStatusHeadingLink = "ProjStatusHeadingLink";

        public const string PMembType = "PMembType";

        public const string PMembTypeGroupLink = "PMembTypeGroupLink";
        public const string PMembTypeHeadingLink = "PMembTypeHeadingLink";

        public const string MrMrs = "MrMrs";

        public const string MrMrsGroupLink = "MrMrsGroupLink";
        public const string MrMrsHeadingLink = "MrMrsHeadingLink";

        public const string Credited = "Credited";

        public const string CreditedGroupLink = "CreditedGroupLink";
        public const string CreditedHeadingLink = "CreditedHeadingLink";

        /// <summary>
        /// A lower-case "source" also appears as a column in UtmParametersFields. That constant
        /// names a column of another table, not this list table, and the two differ in case.
        /// </summary>
        public const string Source = "Source";

        public const string SourceGroupLink = "SourceGroupLink";
        public const string SourceHeadingLink = "SourceHeadingLink";

        public const string Reason = "Reason";

        public const string ReasonGroupLink = "ReasonGroupLink";
        public const string ReasonHeadingLink = "ReasonHeadingLink";

        public const string SearchCat = "SearchCat";

        public const string SearchCatGroupLink = "SearchCatGroupLink";
        public const string SearchCatHeadingLink = "SearchCatHeadingLink";

        public const string Comptr = "Comptr";

        public const string ComptrGroupLink = "ComptrGroupLink";
        public const string ComptrHeadingLink = "ComptrHeadingLink";

        public const string Currency = "Currency";

        public const string CurrencyGroupLink = "CurrencyGroupLink";
        public const string CurrencyHeadingLink = "CurrencyHeadingLink";

        public const string ReasonSold = "ReasonSold";

        public const string ReasonSoldGroupLink = "ReasonSoldGroupLink";
        public const string ReasonSoldHeadingLink = "ReasonSoldHeadingLink";

        /// <summary>
        /// SaleTypeCat and SaleType, further down, are two list tables with their own group and
        /// heading link pairs. SaleTypeStageLink and SaleTypeQuoteAttachment have no such pair.
        /// </summary>
        public const string SaleTypeCat = "SaleTypeCat";

        public const string SaleTypeCatGroupLink = "SaleTypeCatGroupLink";
        public const string SaleTypeCatHeadingLink = "SaleTypeCatHeadingLink";

        /// <summary>
        /// SaleStakeholder has no group or heading link, while StakeholderRole, just after it, has
        /// both. The pattern is decided table by table.
        /// </summary>
        public const string SaleStakeholder = "SaleStakeholder";

        public const string StakeholderRole = "StakeholderRole";

        public const string StakeholderRoleGroupLink = "StakeholderRoleGroupLink";
        public const string StakeholderRoleHeadingLink = "StakeholderRoleHeadingLink";

        public const string SuggestedAppointment = "SuggestedAppointment";

        public const string SuggestedDocument = "SuggestedDocument";

        public const string QuoteLine = "QuoteLine";

        /// <summary>
        /// PriceList and Product have no link pair, while ProductCategory, ProductFamily and
        /// ProductType further down do.
        /// </summary>
        public const string PriceList = "PriceList";

        public const string Product = "Product";

        public const string DocTmpl = "DocTmpl";

        public const string DocTmplGroupLink = "DocTmplGroupLink";
        public const string DocTmplHeadingLink = "DocTmplHeadingLink";

        public const string ExtApp = "ExtApp";

        public const string ExtAppGroupLink = "ExtAppGroupLink";
        public const string ExtAppHeadingLink = "ExtAppHeadingLink";

        /// <summary>
        /// UDList follows the list pattern with both links, while UDListDefinition just after it
        /// has none. UDefFieldFields in the other declaration names a column "UDListDefinition_id"
        /// that carries this table value as its stem.
        /// </summary>
        public const string UDList = "UDList";

        public const string UDListGroupLink = "UDListGroupLink";
        public const string UDListHeadingLink = "UDListHeadingLink";

        public const string UDListDefinition = "UDListDefinition";

        /// <summary>
        /// "udpersonSmall" keeps the capital S of "udcontactSmall", as do the udproject and udtemp
        /// pairs below. "udsalesmall", "udappntsmall" and "uddocsmall" are all lower case, so "ud"
        /// plus an entity plus "Small" gives the wrong case for those three.
        /// </summary>
        public const string UDPersonSmall = "udpersonSmall";

        public const string UDPersonLarge = "udpersonLarge";

        public const string UDProjectSmall = "udprojectSmall";

        public const string UDProjectLarge = "udprojectLarge";

        public const string UDTempSmall = "udtempSmall";

        public const string UDTempLarge = "udtempLarge";

        /// <summary>
        /// UDefFieldFields in the other declaration names this table's key "UDefField_Id", with a
        /// capital I. The key is the table value plus "_Id", not plus "_id".
        /// </summary>
        public const string UDefField = "UDefField";

        /// <summary>
        /// The stored name uses the suffix "GL" rather than "GroupLink", and this table has no
        /// matching heading link constant. Do not assume the usual link naming pattern applies to
        /// this table.
        /// </summary>
        public const string UDefFieldGL = "UDefFieldGL";

        public const string CacheTables = "CacheTables";

        public const string SaleType = "SaleType";

        public const string SaleTypeGroupLink = "SaleTypeGroupLink";
        public const string SaleTypeHeadingLink = "SaleTypeHeadingLink";

        /// <summary>
        /// The table value "TabOrder" and the column constant UDefFieldFields.TabOrder ("tabOrder")
        /// share a word but differ in case and in what they name. DBC.TabOrder and
        /// DBC.UDefFieldFields.TabOrder are separate members.
        /// </summary>
        public const string TabOrder = "TabOrder";

        public const string SystemEvent = "SystemEvent";

        public const string ReasonStalled = "ReasonStalled";

        public const string ReasonStalledGroupLink = "ReasonStalledGroupLink";
        public const string ReasonStalledHeadingLink = "ReasonStalledHeadingLink";

        public const string SaleHist = "SaleHist";

        /// <summary>
        /// This value is all lower case, unlike "udcontactSmall" and "udpersonSmall". Copy the
        /// exact spelling when adding a similar table.
        /// </summary>
        public const string UDSaleSmall = "udsalesmall";

        /// <summary>
        /// "udsalelarge" is lower case, like "udsalesmall", so both sale sizes keep the lower-case
        /// form.
        /// </summary>
        public const string UDSaleLarge = "udsalelarge";

        public const string SaleTypeStageLink = "SaleTypeStageLink";

        public const string OwnerContactLink = "OwnerContactLink";

        public const string FieldLabel = "FieldLabel";

        public const string LocaleText = "LocaleText";

        public const string RefCounts = "RefCounts";

        public const string RefCountRange = "RefCountRange";

        public const string SORLabelLayout = "SORLabelLayout";

        /// <summary>
        /// The three foreign tables have lower-case values, "foreignapp", "foreigndevice" and
        /// "foreignkey", although their member names are PascalCase.
        /// </summary>
        public const string ForeignApp = "foreignapp";

        public const string ForeignDevice = "foreigndevice";

        public const string ForeignKey = "foreignkey";

        public const string PrefDesc = "PrefDesc";

        public const string PrefDescLine = "PrefDescLine";

        public const string ImportObject = "ImportObject";

        public const string ImportField = "ImportField";

        public const string ImportRelation = "ImportRelation";

        public const string ImportDefault = "ImportDefault";

        /// <summary>
        /// Role ("Role") and EjRole ("ej_role") further down are different constants.
        /// UserRoleLinkFields in the other declaration has a "role_id" column, which does not match
        /// either table value plus "_id" in case or form.
        /// </summary>
        public const string Role = "Role";

        public const string UserRoleLink = "UserRoleLink";

        public const string FunctionRight = "FunctionRight";

        public const string FunctionRightRoleLink = "FunctionRightRoleLink";

        public const string DataRight = "DataRight";

        /// <summary>
        /// VisibleForFields in the other declaration holds this table's columns. Its key
        /// "VisibleFor_id" is the table value plus "_id", and its "tableId" and "recordId" columns
        /// are camelCase.
        /// </summary>
        public const string VisibleFor = "VisibleFor";

        public const string CounterValue = "CounterValue";

        public const string StatusDef = "StatusDef";

        public const string StatusValue = "StatusValue";

        public const string Publish = "Publish";

        public const string SearchCriteria = "SearchCriteria";

        public const string SearchCriteriaGroup = "SearchCriteriaGroup";

        public const string SearchCriterion = "SearchCriterion";

        public const string SearchCriterionValue = "SearchCriterionValue";

        public const string BinaryObject = "BinaryObject";

        public const string BinaryObjectLink = "BinaryObjectLink";

        public const string RecurrenceRule = "RecurrenceRule";

        /// <summary>
        /// WinPosSizeFields keys this table as "WinPosSize_id", the table value plus "_id". The
        /// rest of its columns are camelCase, such as "leftX" and "upperY".
        /// </summary>
        public const string WinPosSize = "WinPosSize";

        public const string SuperListColumnSize = "SuperListColumnSize";

        public const string LanguageInfo = "LanguageInfo";

        public const string LanguageInfoCountry = "LanguageInfoCountry";

        public const string ModuleOwner = "ModuleOwner";

        public const string ProjectTypeStatusLink = "ProjectTypeStatusLink";

        public const string DiaryView = "DiaryView";

        public const string DiaryViewRow = "DiaryViewRow";

        public const string Intent = "Intent";
        public const string IntentGroupLink = "IntentGroupLink";
        public const string IntentHeadingLink = "IntentHeadingLink";

        public const string Salutation = "Salutation";
        public const string SalutationGroupLink = "SalutationGroupLink";
        public const string SalutationHeadingLink = "SalutationHeadingLink";

        public const string RejectReason = "RejectReason";
        public const string RejectReasonGroupLink = "RejectReasonGroupLink";
        public const string RejectReasonHeadingLink = "RejectReasonHeadingLink";

        public const string AmountClass = "AmountClass";
        public const string AmountClassGroupLink = "AmountClassGroupLink";
        public const string AmountClassHeadingLink = "AmountClassHeadingLink";

        /// <summary>
        /// "udappntsmall" is all lower case like the sale pair, and "uddocsmall" and "uddoclarge"
        /// below follow the same form.
        /// </summary>
        public const string UDAppntSmall = "udappntsmall";

        public const string UDAppntLarge = "udappntlarge";

        public const string UDDocSmall = "uddocsmall";

        public const string UDDocLarge = "uddoclarge";

        public const string AudienceVisibility = "AudienceVisibility";

        public const string ExternalEvent = "ExternalEvent";

        public const string AudienceLayout = "AudienceLayout";

        public const string AudienceLayoutLink = "AudienceLayoutLink";

        public const string AudienceConfig = "AudienceConfig";

        public const string ModuleLicense = "ModuleLicense";

        public const string LicenseAssocLink = "LicenseAssocLink";

        public const string LicenseSatlLink = "LicenseSatlLink";

        public const string ProductVersion = "ProductVersion";

        public const string MessageHandler = "MessageHandler";

        public const string Message = "Message";

        public const string BatchTask = "BatchTask";

        public const string BatchTaskDefinition = "BatchTaskDefinition";

        /// <summary>
        /// The time zone tables keep a capital TZ in both member and value. WorkflowFields in the
        /// other declaration spells its column "tzLocationId" with a lower-case tz.
        /// </summary>
        public const string TZLocation = "TZLocation";

        public const string TZStdRule = "TZStdRule";

        public const string TZDstRule = "TZDstRule";

        public const string BaseTZLocation = "BaseTZLocation";

        /// <summary>
        /// WebAppUsageFields keys this table as "WebAppUsage_id" and lists no registered or updated
        /// audit columns.
        /// </summary>
        public const string WebAppUsage = "WebAppUsage";

        public const string Credentials = "Credentials";

        public const string PhoneFormat = "PhoneFormat";

        public const string TrayApp = "TrayApp";

        /// <summary>
        /// A long run of lower-case snake_case values, such as "session_object" and
        /// "ticket_status_history", starts here, while the member names stay PascalCase.
        /// Lower-casing a member name gives the value only when the value has no underscore, as
        /// with "registry".
        /// </summary>
        public const string Registry = "registry";

        public const string SessionObject = "session_object";

        public const string Config = "config";

        public const string TicketAttachment = "ticket_attachment";

        public const string EjCategory = "ej_category";

        public const string EjMessage = "ej_message";

        public const string MessageHeader = "message_header";

        public const string MessageCustomers = "message_customers";

        public const string TicketStatusHistory = "ticket_status_history";

        public const string Ticket = "ticket";

        public const string TicketStatus = "ticket_status";

        public const string TicketCustomers = "ticket_customers";

        public const string Invoice = "invoice";

        public const string InvoiceSum = "invoice_sum";

        public const string TicketLog = "ticket_log";

        public const string TicketLogChange = "ticket_log_change";

        public const string TicketLogAction = "ticket_log_action";

        public const string CategoryMembership = "category_membership";

        public const string MailInFilter = "mail_in_filter";

        public const string MailInUidl = "mail_in_uidl";

        public const string MailAlias = "mail_alias";

        public const string TicketAlert = "ticket_alert";

        public const string TicketPriority = "ticket_priority";

        public const string ReplyTemplateFolder = "reply_template_folder";

        public const string ReplyTemplate = "reply_template";

        public const string ReplyTemplateAttachment = "reply_template_attachment";

        public const string ReplyTemplateBody = "reply_template_body";

        public const string DocDocument = "doc_document";

        public const string DocFolder = "doc_folder";

        public const string KbEntry = "kb_entry";

        public const string KbCategory = "kb_category";

        public const string KbAttachment = "kb_attachment";

        public const string KbHttpLink = "kb_http_link";

        public const string KbGroup = "kb_group";

        public const string KbGroupEntry = "kb_group_entry";

        public const string KbEntryKeyword = "kb_entry_keyword";

        public const string KbEntryComment = "kb_entry_comment";

        public const string KbEntryLog = "kb_entry_log";

        public const string KbCategoryLog = "kb_category_log";

        public const string KbWorkflow = "kb_workflow";

        public const string KbWorkflowAccess = "kb_workflow_access";

        public const string KbSolutionFinder = "kb_solution_finder";

        public const string KbSolutionFinderEntry = "kb_solution_finder_entry";

        public const string Attachment = "attachment";

        public const string Login = "login";

        public const string LoginCustomer = "login_customer";

        public const string Ejuser = "ejuser";

        public const string Timestamps = "timestamps";

        public const string Notify = "notify";

        public const string Help = "help";

        public const string CompanyDomain = "company_domain";

        public const string ExtraFields = "extra_fields";

        public const string ExtraTables = "extra_tables";

        public const string Hierarchy = "hierarchy";

        public const string ExtraMenus = "extra_menus";

        public const string ExtraTablesResult = "extra_tables_result";

        public const string ExtraTablesEntry = "extra_tables_entry";

        public const string MsFilter = "ms_filter";

        public const string MsFilterMail = "ms_filter_mail";

        public const string MsTrashbin = "ms_trashbin";

        public const string MsSubstitute = "ms_substitute";

        public const string EabFolder = "eab_folder";

        public const string EabEntry = "eab_entry";

        public const string MailBlock = "mail_block";

        public const string ExtDatasource = "ext_datasource";

        public const string ExtTable = "ext_table";

        public const string ExtField = "ext_field";

        public const string CustLang = "cust_lang";

        public const string CustCategory = "cust_category";

        public const string PasswordRules = "password_rules";

        public const string EjRole = "ej_role";

        public const string RoleMember = "role_member";

        public const string RoleCategory = "role_category";

        public const string RoleElement = "role_element";

        public const string RoleWorkflow = "role_workflow";

        public const string ElementProfile = "element_profile";

        public const string Profile = "profile";

        public const string ChatTopic = "chat_topic";

        public const string ChatTopicUser = "chat_topic_user";

        public const string ChatSession = "chat_session";

        public const string ChatMessage = "chat_message";

        /// <summary>
        /// The "s_" tables keep the prefix and underscores in their values, while the member names
        /// drop the underscore. So SShipment names "s_shipment", and SLinkCustomerStatical names
        /// "s_link_customer_statical".
        /// </summary>
        public const string SShipment = "s_shipment";

        public const string SMessage = "s_message";

        public const string SLink = "s_link";

        public const string SLinkCustomer = "s_link_customer";

        public const string SLinkCustomerStatical = "s_link_customer_statical";

        public const string SPictureFolder = "s_picture_folder";

        public const string SPictureEntry = "s_picture_entry";

        public const string SWashing = "s_washing";

        public const string SBounceShipment = "s_bounce_shipment";

        public const string SWashingList = "s_washing_list";

        public const string SList = "s_list";

        public const string SListElement = "s_list_element";

        public const string SListCustomer = "s_list_customer";

        public const string SShipmentAddr = "s_shipment_addr";

        public const string SListShipment = "s_list_shipment";

        public const string SAttachment = "s_attachment";

        public const string SDynCriteria = "s_dyn_criteria";

        public const string Outbox = "outbox";

        public const string Inbox = "inbox";

        public const string LegalHtmlTags = "legal_html_tags";

        public const string KbEntryWords = "kb_entry_words";

        public const string WordRelations = "word_relations";

        public const string TemporaryWords = "temporary_words";

        public const string WsdlDescription = "wsdl_description";

        public const string Dictionary = "dictionary";

        public const string DictionaryBase = "dictionary_base";

        public const string InvoiceEntry = "invoice_entry";

        public const string InvoiceType = "invoice_type";

        public const string SoapAccess = "soap_access";

        public const string Hotlist = "hotlist";

        public const string LogEvents = "log_events";

        public const string LogDebug = "log_debug";

        public const string FormKeys = "form_keys";

        public const string SmsHysteria = "sms_hysteria";

        public const string ItemConfig = "item_config";

        public const string Snapshot = "snapshot";

        public const string ScreenDefinition = "screen_definition";

        public const string ScreenDefinitionAction = "screen_definition_action";

        public const string ScreenDefinitionElement = "screen_definition_element";

        public const string ScreenDefinitionHidden = "screen_definition_hidden";

        public const string ScreenDefinitionLanguage = "screen_definition_language";

        public const string ScreenChooser = "screen_chooser";

        public const string ScheduledTask = "scheduled_task";

        public const string Ejscript = "ejscript";

        public const string SystemScript = "system_script";

        public const string Schedule = "schedule";

        public const string Locking = "locking";

        public const string DbiAgent = "dbi_agent";

        public const string DbiAgentField = "dbi_agent_field";

        public const string DbiAgentSchedule = "dbi_agent_schedule";

        public const string Ejpackage = "ejpackage";

        public const string EjpackageItem = "ejpackage_item";

        /// <summary>
        /// The value "message_id" reads like a key column, but here it sits among table-name
        /// constants next to "ejpackage_item". Do not use it as a column name.
        /// </summary>
        public const string MessageId = "message_id";

        public const string EjscriptDebug = "ejscript_debug";

        public const string Sms = "sms";

        public const string UserCandidate = "user_candidate";

        public const string SSmtpServers = "s_smtp_servers";

        public const string Ejselection = "ejselection";

        public const string EjselEjsel = "ejsel_ejsel";

        public const string LantaVioIdlist = "lantavio_idlist";

        public const string LantaVioScript = "lantavio_script";

        public const string LantaVioXml = "lantavio_xml";

        public const string StaticListRef = "static_list_ref";

        public const string EjselMetaResult = "ejsel_meta_result";

        public const string EjselResultSet = "ejsel_result_set";

        public const string TreeExplorerEntry = "tree_explorer_entry";

        public const string TreeExplorerLink = "tree_explorer_link";

        public const string ExternalDocument = "external_document";

        public const string Autosave = "autosave";

        /// <summary>
        /// UserAttributeFields, UserCandidateFields, WordRelationsFields and WsdlDescriptionFields
        /// key on plain "id", like AccessScriptFields below. For example, "user_attribute" plus
        /// "_id" gives "user_attribute_id", which none of these classes defines.
        /// </summary>
        public const string UserAttribute = "user_attribute";

        public const string NoticeFrame = "notice_frame";

        public const string SSentMessage = "s_sent_message";

        public const string AccessScript = "access_script";

        public const string OutgoingMessage = "outgoing_message";

        /// <summary>
        /// The values return to PascalCase with group and heading link pairs here. Among the
        /// product tables, only ProductCategory, ProductFamily and ProductType have such pairs, and
        /// ProductVersion above does not.
        /// </summary>
        public const string ProductCategory = "ProductCategory";

        public const string ProductCategoryGroupLink = "ProductCategoryGroupLink";
        public const string ProductCategoryHeadingLink = "ProductCategoryHeadingLink";

        public const string ProductFamily = "ProductFamily";

        public const string ProductFamilyGroupLink = "ProductFamilyGroupLink";
        public const string ProductFamilyHeadingLink = "ProductFamilyHeadingLink";

        public const string ProductType = "ProductType";

        public const string ProductTypeGroupLink = "ProductTypeGroupLink";
        public const string ProductTypeHeadingLink = "ProductTypeHeadingLink";

        /// <summary>
        /// All ten Erp tables are PascalCase, and none of them has a group or heading link pair.
        /// </summary>
        public const string ErpConnector = "ErpConnector";

        public const string ErpConnection = "ErpConnection";

        public const string ErpConnectionActorType = "ErpConnectionActorType";

        public const string ErpConnectionAccess = "ErpConnectionAccess";

        /// <summary>
        /// ConnectionConfigFieldInfo in ZenreTix.CRM holds a ConnectionConfigFieldId, a
        /// QuoteConnectionId and a FieldKey. The value here is PascalCase like QuoteConnection.
        /// </summary>
        public const string ConnectionConfigField = "ConnectionConfigField";

        public const string ErpInternalKey = "ErpInternalKey";

        public const string ErpExternalKey = "ErpExternalKey";

        public const string ErpListItemMapping = "ErpListItemMapping";

        public const string ErpField = "ErpField";

        public const string ErpSyncLog = "ErpSyncLog";

        /// <summary>
        /// From PaymentTerms to SubscriptionUnit, each list takes three adjacent lines: the list,
        /// its group link and its heading link. In each case the link value is exactly the list
        /// value plus the suffix.
        /// </summary>
        public const string PaymentTerms = "PaymentTerms";
        public const string PaymentTermsGroupLink = "PaymentTermsGroupLink";
        public const string PaymentTermsHeadingLink = "PaymentTermsHeadingLink";

        public const string PaymentType = "PaymentType";
        public const string PaymentTypeGroupLink = "PaymentTypeGroupLink";
        public const string PaymentTypeHeadingLink = "PaymentTypeHeadingLink";

        public const string DeliveryTerms = "DeliveryTerms";
        public const string DeliveryTermsGroupLink = "DeliveryTermsGroupLink";
        public const string DeliveryTermsHeadingLink = "DeliveryTermsHeadingLink";

        public const string DeliveryType = "DeliveryType";
        public const string DeliveryTypeGroupLink = "DeliveryTypeGroupLink";
        public const string DeliveryTypeHeadingLink = "DeliveryTypeHeadingLink";

        public const string PriceUnit = "PriceUnit";
        public const string PriceUnitGroupLink = "PriceUnitGroupLink";
        public const string PriceUnitHeadingLink = "PriceUnitHeadingLink";

        public const string SubscriptionUnit = "SubscriptionUnit";
        public const string SubscriptionUnitGroupLink = "SubscriptionUnitGroupLink";
        public const string SubscriptionUnitHeadingLink = "SubscriptionUnitHeadingLink";

        public const string QuoteLineConfiguration = "QuoteLineConfiguration";

        public const string SaleTypeQuoteAttachment = "SaleTypeQuoteAttachment";

        public const string QuoteVersionAttachment = "QuoteVersionAttachment";

        public const string ResourceOverride = "ResourceOverride";

        public const string ErpConfiguration = "ErpConfiguration";

        /// <summary>
        /// This group link has no matching "EjCategoryHeadingLink" constant, and it is PascalCase
        /// while "ej_category" is snake_case.
        /// </summary>
        public const string EjCategoryGroupLink = "EjCategoryGroupLink";

        /// <summary>
        /// The value is spelled "Favourite", so a search or lookup for "Favorite" will not find it.
        /// </summary>
        public const string Favourite = "Favourite";

        public const string DatabaseModel = "DatabaseModel";

        public const string SaintConfiguration = "SaintConfiguration";
        
        public const string Tags = "Tags";
        public const string TagsGroupLink = "TagsGroupLink";
        public const string TagsHeadingLink = "TagsHeadingLink";

        public const string AiChatTurn = "ai_chat_turn";

        public const string QuickReply = "quick_reply";

        public const string ConfigurableScreenDelta = "ConfigurableScreenDelta";

        public const string ConfigurableScreenAppliesTo = "ConfigurableScreenAppliesTo";

        public const string TaskMenu = "TaskMenu";
        public const string TaskMenuGroupLink = "TaskMenuGroupLink";
        public const string TaskMenuHeadingLink = "TaskMenuHeadingLink";

        public const string ConsentPurpose = "ConsentPurpose";

        public const string LegalBase = "LegalBase";

        public const string ConsentSource = "ConsentSource";

        public const string ConsentPerson = "ConsentPerson";

        public const string CategoryFamily = "CategoryFamily";
        
        public const string Copilot = "copilot";

        public const string CopilotDataSource = "copilot_data_source";

        public const string CopilotDataSourceSetting = "copilot_data_source_setting";

        public const string ScriptTrace = "script_trace";

        public const string ScriptTraceRun = "script_trace_run";

        public const string AttachmentLocation = "attachment_location";

        public const string CustConfig = "cust_config";

        public const string CcTemplate = "cc_template";
        public const string Dashboard = "dashboard";
        public const string DashboardTheme = "dashboard_theme";
        public const string DashboardTileDefinition = "dashboard_tile_definition";
        public const string DashboardTile = "dashboard_tile";
        public const string DashboardTileField = "dashboard_tile_field";

        public const string QuickFilterInfo = "quick_filter_info";

        public const string ExternalOwner = "external_owner";

        public const string Form = "form";

        /// <summary>
        /// UtmParametersFields has a "form_submission_id" column, which is this table value plus
        /// "_id".
        /// </summary>
        public const string FormSubmission = "form_submission";

        public const string FormFieldRestriction = "form_field_restriction";

        public const string EmailAccount = "email_account";

        public const string EmailFolder = "email_folder";

        public const string ServiceAuth = "service_auth";

        public const string EmailItem = "email_item";

        public const string EmailAttachment = "email_attachment";

        public const string Invitation = "invitation";

        public const string SMessageblock = "s_messageblock";

        public const string MailingDomains = "MailingDomains";

        public const string TypicalSearch = "TypicalSearch";

        public const string BoardViewSettings = "board_view_settings";

        public const string TimeKeeping = "time_keeping";

        public const string OnlineApp = "OnlineApp";

        public const string PushNotificationService = "PushNotificationService";

        public const string ShipmentType = "ShipmentType";

        public const string ShipmentTypeReservation = "ShipmentTypeReservation";

        public const string TemporaryKey = "TemporaryKey";

        public const string TargetGroup = "target_group";

        public const string TargetPeriod = "target_period";

        public const string TargetAssignmentInfo = "target_assignment_info";

        public const string TargetAssignmentValue = "target_assignment_value";

        public const string TargetRevisionHistory = "target_revision_history";

        public const string TargetRevision = "target_revision";

        public const string TargetChange = "target_change";

        public const string TargetDimension = "target_dimension";

        /// <summary>
        /// WebhookFields and WebhookUsageFields in the other declaration hold the columns.
        /// WebhookUsageFields keys on "webhook_usage_id", all lower case, while its table value is
        /// "Webhook_usage" with a capital W.
        /// </summary>
        public const string Webhook = "Webhook";

        /// <summary>
        /// The value mixes a capital W with an underscore ("Webhook_usage"), unlike the plain
        /// "Webhook". It cannot be produced from the name of the parent table.
        /// </summary>
        public const string WebhookUsage = "Webhook_usage";

        /// <summary>
        /// Every workflow_ table here is lower-case snake_case. Each of their column classes in the
        /// other declaration keys on the table value plus "_id", so "workflow_step" gives
        /// "workflow_step_id".
        /// </summary>
        public const string Workflow = "workflow";

        public const string EmailFlow = "email_flow";

        public const string WorkflowInstance = "workflow_instance";

        public const string WorkflowGoal = "workflow_goal";

        public const string WorkflowStep = "workflow_step";

        public const string WorkflowTrigger = "workflow_trigger";

        public const string WorkflowStepOption = "workflow_step_option";

        public const string WorkflowStepOptionLink = "workflow_step_option_link";

        public const string EmailFlowContentLink = "email_flow_content_link";

        public const string TempDbLock = "temp_db_lock";

        public const string WorkflowWaitForAction = "workflow_wait_for_action";

        public const string WorkflowRootStepLink = "workflow_root_step_link";

        public const string FormFieldValue = "form_field_value";

        public const string AssociateHistory = "AssociateHistory";

        public const string CacheInvalidation = "CacheInvalidation";

        public const string QuoteApprReason = "QuoteApprReason";
        public const string QuoteApprReasonGroupLink = "QuoteApprReasonGroupLink";
        public const string QuoteApprReasonHeadingLink = "QuoteApprReasonHeadingLink";

        public const string QuoteDenyReason = "QuoteDenyReason";
        public const string QuoteDenyReasonGroupLink = "QuoteDenyReasonGroupLink";
        public const string QuoteDenyReasonHeadingLink = "QuoteDenyReasonHeadingLink";

        public const string EntityCounts = "EntityCounts";

        /// <summary>
        /// The key in UtmParametersFields is "utm_parameters_id", the table value plus "_id", and
        /// the table keeps the plural "parameters" in both.
        /// </summary>
        public const string UtmParameters = "utm_parameters";

        public const string Leadstatus = "leadstatus";

        public const string AutomatedCategoryUpdate = "AutomatedCategoryUpdate";
        
        public const string AvailableFonts = "available_fonts";

        /// <summary>
        /// The ticket type and relation tables share the "ticket_" prefix. TicketRelDefTicketType
        /// shortens "relation_def" to "rel_def" in "ticket_rel_def_ticket_type", so it does not
        /// start with the value of TicketRelationDef.
        /// </summary>
        public const string TicketType = "ticket_type";

        public const string TicketTypePriority = "ticket_type_priority";

        public const string TicketTypeStatus = "ticket_type_status";

        public const string TicketRelationDef = "ticket_relation_def";

        public const string TicketRelDefTicketType = "ticket_rel_def_ticket_type";

        public const string TicketRelation = "ticket_relation";
        
        /// <summary>
        /// Column names for the "access_script" table named by AccessScript.
        /// </summary>
        [ExcludeFromCodeCoverage] public static class AccessScriptFields
        {
            /// <summary>
            /// The column is plain "id", not "access_script_id", so the member name cannot be used
            /// to build the column name. Code that writes SQL against this table must use this
            /// constant rather than derive the name from the table name.
            /// </summary>
            public const string AccessScriptId = "id";
            /// <summary>
            /// AccessScriptFields defines no audit columns, only the key, this table-name column
            /// and the body.
            /// </summary>
            public const string AccessTableName = "access_table_name";
            /// <summary>
            /// WsdlDescriptionFields in the other declaration also has a "body" column. Each
            /// constant belongs to its own table's class, so pick the one that matches the table
            /// being read.
            /// </summary>
            public const string Body = "body";
        }
    }
}
