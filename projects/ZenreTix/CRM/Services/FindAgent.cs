/*
 * Exposes the find operations (criteria lookup, saving restrictions and restriction groups, and
 * paged searches) by forwarding each call to InnerAgent, which comes from AgentBase<IFindAgent>.
 * No method here keeps state, checks arguments or catches exceptions, so validation, defaults and
 * errors all come from the inner agent and reach the caller unchanged. Many calls come in two
 * forms: an array form taking ArchiveRestrictionInfo, ArchiveOrderByInfo and column-name arrays,
 * and a form suffixed 2 that takes the same inputs as single strings and passes them on unparsed.
 * Context variants pass their context string through as well.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Facade over the inner find agent, as the other agents of this part are: each call is
    /// handed unchanged to the implementation that the class factory gives for IFindAgent.
    /// </summary>
    public class FindAgent : AgentBase<IFindAgent>, IFindAgent
    {
        /// <summary>
        /// Returns the CriteriaInformation the inner agent builds for storageType, providerName and
        /// storageKey; the same three arguments lead most save, group and find calls below.
        /// </summary>
        public CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns)
        {
            return InnerAgent.GetCriteriaInformation(storageType, providerName, storageKey, staticColumns);
        }
        /// <summary>
        /// Same as GetCriteriaInformation with context added last; nothing here defaults it, so a
        /// null context reaches the inner agent as null.
        /// </summary>
        public CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context)
        {
            return InnerAgent.GetCriteriaInformationWithContext(storageType, providerName, storageKey, staticColumns, context);
        }
        /// <summary>
        /// Returns nothing. SaveRestrictionsAndGetCriteriaInformation takes these arguments plus
        /// staticColumns and returns CriteriaInformation.
        /// </summary>
        public void SaveRestrictions(string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions)
        {
            InnerAgent.SaveRestrictions(storageType, providerName, storageKey, restrictions);
        }
        /// <summary>
        /// Context form of SaveRestrictions, with context after the restrictions array.
        /// </summary>
        public void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string context)
        {
            InnerAgent.SaveRestrictionsWithContext(storageType, providerName, storageKey, restrictions, context);
        }
        /// <summary>
        /// Saves one group and returns nothing; every group call in this class takes a context and
        /// has no form without one.
        /// </summary>
        public void SaveRestrictionGroup(string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup restrictionGroup, string context)
        {
            InnerAgent.SaveRestrictionGroup(storageType, providerName, storageKey, restrictionGroup, context);
        }
        /// <summary>
        /// The plural save returns an ArchiveRestrictionGroup array, while the single-group
        /// SaveRestrictionGroup above returns nothing.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] SaveRestrictionGroups(string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] restrictionGroups, string context)
        {
            return InnerAgent.SaveRestrictionGroups(storageType, providerName, storageKey, restrictionGroups, context);
        }
        /// <summary>
        /// Returns the groups exactly as the inner agent gives them; no filtering or ordering
        /// happens here.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] GetRestrictionGroups(string storageType, string providerName, string storageKey, string context)
        {
            return InnerAgent.GetRestrictionGroups(storageType, providerName, storageKey, context);
        }
        /// <summary>
        /// rank selects one group, and DeleteRestrictionGroup takes the same int; its range is not
        /// checked here.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup GetRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context)
        {
            return InnerAgent.GetRestrictionGroup(storageType, providerName, storageKey, rank, context);
        }
        /// <summary>
        /// Takes no group argument, so the returned group comes wholly from the inner agent.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup CreateRestrictionGroup(string storageType, string providerName, string storageKey, string context)
        {
            return InnerAgent.CreateRestrictionGroup(storageType, providerName, storageKey, context);
        }
        /// <summary>
        /// Deletes by rank and returns nothing to confirm the deletion.
        /// </summary>
        public void DeleteRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context)
        {
            InnerAgent.DeleteRestrictionGroup(storageType, providerName, storageKey, rank, context);
        }
        /// <summary>
        /// Takes the arguments of SaveRestrictions and GetCriteriaInformation together and returns
        /// CriteriaInformation; it has no context form.
        /// </summary>
        public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string[] staticColumns)
        {
            return InnerAgent.SaveRestrictionsAndGetCriteriaInformation(storageType, providerName, storageKey, restrictions, staticColumns);
        }
        /// <summary>
        /// pageSize and pageNumber are forwarded unchecked, so zero, negative or out-of-range
        /// values are handled or rejected by the inner agent alone.
        /// </summary>
        public FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber)
        {
            return InnerAgent.Find(storageType, providerName, storageKey, pageSize, pageNumber);
        }
        /// <summary>
        /// Takes restrictions directly, with providerName but no storageType or storageKey.
        /// </summary>
        public FindResults FindFromRestrictions(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber)
        {
            return InnerAgent.FindFromRestrictions(restrictions, providerName, pageSize, pageNumber);
        }
        /// <summary>
        /// Adds desiredColumns to FindFromRestrictions; the names go through as given.
        /// </summary>
        public FindResults FindFromRestrictionsColumns(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber)
        {
            return InnerAgent.FindFromRestrictionsColumns(restrictions, providerName, desiredColumns, pageSize, pageNumber);
        }
        /// <summary>
        /// Takes storageType and providerName but no storageKey, and returns column names as a
        /// string array.
        /// </summary>
        public string[] GetAvailableRestrictionColumns(string storageType, string providerName)
        {
            return InnerAgent.GetAvailableRestrictionColumns(storageType, providerName);
        }
        /// <summary>
        /// desiredColumnNames and staticColumns are both string arrays, so swapping them would
        /// still compile but hand each list to the wrong parameter.
        /// </summary>
        public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns)
        {
            return InnerAgent.GetSpecifiedCriteriaInformationWithDefaults(storageType, providerName, storageKey, desiredColumnNames, staticColumns);
        }
        /// <summary>
        /// Context form of GetSpecifiedCriteriaInformationWithDefaults, with context last.
        /// </summary>
        public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context)
        {
            return InnerAgent.GetSpecifiedCriteriaInformationWithDefaultsWithContext(storageType, providerName, storageKey, desiredColumnNames, staticColumns, context);
        }
        /// <summary>
        /// A null desiredColumns or orderBy array reaches the inner agent unchanged.
        /// </summary>
        public FindResults FindFromRestrictionsColumnsOrderBy(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber)
        {
            return InnerAgent.FindFromRestrictionsColumnsOrderBy(restrictions, providerName, desiredColumns, orderBy, pageSize, pageNumber);
        }
        /// <summary>
        /// Returns ArchiveColumnInfo objects, whereas the find calls take desiredColumns as plain
        /// names.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey)
        {
            return InnerAgent.GetDefaultDesiredColumns(storageType, providerName, storageKey);
        }
        /// <summary>
        /// Returns ArchiveOrderByInfo, the type the orderBy parameters of the array-form finds
        /// accept.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey)
        {
            return InnerAgent.GetDefaultOrderBy(storageType, providerName, storageKey);
        }
        /// <summary>
        /// Returns the inner agent's array; nothing here changes the restrictions passed in.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions)
        {
            return InnerAgent.PopulateRestrictions(providerName, restrictions);
        }
        /// <summary>
        /// Unlike PopulateRestrictions, takes no providerName.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] PopulateRestrictionValues(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions)
        {
            return InnerAgent.PopulateRestrictionValues(restrictions);
        }
        /// <summary>
        /// Works from a restrictions array rather than a storageType and storageKey;
        /// GetDefaultDesiredColumnsFromRestrictions2 is its string form.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions)
        {
            return InnerAgent.GetDefaultDesiredColumnsFromRestrictions(providerName, restrictions);
        }
        /// <summary>
        /// Takes plain column names and returns ArchiveOrderByInfo objects suited to the orderBy
        /// argument of the array-form finds.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns)
        {
            return InnerAgent.GetDefaultOrderByFromDesiredColumns(providerName, desiredColumns);
        }
        /// <summary>
        /// pageSize and pageNumber come before orderBy here, whereas
        /// FindFromRestrictionsColumnsOrderBy puts orderBy before them.
        /// </summary>
        public FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] orderBy)
        {
            return InnerAgent.FindOrderBy(storageType, providerName, storageKey, pageSize, pageNumber, orderBy);
        }
        /// <summary>
        /// The argument order differs from FindWithColumns: here orderBy precedes desiredColumns
        /// and the paging values come last.
        /// </summary>
        public FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] extraRestrictions, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber)
        {
            return InnerAgent.FindWithExtraRestrictions(storageType, providerName, storageKey, extraRestrictions, orderBy, desiredColumns, pageSize, pageNumber);
        }
        /// <summary>
        /// orderBy comes last, after the paging values, as in FindOrderBy.
        /// </summary>
        public FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] orderBy)
        {
            return InnerAgent.FindWithColumns(storageType, providerName, storageKey, desiredColumns, pageSize, pageNumber, orderBy);
        }
        /// <summary>
        /// String form of SaveRestrictions; the restrictions string is passed on unparsed, so its
        /// format is settled by the inner agent.
        /// </summary>
        public void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions)
        {
            InnerAgent.SaveRestrictions2(storageType, providerName, storageKey, restrictions);
        }
        /// <summary>
        /// restrictions and context are both strings here, so swapping them would still compile.
        /// </summary>
        public void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context)
        {
            InnerAgent.SaveRestrictionsWithContext2(storageType, providerName, storageKey, restrictions, context);
        }
        /// <summary>
        /// staticColumns is one string here, not an array, and like restrictions it is forwarded
        /// without being split.
        /// </summary>
        public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns)
        {
            return InnerAgent.SaveRestrictionsAndGetCriteriaInformation2(storageType, providerName, storageKey, restrictions, staticColumns);
        }
        /// <summary>
        /// String form of FindFromRestrictions; the paging arguments keep their positions.
        /// </summary>
        public FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber)
        {
            return InnerAgent.FindFromRestrictions2(restrictions, providerName, pageSize, pageNumber);
        }
        /// <summary>
        /// The first three parameters are all strings, so their order must be kept exactly when
        /// calling or editing this line.
        /// </summary>
        public FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber)
        {
            return InnerAgent.FindFromRestrictionsColumns2(restrictions, providerName, desiredColumns, pageSize, pageNumber);
        }
        /// <summary>
        /// Four strings in a row are forwarded in order; mixing up desiredColumns and orderBy would
        /// compile and go unnoticed here.
        /// </summary>
        public FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber)
        {
            return InnerAgent.FindFromRestrictionsColumnsOrderBy2(restrictions, providerName, desiredColumns, orderBy, pageSize, pageNumber);
        }
        /// <summary>
        /// String form of GetDefaultDesiredColumnsFromRestrictions; the result is still an
        /// ArchiveColumnInfo array.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions)
        {
            return InnerAgent.GetDefaultDesiredColumnsFromRestrictions2(providerName, restrictions);
        }
        /// <summary>
        /// String form of FindOrderBy, with orderBy as one string after the paging values.
        /// </summary>
        public FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy)
        {
            return InnerAgent.FindOrderBy2(storageType, providerName, storageKey, pageSize, pageNumber, orderBy);
        }
        /// <summary>
        /// String form of FindWithExtraRestrictions; extraRestrictions, orderBy and desiredColumns
        /// are each one string, in the same order as the array form.
        /// </summary>
        public FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber)
        {
            return InnerAgent.FindWithExtraRestrictions2(storageType, providerName, storageKey, extraRestrictions, orderBy, desiredColumns, pageSize, pageNumber);
        }
    }
}
