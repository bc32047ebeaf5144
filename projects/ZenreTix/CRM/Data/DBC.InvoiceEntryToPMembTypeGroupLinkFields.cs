using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

/// <summary>
/// Database column names
/// </summary>
public static partial class DBC
{
    /// <summary>
    /// Columns for the invoice_entry table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class InvoiceEntryFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string InvoiceEntryId = "id";

        /// <summary>
        /// Alias name for message_id
        /// </summary>
        public const string MessageId = "message_id";

        /// <summary>
        /// Alias name for description
        /// </summary>
        public const string Description = "description";

        /// <summary>
        /// Alias name for type
        /// </summary>
        public const string Type = "type";

        /// <summary>
        /// Alias name for quantity
        /// </summary>
        public const string Quantity = "quantity";

        /// <summary>
        /// Alias name for price_pr_unit
        /// </summary>
        public const string PricePrUnit = "price_pr_unit";

        /// <summary>
        /// Alias name for discount
        /// </summary>
        public const string Discount = "discount";

        /// <summary>
        /// Alias name for date_invoiced
        /// </summary>
        public const string DateInvoiced = "date_invoiced";

        /// <summary>
        /// Alias name for discount_money
        /// </summary>
        public const string DiscountMoney = "discount_money";

        /// <summary>
        /// Alias name for ie_sum
        /// </summary>
        public const string IeSum = "ie_sum";
    }

    /// <summary>
    /// Columns for the invoice table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class InvoiceFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string InvoiceId = "id";

        /// <summary>
        /// Alias name for time_charged
        /// </summary>
        public const string TimeCharged = "time_charged";

        /// <summary>
        /// Alias name for price_charged
        /// </summary>
        public const string PriceCharged = "price_charged";

        /// <summary>
        /// Alias name for customer_id
        /// </summary>
        public const string CustomerId = "customer_id";

        /// <summary>
        /// Alias name for company_id
        /// </summary>
        public const string CompanyId = "company_id";

        /// <summary>
        /// Alias name for created_at
        /// </summary>
        public const string CreatedAt = "created_at";

        /// <summary>
        /// Alias name for description
        /// </summary>
        public const string Description = "description";
    }

    /// <summary>
    /// Columns for the invoice_sum table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class InvoiceSumFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string InvoiceSumId = "id";

        /// <summary>
        /// Alias name for login_id
        /// </summary>
        public const string LoginId = "login_id";

        /// <summary>
        /// Alias name for name
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// Alias name for customer_id
        /// </summary>
        public const string CustomerId = "customer_id";

        /// <summary>
        /// Alias name for company_id
        /// </summary>
        public const string CompanyId = "company_id";

        /// <summary>
        /// Alias name for balance
        /// </summary>
        public const string Balance = "balance";
    }

    /// <summary>
    /// Columns for the invoice_type table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class InvoiceTypeFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string InvoiceTypeId = "id";

        /// <summary>
        /// Alias name for name
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// Alias name for description
        /// </summary>
        public const string Description = "description";

        /// <summary>
        /// Alias name for price_pr_unit
        /// </summary>
        public const string PricePrUnit = "price_pr_unit";

        /// <summary>
        /// Alias name for flags
        /// </summary>
        public const string Flags = "flags";
    }

    /// <summary>
    /// Columns for the item_config table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ItemConfigFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string ItemConfigId = "id";

        /// <summary>
        /// Alias name for domain
        /// </summary>
        public const string Domain = "domain";

        /// <summary>
        /// Alias name for item_id
        /// </summary>
        public const string ItemId = "item_id";

        /// <summary>
        /// Alias name for item_name
        /// </summary>
        public const string ItemName = "item_name";

        /// <summary>
        /// Alias name for item_value
        /// </summary>
        public const string ItemValue = "item_value";
    }

    /// <summary>
    /// Columns for the kb_attachment table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbAttachmentFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbAttachmentId = "id";

        /// <summary>
        /// Alias name for entry_id
        /// </summary>
        public const string EntryId = "entry_id";

        /// <summary>
        /// Alias name for attachment_id
        /// </summary>
        public const string AttachmentId = "attachment_id";
    }

    /// <summary>
    /// Columns for the kb_category table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbCategoryFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbCategoryId = "id";

        /// <summary>
        /// Alias name for parent_id
        /// </summary>
        public const string ParentId = "parent_id";

        /// <summary>
        /// Alias name for name
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// Alias name for fullname
        /// </summary>
        public const string Fullname = "fullname";

        /// <summary>
        /// Alias name for description
        /// </summary>
        public const string Description = "description";

        /// <summary>
        /// Alias name for sort_order
        /// </summary>
        public const string SortOrder = "sort_order";

        /// <summary>
        /// Alias name for access_level
        /// </summary>
        public const string AccessLevel = "access_level";

        /// <summary>
        /// Alias name for inherited_access_level
        /// </summary>
        public const string InheritedAccessLevel = "inherited_access_level";

        /// <summary>
        /// Alias name for created_by
        /// </summary>
        public const string CreatedBy = "created_by";

        /// <summary>
        /// Alias name for access_check
        /// </summary>
        public const string AccessCheck = "access_check";

        /// <summary>
        /// Alias name for dbi_agent_id
        /// </summary>
        public const string DbiAgentId = "dbi_agent_id";

        /// <summary>
        /// Alias name for dbi_key
        /// </summary>
        public const string DbiKey = "dbi_key";

        /// <summary>
        /// Alias name for dbi_last_syncronized
        /// </summary>
        public const string DbiLastSyncronized = "dbi_last_syncronized";

        /// <summary>
        /// Alias name for dbi_last_modified
        /// </summary>
        public const string DbiLastModified = "dbi_last_modified";
    }

    /// <summary>
    /// Columns for the kb_category_log table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbCategoryLogFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbCategoryLogId = "id";

        /// <summary>
        /// Alias name for kb_category_id
        /// </summary>
        public const string KbCategoryId = "kb_category_id";

        /// <summary>
        /// Alias name for user_id
        /// </summary>
        public const string UserId = "user_id";

        /// <summary>
        /// Alias name for log_when
        /// </summary>
        public const string LogWhen = "log_when";
    }

    /// <summary>
    /// Columns for the kb_entry_comment table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbEntryCommentFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbEntryCommentId = "id";

        /// <summary>
        /// Alias name for kb_entry_id
        /// </summary>
        public const string KbEntryId = "kb_entry_id";

        /// <summary>
        /// Alias name for time_posted
        /// </summary>
        public const string TimePosted = "time_posted";

        /// <summary>
        /// Alias name for publish_status
        /// </summary>
        public const string PublishStatus = "publish_status";

        /// <summary>
        /// Alias name for author
        /// </summary>
        public const string Author = "author";

        /// <summary>
        /// Alias name for customer_id
        /// </summary>
        public const string CustomerId = "customer_id";

        /// <summary>
        /// Alias name for body
        /// </summary>
        public const string Body = "body";

        /// <summary>
        /// Alias name for dbi_agent_id
        /// </summary>
        public const string DbiAgentId = "dbi_agent_id";

        /// <summary>
        /// Alias name for dbi_key
        /// </summary>
        public const string DbiKey = "dbi_key";

        /// <summary>
        /// Alias name for dbi_last_syncronized
        /// </summary>
        public const string DbiLastSyncronized = "dbi_last_syncronized";

        /// <summary>
        /// Alias name for dbi_last_modified
        /// </summary>
        public const string DbiLastModified = "dbi_last_modified";
    }

    /// <summary>
    /// Columns for the kb_entry table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbEntryFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbEntryId = "id";

        /// <summary>
        /// Alias name for category_id
        /// </summary>
        public const string CategoryId = "category_id";

        /// <summary>
        /// Alias name for title
        /// </summary>
        public const string Title = "title";

        /// <summary>
        /// Alias name for question
        /// </summary>
        public const string Question = "question";

        /// <summary>
        /// Alias name for answer
        /// </summary>
        public const string Answer = "answer";

        /// <summary>
        /// Alias name for keywords
        /// </summary>
        public const string Keywords = "keywords";

        /// <summary>
        /// Alias name for access_level
        /// </summary>
        public const string AccessLevel = "access_level";

        /// <summary>
        /// Alias name for created_by
        /// </summary>
        public const string CreatedBy = "created_by";

        /// <summary>
        /// Alias name for sort_order
        /// </summary>
        public const string SortOrder = "sort_order";

        /// <summary>
        /// Alias name for last_changed
        /// </summary>
        public const string LastChanged = "last_changed";

        /// <summary>
        /// Alias name for read_count
        /// </summary>
        public const string ReadCount = "read_count";

        /// <summary>
        /// Alias name for score
        /// </summary>
        public const string Score = "score";

        /// <summary>
        /// Alias name for score_weight
        /// </summary>
        public const string ScoreWeight = "score_weight";

        /// <summary>
        /// Alias name for flags
        /// </summary>
        public const string Flags = "flags";

        /// <summary>
        /// Alias name for status
        /// </summary>
        public const string Status = "status";

        /// <summary>
        /// Alias name for expire_date
        /// </summary>
        public const string ExpireDate = "expire_date";

        /// <summary>
        /// Alias name for workflow_phase
        /// </summary>
        public const string WorkflowPhase = "workflow_phase";

        /// <summary>
        /// Alias name for dbi_agent_id
        /// </summary>
        public const string DbiAgentId = "dbi_agent_id";

        /// <summary>
        /// Alias name for dbi_key
        /// </summary>
        public const string DbiKey = "dbi_key";

        /// <summary>
        /// Alias name for dbi_last_syncronized
        /// </summary>
        public const string DbiLastSyncronized = "dbi_last_syncronized";

        /// <summary>
        /// Alias name for dbi_last_modified
        /// </summary>
        public const string DbiLastModified = "dbi_last_modified";
    }

    /// <summary>
    /// Columns for the kb_entry_keyword table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbEntryKeywordFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbEntryKeywordId = "id";

        /// <summary>
        /// Alias name for kb_entry_id
        /// </summary>
        public const string KbEntryId = "kb_entry_id";

        /// <summary>
        /// Alias name for keyword
        /// </summary>
        public const string Keyword = "keyword";
    }

    /// <summary>
    /// Columns for the kb_entry_log table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbEntryLogFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbEntryLogId = "id";

        /// <summary>
        /// Alias name for kb_entry_id
        /// </summary>
        public const string KbEntryId = "kb_entry_id";

        /// <summary>
        /// Alias name for user_id
        /// </summary>
        public const string UserId = "user_id";

        /// <summary>
        /// Alias name for log_when
        /// </summary>
        public const string LogWhen = "log_when";
    }

    /// <summary>
    /// Columns for the kb_entry_words table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbEntryWordsFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbEntryWordsId = "id";

        /// <summary>
        /// Alias name for word
        /// </summary>
        public const string Word = "word";

        /// <summary>
        /// Alias name for score
        /// </summary>
        public const string Score = "score";

        /// <summary>
        /// Alias name for origin
        /// </summary>
        public const string EntryOrigin = "origin";
    }

    /// <summary>
    /// Columns for the kb_group_entry table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbGroupEntryFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbGroupEntryId = "id";

        /// <summary>
        /// Alias name for kb_group_id
        /// </summary>
        public const string KbGroupId = "kb_group_id";

        /// <summary>
        /// Alias name for kb_entry_id
        /// </summary>
        public const string KbEntryId = "kb_entry_id";

        /// <summary>
        /// Alias name for sort_pos
        /// </summary>
        public const string SortPos = "sort_pos";
    }

    /// <summary>
    /// Columns for the kb_group table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbGroupFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbGroupId = "id";

        /// <summary>
        /// Alias name for kb_category_id
        /// </summary>
        public const string KbCategoryId = "kb_category_id";

        /// <summary>
        /// Alias name for description
        /// </summary>
        public const string Description = "description";

        /// <summary>
        /// Alias name for dbi_agent_id
        /// </summary>
        public const string DbiAgentId = "dbi_agent_id";

        /// <summary>
        /// Alias name for dbi_key
        /// </summary>
        public const string DbiKey = "dbi_key";

        /// <summary>
        /// Alias name for dbi_last_syncronized
        /// </summary>
        public const string DbiLastSyncronized = "dbi_last_syncronized";

        /// <summary>
        /// Alias name for dbi_last_modified
        /// </summary>
        public const string DbiLastModified = "dbi_last_modified";

        /// <summary>
        /// Alias name for parent_id
        /// </summary>
        public const string ParentId = "parent_id";
    }

    /// <summary>
    /// Columns for the kb_http_link table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbHttpLinkFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbHttpLinkId = "id";

        /// <summary>
        /// Alias name for entry_id
        /// </summary>
        public const string EntryId = "entry_id";

        /// <summary>
        /// Alias name for name
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// Alias name for http_link
        /// </summary>
        public const string HttpLink = "http_link";
    }

    /// <summary>
    /// Columns for the kb_solution_finder_entry table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbSolutionFinderEntryFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbSolutionFinderEntryId = "id";

        /// <summary>
        /// Alias name for solution_finder
        /// </summary>
        public const string SolutionFinder = "solution_finder";

        /// <summary>
        /// Alias name for kb_entry
        /// </summary>
        public const string KbEntry = "kb_entry";
    }

    /// <summary>
    /// Columns for the kb_solution_finder table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbSolutionFinderFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbSolutionFinderId = "id";

        /// <summary>
        /// Alias name for parent_id
        /// </summary>
        public const string ParentId = "parent_id";

        /// <summary>
        /// Alias name for name
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// Alias name for body
        /// </summary>
        public const string Body = "body";
    }

    /// <summary>
    /// Columns for the kb_workflow_access table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbWorkflowAccessFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbWorkflowAccessId = "id";

        /// <summary>
        /// Alias name for kb_workflow
        /// </summary>
        public const string KbWorkflow = "kb_workflow";

        /// <summary>
        /// Alias name for user_id
        /// </summary>
        public const string UserId = "user_id";

        /// <summary>
        /// Alias name for kb_access
        /// </summary>
        public const string KbAccess = "kb_access";
    }

    /// <summary>
    /// Columns for the kb_workflow table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class KbWorkflowFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string KbWorkflowId = "id";

        /// <summary>
        /// Alias name for next
        /// </summary>
        public const string Next = "next";

        /// <summary>
        /// Alias name for previous
        /// </summary>
        public const string Previous = "previous";

        /// <summary>
        /// Alias name for name
        /// </summary>
        public const string Name = "name";
    }

    /// <summary>
    /// Columns for the LanguageInfoCountry table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LanguageInfoCountryFields
    {
        /// <summary>
        /// Alias name for LanguageInfoCountry_id
        /// </summary>
        public const string LanguageInfoCountryId = "LanguageInfoCountry_id";

        /// <summary>
        /// Alias name for languageId
        /// </summary>
        public const string LanguageId = "languageId";

        /// <summary>
        /// Alias name for countryId
        /// </summary>
        public const string CountryId = "countryId";

        /// <summary>
        /// Alias name for percentage
        /// </summary>
        public const string Percentage = "percentage";

        /// <summary>
        /// Alias name for official
        /// </summary>
        public const string Official = "official";

        /// <summary>
        /// Alias name for lcid
        /// </summary>
        public const string Lcid = "lcid";

        /// <summary>
        /// Alias name for isDefault
        /// </summary>
        public const string IsDefault = "isDefault";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";

        /// <summary>
        /// Alias name for isBuiltIn
        /// </summary>
        public const string IsBuiltIn = "isBuiltIn";
    }

    /// <summary>
    /// Columns for the LanguageInfo table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LanguageInfoFields
    {
        /// <summary>
        /// Alias name for LanguageInfo_id
        /// </summary>
        public const string LanguageInfoId = "LanguageInfo_id";

        /// <summary>
        /// Alias name for defaultLcid
        /// </summary>
        public const string DefaultLcid = "defaultLcid";

        /// <summary>
        /// Alias name for abbrev3
        /// </summary>
        public const string Abbrev3 = "abbrev3";

        /// <summary>
        /// Alias name for abbrev2
        /// </summary>
        public const string Abbrev2 = "abbrev2";

        /// <summary>
        /// Alias name for englishName
        /// </summary>
        public const string EnglishName = "englishName";

        /// <summary>
        /// Alias name for nativeName
        /// </summary>
        public const string NativeName = "nativeName";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";

        /// <summary>
        /// Alias name for isBuiltIn
        /// </summary>
        public const string IsBuiltIn = "isBuiltIn";
    }

    /// <summary>
    /// Columns for the leadstatus table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LeadstatusFields
    {
        /// <summary>
        /// Alias name for leadstatus_id
        /// </summary>
        public const string LeadstatusId = "leadstatus_id";

        /// <summary>
        /// Alias name for name
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// Alias name for rank
        /// </summary>
        public const string Rank = "rank";

        /// <summary>
        /// Alias name for tooltip
        /// </summary>
        public const string Tooltip = "tooltip";

        /// <summary>
        /// Alias name for deleted
        /// </summary>
        public const string Deleted = "deleted";
    }

    /// <summary>
    /// Columns for the LegalBase table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LegalBaseFields
    {
        /// <summary>
        /// Alias name for legalbase_id
        /// </summary>
        public const string LegalBaseId = "legalbase_id";

        /// <summary>
        /// Alias name for name
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// Alias name for rank
        /// </summary>
        public const string Rank = "rank";

        /// <summary>
        /// Alias name for tooltip
        /// </summary>
        public const string Tooltip = "tooltip";

        /// <summary>
        /// Alias name for deleted
        /// </summary>
        public const string Deleted = "deleted";

        /// <summary>
        /// Alias name for key
        /// </summary>
        public const string Key = "key";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }

    /// <summary>
    /// Columns for the legal_html_tags table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LegalHtmlTagsFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string LegalHtmlTagsId = "id";

        /// <summary>
        /// Alias name for html_tag
        /// </summary>
        public const string HtmlTag = "html_tag";
    }

    /// <summary>
    /// Columns for the LicenseAssocLink table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LicenseAssocLinkFields
    {
        /// <summary>
        /// Alias name for LicenseAssocLink_id
        /// </summary>
        public const string LicenseAssocLinkId = "LicenseAssocLink_id";

        /// <summary>
        /// Alias name for moduleLicenseId
        /// </summary>
        public const string ModuleLicenseId = "moduleLicenseId";

        /// <summary>
        /// Alias name for assocId
        /// </summary>
        public const string AssocId = "assocId";

        /// <summary>
        /// Alias name for validFrom
        /// </summary>
        public const string ValidFrom = "validFrom";

        /// <summary>
        /// Alias name for validTo
        /// </summary>
        public const string ValidTo = "validTo";

        /// <summary>
        /// Alias name for licenseNumber
        /// </summary>
        public const string LicenseNumber = "licenseNumber";

        /// <summary>
        /// Alias name for comment
        /// </summary>
        public const string Comment = "comment";

        /// <summary>
        /// Alias name for encryptedCheck
        /// </summary>
        public const string EncryptedCheck = "encryptedCheck";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }

    /// <summary>
    /// Columns for the LicenseSatlLink table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LicenseSatlLinkFields
    {
        /// <summary>
        /// Alias name for LicenseSatlLink_id
        /// </summary>
        public const string LicenseSatlLinkId = "LicenseSatlLink_id";

        /// <summary>
        /// Alias name for moduleLicenseId
        /// </summary>
        public const string ModuleLicenseId = "moduleLicenseId";

        /// <summary>
        /// Alias name for satelliteId
        /// </summary>
        public const string SatelliteId = "satelliteId";

        /// <summary>
        /// Alias name for validFrom
        /// </summary>
        public const string ValidFrom = "validFrom";

        /// <summary>
        /// Alias name for validTo
        /// </summary>
        public const string ValidTo = "validTo";

        /// <summary>
        /// Alias name for licenseNumber
        /// </summary>
        public const string LicenseNumber = "licenseNumber";

        /// <summary>
        /// Alias name for comment
        /// </summary>
        public const string Comment = "comment";

        /// <summary>
        /// Alias name for encryptedCheck
        /// </summary>
        public const string EncryptedCheck = "encryptedCheck";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }

    /// <summary>
    /// Columns for the LocaleText table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LocaleTextFields
    {
        /// <summary>
        /// Alias name for LocaleText_id
        /// </summary>
        public const string LocaleTextId = "LocaleText_id";

        /// <summary>
        /// Alias name for languageId
        /// </summary>
        public const string LanguageId = "languageId";

        /// <summary>
        /// Alias name for typeId
        /// </summary>
        public const string TypeId = "typeId";

        /// <summary>
        /// Alias name for resourceId
        /// </summary>
        public const string ResourceId = "resourceId";

        /// <summary>
        /// Alias name for text
        /// </summary>
        public const string Text = "text";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";

        /// <summary>
        /// Alias name for isBuiltin
        /// </summary>
        public const string IsBuiltin = "isBuiltin";
    }

    /// <summary>
    /// Columns for the locking table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LockingFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string LockingId = "id";

        /// <summary>
        /// Alias name for status
        /// </summary>
        public const string Status = "status";

        /// <summary>
        /// Alias name for stop
        /// </summary>
        public const string Stop = "stop";

        /// <summary>
        /// Alias name for last_execution
        /// </summary>
        public const string LastExecution = "last_execution";

        /// <summary>
        /// Alias name for execution_time
        /// </summary>
        public const string ExecutionTime = "execution_time";

        /// <summary>
        /// Alias name for lock_expire
        /// </summary>
        public const string LockExpire = "lock_expire";

        /// <summary>
        /// Alias name for lock_pid
        /// </summary>
        public const string LockPid = "lock_pid";

        /// <summary>
        /// Alias name for lock_ttl
        /// </summary>
        public const string LockTtl = "lock_ttl";

        /// <summary>
        /// Alias name for error_message
        /// </summary>
        public const string ErrorMessage = "error_message";

        /// <summary>
        /// Alias name for last_error
        /// </summary>
        public const string LastError = "last_error";

        /// <summary>
        /// Alias name for retries
        /// </summary>
        public const string Retries = "retries";
    }

    /// <summary>
    /// Columns for the log_debug table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LogDebugFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string LogDebugId = "id";

        /// <summary>
        /// Alias name for info
        /// </summary>
        public const string Info = "info";

        /// <summary>
        /// Alias name for time_of_entry
        /// </summary>
        public const string TimeOfEntry = "time_of_entry";
    }

    /// <summary>
    /// Columns for the log_events table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LogEventsFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string LogEventsId = "id";

        /// <summary>
        /// Alias name for time_of_event
        /// </summary>
        public const string TimeOfEvent = "time_of_event";

        /// <summary>
        /// Alias name for event_type
        /// </summary>
        public const string EventType = "event_type";

        /// <summary>
        /// Alias name for event_group
        /// </summary>
        public const string EventGroup = "event_group";

        /// <summary>
        /// Alias name for event_id
        /// </summary>
        public const string EventId = "event_id";

        /// <summary>
        /// Alias name for target_id
        /// </summary>
        public const string TargetId = "target_id";

        /// <summary>
        /// Alias name for var1
        /// </summary>
        public const string Var1 = "var1";

        /// <summary>
        /// Alias name for var2
        /// </summary>
        public const string Var2 = "var2";

        /// <summary>
        /// Alias name for var3
        /// </summary>
        public const string Var3 = "var3";

        /// <summary>
        /// Alias name for var4
        /// </summary>
        public const string Var4 = "var4";

        /// <summary>
        /// Alias name for var5
        /// </summary>
        public const string Var5 = "var5";

        /// <summary>
        /// Alias name for source_user
        /// </summary>
        public const string SourceUser = "source_user";

        /// <summary>
        /// Alias name for source_user_desc
        /// </summary>
        public const string SourceUserDesc = "source_user_desc";
    }

    /// <summary>
    /// Columns for the login_customer table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LoginCustomerFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string LoginCustomerId = "id";

        /// <summary>
        /// Alias name for customer_id
        /// </summary>
        public const string CustomerId = "customer_id";

        /// <summary>
        /// Alias name for session_key
        /// </summary>
        public const string SessionKey = "session_key";

        /// <summary>
        /// Alias name for expire
        /// </summary>
        public const string Expire = "expire";

        /// <summary>
        /// Alias name for seconds_to_live
        /// </summary>
        public const string SecondsToLive = "seconds_to_live";

        /// <summary>
        /// Alias name for remote_addr
        /// </summary>
        public const string RemoteAddr = "remote_addr";

        /// <summary>
        /// Alias name for remote_host
        /// </summary>
        public const string RemoteHost = "remote_host";

        /// <summary>
        /// Alias name for error_message
        /// </summary>
        public const string ErrorMessage = "error_message";

        /// <summary>
        /// Alias name for origin
        /// </summary>
        public const string LoginOrigin = "origin";

        /// <summary>
        /// Alias name for created_at
        /// </summary>
        public const string CreatedAt = "created_at";
    }

    /// <summary>
    /// Columns for the login table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LoginFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string LoginId = "id";

        /// <summary>
        /// Alias name for user_id
        /// </summary>
        public const string UserId = "user_id";

        /// <summary>
        /// Alias name for session_key
        /// </summary>
        public const string SessionKey = "session_key";

        /// <summary>
        /// Alias name for remote_addr
        /// </summary>
        public const string RemoteAddr = "remote_addr";

        /// <summary>
        /// Alias name for remote_host
        /// </summary>
        public const string RemoteHost = "remote_host";

        /// <summary>
        /// Alias name for logged_in
        /// </summary>
        public const string LoggedIn = "logged_in";

        /// <summary>
        /// Alias name for idle
        /// </summary>
        public const string Idle = "idle";

        /// <summary>
        /// Alias name for status
        /// </summary>
        public const string Status = "status";

        /// <summary>
        /// Alias name for origin
        /// </summary>
        public const string LoginOrigin = "origin";

        /// <summary>
        /// Alias name for error_message
        /// </summary>
        public const string ErrorMessage = "error_message";

        /// <summary>
        /// Alias name for authentication_type
        /// </summary>
        public const string AuthenticationType = "authentication_type";

        /// <summary>
        /// Alias name for active_menu
        /// </summary>
        public const string ActiveMenu = "active_menu";

        /// <summary>
        /// Alias name for ns_secret
        /// </summary>
        public const string NsSecret = "ns_secret";

        /// <summary>
        /// Alias name for flags
        /// </summary>
        public const string Flags = "flags";
    }

    /// <summary>
    /// Columns for the mail_alias table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MailAliasFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string MailAliasId = "id";

        /// <summary>
        /// Alias name for filter_id
        /// </summary>
        public const string FilterId = "filter_id";

        /// <summary>
        /// Alias name for alias
        /// </summary>
        public const string Alias = "alias";
    }

    /// <summary>
    /// Columns for the mail_block table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MailBlockFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string MailBlockId = "id";

        /// <summary>
        /// Alias name for mail_addr
        /// </summary>
        public const string MailAddr = "mail_addr";

        /// <summary>
        /// Alias name for last_update
        /// </summary>
        public const string LastUpdate = "last_update";

        /// <summary>
        /// Alias name for time_pool
        /// </summary>
        public const string TimePool = "time_pool";
    }

    /// <summary>
    /// Columns for the mail_in_filter table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MailInFilterFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string MailInFilterId = "id";

        /// <summary>
        /// Alias name for server_type
        /// </summary>
        public const string ServerType = "server_type";

        /// <summary>
        /// Alias name for pop_server
        /// </summary>
        public const string PopServer = "pop_server";

        /// <summary>
        /// Alias name for pop_user
        /// </summary>
        public const string PopUser = "pop_user";

        /// <summary>
        /// Alias name for pop_password
        /// </summary>
        public const string PopPassword = "pop_password";

        /// <summary>
        /// Alias name for domain
        /// </summary>
        public const string Domain = "domain";

        /// <summary>
        /// Alias name for address
        /// </summary>
        public const string Address = "address";

        /// <summary>
        /// Alias name for category_id
        /// </summary>
        public const string CategoryId = "category_id";

        /// <summary>
        /// Alias name for priority
        /// </summary>
        public const string Priority = "priority";

        /// <summary>
        /// Alias name for reply_template_id
        /// </summary>
        public const string ReplyTemplateId = "reply_template_id";

        /// <summary>
        /// Alias name for checkwait
        /// </summary>
        public const string Checkwait = "checkwait";

        /// <summary>
        /// Alias name for next_check
        /// </summary>
        public const string NextCheck = "next_check";

        /// <summary>
        /// Alias name for noautoreply
        /// </summary>
        public const string Noautoreply = "noautoreply";

        /// <summary>
        /// Alias name for last_success
        /// </summary>
        public const string LastSuccess = "last_success";

        /// <summary>
        /// Alias name for last_try
        /// </summary>
        public const string LastTry = "last_try";

        /// <summary>
        /// Alias name for importmail_pid
        /// </summary>
        public const string ImportmailPid = "importmail_pid";

        /// <summary>
        /// Alias name for status
        /// </summary>
        public const string Status = "status";

        /// <summary>
        /// Alias name for last_error
        /// </summary>
        public const string LastError = "last_error";

        /// <summary>
        /// Alias name for num_seq_failures
        /// </summary>
        public const string NumSeqFailures = "num_seq_failures";

        /// <summary>
        /// Alias name for keep_headers
        /// </summary>
        public const string KeepHeaders = "keep_headers";

        /// <summary>
        /// Alias name for language_id
        /// </summary>
        public const string LanguageId = "language_id";

        /// <summary>
        /// Alias name for autofaq
        /// </summary>
        public const string Autofaq = "autofaq";

        /// <summary>
        /// Alias name for autofaq_kb_category
        /// </summary>
        public const string AutofaqKbCategory = "autofaq_kb_category";

        /// <summary>
        /// Alias name for mailgun_dsn
        /// </summary>
        public const string MailgunDsn = "mailgun_dsn";

        /// <summary>
        /// Alias name for ai_suggest_category
        /// </summary>
        public const string AiSuggestCategory = "ai_suggest_category";

        /// <summary>
        /// Alias name for ai_text_analysis
        /// </summary>
        public const string AiTextAnalysis = "ai_text_analysis";

        /// <summary>
        /// Alias name for ticket_type
        /// </summary>
        public const string TicketType = "ticket_type";
    }

    /// <summary>
    /// Columns for the mail_in_uidl table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MailInUidlFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string MailInUidlId = "id";

        /// <summary>
        /// Alias name for filter_id
        /// </summary>
        public const string FilterId = "filter_id";

        /// <summary>
        /// Alias name for uidl
        /// </summary>
        public const string Uidl = "uidl";

        /// <summary>
        /// Alias name for last_checked
        /// </summary>
        public const string LastChecked = "last_checked";

        /// <summary>
        /// Alias name for status
        /// </summary>
        public const string Status = "status";

        /// <summary>
        /// Alias name for retries
        /// </summary>
        public const string Retries = "retries";
    }

    /// <summary>
    /// Columns for the MailingDomains table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MailingDomainsFields
    {
        /// <summary>
        /// Alias name for mailingdomains_id
        /// </summary>
        public const string MailingDomainsId = "mailingdomains_id";

        /// <summary>
        /// Alias name for name
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// Alias name for rank
        /// </summary>
        public const string Rank = "rank";

        /// <summary>
        /// Alias name for tooltip
        /// </summary>
        public const string Tooltip = "tooltip";

        /// <summary>
        /// Alias name for deleted
        /// </summary>
        public const string Deleted = "deleted";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }

    /// <summary>
    /// Columns for the MergeMoveLog table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MergeMoveLogFields
    {
        /// <summary>
        /// Alias name for MergeMoveLog_id
        /// </summary>
        public const string MergeMoveLogId = "MergeMoveLog_id";

        /// <summary>
        /// Alias name for tableNumber
        /// </summary>
        public const string TableNumber = "tableNumber";

        /// <summary>
        /// Alias name for operation
        /// </summary>
        public const string Operation = "operation";

        /// <summary>
        /// Alias name for sourceRecord
        /// </summary>
        public const string SourceRecord = "sourceRecord";

        /// <summary>
        /// Alias name for destinationRecord
        /// </summary>
        public const string DestinationRecord = "destinationRecord";

        /// <summary>
        /// Alias name for options
        /// </summary>
        public const string Options = "options";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }

    /// <summary>
    /// Columns for the message_customers table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MessageCustomersFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string MessageCustomersId = "id";

        /// <summary>
        /// Alias name for message_id
        /// </summary>
        public const string MessageId = "message_id";

        /// <summary>
        /// Alias name for customer_id
        /// </summary>
        public const string CustomerId = "customer_id";

        /// <summary>
        /// Alias name for email
        /// </summary>
        public const string Email = "email";
    }

    /// <summary>
    /// Columns for the Message table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MessageFields
    {
        /// <summary>
        /// Alias name for Message_id
        /// </summary>
        public const string MessageId = "Message_id";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";

        /// <summary>
        /// Alias name for associateId
        /// </summary>
        public const string AssociateId = "associateId";

        /// <summary>
        /// Alias name for onlineapp_id
        /// </summary>
        public const string OnlineappId = "onlineapp_id";

        /// <summary>
        /// Alias name for systemMessageId
        /// </summary>
        public const string SystemMessageId = "systemMessageId";

        /// <summary>
        /// Alias name for markdownMessage
        /// </summary>
        public const string MarkdownMessage = "markdownMessage";

        /// <summary>
        /// Alias name for expire
        /// </summary>
        public const string Expire = "expire";

        /// <summary>
        /// Alias name for type
        /// </summary>
        public const string Type = "type";
    }

    /// <summary>
    /// Columns for the MessageHandler table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MessageHandlerFields
    {
        /// <summary>
        /// Alias name for MessageHandler_id
        /// </summary>
        public const string MessageHandlerId = "MessageHandler_id";

        /// <summary>
        /// Alias name for uniqueIdentifier
        /// </summary>
        public const string UniqueIdentifier = "uniqueIdentifier";

        /// <summary>
        /// Alias name for machine
        /// </summary>
        public const string Machine = "machine";

        /// <summary>
        /// Alias name for port
        /// </summary>
        public const string Port = "port";

        /// <summary>
        /// Alias name for processIdLow
        /// </summary>
        public const string ProcessIdLow = "processIdLow";

        /// <summary>
        /// Alias name for processIdHigh
        /// </summary>
        public const string ProcessIdHigh = "processIdHigh";

        /// <summary>
        /// Alias name for role
        /// </summary>
        public const string Role = "role";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }

    /// <summary>
    /// Columns for the message_header table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MessageHeaderFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string MessageHeaderId = "id";

        /// <summary>
        /// Alias name for message_id
        /// </summary>
        public const string MessageId = "message_id";

        /// <summary>
        /// Alias name for type
        /// </summary>
        public const string Type = "type";

        /// <summary>
        /// Alias name for name
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// Alias name for value
        /// </summary>
        public const string HeaderValue = "value";

        /// <summary>
        /// Alias name for std_item
        /// </summary>
        public const string StdItem = "std_item";

        /// <summary>
        /// Alias name for std_item_col
        /// </summary>
        public const string StdItemCol = "std_item_col";
    }

    /// <summary>
    /// Columns for the message_id table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MessageIdFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string MessageIdId = "id";

        /// <summary>
        /// Alias name for message_id
        /// </summary>
        public const string MessageId = "message_id";

        /// <summary>
        /// Alias name for domain
        /// </summary>
        public const string Domain = "domain";

        /// <summary>
        /// Alias name for item_id
        /// </summary>
        public const string ItemId = "item_id";
    }

    /// <summary>
    /// Columns for the ModuleLicense table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ModuleLicenseFields
    {
        /// <summary>
        /// Alias name for ModuleLicense_id
        /// </summary>
        public const string ModuleLicenseId = "ModuleLicense_id";

        /// <summary>
        /// Alias name for moduleName
        /// </summary>
        public const string ModuleName = "moduleName";

        /// <summary>
        /// Alias name for moduleDescription
        /// </summary>
        public const string ModuleDescription = "moduleDescription";

        /// <summary>
        /// Alias name for moduleVersion
        /// </summary>
        public const string ModuleVersion = "moduleVersion";

        /// <summary>
        /// Alias name for tooltip
        /// </summary>
        public const string Tooltip = "tooltip";

        /// <summary>
        /// Alias name for licenseType
        /// </summary>
        public const string LicenseType = "licenseType";

        /// <summary>
        /// Alias name for licenseNumber
        /// </summary>
        public const string LicenseNumber = "licenseNumber";

        /// <summary>
        /// Alias name for allowedAssocsMask
        /// </summary>
        public const string AllowedAssocsMask = "allowedAssocsMask";

        /// <summary>
        /// Alias name for extraFlags
        /// </summary>
        public const string ExtraFlags = "extraFlags";

        /// <summary>
        /// Alias name for extraInfo
        /// </summary>
        public const string ExtraInfo = "extraInfo";

        /// <summary>
        /// Alias name for encryptedCheck
        /// </summary>
        public const string EncryptedCheck = "encryptedCheck";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";

        /// <summary>
        /// Alias name for ModuleOwner_id
        /// </summary>
        public const string ModuleOwnerId = "ModuleOwner_id";

        /// <summary>
        /// Alias name for sortOrder
        /// </summary>
        public const string SortOrder = "sortOrder";

        /// <summary>
        /// Alias name for signature
        /// </summary>
        public const string Signature = "signature";

        /// <summary>
        /// Alias name for unrestricted
        /// </summary>
        public const string Unrestricted = "unrestricted";

        /// <summary>
        /// Alias name for hidden
        /// </summary>
        public const string Hidden = "hidden";

        /// <summary>
        /// Alias name for prerequisiteModule
        /// </summary>
        public const string PrerequisiteModule = "prerequisiteModule";
    }

    /// <summary>
    /// Columns for the ModuleOwner table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ModuleOwnerFields
    {
        /// <summary>
        /// Alias name for ModuleOwner_id
        /// </summary>
        public const string ModuleOwnerId = "ModuleOwner_id";

        /// <summary>
        /// Alias name for ownerName
        /// </summary>
        public const string OwnerName = "ownerName";

        /// <summary>
        /// Alias name for ownerDescription
        /// </summary>
        public const string OwnerDescription = "ownerDescription";

        /// <summary>
        /// Alias name for licenseUrl
        /// </summary>
        public const string LicenseUrl = "licenseUrl";

        /// <summary>
        /// Alias name for licenseVersion
        /// </summary>
        public const string LicenseVersion = "licenseVersion";

        /// <summary>
        /// Alias name for signedPublicKey
        /// </summary>
        public const string SignedPublicKey = "signedPublicKey";

        /// <summary>
        /// Alias name for signature
        /// </summary>
        public const string Signature = "signature";

        /// <summary>
        /// Alias name for deploymentType
        /// </summary>
        public const string DeploymentType = "deploymentType";

        /// <summary>
        /// Alias name for productType
        /// </summary>
        public const string ProductType = "productType";

        /// <summary>
        /// Alias name for productTypeDescription
        /// </summary>
        public const string ProductTypeDescription = "productTypeDescription";

        /// <summary>
        /// Alias name for extraFlags
        /// </summary>
        public const string ExtraFlags = "extraFlags";

        /// <summary>
        /// Alias name for extraInfo
        /// </summary>
        public const string ExtraInfo = "extraInfo";

        /// <summary>
        /// Alias name for expiration
        /// </summary>
        public const string Expiration = "expiration";

        /// <summary>
        /// Alias name for graceTo
        /// </summary>
        public const string GraceTo = "graceTo";

        /// <summary>
        /// Alias name for maintenanceTo
        /// </summary>
        public const string MaintenanceTo = "maintenanceTo";

        /// <summary>
        /// Alias name for nextCheckDate
        /// </summary>
        public const string NextCheckDate = "nextCheckDate";

        /// <summary>
        /// Alias name for adminWarningDate
        /// </summary>
        public const string AdminWarningDate = "adminWarningDate";

        /// <summary>
        /// Alias name for encryptedCheck
        /// </summary>
        public const string EncryptedCheck = "encryptedCheck";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }

    /// <summary>
    /// Columns for the MrMrs table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MrMrsFields
    {
        /// <summary>
        /// Alias name for MrMrs_id
        /// </summary>
        public const string MrMrsId = "MrMrs_id";

        /// <summary>
        /// Alias name for name
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// Alias name for rank
        /// </summary>
        public const string Rank = "rank";

        /// <summary>
        /// Alias name for tooltip
        /// </summary>
        public const string Tooltip = "tooltip";

        /// <summary>
        /// Alias name for deleted
        /// </summary>
        public const string Deleted = "deleted";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }

    /// <summary>
    /// Columns for the MrMrsGroupLink table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MrMrsGroupLinkFields
    {
        /// <summary>
        /// Alias name for mrmrsgrouplink_id
        /// </summary>
        public const string MrmrsgrouplinkId = "mrmrsgrouplink_id";

        /// <summary>
        /// Alias name for mrmrs_id
        /// </summary>
        public const string MrMrsId = "mrmrs_id";

        /// <summary>
        /// Alias name for group_id
        /// </summary>
        public const string GroupId = "group_id";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }

    /// <summary>
    /// Columns for the MrMrsHeadingLink table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MrMrsHeadingLinkFields
    {
        /// <summary>
        /// Alias name for mrmrsheadinglink_id
        /// </summary>
        public const string MrmrsheadinglinkId = "mrmrsheadinglink_id";

        /// <summary>
        /// Alias name for mrmrs_id
        /// </summary>
        public const string MrMrsId = "mrmrs_id";

        /// <summary>
        /// Alias name for heading_id
        /// </summary>
        public const string HeadingId = "heading_id";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }

    /// <summary>
    /// Columns for the ms_filter table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MsFilterFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string MsFilterId = "id";

        /// <summary>
        /// Alias name for priority
        /// </summary>
        public const string Priority = "priority";

        /// <summary>
        /// Alias name for description
        /// </summary>
        public const string Description = "description";

        /// <summary>
        /// Alias name for search_string
        /// </summary>
        public const string SearchString = "search_string";

        /// <summary>
        /// Alias name for search_string2
        /// </summary>
        public const string SearchString2 = "search_string2";

        /// <summary>
        /// Alias name for search_location
        /// </summary>
        public const string SearchLocation = "search_location";

        /// <summary>
        /// Alias name for action
        /// </summary>
        public const string Action = "action";

        /// <summary>
        /// Alias name for action_when
        /// </summary>
        public const string ActionWhen = "action_when";

        /// <summary>
        /// Alias name for new_priority
        /// </summary>
        public const string NewPriority = "new_priority";

        /// <summary>
        /// Alias name for new_category
        /// </summary>
        public const string NewCategory = "new_category";

        /// <summary>
        /// Alias name for new_owner
        /// </summary>
        public const string NewOwner = "new_owner";

        /// <summary>
        /// Alias name for new_slevel
        /// </summary>
        public const string NewSlevel = "new_slevel";

        /// <summary>
        /// Alias name for reply_template
        /// </summary>
        public const string ReplyTemplate = "reply_template";

        /// <summary>
        /// Alias name for reply_to
        /// </summary>
        public const string ReplyTo = "reply_to";

        /// <summary>
        /// Alias name for reply_to_sms
        /// </summary>
        public const string ReplyToSms = "reply_to_sms";

        /// <summary>
        /// Alias name for body_template
        /// </summary>
        public const string BodyTemplate = "body_template";

        /// <summary>
        /// Alias name for forward_to
        /// </summary>
        public const string ForwardTo = "forward_to";

        /// <summary>
        /// Alias name for autofaq_reply_category
        /// </summary>
        public const string AutofaqReplyCategory = "autofaq_reply_category";

        /// <summary>
        /// Alias name for flags
        /// </summary>
        public const string Flags = "flags";

        /// <summary>
        /// Alias name for parse_mode
        /// </summary>
        public const string ParseMode = "parse_mode";

        /// <summary>
        /// Alias name for ejscript
        /// </summary>
        public const string Ejscript = "ejscript";

        /// <summary>
        /// Alias name for new_tags
        /// </summary>
        public const string NewTags = "new_tags";

        /// <summary>
        /// Alias name for new_ticket_type
        /// </summary>
        public const string NewTicketType = "new_ticket_type";
    }

    /// <summary>
    /// Columns for the ms_filter_mail table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MsFilterMailFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string MsFilterMailId = "id";

        /// <summary>
        /// Alias name for mail_sorter_id
        /// </summary>
        public const string MailSorterId = "mail_sorter_id";

        /// <summary>
        /// Alias name for mail_in_filter_id
        /// </summary>
        public const string MailInFilterId = "mail_in_filter_id";
    }

    /// <summary>
    /// Columns for the ms_substitute table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MsSubstituteFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string MsSubstituteId = "id";

        /// <summary>
        /// Alias name for ms_filter_id
        /// </summary>
        public const string MsFilterId = "ms_filter_id";

        /// <summary>
        /// Alias name for parser_name
        /// </summary>
        public const string ParserName = "parser_name";

        /// <summary>
        /// Alias name for the_regexp
        /// </summary>
        public const string TheRegexp = "the_regexp";

        /// <summary>
        /// Alias name for subst_type
        /// </summary>
        public const string SubstType = "subst_type";

        /// <summary>
        /// Alias name for flags
        /// </summary>
        public const string Flags = "flags";
    }

    /// <summary>
    /// Columns for the ms_trashbin table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MsTrashbinFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string MsTrashbinId = "id";

        /// <summary>
        /// Alias name for mail_sorter_id
        /// </summary>
        public const string MailSorterId = "mail_sorter_id";

        /// <summary>
        /// Alias name for mail_in_filter_id
        /// </summary>
        public const string MailInFilterId = "mail_in_filter_id";

        /// <summary>
        /// Alias name for when_trashed
        /// </summary>
        public const string WhenTrashed = "when_trashed";

        /// <summary>
        /// Alias name for subject
        /// </summary>
        public const string Subject = "subject";
    }

    /// <summary>
    /// Columns for the notice_frame table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class NoticeFrameFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string NoticeFrameId = "id";

        /// <summary>
        /// Alias name for error_p
        /// </summary>
        public const string ErrorP = "error_p";

        /// <summary>
        /// Alias name for error_i
        /// </summary>
        public const string ErrorI = "error_i";

        /// <summary>
        /// Alias name for error_d
        /// </summary>
        public const string ErrorD = "error_d";

        /// <summary>
        /// Alias name for t0
        /// </summary>
        public const string T0 = "t0";

        /// <summary>
        /// Alias name for average_dt
        /// </summary>
        public const string AverageDt = "average_dt";

        /// <summary>
        /// Alias name for refresh_rate
        /// </summary>
        public const string RefreshRate = "refresh_rate";
    }

    /// <summary>
    /// Columns for the notify table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class NotifyFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string NotifyId = "id";

        /// <summary>
        /// Alias name for type
        /// </summary>
        public const string Type = "type";

        /// <summary>
        /// Alias name for expires
        /// </summary>
        public const string Expires = "expires";

        /// <summary>
        /// Alias name for user_id
        /// </summary>
        public const string UserId = "user_id";

        /// <summary>
        /// Alias name for owner_id
        /// </summary>
        public const string OwnerId = "owner_id";

        /// <summary>
        /// Alias name for ticket_id
        /// </summary>
        public const string TicketId = "ticket_id";

        /// <summary>
        /// Alias name for user2_id
        /// </summary>
        public const string User2Id = "user2_id";

        /// <summary>
        /// Alias name for category_id
        /// </summary>
        public const string CategoryId = "category_id";

        /// <summary>
        /// Alias name for chat_topic_id
        /// </summary>
        public const string ChatTopicId = "chat_topic_id";

        /// <summary>
        /// Alias name for chat_nick_name
        /// </summary>
        public const string ChatNickName = "chat_nick_name";

        /// <summary>
        /// Alias name for ticket_alert_id
        /// </summary>
        public const string TicketAlertId = "ticket_alert_id";

        /// <summary>
        /// Alias name for custom_message
        /// </summary>
        public const string CustomMessage = "custom_message";

        /// <summary>
        /// Alias name for contact_id
        /// </summary>
        public const string ContactId = "contact_id";

        /// <summary>
        /// Alias name for person_id
        /// </summary>
        public const string PersonId = "person_id";

        /// <summary>
        /// Alias name for custom_url
        /// </summary>
        public const string CustomUrl = "custom_url";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";
    }

    /// <summary>
    /// Columns for the OnlineApp table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class OnlineAppFields
    {
        /// <summary>
        /// Alias name for onlineapp_id
        /// </summary>
        public const string OnlineAppId = "onlineapp_id";

        /// <summary>
        /// Alias name for clientId
        /// </summary>
        public const string ClientId = "clientId";

        /// <summary>
        /// Alias name for displayName
        /// </summary>
        public const string DisplayName = "displayName";

        /// <summary>
        /// Alias name for partnerName
        /// </summary>
        public const string PartnerName = "partnerName";

        /// <summary>
        /// Alias name for authorizationRevoked
        /// </summary>
        public const string AuthorizationRevoked = "authorizationRevoked";

        /// <summary>
        /// Alias name for lastUsed
        /// </summary>
        public const string LastUsed = "lastUsed";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }

    /// <summary>
    /// Columns for the outbox table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class OutboxFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string OutboxId = "id";

        /// <summary>
        /// Alias name for ticket_id
        /// </summary>
        public const string TicketId = "ticket_id";

        /// <summary>
        /// Alias name for message_id
        /// </summary>
        public const string MessageId = "message_id";

        /// <summary>
        /// Alias name for subject
        /// </summary>
        public const string Subject = "subject";

        /// <summary>
        /// Alias name for from_email
        /// </summary>
        public const string FromEmail = "from_email";

        /// <summary>
        /// Alias name for from_envelope
        /// </summary>
        public const string FromEnvelope = "from_envelope";

        /// <summary>
        /// Alias name for rcpt
        /// </summary>
        public const string Rcpt = "rcpt";

        /// <summary>
        /// Alias name for mail_size
        /// </summary>
        public const string MailSize = "mail_size";

        /// <summary>
        /// Alias name for created
        /// </summary>
        public const string Created = "created";

        /// <summary>
        /// Alias name for status
        /// </summary>
        public const string Status = "status";

        /// <summary>
        /// Alias name for retries
        /// </summary>
        public const string Retries = "retries";

        /// <summary>
        /// Alias name for next_retry
        /// </summary>
        public const string NextRetry = "next_retry";

        /// <summary>
        /// Alias name for pid
        /// </summary>
        public const string Pid = "pid";

        /// <summary>
        /// Alias name for last_error
        /// </summary>
        public const string LastError = "last_error";

        /// <summary>
        /// Alias name for type
        /// </summary>
        public const string Type = "type";

        /// <summary>
        /// Alias name for rfc822_content
        /// </summary>
        public const string Rfc822Content = "rfc822_content";
    }

    /// <summary>
    /// Columns for the OutgoingMessage table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class OutgoingMessageFields
    {
        /// <summary>
        /// Alias name for id
        /// </summary>
        public const string OutgoingMessageId = "id";

        /// <summary>
        /// Alias name for session_key
        /// </summary>
        public const string SessionKey = "session_key";

        /// <summary>
        /// Alias name for external_message_id
        /// </summary>
        public const string ExternalMessageId = "external_message_id";

        /// <summary>
        /// Alias name for status
        /// </summary>
        public const string Status = "status";

        /// <summary>
        /// Alias name for status_description
        /// </summary>
        public const string StatusDescription = "status_description";

        /// <summary>
        /// Alias name for plugin
        /// </summary>
        public const string Plugin = "plugin";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
    }

    /// <summary>
    /// Columns for the OwnerContactLink table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class OwnerContactLinkFields
    {
        /// <summary>
        /// Alias name for OwnerContactLink_id
        /// </summary>
        public const string OwnerContactLinkId = "OwnerContactLink_id";

        /// <summary>
        /// Alias name for contact_id
        /// </summary>
        public const string ContactId = "contact_id";

        /// <summary>
        /// Alias name for remark
        /// </summary>
        public const string Remark = "remark";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }

    /// <summary>
    /// Columns for the PMembType table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class PMembTypeFields
    {
        /// <summary>
        /// Alias name for PMembType_id
        /// </summary>
        public const string PMembTypeId = "PMembType_id";

        /// <summary>
        /// Alias name for name
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// Alias name for rank
        /// </summary>
        public const string Rank = "rank";

        /// <summary>
        /// Alias name for tooltip
        /// </summary>
        public const string Tooltip = "tooltip";

        /// <summary>
        /// Alias name for deleted
        /// </summary>
        public const string Deleted = "deleted";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }

    /// <summary>
    /// Columns for the PMembTypeGroupLink table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class PMembTypeGroupLinkFields
    {
        /// <summary>
        /// Alias name for pmembtypegrouplink_id
        /// </summary>
        public const string PmembtypegrouplinkId = "pmembtypegrouplink_id";

        /// <summary>
        /// Alias name for pmembtype_id
        /// </summary>
        public const string PMembTypeId = "pmembtype_id";

        /// <summary>
        /// Alias name for group_id
        /// </summary>
        public const string GroupId = "group_id";

        /// <summary>
        /// Alias name for registered
        /// </summary>
        public const string Registered = "registered";

        /// <summary>
        /// Alias name for registered_associate_id
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";

        /// <summary>
        /// Alias name for updated
        /// </summary>
        public const string Updated = "updated";

        /// <summary>
        /// Alias name for updated_associate_id
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";

        /// <summary>
        /// Alias name for updatedCount
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
