using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Data;

// Each DatabaseStep attribute pairs a module name with the schema revision this table set matches,
// and a release state. Every module except CollaborationMeeting is marked Released;
// CollaborationMeeting is Pending. When a table descriptor below changes for a module, its
// revision number here has to change with it so the recorded structure stays in step with the
// descriptors. Module names are kept exactly as written, including their mixed casing, since they
// are string keys.
[DatabaseStep("ai", 1, ReleaseState.Released)]
[DatabaseStep("chat", 22, ReleaseState.Released)]
[DatabaseStep("CollaborationMeeting", 1, ReleaseState.Pending)]
[DatabaseStep("configurablescreens", 11, ReleaseState.Released)]
[DatabaseStep("Copilot", 2, ReleaseState.Released)]
[DatabaseStep("CRMScript", 11, ReleaseState.Released)]
[DatabaseStep("dashboard", 24, ReleaseState.Released)]
[DatabaseStep("ExternalOwner", 1, ReleaseState.Released)]
[DatabaseStep("forms", 11, ReleaseState.Released)]
[DatabaseStep("inbox", 12, ReleaseState.Released)]
[DatabaseStep("invitation", 6, ReleaseState.Released)]
[DatabaseStep("Mailings", 16, ReleaseState.Released)]
[DatabaseStep("NewFollowupDialog", 4, ReleaseState.Released)]
[DatabaseStep("NewSelection", 11, ReleaseState.Released)]
[DatabaseStep("Notifications", 2, ReleaseState.Released)]
[DatabaseStep("Online", 1, ReleaseState.Released)]
[DatabaseStep("Optimization", 2, ReleaseState.Released)]
[DatabaseStep("Pocket", 6, ReleaseState.Released)]
[DatabaseStep("R_Service", 3, ReleaseState.Released)]
[DatabaseStep("SubscriptionMgmt", 7, ReleaseState.Released)]
[DatabaseStep("SuperId", 3, ReleaseState.Released)]
[DatabaseStep("targets", 8, ReleaseState.Released)]
[DatabaseStep("TechnicalDebt", 1, ReleaseState.Released)]
[DatabaseStep("UserPreference", 4, ReleaseState.Released)]
[DatabaseStep("Webhooks", 4, ReleaseState.Released)]
[DatabaseStep("Workflows", 22, ReleaseState.Released)]
[DatabaseStep("ZenreTix", 148, ReleaseState.Released)]
[DatabaseStep("ConsentManagement", 23, ReleaseState.Released)]
[DatabaseStep("CS", 72, ReleaseState.Released)]
[DatabaseStep("customerCenter", 27, ReleaseState.Released)]
[ExcludeFromCodeCoverage]
public static partial class TablesInfo
{
    // Keyed by string with the default comparer, so lookups are ordinal and case-sensitive. A name
    // differing only in case from a stored key will not match it. The field starts out null and is
    // not set in this part of the class.
    private static Dictionary<string, TableInfoCreator> _creatorsByName;

