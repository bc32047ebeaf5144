/*
 * Adapts find and search-criteria calls between the Services84 types and the inner CRM services
 * agent inherited from AgentBase. Each method takes the same path: restriction and order-by arrays
 * go through their FromServices84 converters, all other arguments are forwarded as given, the
 * inner agent does the work, and returned criteria, find results, column or order-by arrays come
 * back through ToServices84. The class keeps no state of its own and needs no call order. It
 * catches no exceptions, so failures from the inner agent or a converter reach the caller. Methods
 * ending in 2 take restrictions, columns and order-by as single strings and forward them without
 * any converter.
 */
using ZenreTix.CRM.Services;
using ZenreTix.DCF;
using ZenreTix.DCF.Services;
using ZenreTix.Services84.Converters;
using System.CodeDom.Compiler;

namespace ZenreTix.Services84
{
    public class FindAgent : AgentBase<ZenreTix.CRM.Services.IFindAgent>, IFindAgent
    {
        /// <summary>
        /// Only the returned criteria are converted; the static column names reach the inner agent
        /// as the same array reference.
        /// </summary>
        public CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns)
        {
            return CriteriaInformationConverter.ToServices84(InnerAgent.GetCriteriaInformation(storageType, providerName, storageKey, staticColumns));
        }

        /// <summary>
        /// Same as GetCriteriaInformation, but the context string is also handed to the inner
        /// agent's context variant.
        /// </summary>
        public CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context)
        {
            return CriteriaInformationConverter.ToServices84(InnerAgent.GetCriteriaInformationWithContext(storageType, providerName, storageKey, staticColumns, context));
        }

        /// <summary>
        /// Restrictions are converted to the inner agent's type before saving; nothing is returned,
        /// so the caller gets no converted copy back.
        /// </summary>
        public void SaveRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions)
        {
            InnerAgent.SaveRestrictions(storageType, providerName, storageKey, ArchiveRestrictionInfoConverter.FromServices84(restrictions));
        }

        /// <summary>
        /// Context variant of the save; the restriction array is converted first, then context is
        /// forwarded untouched.
        /// </summary>
        public void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string context)
        {
            InnerAgent.SaveRestrictionsWithContext(storageType, providerName, storageKey, ArchiveRestrictionInfoConverter.FromServices84(restrictions), context);
        }

        /// <summary>
        /// Combines a save and a criteria read in one inner call: restrictions go through
        /// FromServices84 on the way in, the criteria through ToServices84 on the way out.
        /// </summary>
        public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string[] staticColumns)
        {
            return CriteriaInformationConverter.ToServices84(InnerAgent.SaveRestrictionsAndGetCriteriaInformation(storageType, providerName, storageKey, ArchiveRestrictionInfoConverter.FromServices84(restrictions), staticColumns));
        }

        /// <summary>
        /// Pages through the search stored under storageKey; pageSize and pageNumber are forwarded
        /// unchecked, so their valid range and base are set by the inner agent.
        /// </summary>
        public FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber)
        {
            return FindResultsConverter.ToServices84(InnerAgent.Find(storageType, providerName, storageKey, pageSize, pageNumber));
        }

        /// <summary>
        /// Searches from restrictions given by the caller instead of a storage key; only the
        /// restrictions and the returned results are converted.
        /// </summary>
        public FindResults FindFromRestrictions(ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber)
        {
            return FindResultsConverter.ToServices84(InnerAgent.FindFromRestrictions(ArchiveRestrictionInfoConverter.FromServices84(restrictions), providerName, pageSize, pageNumber));
        }

        /// <summary>
        /// Like FindFromRestrictions, with desiredColumns forwarded as a plain string array to
        /// choose the result columns.
        /// </summary>
        public FindResults FindFromRestrictionsColumns(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.ToServices84(InnerAgent.FindFromRestrictionsColumns(ArchiveRestrictionInfoConverter.FromServices84(restrictions), providerName, desiredColumns, pageSize, pageNumber));
        }

        /// <summary>
        /// Returns the inner agent's array directly with no converter, since the column names are
        /// plain strings.
        /// </summary>
        public string[] GetAvailableRestrictionColumns(string storageType, string providerName)
        {
            return InnerAgent.GetAvailableRestrictionColumns(storageType, providerName);
        }

        /// <summary>
        /// desiredColumnNames and staticColumns both pass through unconverted; only the returned
        /// criteria are mapped to Services84.
        /// </summary>
        public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns)
        {
            return CriteriaInformationConverter.ToServices84(InnerAgent.GetSpecifiedCriteriaInformationWithDefaults(storageType, providerName, storageKey, desiredColumnNames, staticColumns));
        }

        /// <summary>
        /// Context variant of GetSpecifiedCriteriaInformationWithDefaults; context is forwarded as
        /// given.
        /// </summary>
        public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context)
        {
            return CriteriaInformationConverter.ToServices84(InnerAgent.GetSpecifiedCriteriaInformationWithDefaultsWithContext(storageType, providerName, storageKey, desiredColumnNames, staticColumns, context));
        }

        /// <summary>
        /// Two converters run before the inner call, one for restrictions and one for orderBy, then
        /// the results are converted once on return.
        /// </summary>
        public FindResults FindFromRestrictionsColumnsOrderBy(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber)
        {
            return FindResultsConverter.ToServices84(InnerAgent.FindFromRestrictionsColumnsOrderBy(ArchiveRestrictionInfoConverter.FromServices84(restrictions), providerName, desiredColumns, ArchiveOrderByInfoConverter.FromServices84(orderBy), pageSize, pageNumber));
        }

        /// <summary>
        /// Reads default columns for a stored search and maps the inner column info array to the
        /// Services84 type.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey)
        {
            return ArchiveColumnInfoConverter.ToServices84(InnerAgent.GetDefaultDesiredColumns(storageType, providerName, storageKey));
        }

        /// <summary>
        /// Reads the default sort for a stored search and maps the inner order-by array back to
        /// Services84.
        /// </summary>
        public ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey)
        {
            return ArchiveOrderByInfoConverter.ToServices84(InnerAgent.GetDefaultOrderBy(storageType, providerName, storageKey));
        }

        /// <summary>
        /// Restrictions make a round trip: converted to the inner type, handed to the inner
        /// populate call, and what it returns is converted back for the caller.
        /// </summary>
        public ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions)
        {
            return ArchiveRestrictionInfoConverter.ToServices84(InnerAgent.PopulateRestrictions(providerName, ArchiveRestrictionInfoConverter.FromServices84(restrictions)));
        }

        /// <summary>
        /// Derives default columns from restrictions rather than a storage key; restrictions are
        /// converted in, column info converted out.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions)
        {
            return ArchiveColumnInfoConverter.ToServices84(InnerAgent.GetDefaultDesiredColumnsFromRestrictions(providerName, ArchiveRestrictionInfoConverter.FromServices84(restrictions)));
        }

        /// <summary>
        /// Only the result is converted; the desired column names pass through as plain strings.
        /// </summary>
        public ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns)
        {
            return ArchiveOrderByInfoConverter.ToServices84(InnerAgent.GetDefaultOrderByFromDesiredColumns(providerName, desiredColumns));
        }

        /// <summary>
        /// orderBy is the last parameter here and is converted before the inner call; storage and
        /// paging values pass through.
        /// </summary>
        public FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy)
        {
            return FindResultsConverter.ToServices84(InnerAgent.FindOrderBy(storageType, providerName, storageKey, pageSize, pageNumber, ArchiveOrderByInfoConverter.FromServices84(orderBy)));
        }

        /// <summary>
        /// extraRestrictions and orderBy each go through their own FromServices84 converter, while
        /// desiredColumns and paging values are forwarded unchanged.
        /// </summary>
        public FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] extraRestrictions, ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.ToServices84(InnerAgent.FindWithExtraRestrictions(storageType, providerName, storageKey, ArchiveRestrictionInfoConverter.FromServices84(extraRestrictions), ArchiveOrderByInfoConverter.FromServices84(orderBy), desiredColumns, pageSize, pageNumber));
        }

        /// <summary>
        /// Paging comes before orderBy here, the same order the inner method takes, so arguments
        /// are forwarded position for position.
        /// </summary>
        public FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy)
        {
            return FindResultsConverter.ToServices84(InnerAgent.FindWithColumns(storageType, providerName, storageKey, desiredColumns, pageSize, pageNumber, ArchiveOrderByInfoConverter.FromServices84(orderBy)));
        }

        /// <summary>
        /// String form of SaveRestrictions: the restrictions string is forwarded without a
        /// converter, so its format is whatever the inner agent accepts.
        /// </summary>
        public void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions)
        {
            InnerAgent.SaveRestrictions2(storageType, providerName, storageKey, restrictions);
        }

        /// <summary>
        /// Context variant of the string save; both strings reach the inner agent unchanged.
        /// </summary>
        public void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context)
        {
            InnerAgent.SaveRestrictionsWithContext2(storageType, providerName, storageKey, restrictions, context);
        }

        /// <summary>
        /// Unlike the array version, staticColumns is a single string here; both string inputs pass
        /// through and only the criteria are converted.
        /// </summary>
        public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns)
        {
            return CriteriaInformationConverter.ToServices84(InnerAgent.SaveRestrictionsAndGetCriteriaInformation2(storageType, providerName, storageKey, restrictions, staticColumns));
        }

        /// <summary>
        /// String form of FindFromRestrictions; the restrictions string is forwarded as is and only
        /// the results are converted.
        /// </summary>
        public FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber)
        {
            return FindResultsConverter.ToServices84(InnerAgent.FindFromRestrictions2(restrictions, providerName, pageSize, pageNumber));
        }

        /// <summary>
        /// desiredColumns is one string here rather than an array, and it is forwarded unchanged.
        /// </summary>
        public FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.ToServices84(InnerAgent.FindFromRestrictionsColumns2(restrictions, providerName, desiredColumns, pageSize, pageNumber));
        }

        /// <summary>
        /// restrictions, desiredColumns and orderBy are all strings and skip conversion; only the
        /// find results are mapped.
        /// </summary>
        public FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber)
        {
            return FindResultsConverter.ToServices84(InnerAgent.FindFromRestrictionsColumnsOrderBy2(restrictions, providerName, desiredColumns, orderBy, pageSize, pageNumber));
        }

        /// <summary>
        /// String restrictions go in unchanged and the returned column info is converted.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions)
        {
            return ArchiveColumnInfoConverter.ToServices84(InnerAgent.GetDefaultDesiredColumnsFromRestrictions2(providerName, restrictions));
        }

        /// <summary>
        /// The orderBy string is forwarded unchanged, after the paging values as in FindOrderBy.
        /// </summary>
        public FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy)
        {
            return FindResultsConverter.ToServices84(InnerAgent.FindOrderBy2(storageType, providerName, storageKey, pageSize, pageNumber, orderBy));
        }

        /// <summary>
        /// String form of FindWithExtraRestrictions; no input needs a converter, only the returned
        /// results.
        /// </summary>
        public FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.ToServices84(InnerAgent.FindWithExtraRestrictions2(storageType, providerName, storageKey, extraRestrictions, orderBy, desiredColumns, pageSize, pageNumber));
        }

    }
}
