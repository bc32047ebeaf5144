/*
 * Forwards archive search and saved-restriction calls to InnerAgent, converting the structured
 * Services87 types for restrictions, restriction groups, order-by, columns, criteria and results
 * with their Converters classes. Saved criteria are addressed by storageType, providerName and
 * storageKey, and some overloads add a context string. Find methods page their results with
 * pageSize and pageNumber, which are forwarded unchanged. Methods ending in 2 take restrictions,
 * columns and order-by as single strings and forward them unparsed, leaving the format to
 * InnerAgent.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87;

public class FindAgent : AgentBase<ZenreTix.CRM.Services.IFindAgent>, IFindAgent
{
    /// <summary>
    /// staticColumns is forwarded as a raw String[]; only the returned CriteriaInformation is
    /// converted.
    /// </summary>
    public ZenreTix.Services87.CriteriaInformation GetCriteriaInformation(System.String storageType, System.String providerName, System.String storageKey, System.String[] staticColumns)
    {
        return ZenreTix.Services87.Converters.CriteriaInformationConverter.ToServices87(InnerAgent.GetCriteriaInformation(storageType, providerName, storageKey, staticColumns));
    }

    /// <summary>
    /// Same call as GetCriteriaInformation with a context string added, forwarded as given.
    /// </summary>
    public ZenreTix.Services87.CriteriaInformation GetCriteriaInformationWithContext(System.String storageType, System.String providerName, System.String storageKey, System.String[] staticColumns, System.String context)
    {
        return ZenreTix.Services87.Converters.CriteriaInformationConverter.ToServices87(InnerAgent.GetCriteriaInformationWithContext(storageType, providerName, storageKey, staticColumns, context));
    }

    /// <summary>
    /// The restriction array is converted in one call and saved under the storage key; nothing is
    /// returned.
    /// </summary>
    public void SaveRestrictions(System.String storageType, System.String providerName, System.String storageKey, ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions)
    {
        InnerAgent.SaveRestrictions(storageType, providerName, storageKey, ZenreTix.Services87.Converters.ArchiveRestrictionInfoConverter.FromServices87(restrictions));
    }

    public void SaveRestrictionsWithContext(System.String storageType, System.String providerName, System.String storageKey, ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions, System.String context)
    {
        InnerAgent.SaveRestrictionsWithContext(storageType, providerName, storageKey, ZenreTix.Services87.Converters.ArchiveRestrictionInfoConverter.FromServices87(restrictions), context);
    }

    /// <summary>
    /// Saves a single converted group and returns nothing, whereas SaveRestrictionGroups returns
    /// the saved groups converted back.
    /// </summary>
    public void SaveRestrictionGroup(System.String storageType, System.String providerName, System.String storageKey, ZenreTix.Services87.ArchiveRestrictionGroup restrictionGroup, System.String context)
    {
        InnerAgent.SaveRestrictionGroup(storageType, providerName, storageKey, ZenreTix.Services87.Converters.ArchiveRestrictionGroupConverter.FromServices87(restrictionGroup), context);
    }

    /// <summary>
    /// The groups returned are InnerAgent's result converted back, so ranks or ids assigned during
    /// the save are visible only there.
    /// </summary>
    public ZenreTix.Services87.ArchiveRestrictionGroup[] SaveRestrictionGroups(System.String storageType, System.String providerName, System.String storageKey, ZenreTix.Services87.ArchiveRestrictionGroup[] restrictionGroups, System.String context)
    {
        return ZenreTix.Services87.Converters.ArchiveRestrictionGroupConverter.ToServices87(InnerAgent.SaveRestrictionGroups(storageType, providerName, storageKey, ZenreTix.Services87.Converters.ArchiveRestrictionGroupConverter.FromServices87(restrictionGroups), context));
    }

    public ZenreTix.Services87.ArchiveRestrictionGroup[] GetRestrictionGroups(System.String storageType, System.String providerName, System.String storageKey, System.String context)
    {
        return ZenreTix.Services87.Converters.ArchiveRestrictionGroupConverter.ToServices87(InnerAgent.GetRestrictionGroups(storageType, providerName, storageKey, context));
    }

    /// <summary>
    /// A single group is selected by rank within the storage key and context, the same addressing
    /// that DeleteRestrictionGroup uses.
    /// </summary>
    public ZenreTix.Services87.ArchiveRestrictionGroup GetRestrictionGroup(System.String storageType, System.String providerName, System.String storageKey, System.Int32 rank, System.String context)
    {
        return ZenreTix.Services87.Converters.ArchiveRestrictionGroupConverter.ToServices87(InnerAgent.GetRestrictionGroup(storageType, providerName, storageKey, rank, context));
    }

    /// <summary>
    /// The new group is created by InnerAgent and returned in converted form; nothing is built
    /// locally.
    /// </summary>
    public ZenreTix.Services87.ArchiveRestrictionGroup CreateRestrictionGroup(System.String storageType, System.String providerName, System.String storageKey, System.String context)
    {
        return ZenreTix.Services87.Converters.ArchiveRestrictionGroupConverter.ToServices87(InnerAgent.CreateRestrictionGroup(storageType, providerName, storageKey, context));
    }

    public void DeleteRestrictionGroup(System.String storageType, System.String providerName, System.String storageKey, System.Int32 rank, System.String context)
    {
        InnerAgent.DeleteRestrictionGroup(storageType, providerName, storageKey, rank, context);
    }

    /// <summary>
    /// Saving and reading the criteria happen in one InnerAgent call; restrictions are converted,
    /// while staticColumns stays a raw String[].
    /// </summary>
    public ZenreTix.Services87.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(System.String storageType, System.String providerName, System.String storageKey, ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions, System.String[] staticColumns)
    {
        return ZenreTix.Services87.Converters.CriteriaInformationConverter.ToServices87(InnerAgent.SaveRestrictionsAndGetCriteriaInformation(storageType, providerName, storageKey, ZenreTix.Services87.Converters.ArchiveRestrictionInfoConverter.FromServices87(restrictions), staticColumns));
    }

    /// <summary>
    /// Searches with the restrictions stored under the key; pageSize and pageNumber are not
    /// range-checked here.
    /// </summary>
    public ZenreTix.Services87.FindResults Find(System.String storageType, System.String providerName, System.String storageKey, System.Int32 pageSize, System.Int32 pageNumber)
    {
        return ZenreTix.Services87.Converters.FindResultsConverter.ToServices87(InnerAgent.Find(storageType, providerName, storageKey, pageSize, pageNumber));
    }

    /// <summary>
    /// Searches with restrictions supplied by the caller instead of a storage key, so nothing saved
    /// is read or changed.
    /// </summary>
    public ZenreTix.Services87.FindResults FindFromRestrictions(ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions, System.String providerName, System.Int32 pageSize, System.Int32 pageNumber)
    {
        return ZenreTix.Services87.Converters.FindResultsConverter.ToServices87(InnerAgent.FindFromRestrictions(ZenreTix.Services87.Converters.ArchiveRestrictionInfoConverter.FromServices87(restrictions), providerName, pageSize, pageNumber));
    }

    public ZenreTix.Services87.FindResults FindFromRestrictionsColumns(ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions, System.String providerName, System.String[] desiredColumns, System.Int32 pageSize, System.Int32 pageNumber)
    {
        return ZenreTix.Services87.Converters.FindResultsConverter.ToServices87(InnerAgent.FindFromRestrictionsColumns(ZenreTix.Services87.Converters.ArchiveRestrictionInfoConverter.FromServices87(restrictions), providerName, desiredColumns, pageSize, pageNumber));
    }

    /// <summary>
    /// Both arguments and the result are plain strings, so no converter is involved.
    /// </summary>
    public System.String[] GetAvailableRestrictionColumns(System.String storageType, System.String providerName)
    {
        return InnerAgent.GetAvailableRestrictionColumns(storageType, providerName);
    }

    public ZenreTix.Services87.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(System.String storageType, System.String providerName, System.String storageKey, System.String[] desiredColumnNames, System.String[] staticColumns)
    {
        return ZenreTix.Services87.Converters.CriteriaInformationConverter.ToServices87(InnerAgent.GetSpecifiedCriteriaInformationWithDefaults(storageType, providerName, storageKey, desiredColumnNames, staticColumns));
    }

    /// <summary>
    /// Identical to GetSpecifiedCriteriaInformationWithDefaults apart from the extra context
    /// string.
    /// </summary>
    public ZenreTix.Services87.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(System.String storageType, System.String providerName, System.String storageKey, System.String[] desiredColumnNames, System.String[] staticColumns, System.String context)
    {
        return ZenreTix.Services87.Converters.CriteriaInformationConverter.ToServices87(InnerAgent.GetSpecifiedCriteriaInformationWithDefaultsWithContext(storageType, providerName, storageKey, desiredColumnNames, staticColumns, context));
    }

    /// <summary>
    /// Restrictions and orderBy are converted separately; the positional order is restrictions,
    /// provider, columns, order-by, then paging.
    /// </summary>
    public ZenreTix.Services87.FindResults FindFromRestrictionsColumnsOrderBy(ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions, System.String providerName, System.String[] desiredColumns, ZenreTix.Services87.ArchiveOrderByInfo[] orderBy, System.Int32 pageSize, System.Int32 pageNumber)
    {
        return ZenreTix.Services87.Converters.FindResultsConverter.ToServices87(InnerAgent.FindFromRestrictionsColumnsOrderBy(ZenreTix.Services87.Converters.ArchiveRestrictionInfoConverter.FromServices87(restrictions), providerName, desiredColumns, ZenreTix.Services87.Converters.ArchiveOrderByInfoConverter.FromServices87(orderBy), pageSize, pageNumber));
    }

    /// <summary>
    /// Returns ArchiveColumnInfo objects, while the Find methods take desiredColumns as String[],
    /// so this result is not accepted there directly.
    /// </summary>
    public ZenreTix.Services87.ArchiveColumnInfo[] GetDefaultDesiredColumns(System.String storageType, System.String providerName, System.String storageKey)
    {
        return ZenreTix.Services87.Converters.ArchiveColumnInfoConverter.ToServices87(InnerAgent.GetDefaultDesiredColumns(storageType, providerName, storageKey));
    }

    /// <summary>
    /// The returned ArchiveOrderByInfo[] has the type that FindOrderBy and FindWithColumns accept
    /// as orderBy.
    /// </summary>
    public ZenreTix.Services87.ArchiveOrderByInfo[] GetDefaultOrderBy(System.String storageType, System.String providerName, System.String storageKey)
    {
        return ZenreTix.Services87.Converters.ArchiveOrderByInfoConverter.ToServices87(InnerAgent.GetDefaultOrderBy(storageType, providerName, storageKey));
    }

    /// <summary>
    /// Restrictions are converted inward, filled in by InnerAgent, and converted back, so the
    /// caller receives new objects rather than its own.
    /// </summary>
    public ZenreTix.Services87.ArchiveRestrictionInfo[] PopulateRestrictions(System.String providerName, ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions)
    {
        return ZenreTix.Services87.Converters.ArchiveRestrictionInfoConverter.ToServices87(InnerAgent.PopulateRestrictions(providerName, ZenreTix.Services87.Converters.ArchiveRestrictionInfoConverter.FromServices87(restrictions)));
    }

    public ZenreTix.Services87.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(System.String providerName, ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions)
    {
        return ZenreTix.Services87.Converters.ArchiveColumnInfoConverter.ToServices87(InnerAgent.GetDefaultDesiredColumnsFromRestrictions(providerName, ZenreTix.Services87.Converters.ArchiveRestrictionInfoConverter.FromServices87(restrictions)));
    }

    /// <summary>
    /// Builds an order-by array from plain column names; the result can be passed to the orderBy
    /// parameter of the Find methods.
    /// </summary>
    public ZenreTix.Services87.ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(System.String providerName, System.String[] desiredColumns)
    {
        return ZenreTix.Services87.Converters.ArchiveOrderByInfoConverter.ToServices87(InnerAgent.GetDefaultOrderByFromDesiredColumns(providerName, desiredColumns));
    }

    /// <summary>
    /// orderBy comes after the paging arguments here, unlike FindFromRestrictionsColumnsOrderBy,
    /// where it precedes them.
    /// </summary>
    public ZenreTix.Services87.FindResults FindOrderBy(System.String storageType, System.String providerName, System.String storageKey, System.Int32 pageSize, System.Int32 pageNumber, ZenreTix.Services87.ArchiveOrderByInfo[] orderBy)
    {
        return ZenreTix.Services87.Converters.FindResultsConverter.ToServices87(InnerAgent.FindOrderBy(storageType, providerName, storageKey, pageSize, pageNumber, ZenreTix.Services87.Converters.ArchiveOrderByInfoConverter.FromServices87(orderBy)));
    }

    /// <summary>
    /// Positional order is extra restrictions, order-by, desired columns, then paging; the first
    /// two are converted, while the columns stay a raw String[].
    /// </summary>
    public ZenreTix.Services87.FindResults FindWithExtraRestrictions(System.String storageType, System.String providerName, System.String storageKey, ZenreTix.Services87.ArchiveRestrictionInfo[] extraRestrictions, ZenreTix.Services87.ArchiveOrderByInfo[] orderBy, System.String[] desiredColumns, System.Int32 pageSize, System.Int32 pageNumber)
    {
        return ZenreTix.Services87.Converters.FindResultsConverter.ToServices87(InnerAgent.FindWithExtraRestrictions(storageType, providerName, storageKey, ZenreTix.Services87.Converters.ArchiveRestrictionInfoConverter.FromServices87(extraRestrictions), ZenreTix.Services87.Converters.ArchiveOrderByInfoConverter.FromServices87(orderBy), desiredColumns, pageSize, pageNumber));
    }

    /// <summary>
    /// Desired columns come before paging and orderBy comes last, an order different from
    /// FindWithExtraRestrictions.
    /// </summary>
    public ZenreTix.Services87.FindResults FindWithColumns(System.String storageType, System.String providerName, System.String storageKey, System.String[] desiredColumns, System.Int32 pageSize, System.Int32 pageNumber, ZenreTix.Services87.ArchiveOrderByInfo[] orderBy)
    {
        return ZenreTix.Services87.Converters.FindResultsConverter.ToServices87(InnerAgent.FindWithColumns(storageType, providerName, storageKey, desiredColumns, pageSize, pageNumber, ZenreTix.Services87.Converters.ArchiveOrderByInfoConverter.FromServices87(orderBy)));
    }

    /// <summary>
    /// String form of SaveRestrictions: the restrictions text is forwarded unparsed, with no
    /// converter.
    /// </summary>
    public void SaveRestrictions2(System.String storageType, System.String providerName, System.String storageKey, System.String restrictions)
    {
        InnerAgent.SaveRestrictions2(storageType, providerName, storageKey, restrictions);
    }

    public void SaveRestrictionsWithContext2(System.String storageType, System.String providerName, System.String storageKey, System.String restrictions, System.String context)
    {
        InnerAgent.SaveRestrictionsWithContext2(storageType, providerName, storageKey, restrictions, context);
    }

    /// <summary>
    /// staticColumns is a single string here, whereas SaveRestrictionsAndGetCriteriaInformation
    /// takes a String[].
    /// </summary>
    public ZenreTix.Services87.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(System.String storageType, System.String providerName, System.String storageKey, System.String restrictions, System.String staticColumns)
    {
        return ZenreTix.Services87.Converters.CriteriaInformationConverter.ToServices87(InnerAgent.SaveRestrictionsAndGetCriteriaInformation2(storageType, providerName, storageKey, restrictions, staticColumns));
    }

    /// <summary>
    /// String counterpart of FindFromRestrictions; only the result is converted.
    /// </summary>
    public ZenreTix.Services87.FindResults FindFromRestrictions2(System.String restrictions, System.String providerName, System.Int32 pageSize, System.Int32 pageNumber)
    {
        return ZenreTix.Services87.Converters.FindResultsConverter.ToServices87(InnerAgent.FindFromRestrictions2(restrictions, providerName, pageSize, pageNumber));
    }

    public ZenreTix.Services87.FindResults FindFromRestrictionsColumns2(System.String restrictions, System.String providerName, System.String desiredColumns, System.Int32 pageSize, System.Int32 pageNumber)
    {
        return ZenreTix.Services87.Converters.FindResultsConverter.ToServices87(InnerAgent.FindFromRestrictionsColumns2(restrictions, providerName, desiredColumns, pageSize, pageNumber));
    }

    /// <summary>
    /// Restrictions, columns and order-by are all strings in the same positional order as
    /// FindFromRestrictionsColumnsOrderBy.
    /// </summary>
    public ZenreTix.Services87.FindResults FindFromRestrictionsColumnsOrderBy2(System.String restrictions, System.String providerName, System.String desiredColumns, System.String orderBy, System.Int32 pageSize, System.Int32 pageNumber)
    {
        return ZenreTix.Services87.Converters.FindResultsConverter.ToServices87(InnerAgent.FindFromRestrictionsColumnsOrderBy2(restrictions, providerName, desiredColumns, orderBy, pageSize, pageNumber));
    }

    public ZenreTix.Services87.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(System.String providerName, System.String restrictions)
    {
        return ZenreTix.Services87.Converters.ArchiveColumnInfoConverter.ToServices87(InnerAgent.GetDefaultDesiredColumnsFromRestrictions2(providerName, restrictions));
    }

    /// <summary>
    /// As in FindOrderBy, the orderBy string follows the paging arguments.
    /// </summary>
    public ZenreTix.Services87.FindResults FindOrderBy2(System.String storageType, System.String providerName, System.String storageKey, System.Int32 pageSize, System.Int32 pageNumber, System.String orderBy)
    {
        return ZenreTix.Services87.Converters.FindResultsConverter.ToServices87(InnerAgent.FindOrderBy2(storageType, providerName, storageKey, pageSize, pageNumber, orderBy));
    }

    /// <summary>
    /// Keeps the argument order of FindWithExtraRestrictions, with each structured argument
    /// replaced by a string forwarded as given.
    /// </summary>
    public ZenreTix.Services87.FindResults FindWithExtraRestrictions2(System.String storageType, System.String providerName, System.String storageKey, System.String extraRestrictions, System.String orderBy, System.String desiredColumns, System.Int32 pageSize, System.Int32 pageNumber)
    {
        return ZenreTix.Services87.Converters.FindResultsConverter.ToServices87(InnerAgent.FindWithExtraRestrictions2(storageType, providerName, storageKey, extraRestrictions, orderBy, desiredColumns, pageSize, pageNumber));
    }
}