    /// <summary>
    /// Wraps the table information for table Sequence
    /// </summary>
    public static CRM.Data.SequenceTableInfo GetSequenceTableInfo ()
    {
        // Every getter in this class builds a new descriptor on each call and keeps no cache. Two
        // calls never return the same object, so changes made to one descriptor do not reach other
        // callers. Reference equality between results of separate calls is always false.
        return new CRM.Data.SequenceTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Company
    /// </summary>
    public static CRM.Data.CompanyTableInfo GetCompanyTableInfo ()
    {
        // Like the other getters, this takes no arguments and has no failure path of its own. The
        // only way it can throw is from the descriptor's own constructor.
        return new CRM.Data.CompanyTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Associate
    /// </summary>
    public static CRM.Data.AssociateTableInfo GetAssociateTableInfo ()
    {
        return new CRM.Data.AssociateTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table AssocGroupLink
    /// </summary>
    public static CRM.Data.AssociateGroupLinkTableInfo GetAssociateGroupLinkTableInfo ()
    {
        return new CRM.Data.AssociateGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table AssocHeadingLink
    /// </summary>
    public static CRM.Data.AssociateHeadingLinkTableInfo GetAssociateHeadingLinkTableInfo ()
    {
        return new CRM.Data.AssociateHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Contact
    /// </summary>
    public static CRM.Data.ContactTableInfo GetContactTableInfo ()
    {
        return new CRM.Data.ContactTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Person
    /// </summary>
    public static CRM.Data.PersonTableInfo GetPersonTableInfo ()
    {
        return new CRM.Data.PersonTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Address
    /// </summary>
    public static CRM.Data.AddressTableInfo GetAddressTableInfo ()
    {
        return new CRM.Data.AddressTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Phone
    /// </summary>
    public static CRM.Data.PhoneTableInfo GetPhoneTableInfo ()
    {
        return new CRM.Data.PhoneTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Appointment
    /// </summary>
    public static CRM.Data.AppointmentTableInfo GetAppointmentTableInfo ()
    {
        return new CRM.Data.AppointmentTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Document
    /// </summary>
    public static CRM.Data.DocumentTableInfo GetDocumentTableInfo ()
    {
        return new CRM.Data.DocumentTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Project
    /// </summary>
    public static CRM.Data.ProjectTableInfo GetProjectTableInfo ()
    {
        return new CRM.Data.ProjectTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ProjectMember
    /// </summary>
    public static CRM.Data.ProjectMemberTableInfo GetProjectMemberTableInfo ()
    {
        return new CRM.Data.ProjectMemberTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Sale
    /// </summary>
    public static CRM.Data.SaleTableInfo GetSaleTableInfo ()
    {
        return new CRM.Data.SaleTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ContactInterest
    /// </summary>
    public static CRM.Data.ContactInterestTableInfo GetContactInterestTableInfo ()
    {
        return new CRM.Data.ContactInterestTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PersonInterest
    /// </summary>
    public static CRM.Data.PersonInterestTableInfo GetPersonInterestTableInfo ()
    {
        return new CRM.Data.PersonInterestTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ZipToCity
    /// </summary>
    public static CRM.Data.ZipToCityTableInfo GetZipToCityTableInfo ()
    {
        return new CRM.Data.ZipToCityTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table RedLetterDay
    /// </summary>
    public static CRM.Data.RedLetterDayTableInfo GetRedLetterDayTableInfo ()
    {
        return new CRM.Data.RedLetterDayTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Text
    /// </summary>
    public static CRM.Data.TextTableInfo GetTextTableInfo ()
    {
        return new CRM.Data.TextTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Country
    /// </summary>
    public static CRM.Data.CountryTableInfo GetCountryTableInfo ()
    {
        return new CRM.Data.CountryTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table CountryGroupLink
    /// </summary>
    public static CRM.Data.CountryGroupLinkTableInfo GetCountryGroupLinkTableInfo ()
    {
        return new CRM.Data.CountryGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table CountryHeadingLink
    /// </summary>
    public static CRM.Data.CountryHeadingLinkTableInfo GetCountryHeadingLinkTableInfo ()
    {
        return new CRM.Data.CountryHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Preference
    /// </summary>
    public static CRM.Data.PreferenceTableInfo GetPreferenceTableInfo ()
    {
        return new CRM.Data.PreferenceTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Selection
    /// </summary>
    public static CRM.Data.SelectionTableInfo GetSelectionTableInfo ()
    {
        return new CRM.Data.SelectionTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SelectionMembers
    /// </summary>
    public static CRM.Data.SelectionMemberTableInfo GetSelectionMemberTableInfo ()
    {
        // The descriptor class uses the singular form, SelectionMember, while the table it wraps
        // is SelectionMembers. Searching by one name will not find the other.
        return new CRM.Data.SelectionMemberTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table QuoteConnection
    /// </summary>
    public static CRM.Data.QuoteConnectionTableInfo GetQuoteConnectionTableInfo ()
    {
        return new CRM.Data.QuoteConnectionTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table QuoteConnectionAccess
    /// </summary>
    public static CRM.Data.QuoteConnectionAccessTableInfo GetQuoteConnectionAccessTableInfo ()
    {
        return new CRM.Data.QuoteConnectionAccessTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ActiveUser
    /// </summary>
    public static CRM.Data.ActiveUserTableInfo GetActiveUserTableInfo ()
    {
        return new CRM.Data.ActiveUserTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table TravelTransactionLog
    /// </summary>
    public static CRM.Data.TravelTransactionLogTableInfo GetTravelTransactionLogTableInfo ()
    {
        return new CRM.Data.TravelTransactionLogTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table TravelGeneratedTransaction
    /// </summary>
    public static CRM.Data.TravelGeneratedTransactionTableInfo GetTravelGeneratedTransactionTableInfo ()
    {
        return new CRM.Data.TravelGeneratedTransactionTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Traveller
    /// </summary>
    public static CRM.Data.TravellerTableInfo GetTravellerTableInfo ()
    {
        return new CRM.Data.TravellerTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table TravelCurrent
    /// </summary>
    public static CRM.Data.TravelCurrentTableInfo GetTravelCurrentTableInfo ()
    {
        return new CRM.Data.TravelCurrentTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table TravelGeneratedDatabase
    /// </summary>
    public static CRM.Data.TravelGeneratedDatabaseTableInfo GetTravelGeneratedDatabaseTableInfo ()
    {
        return new CRM.Data.TravelGeneratedDatabaseTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Quote
    /// </summary>
    public static CRM.Data.QuoteTableInfo GetQuoteTableInfo ()
    {
        return new CRM.Data.QuoteTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table UDContactSmall
    /// </summary>
    public static CRM.Data.UDContactSmallTableInfo GetUDContactSmallTableInfo ()
    {
        return new CRM.Data.UDContactSmallTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table UDContactLarge
    /// </summary>
    public static CRM.Data.UDContactLargeTableInfo GetUDContactLargeTableInfo ()
    {
        return new CRM.Data.UDContactLargeTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table MergeMoveLog
    /// </summary>
    public static CRM.Data.MergeMoveLogTableInfo GetMergeMoveLogTableInfo ()
    {
        return new CRM.Data.MergeMoveLogTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Area
    /// </summary>
    public static CRM.Data.AreaTableInfo GetAreaTableInfo ()
    {
        return new CRM.Data.AreaTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table QuoteVersion
    /// </summary>
    public static CRM.Data.QuoteVersionTableInfo GetQuoteVersionTableInfo ()
    {
        return new CRM.Data.QuoteVersionTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table AreaUserInclusion
    /// </summary>
    public static CRM.Data.AreaUserAssignmentTableInfo GetAreaUserAssignmentTableInfo ()
    {
        return new CRM.Data.AreaUserAssignmentTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table AreaUserClosure
    /// </summary>
    public static CRM.Data.AreaUserInclusionTableInfo GetAreaUserInclusionTableInfo ()
    {
        return new CRM.Data.AreaUserInclusionTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Satellite
    /// </summary>
    public static CRM.Data.SatelliteTableInfo GetSatelliteTableInfo ()
    {
        return new CRM.Data.SatelliteTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table TravelIDMapping
    /// </summary>
    public static CRM.Data.TravelIDMappingTableInfo GetTravelIDMappingTableInfo ()
    {
        return new CRM.Data.TravelIDMappingTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table FreeTextStopWords
    /// </summary>
    public static CRM.Data.FreeTextStopWordsTableInfo GetFreeTextStopWordsTableInfo ()
    {
        return new CRM.Data.FreeTextStopWordsTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table FreeTextWords
    /// </summary>
    public static CRM.Data.FreeTextWordsTableInfo GetFreeTextWordsTableInfo ()
    {
        return new CRM.Data.FreeTextWordsTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table FreeTextIndex
    /// </summary>
    public static CRM.Data.FreeTextIndexTableInfo GetFreeTextIndexTableInfo ()
    {
        return new CRM.Data.FreeTextIndexTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table QuoteAlternative
    /// </summary>
    public static CRM.Data.QuoteAlternativeTableInfo GetQuoteAlternativeTableInfo ()
    {
        return new CRM.Data.QuoteAlternativeTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table RelationDefinition
    /// </summary>
    public static CRM.Data.RelationDefinitionTableInfo GetRelationDefinitionTableInfo ()
    {
        return new CRM.Data.RelationDefinitionTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table RelationDefinitionGroupLink
    /// </summary>
    public static CRM.Data.RelationDefinitionGroupLinkTableInfo GetRelationDefinitionGroupLinkTableInfo ()
    {
        return new CRM.Data.RelationDefinitionGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table RelationDefinitionHeadingLink
    /// </summary>
    public static CRM.Data.RelationDefinitionHeadingLinkTableInfo GetRelationDefinitionHeadingLinkTableInfo ()
    {
        return new CRM.Data.RelationDefinitionHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table RelationTarget
    /// </summary>
    public static CRM.Data.RelationTargetTableInfo GetRelationTargetTableInfo ()
    {
        return new CRM.Data.RelationTargetTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Relations
    /// </summary>
    public static CRM.Data.RelationsTableInfo GetRelationsTableInfo ()
    {
        return new CRM.Data.RelationsTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table History
    /// </summary>
    public static CRM.Data.HistoryTableInfo GetHistoryTableInfo ()
    {
        return new CRM.Data.HistoryTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table URL
    /// </summary>
    public static CRM.Data.URLTableInfo GetURLTableInfo ()
    {
        return new CRM.Data.URLTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Email
    /// </summary>
    public static CRM.Data.EmailTableInfo GetEmailTableInfo ()
    {
        return new CRM.Data.EmailTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table UserPreference
    /// </summary>
    public static CRM.Data.UserPreferenceTableInfo GetUserPreferenceTableInfo ()
    {
        return new CRM.Data.UserPreferenceTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table AddressFormats
    /// </summary>
    public static CRM.Data.AddressFormatTableInfo GetAddressFormatTableInfo ()
    {
        // The descriptor class is singular, AddressFormat, while the table is AddressFormats.
        return new CRM.Data.AddressFormatTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Heading
    /// </summary>
    public static CRM.Data.HeadingTableInfo GetHeadingTableInfo ()
    {
        return new CRM.Data.HeadingTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table UserGroup
    /// </summary>
    public static CRM.Data.UserGroupTableInfo GetUserGroupTableInfo ()
    {
        return new CRM.Data.UserGroupTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table UserGroupLink
    /// </summary>
    public static CRM.Data.UserGroupLinkTableInfo GetUserGroupLinkTableInfo ()
    {
        return new CRM.Data.UserGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Business
    /// </summary>
    public static CRM.Data.BusinessTableInfo GetBusinessTableInfo ()
    {
        // Most list tables from here on come in threes: the list table, a GroupLink table and a
        // HeadingLink table. Their getters sit next to each other, so adding a new list table
        // needs all three getters to keep the pattern.
        return new CRM.Data.BusinessTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table BusinessGroupLink
    /// </summary>
    public static CRM.Data.BusinessGroupLinkTableInfo GetBusinessGroupLinkTableInfo ()
    {
        return new CRM.Data.BusinessGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table BusinessHeadingLink
    /// </summary>
    public static CRM.Data.BusinessHeadingLinkTableInfo GetBusinessHeadingLinkTableInfo ()
    {
        return new CRM.Data.BusinessHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Category
    /// </summary>
    public static CRM.Data.CategoryTableInfo GetCategoryTableInfo ()
    {
        return new CRM.Data.CategoryTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table CategoryGroupLink
    /// </summary>
    public static CRM.Data.CategoryGroupLinkTableInfo GetCategoryGroupLinkTableInfo ()
    {
        return new CRM.Data.CategoryGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table CategoryHeadingLink
    /// </summary>
    public static CRM.Data.CategoryHeadingLinkTableInfo GetCategoryHeadingLinkTableInfo ()
    {
        return new CRM.Data.CategoryHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Task
    /// </summary>
    public static CRM.Data.TaskTableInfo GetTaskTableInfo ()
    {
        return new CRM.Data.TaskTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table TaskGroupLink
    /// </summary>
    public static CRM.Data.TaskGroupLinkTableInfo GetTaskGroupLinkTableInfo ()
    {
        return new CRM.Data.TaskGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table TaskHeadingLink
    /// </summary>
    public static CRM.Data.TaskHeadingLinkTableInfo GetTaskHeadingLinkTableInfo ()
    {
        return new CRM.Data.TaskHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ContInt
    /// </summary>
    public static CRM.Data.ContIntTableInfo GetContIntTableInfo ()
    {
        return new CRM.Data.ContIntTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ContIntGroupLink
    /// </summary>
    public static CRM.Data.ContIntGroupLinkTableInfo GetContIntGroupLinkTableInfo ()
    {
        return new CRM.Data.ContIntGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ContIntHeadingLink
    /// </summary>
    public static CRM.Data.ContIntHeadingLinkTableInfo GetContIntHeadingLinkTableInfo ()
    {
        return new CRM.Data.ContIntHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PersInt
    /// </summary>
    public static CRM.Data.PersIntTableInfo GetPersIntTableInfo ()
    {
        return new CRM.Data.PersIntTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PersIntGroupLink
    /// </summary>
    public static CRM.Data.PersIntGroupLinkTableInfo GetPersIntGroupLinkTableInfo ()
    {
        return new CRM.Data.PersIntGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PersIntHeadingLink
    /// </summary>
    public static CRM.Data.PersIntHeadingLinkTableInfo GetPersIntHeadingLinkTableInfo ()
    {
        return new CRM.Data.PersIntHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PersPos
    /// </summary>
    public static CRM.Data.PersPosTableInfo GetPersPosTableInfo ()
    {
        return new CRM.Data.PersPosTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PersPosGroupLink
    /// </summary>
    public static CRM.Data.PersPosGroupLinkTableInfo GetPersPosGroupLinkTableInfo ()
    {
        return new CRM.Data.PersPosGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PersPosHeadingLink
    /// </summary>
    public static CRM.Data.PersPosHeadingLinkTableInfo GetPersPosHeadingLinkTableInfo ()
    {
        return new CRM.Data.PersPosHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Priority
    /// </summary>
    public static CRM.Data.PriorityTableInfo GetPriorityTableInfo ()
    {
        return new CRM.Data.PriorityTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PriorityGroupLink
    /// </summary>
    public static CRM.Data.PriorityGroupLinkTableInfo GetPriorityGroupLinkTableInfo ()
    {
        return new CRM.Data.PriorityGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PriorityHeadingLink
    /// </summary>
    public static CRM.Data.PriorityHeadingLinkTableInfo GetPriorityHeadingLinkTableInfo ()
    {
        return new CRM.Data.PriorityHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PrivProb
    /// </summary>
    public static CRM.Data.ProbTableInfo GetProbTableInfo ()
    {
        // The class prefix is Prob while the table prefix is PrivProb. The two group and heading
        // link getters that follow use the same pairing.
        return new CRM.Data.ProbTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PrivProbGroupLink
    /// </summary>
    public static CRM.Data.ProbGroupLinkTableInfo GetProbGroupLinkTableInfo ()
    {
        return new CRM.Data.ProbGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PrivProbHeadingLink
    /// </summary>
    public static CRM.Data.ProbHeadingLinkTableInfo GetProbHeadingLinkTableInfo ()
    {
        return new CRM.Data.ProbHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ProjType
    /// </summary>
    public static CRM.Data.ProjTypeTableInfo GetProjTypeTableInfo ()
    {
        return new CRM.Data.ProjTypeTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ProjTypeGroupLink
    /// </summary>
    public static CRM.Data.ProjTypeGroupLinkTableInfo GetProjTypeGroupLinkTableInfo ()
    {
        return new CRM.Data.ProjTypeGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ProjTypeHeadingLink
    /// </summary>
    public static CRM.Data.ProjTypeHeadingLinkTableInfo GetProjTypeHeadingLinkTableInfo ()
    {
        return new CRM.Data.ProjTypeHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ProjStatus
    /// </summary>
    public static CRM.Data.ProjStatusTableInfo GetProjStatusTableInfo ()
    {
        return new CRM.Data.ProjStatusTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ProjStatusGroupLink
    /// </summary>
    public static CRM.Data.ProjStatusGroupLinkTableInfo GetProjStatusGroupLinkTableInfo ()
    {
        return new CRM.Data.ProjStatusGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ProjStatusHeadingLink
    /// </summary>
    public static CRM.Data.ProjStatusHeadingLinkTableInfo GetProjStatusHeadingLinkTableInfo ()
    {
        return new CRM.Data.ProjStatusHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PMembType
    /// </summary>
    public static CRM.Data.PMembTypeTableInfo GetPMembTypeTableInfo ()
    {
        return new CRM.Data.PMembTypeTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PMembTypeGroupLink
    /// </summary>
    public static CRM.Data.PMembTypeGroupLinkTableInfo GetPMembTypeGroupLinkTableInfo ()
    {
        return new CRM.Data.PMembTypeGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table PMembTypeHeadingLink
    /// </summary>
    public static CRM.Data.PMembTypeHeadingLinkTableInfo GetPMembTypeHeadingLinkTableInfo ()
    {
        return new CRM.Data.PMembTypeHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SalutationType
    /// </summary>
    public static CRM.Data.MrMrsTableInfo GetMrMrsTableInfo ()
    {
        // The descriptor classes for the SalutationType table and its group and heading links all
        // use the prefix MrMrs rather than the table name.
        return new CRM.Data.MrMrsTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SalutationTypeGroupLink
    /// </summary>
    public static CRM.Data.MrMrsGroupLinkTableInfo GetMrMrsGroupLinkTableInfo ()
    {
        return new CRM.Data.MrMrsGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SalutationTypeHeadingLink
    /// </summary>
    public static CRM.Data.MrMrsHeadingLinkTableInfo GetMrMrsHeadingLinkTableInfo ()
    {
        return new CRM.Data.MrMrsHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Credited
    /// </summary>
    public static CRM.Data.CreditedTableInfo GetCreditedTableInfo ()
    {
        return new CRM.Data.CreditedTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table CreditedGroupLink
    /// </summary>
    public static CRM.Data.CreditedGroupLinkTableInfo GetCreditedGroupLinkTableInfo ()
    {
        return new CRM.Data.CreditedGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table CreditedHeadingLink
    /// </summary>
    public static CRM.Data.CreditedHeadingLinkTableInfo GetCreditedHeadingLinkTableInfo ()
    {
        return new CRM.Data.CreditedHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SourceCat
    /// </summary>
    public static CRM.Data.SourceTableInfo GetSourceTableInfo ()
    {
        // The descriptor classes for the SourceCat table family drop the Cat suffix and are named
        // Source, SourceGroupLink and SourceHeadingLink.
        return new CRM.Data.SourceTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SourceCatGroupLink
    /// </summary>
    public static CRM.Data.SourceGroupLinkTableInfo GetSourceGroupLinkTableInfo ()
    {
        return new CRM.Data.SourceGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SourceCatHeadingLink
    /// </summary>
    public static CRM.Data.SourceHeadingLinkTableInfo GetSourceHeadingLinkTableInfo ()
    {
        return new CRM.Data.SourceHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ReasonMissed
    /// </summary>
    public static CRM.Data.ReasonTableInfo GetReasonTableInfo ()
    {
        // The ReasonMissed table family maps to classes prefixed Reason alone. They are distinct
        // from the ReasonSold classes further down, which keep the full table name.
        return new CRM.Data.ReasonTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ReasonMissedGroupLink
    /// </summary>
    public static CRM.Data.ReasonGroupLinkTableInfo GetReasonGroupLinkTableInfo ()
    {
        return new CRM.Data.ReasonGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ReasonMissedHeadingLink
    /// </summary>
    public static CRM.Data.ReasonHeadingLinkTableInfo GetReasonHeadingLinkTableInfo ()
    {
        return new CRM.Data.ReasonHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SearchCat
    /// </summary>
    public static CRM.Data.SearchCatTableInfo GetSearchCatTableInfo ()
    {
        return new CRM.Data.SearchCatTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SearchCatGroupLink
    /// </summary>
    public static CRM.Data.SearchCatGroupLinkTableInfo GetSearchCatGroupLinkTableInfo ()
    {
        return new CRM.Data.SearchCatGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SearchCatHeadingLink
    /// </summary>
    public static CRM.Data.SearchCatHeadingLinkTableInfo GetSearchCatHeadingLinkTableInfo ()
    {
        return new CRM.Data.SearchCatHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SelectionType
    /// </summary>
    public static CRM.Data.ComptrTableInfo GetComptrTableInfo ()
    {
        // The descriptor classes for the SelectionType table and its links use the prefix Comptr,
        // not the table name.
        return new CRM.Data.ComptrTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SelectionTypeGroupLink
    /// </summary>
    public static CRM.Data.ComptrGroupLinkTableInfo GetComptrGroupLinkTableInfo ()
    {
        return new CRM.Data.ComptrGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SelectionTypeHeadingLink
    /// </summary>
    public static CRM.Data.ComptrHeadingLinkTableInfo GetComptrHeadingLinkTableInfo ()
    {
        return new CRM.Data.ComptrHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table CurrencyCodeISO
    /// </summary>
    public static CRM.Data.CurrencyTableInfo GetCurrencyTableInfo ()
    {
        // The CurrencyCodeISO table family maps to classes prefixed Currency.
        return new CRM.Data.CurrencyTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table CurrencyCodeISOGroupLink
    /// </summary>
    public static CRM.Data.CurrencyGroupLinkTableInfo GetCurrencyGroupLinkTableInfo ()
    {
        return new CRM.Data.CurrencyGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table CurrencyCodeISOHeadingLink
    /// </summary>
    public static CRM.Data.CurrencyHeadingLinkTableInfo GetCurrencyHeadingLinkTableInfo ()
    {
        return new CRM.Data.CurrencyHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ReasonSold
    /// </summary>
    public static CRM.Data.ReasonSoldTableInfo GetReasonSoldTableInfo ()
    {
        return new CRM.Data.ReasonSoldTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ReasonSoldGroupLink
    /// </summary>
    public static CRM.Data.ReasonSoldGroupLinkTableInfo GetReasonSoldGroupLinkTableInfo ()
    {
        return new CRM.Data.ReasonSoldGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ReasonSoldHeadingLink
    /// </summary>
    public static CRM.Data.ReasonSoldHeadingLinkTableInfo GetReasonSoldHeadingLinkTableInfo ()
    {
        return new CRM.Data.ReasonSoldHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SaleCat
    /// </summary>
    public static CRM.Data.SaleTypeCatTableInfo GetSaleTypeCatTableInfo ()
    {
        // The SaleCat table family maps to classes prefixed SaleTypeCat.
        return new CRM.Data.SaleTypeCatTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SaleCatGroupLink
    /// </summary>
    public static CRM.Data.SaleTypeCatGroupLinkTableInfo GetSaleTypeCatGroupLinkTableInfo ()
    {
        return new CRM.Data.SaleTypeCatGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SaleCatHeadingLink
    /// </summary>
    public static CRM.Data.SaleTypeCatHeadingLinkTableInfo GetSaleTypeCatHeadingLinkTableInfo ()
    {
        return new CRM.Data.SaleTypeCatHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SaleStakeholder
    /// </summary>
    public static CRM.Data.SaleStakeholderTableInfo GetSaleStakeholderTableInfo ()
    {
        return new CRM.Data.SaleStakeholderTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table StakeholderRole
    /// </summary>
    public static CRM.Data.StakeholderRoleTableInfo GetStakeholderRoleTableInfo ()
    {
        return new CRM.Data.StakeholderRoleTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table StakeholderRoleGroupLink
    /// </summary>
    public static CRM.Data.StakeholderRoleGroupLinkTableInfo GetStakeholderRoleGroupLinkTableInfo ()
    {
        return new CRM.Data.StakeholderRoleGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table StakeholderRoleHeadingLink
    /// </summary>
    public static CRM.Data.StakeholderRoleHeadingLinkTableInfo GetStakeholderRoleHeadingLinkTableInfo ()
    {
        return new CRM.Data.StakeholderRoleHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SuggestedAppointment
    /// </summary>
    public static CRM.Data.SuggestedAppointmentTableInfo GetSuggestedAppointmentTableInfo ()
    {
        return new CRM.Data.SuggestedAppointmentTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table SuggestedDocument
    /// </summary>
    public static CRM.Data.SuggestedDocumentTableInfo GetSuggestedDocumentTableInfo ()
    {
        return new CRM.Data.SuggestedDocumentTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table QuoteLine
    /// </summary>
    public static CRM.Data.QuoteLineTableInfo GetQuoteLineTableInfo ()
    {
        return new CRM.Data.QuoteLineTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Pricelist
    /// </summary>
    public static CRM.Data.PriceListTableInfo GetPriceListTableInfo ()
    {
        // The class spells it PriceList with a capital L, while the table name is Pricelist.
        return new CRM.Data.PriceListTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table Product
    /// </summary>
    public static CRM.Data.ProductTableInfo GetProductTableInfo ()
    {
        return new CRM.Data.ProductTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table DocTmpl
    /// </summary>
    public static CRM.Data.DocTmplTableInfo GetDocTmplTableInfo ()
    {
        return new CRM.Data.DocTmplTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table DocTmplGroupLink
    /// </summary>
    public static CRM.Data.DocTmplGroupLinkTableInfo GetDocTmplGroupLinkTableInfo ()
    {
        return new CRM.Data.DocTmplGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table DocTmplHeadingLink
    /// </summary>
    public static CRM.Data.DocTmplHeadingLinkTableInfo GetDocTmplHeadingLinkTableInfo ()
    {
        return new CRM.Data.DocTmplHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ExtApp
    /// </summary>
    public static CRM.Data.ExtAppTableInfo GetExtAppTableInfo ()
    {
        return new CRM.Data.ExtAppTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ExtAppGroupLink
    /// </summary>
    public static CRM.Data.ExtAppGroupLinkTableInfo GetExtAppGroupLinkTableInfo ()
    {
        return new CRM.Data.ExtAppGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table ExtAppHeadingLink
    /// </summary>
    public static CRM.Data.ExtAppHeadingLinkTableInfo GetExtAppHeadingLinkTableInfo ()
    {
        return new CRM.Data.ExtAppHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table UDList
    /// </summary>
    public static CRM.Data.UDListTableInfo GetUDListTableInfo ()
    {
        return new CRM.Data.UDListTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table UDListGroupLink
    /// </summary>
    public static CRM.Data.UDListGroupLinkTableInfo GetUDListGroupLinkTableInfo ()
    {
        return new CRM.Data.UDListGroupLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table UDListHeadingLink
    /// </summary>
    public static CRM.Data.UDListHeadingLinkTableInfo GetUDListHeadingLinkTableInfo ()
    {
        return new CRM.Data.UDListHeadingLinkTableInfo();
    }

    /// <summary>
    /// Wraps the table information for table UDListDefinition
    /// </summary>
    public static CRM.Data.UDListDefinitionTableInfo GetUDListDefinitionTableInfo ()
    {
        // UDListDefinition has no group or heading link getters, unlike the UDList family just
        // above it.
        return new CRM.Data.UDListDefinitionTableInfo();
    }
}
