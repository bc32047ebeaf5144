/*
 * Holds string constants that spell out database column names, with one nested static class per
 * table, so that queries and row readers can name a column through a compiled member instead of
 * repeating a literal at each call site. The classes hold no state and no methods; each one is a
 * flat list of const strings inside the partial DBC class, and other parts of that class can add
 * further tables. C# copies const values into every assembly that uses them at compile time, so a
 * changed value reaches callers only after they are rebuilt. Many classes share one of three
 * shapes: a lookup list, a group link or a heading link.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// ZenreTix Database Constants. Constant names in this class correspond to an SeldaVik table or field name.
    /// </summary>
    public static partial class DBC
    {
        /// <summary>
        /// The attribute tells coverage tools that honour it to skip this class; the same attribute
        /// sits on every nested class here, since const fields carry no code to measure. This is
        /// the first heading-link shape: its own key, the key of the row it links, a heading_id,
        /// and the shared audit columns.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class PMembTypeHeadingLinkFields
        {
            /// <summary>
            /// The value is all lowercase with the table name run together before _id. Callers pass
            /// it as a column name, so the string must match the database spelling character for
            /// character. Renaming the C# member is harmless, but editing the value changes which
            /// column every rebuilt caller reads.
            /// </summary>
            public const string PmembtypeheadinglinkId = "pmembtypeheadinglink_id";
            /// <summary>
            /// This links a heading to a pmembtype row. The value is the only tie between the two
            /// tables that can be seen here.
            /// </summary>
            public const string PMembTypeId = "pmembtype_id";
            public const string HeadingId = "heading_id";
            /// <summary>
            /// The five constants from here down are the audit columns. The same names and values
            /// appear in every class in this file except PasswordRulesFields and ProfileFields, so
            /// a helper that stamps audit data can use any one class's copies for any table that
            /// has them.
            /// </summary>
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary>
            /// Unlike the snake_case audit names above it, this value is camelCase, "updatedCount".
            /// Its copies in the other classes all keep that exact spelling.
            /// </summary>
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// This class carries none of the audit constants, so code that writes audit columns by
        /// default cannot use this table's field list for them.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class PasswordRulesFields
        {
            /// <summary>
            /// The key value is the bare "id" and does not carry the table name, unlike most keys
            /// here. In a joined result that holds another id column, the two can be told apart
            /// only by a table qualifier or an alias.
            /// </summary>
            public const string PasswordRulesId = "id";
            /// <summary>
            /// Only the column name is defined here; the meaning of individual flag bits is not set
            /// out in this class.
            /// </summary>
            public const string Flags = "flags";
            public const string MinCharacters = "min_characters";
            /// <summary>
            /// Each character class has its own column, from MinNumbers through MinSpecial, so a
            /// reader that loads a rule must read all four along with MinCharacters.
            /// </summary>
            public const string MinNumbers = "min_numbers";
            public const string MinLowercase = "min_lowercase";
            public const string MinUppercase = "min_uppercase";
            public const string MinSpecial = "min_special";
        }

        /// <summary>
        /// This is the lookup-list shape: key, display Name, Rank, Tooltip and Deleted, followed by
        /// the audit columns. The same shape repeats for PaymentType, PersInt, PersPos, PriceUnit,
        /// Priority, ProductCategory, ProductFamily, ProductType, ProjStatus and ProjType, and Prob
        /// and ProjType add extra columns to it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class PaymentTermsFields
        {
            public const string PaymentTermsId = "paymentterms_id";
            public const string Name = "name";
            /// <summary>
            /// Rank and Deleted are plain column names. Any ordering by rank or filtering of
            /// deleted rows is done by the code that uses them, not here.
            /// </summary>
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
        /// This is the group-link shape: its own key, the key of the lookup row, and group_id.
        /// Because the value of PaymentTermsId is the same string as
        /// PaymentTermsFields.PaymentTermsId, a join can use one constant on both sides.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class PaymentTermsGroupLinkFields
        {
            /// <summary>
            /// The link key runs the whole table name together in lowercase before _id, and the
            /// other group-link and heading-link keys follow the same style.
            /// </summary>
            public const string PaymentTermsGroupLinkId = "paymenttermsgrouplink_id";
            public const string PaymentTermsId = "paymentterms_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// This is the heading-link shape for payment terms; it differs from the group link above
        /// only in HeadingId taking the place of GroupId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class PaymentTermsHeadingLinkFields
        {
            public const string PaymentTermsHeadingLinkId = "paymenttermsheadinglink_id";
            public const string PaymentTermsId = "paymentterms_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// The payment-type trio from here to PaymentTypeHeadingLinkFields repeats the
        /// payment-terms trio with paymenttype in each key value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class PaymentTypeFields
        {
            public const string PaymentTypeId = "paymenttype_id";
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
        public static class PaymentTypeGroupLinkFields
        {
            public const string PaymentTypeGroupLinkId = "paymenttypegrouplink_id";
            public const string PaymentTypeId = "paymenttype_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class PaymentTypeHeadingLinkFields
        {
            public const string PaymentTypeHeadingLinkId = "paymenttypeheadinglink_id";
            public const string PaymentTypeId = "paymenttype_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// The key value here is "PersInt_id" in mixed case, while the two link classes below use
        /// "persint_id". The strings are not equal under an ordinal comparison, so code that
        /// matches column names by exact string must use the constant for the table it is reading.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class PersIntFields
        {
            public const string PersIntId = "PersInt_id";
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
        public static class PersIntGroupLinkFields
        {
            /// <summary>
            /// The member is spelt PersintgrouplinkId with a lower-case i, unlike
            /// PaymentTermsGroupLinkId above, so code that writes member names by hand must follow
            /// each class's own spelling.
            /// </summary>
            public const string PersintgrouplinkId = "persintgrouplink_id";
            public const string PersIntId = "persint_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class PersIntHeadingLinkFields
        {
            public const string PersintheadinglinkId = "persintheadinglink_id";
            /// <summary>
            /// Lowercase "persint_id", matching the group-link class above and differing in case
            /// from PersIntFields.PersIntId.
            /// </summary>
            public const string PersIntId = "persint_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class PersPosFields
        {
            /// <summary>
            /// Mixed-case "PersPos_id", while both PersPos link classes below use lowercase
            /// "perspos_id", the same pairing as for PersInt.
            /// </summary>
            public const string PersPosId = "PersPos_id";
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
        public static class PersPosGroupLinkFields
        {
            public const string PersposgrouplinkId = "persposgrouplink_id";
            public const string PersPosId = "perspos_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class PersPosHeadingLinkFields
        {
            public const string PersposheadinglinkId = "persposheadinglink_id";
            public const string PersPosId = "perspos_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// This is the widest table in this part of DBC. Its constants do not follow one shape: the
        /// audit columns sit in the middle of the list, and the values mix snake_case, camelCase
        /// and one leading capital, so each must be copied exactly as written.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class PersonFields
        {
            public const string PersonId = "person_id";
            /// <summary>
            /// person_id is the row's own key and contact_id is a separate column beside it;
            /// PersonInterestFields below reuses the same person_id string.
            /// </summary>
            public const string ContactId = "contact_id";
            public const string Rank = "rank";
            public const string Lastname = "lastname";
            public const string Firstname = "firstname";
            public const string Mrmrs = "mrmrs";
            public const string Title = "title";
            public const string TextId = "text_id";
            public const string PositionIdx = "position_idx";
            /// <summary>
            /// Year, month and day of birth are three separate columns, so a full date must be put
            /// together from all three by the reader, and a row can hold some of the parts without
            /// the others.
            /// </summary>
            public const string YearOfBirth = "year_of_birth";
            public const string MonthOfBirth = "month_of_birth";
            public const string DayOfBirth = "day_of_birth";
            public const string PhonePresent = "phone_present";
            public const string UserdefId = "userdef_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string PersonNumber = "person_number";
            public const string Kanalname = "kanalname";
            public const string Kanafname = "kanafname";
            public const string Post1 = "post1";
            public const string Post2 = "post2";
            public const string Post3 = "post3";
            public const string Usepersonaddress = "usepersonaddress";
            /// <summary>
            /// The camelCase value "middleName" sits among snake_case neighbours such as "lastname"
            /// and "firstname".
            /// </summary>
            public const string MiddleName = "middleName";
            public const string Source = "source";
            public const string Nomailing = "nomailing";
            /// <summary>
            /// Person uses snake_case "country_id", while PhoneFormatFields.CountryId below is
            /// "countryId", so the two CountryId constants are not interchangeable.
            /// </summary>
            public const string CountryId = "country_id";
            public const string Userdef2Id = "userdef2_id";
            public const string Retired = "retired";
            public const string ActiveInterests = "activeInterests";
            public const string UpdatedCount = "updatedCount";
            public const string AssociateId = "associate_id";
            public const string GroupId = "group_id";
            public const string Salutation = "salutation";
            public const string Department = "department";
            public const string Initials = "initials";
            public const string Gender = "gender";
            public const string BusinessIdx = "business_idx";
            public const string CategoryIdx = "category_idx";
            /// <summary>
            /// The values from here to SupportAssociateId are camelCase, while the Dbi group that
            /// follows returns to snake_case.
            /// </summary>
            public const string TzLocationId = "tzLocationId";
            public const string SentInfo = "sentInfo";
            public const string ShowContactTickets = "showContactTickets";
            public const string TicketPriorityId = "ticketPriorityId";
            public const string SupportLanguageId = "supportLanguageId";
            public const string SupportAssociateId = "supportAssociateId";
            /// <summary>
            /// The four Dbi constants form a group with a shared dbi_ prefix. The values are used
            /// exactly as they are written here.
            /// </summary>
            public const string DbiAgentId = "dbi_agent_id";
            public const string DbiKey = "dbi_key";
            public const string DbiLastSyncronized = "dbi_last_syncronized";
            public const string DbiLastModified = "dbi_last_modified";
            public const string BlockEmarketing = "blockEmarketing";
            public const string ActiveErpLinks = "activeErpLinks";
            /// <summary>
            /// "DeletedDate" begins with a capital letter, unlike every other Person value. The
            /// lookup tables in this file use a separate "deleted" column, so the two are different
            /// names.
            /// </summary>
            public const string DeletedDate = "DeletedDate";
            public const string CreatedByFormId = "created_by_form_id";
            public const string ModifiedByWorkflowId = "modified_by_workflow_id";
            public const string ModifiedByWorkflowWhen = "modified_by_workflow_when";
            public const string LeadstatusId = "leadstatus_id";
        }

        /// <summary>
        /// This table holds one row per person and interest, tied to PersonFields through the
        /// shared "person_id" value, and carries StartDate and EndDate as camelCase columns.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class PersonInterestFields
        {
            public const string PersoninterestId = "personinterest_id";
            public const string PersonId = "person_id";
            /// <summary>
            /// pinterest_idx uses the _idx suffix, as Person's position_idx, business_idx and
            /// category_idx do, rather than _id.
            /// </summary>
            public const string PinterestIdx = "pinterest_idx";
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
        /// Phone numbers are held in their own table keyed by phone_id. OwnerId ties each row to
        /// the row it belongs to, and PtypeIdx holds the phone type.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class PhoneFields
        {
            public const string PhoneId = "phone_id";
            public const string OwnerId = "owner_id";
            public const string PtypeIdx = "ptype_idx";
            public const string Phone = "phone";
            public const string Rank = "rank";
            public const string Description = "description";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            /// <summary>
            /// ValidFrom, ValidTo and SearchPhoneNumber come after the audit block; the order of
            /// the constants has no effect, since each is read by name.
            /// </summary>
            public const string ValidFrom = "validFrom";
            public const string ValidTo = "validTo";
            public const string SearchPhoneNumber = "searchPhoneNumber";
        }

        [ExcludeFromCodeCoverage]
        public static class PhoneFormatFields
        {
            /// <summary>
            /// Mixed-case "PhoneFormat_id", in the same style as the PersInt and PersPos keys.
            /// </summary>
            public const string PhoneFormatId = "PhoneFormat_id";
            public const string CountryId = "countryId";
            public const string Prefix = "prefix";
            /// <summary>
            /// The camelCase values in this class, from "dontFormat" to "isActive", keep their
            /// capital letters and must be matched exactly.
            /// </summary>
            public const string DontFormat = "dontFormat";
            public const string AreaCodeLength = "areaCodeLength";
            public const string LocalLength = "localLength";
            public const string Mask = "mask";
            public const string Description = "description";
            public const string IsBuiltIn = "isBuiltIn";
            public const string IsActive = "isActive";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// This table describes preference entries: section and key, value type, level limits and
        /// min/max values. Description, IsBuiltin, RequiredLicense, Rank, SubGroup and MinLevel
        /// follow the audit block in the list.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class PrefDescFields
        {
            public const string PrefDescId = "PrefDesc_id";
            /// <summary>
            /// Prefsection and Prefkey are two separate columns, so looking up one preference
            /// description needs both values.
            /// </summary>
            public const string Prefsection = "prefsection";
            public const string Prefkey = "prefkey";
            public const string Name = "name";
            public const string ValueType = "valueType";
            /// <summary>
            /// MaxLevel, SysMaxLevel and MinLevel are separate columns, and any rule relating them
            /// is kept by the code that uses them, not here.
            /// </summary>
            public const string MaxLevel = "maxLevel";
            public const string SysMaxLevel = "sysMaxLevel";
            public const string AccessFlags = "accessFlags";
            public const string MaxValue = "maxValue";
            public const string MinValue = "minValue";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string Description = "description";
            public const string IsBuiltin = "isBuiltin";
            public const string RequiredLicense = "requiredLicense";
            public const string Rank = "rank";
            public const string SubGroup = "subGroup";
            public const string MinLevel = "minLevel";
        }

        [ExcludeFromCodeCoverage]
        public static class PrefDescLineFields
        {
            public const string PrefDescLineId = "PrefDescLine_id";
            /// <summary>
            /// The value "PrefDesc_id" is the same string as PrefDescFields.PrefDescId, so the line
            /// table and its parent can be joined with one constant.
            /// </summary>
            public const string PrefDescId = "PrefDesc_id";
            /// <summary>
            /// Each line holds a stored value and a separate display value, so a reader that shows
            /// choices uses PrefShowValue and keeps PrefValue for storage.
            /// </summary>
            public const string PrefValue = "prefValue";
            public const string PrefShowValue = "prefShowValue";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            public const string Description = "description";
            public const string IsBuiltin = "isBuiltin";
        }

        /// <summary>
        /// Preference rows carry only a type and a Pdata column beside the audit block; the layout
        /// of Pdata is not described by this class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class PreferenceFields
        {
            public const string PreferenceId = "preference_id";
            public const string Type = "type";
            public const string Pdata = "pdata";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class PriceListFields
        {
            /// <summary>
            /// The key is lowercase "pricelist_id", while the other columns of this class are
            /// PascalCase ("Name", "Description", "CurrencyId") and the audit columns stay
            /// lowercase.
            /// </summary>
            public const string PriceListId = "pricelist_id";
            public const string ERPPriceListKey = "ERPPriceListKey";
            public const string QuoteConnectionId = "QuoteConnectionId";
            /// <summary>
            /// "Name" here is capitalised, while the lookup classes use "name". The two are
            /// separate constants, and each class's copy must be used for its own table.
            /// </summary>
            public const string Name = "Name";
            public const string Description = "Description";
            public const string CurrencyId = "CurrencyId";
            public const string ValidFrom = "ValidFrom";
            public const string ValidTo = "ValidTo";
            /// <summary>
            /// IsActive and IsERPCopy are two separate columns, and ValidFrom and ValidTo sit
            /// beside them. Whether a price list counts as current is worked out by the callers
            /// from these columns.
            /// </summary>
            public const string IsActive = "IsActive";
            public const string IsERPCopy = "IsERPCopy";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class PriceUnitFields
        {
            /// <summary>
            /// PriceUnit begins another lookup trio with lowercase "priceunit_id"; its link classes
            /// use the same string, so no case mismatch arises here.
            /// </summary>
            public const string PriceUnitId = "priceunit_id";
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
        public static class PriceUnitGroupLinkFields
        {
            public const string PriceUnitGroupLinkId = "priceunitgrouplink_id";
            public const string PriceUnitId = "priceunit_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class PriceUnitHeadingLinkFields
        {
            public const string PriceUnitHeadingLinkId = "priceunitheadinglink_id";
            public const string PriceUnitId = "priceunit_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class PriorityFields
        {
            /// <summary>
            /// Mixed-case "Priority_id", while PriorityGroupLinkFields and
            /// PriorityHeadingLinkFields use lowercase "priority_id".
            /// </summary>
            public const string PriorityId = "Priority_id";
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
        public static class PriorityGroupLinkFields
        {
            public const string PrioritygrouplinkId = "prioritygrouplink_id";
            public const string PriorityId = "priority_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class PriorityHeadingLinkFields
        {
            public const string PriorityheadinglinkId = "priorityheadinglink_id";
            public const string PriorityId = "priority_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ProbFields
        {
            /// <summary>
            /// Mixed-case "Prob_id", while both Prob link classes use lowercase "prob_id".
            /// </summary>
            public const string ProbId = "Prob_id";
            public const string Name = "name";
            public const string Rank = "rank";
            public const string Tooltip = "tooltip";
            public const string Deleted = "deleted";
            /// <summary>
            /// Probability is the only extra column ProbFields adds to the lookup shape.
            /// </summary>
            public const string Probability = "probability";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ProbGroupLinkFields
        {
            public const string ProbgrouplinkId = "probgrouplink_id";
            public const string ProbId = "prob_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ProbHeadingLinkFields
        {
            public const string ProbheadinglinkId = "probheadinglink_id";
            public const string ProbId = "prob_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ProductCategoryFields
        {
            /// <summary>
            /// The product category, family and type trios all key on lowercase snake_case values,
            /// and their link classes reuse the same strings.
            /// </summary>
            public const string ProductCategoryId = "productcategory_id";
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
        public static class ProductCategoryGroupLinkFields
        {
            public const string ProductCategoryGroupLinkId = "productcategorygrouplink_id";
            public const string ProductCategoryId = "productcategory_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ProductCategoryHeadingLinkFields
        {
            public const string ProductCategoryHeadingLinkId = "productcategoryheadinglink_id";
            public const string ProductCategoryId = "productcategory_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ProductFamilyFields
        {
            public const string ProductFamilyId = "productfamily_id";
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
        public static class ProductFamilyGroupLinkFields
        {
            public const string ProductFamilyGroupLinkId = "productfamilygrouplink_id";
            public const string ProductFamilyId = "productfamily_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ProductFamilyHeadingLinkFields
        {
            public const string ProductFamilyHeadingLinkId = "productfamilyheadinglink_id";
            public const string ProductFamilyId = "productfamily_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Product columns are mostly PascalCase, with the extra fields in camelCase and the audit
        /// columns in snake_case, so each value has to be copied exactly.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ProductFields
        {
            public const string ProductId = "product_id";
            public const string ERPProductKey = "ERPProductKey";
            /// <summary>
            /// This value is "PriceListId", while PriceListFields.PriceListId is "pricelist_id".
            /// The two members share a name but hold different strings, so swapping one for the
            /// other changes the column a query names.
            /// </summary>
            public const string PriceListId = "PriceListId";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string Code = "Code";
            public const string QuantityUnit = "QuantityUnit";
            public const string PriceUnit = "PriceUnit";
            public const string IsSubscription = "IsSubscription";
            public const string SubscriptionUnit = "SubscriptionUnit";
            public const string DefaultSubscriptionQuantity = "DefaultSubscriptionQuantity";
            public const string ItemNumber = "ItemNumber";
            public const string Url = "Url";
            /// <summary>
            /// ProductCategoryKey, ProductFamilyKey and ProductTypeKey are their own columns, not
            /// the productcategory_id, productfamily_id and producttype_id keys of the lookup
            /// classes above.
            /// </summary>
            public const string ProductCategoryKey = "ProductCategoryKey";
            public const string ProductFamilyKey = "ProductFamilyKey";
            public const string ProductTypeKey = "ProductTypeKey";
            public const string VATInfo = "VATInfo";
            public const string VAT = "VAT";
            public const string UnitCost = "UnitCost";
            public const string UnitMinimumPrice = "UnitMinimumPrice";
            public const string UnitListPrice = "UnitListPrice";
            public const string ExtraInfo = "ExtraInfo";
            public const string InAssortment = "InAssortment";
            public const string Supplier = "Supplier";
            public const string SupplierCode = "SupplierCode";
            public const string Rights = "Rights";
            public const string Rule = "Rule";
            /// <summary>
            /// The five generic extra fields are camelCase with a numeric suffix; code that loops
            /// over them must build "extraField1" to "extraField5" in that exact form.
            /// </summary>
            public const string ExtraField1 = "extraField1";
            public const string ExtraField2 = "extraField2";
            public const string ExtraField3 = "extraField3";
            public const string ExtraField4 = "extraField4";
            public const string ExtraField5 = "extraField5";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ProductTypeFields
        {
            public const string ProductTypeId = "producttype_id";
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
        public static class ProductTypeGroupLinkFields
        {
            public const string ProductTypeGroupLinkId = "producttypegrouplink_id";
            public const string ProductTypeId = "producttype_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ProductTypeHeadingLinkFields
        {
            public const string ProductTypeHeadingLinkId = "producttypeheadinglink_id";
            public const string ProductTypeId = "producttype_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ProductVersionFields
        {
            /// <summary>
            /// Mixed-case "ProductVersion_id". The table records owner and code names, a version
            /// string, a comment and an update path.
            /// </summary>
            public const string ProductVersionId = "ProductVersion_id";
            public const string OwnerName = "ownerName";
            public const string CodeName = "codeName";
            public const string Version = "version";
            public const string Comment = "comment";
            public const string UpdatePath = "updatePath";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        /// <summary>
        /// Like PasswordRulesFields, this class has no audit constants, and its key value is the
        /// bare "id".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ProfileFields
        {
            public const string ProfileId = "id";
            public const string Name = "name";
            public const string UserId = "user_id";
            /// <summary>
            /// Both "list_ticket_header" and "list_tickets_header" exist and differ only by the s,
            /// so it matters which one is picked. The three columns ending in "2" are further
            /// separate columns.
            /// </summary>
            public const string ListTicketHeader = "list_ticket_header";
            public const string ListTicketsHeader = "list_tickets_header";
            public const string ListCustomersHeader = "list_customers_header";
            public const string ListCompaniesHeader = "list_companies_header";
            public const string ListTicketsHeader2 = "list_tickets_header2";
            public const string ListCustomersHeader2 = "list_customers_header2";
            public const string ListCompaniesHeader2 = "list_companies_header2";
        }

        [ExcludeFromCodeCoverage]
        public static class ProjStatusFields
        {
            /// <summary>
            /// Mixed-case "ProjStatus_id", while both ProjStatus link classes use lowercase
            /// "projstatus_id".
            /// </summary>
            public const string ProjStatusId = "ProjStatus_id";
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
        public static class ProjStatusGroupLinkFields
        {
            public const string ProjstatusgrouplinkId = "projstatusgrouplink_id";
            public const string ProjStatusId = "projstatus_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ProjStatusHeadingLinkFields
        {
            public const string ProjstatusheadinglinkId = "projstatusheadinglink_id";
            public const string ProjStatusId = "projstatus_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ProjTypeFields
        {
            /// <summary>
            /// Mixed-case "ProjType_id", while ProjTypeGroupLinkFields and
            /// ProjTypeHeadingLinkFields use lowercase "projtype_id".
            /// </summary>
            public const string ProjTypeId = "ProjType_id";
            public const string Name = "name";
            public const string Rank = "rank";
            public const string Tooltip = "tooltip";
            public const string Deleted = "deleted";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
            /// <summary>
            /// ProjTypeFields adds four camelCase columns after the audit block: projectDuration,
            /// durationUnit, hasGuide and isAutoAdvance. A duration needs both ProjectDuration and
            /// DurationUnit to be read.
            /// </summary>
            public const string ProjectDuration = "projectDuration";
            public const string DurationUnit = "durationUnit";
            public const string HasGuide = "hasGuide";
            public const string IsAutoAdvance = "isAutoAdvance";
        }

        [ExcludeFromCodeCoverage]
        public static class ProjTypeGroupLinkFields
        {
            public const string ProjtypegrouplinkId = "projtypegrouplink_id";
            public const string ProjTypeId = "projtype_id";
            public const string GroupId = "group_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

        [ExcludeFromCodeCoverage]
        public static class ProjTypeHeadingLinkFields
        {
            /// <summary>
            /// ProjTypeHeadingLinkFields ends this part of DBC and follows the same heading-link
            /// shape as PMembTypeHeadingLinkFields at the top.
            /// </summary>
            public const string ProjtypeheadinglinkId = "projtypeheadinglink_id";
            public const string ProjTypeId = "projtype_id";
            public const string HeadingId = "heading_id";
            public const string Registered = "registered";
            public const string RegisteredAssociateId = "registered_associate_id";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updated_associate_id";
            public const string UpdatedCount = "updatedCount";
        }

    }
}
