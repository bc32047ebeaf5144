/*
 * String keys for function rights, kept as public constants so code that checks a right can name a
 * field instead of repeating a literal. The keys are hyphenated and mostly grouped by prefix:
 * admin-, hide-, allow-bulk-, ext-, syncadmin- and cs-. The class has no state and no methods,
 * only these values.
 */
namespace ZenreTix.CRM;

using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Keeps this constants-only class out of code coverage figures.
/// </summary>
[ExcludeFromCodeCoverage]
public static class FunctionRightStrings
{
    /// <summary>
    /// Each value is const, so the compiler copies the literal into every caller; a changed string
    /// only reaches assemblies rebuilt against this class.
    /// </summary>
    public const string AdminAll = "admin-all";
    public const string AdminLists = "admin-lists";
    public const string AdminUsers = "admin-users";
    public const string AdminReplication = "admin-replication";
    public const string AdminRole = "admin-role";
    public const string AdminWorkflow = "admin-workflow";
    public const string AdminProducts = "admin-products";
    public const string AdminPreferences = "admin-preferences";
    public const string AdminScript = "admin-script";
    public const string AdminQuote = "admin-quote";
    public const string AdminWebhooks = "admin-webhooks";

    public const string AllowReadonlyOverride = "allow-readonly-override";
    public const string HideCompany = "hide-company";
    public const string HideSale = "hide-sale";
    public const string HideProject = "hide-project";
    public const string HideInbox = "hide-inbox";
    public const string HideSelection = "hide-selection";
    public const string HideService = "hide-service";
    public const string HideMailings = "hide-mailings";

    /// <summary>
    /// Each bulk operation has its own allow-bulk- key rather than one shared key.
    /// </summary>
    public const string AllowBulkMailmerge = "allow-bulk-mailmerge";
    public const string AllowBulkExport = "allow-bulk-export";
    public const string AllowBulkGenerateActivities = "allow-bulk-generate-activities";
    public const string AllowBulkCopyMembers = "allow-bulk-copy-members";
    public const string AllowBulkEdit = "allow-bulk-edit";
    public const string AllowBulkDelete = "allow-bulk-delete";
    public const string AllowBulkInterests = "allow-bulk-interests";
    public const string AllowBulkEmail = "allow-bulk-email";
    public const string AllowBulkUserApplications = "allow-bulk-user-applications";

    public const string SeeOtherCompaniesAssociates = "see-other-companies-associates";
    public const string AdminSaintRegeneration = "admin-saint-regeneration";
    public const string AdminSaintDefinition = "admin-saint-definition";
    /// <summary>
    /// The value keeps uppercase SDK, unlike the other keys, so any copy of it elsewhere must use
    /// the same casing to match exactly.
    /// </summary>
    public const string AllowDictionarySDK = "allow-dictionarySDK";
    public const string AdminUdef = "admin-udef";
    public const string AdminImport = "admin-import";

    // Extranet functions
    public const string ExtNeedPublishToSeeProject = "ext-need-publish-to-see-project";
    /// <summary>
    /// The ext-need-publish-to-see- keys follow one pattern, with one key per record kind: project,
    /// appointment, document and sale.
    /// </summary>
    public const string ExtNeedPublishToSeeAppointment = "ext-need-publish-to-see-appointment";
    public const string ExtNeedPublishToSeeDocument = "ext-need-publish-to-see-document";
    public const string ExtNeedPublishToSeeSale = "ext-need-publish-to-see-sale";
    public const string ExtSeeEventProjects = "ext-see-event-projects";
    public const string ExtUseMyCompanyRights = "ext-use-my-company-rights";
    public const string ExtUseSameProjectRights = "ext-use-same-project-rights";

    public const string AdminAudience = "admin-audience";
    /// <summary>
    /// The syncadmin- keys form their own prefix group, apart from the admin- keys.
    /// </summary>
    public const string SyncadminAll = "syncadmin-all";
    public const string SyncadminUser = "syncadmin-user";

    /// <summary>
    /// Field name and value differ here: ManageEntities holds allow-manage-entities, so search by
    /// the value when tracing where this right is used.
    /// </summary>
    public const string ManageEntities = "allow-manage-entities";

    /// <summary>
    /// The value puts quote first, reversing the word order of the field name.
    /// </summary>
    public const string CanApproveQuote = "quote-can-approve";


    // CRM.selfservice - functions
    public const string CSListOwn = "cs-listown";
    /// <summary>
    /// Self-service keys all start with cs-; the own and others variants come as list, read and
    /// edit triples.
    /// </summary>
    public const string CSReadOwn = "cs-readown";
    public const string CSEditOwn = "cs-editown";
    public const string CSListOthers = "cs-listothers";
    public const string CSReadOthers = "cs-readothers";
    public const string CSEditOthers = "cs-editothers";
    public const string CSPostToFacebook = "cs-posttofacebook";
    public const string CSDocument = "cs-document";
    public const string CSListExtraTableContent = "cs-listextratablecontent";
    public const string CSEditExtraTableContent = "cs-editextratablecontent";
    public const string CSEditFaq = "cs-editfaq";
    public const string CSFaqAdmin = "cs-faqadmin";
    public const string CSStatistics = "cs-statistics";
    public const string CSReadSelections = "cs-readselections";
    public const string CSEditSelections = "cs-editselections";
    public const string CSChangePref = "cs-changepref";
    public const string CSChangeProfile = "cs-changeprofile";
    public const string CSCategories = "cs-categories";
    public const string CSSystem = "cs-system";
    public const string CSMarkAsSpam = "cs-markasspam";

    // Mailing Consent
    public const string MailingConsentOverride = "mailing-consent-override";
    /// <summary>
    /// The value carries a can- prefix that the field name lacks.
    /// </summary>
    public const string ManagePersonConsent = "can-manage-person-consent";

    public const string DefineNewTags = "define-new-tags";

    // dashboard
    public const string AdminDashboard = "admin-dashboard";

    // target
    public const string LockUnlockTargetAssignment = "lock-unlock-target-assignment";

    // dynamic email
    public const string AdminEmailFlow = "admin-email-flow";
    public const string AdminEmailFlowAssets = "admin-email-flow-assets";

    /// <summary>
    /// The value is targets-administrator; search by that literal when tracing this right.
    /// </summary>
    public const string TargetsAdminstrator = "targets-administrator";

    /// <summary>
    /// allow-send-email has no bulk prefix and is separate from the allow-bulk- keys.
    /// </summary>
    public const string AllowSendEMail = "allow-send-email";
}
