/*
 * Exposes the CRM-side find agent through Services88 types. Restriction, restriction-group and
 * order-by arguments are converted with their FromServices88 converters, the same-named InnerAgent
 * method is called, and CriteriaInformation, FindResults, column and order-by results are mapped
 * back with ToServices88. Many calls identify their target by the storageType, providerName and
 * storageKey triple, and the WithContext variants add a context string. Methods ending in 2 take
 * restrictions, columns and order-by as single strings and forward them without parsing. Paging
 * values and column names are never checked or altered here, and no state is kept between calls.
 */
using ZenreTix;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88 {
	public class FindAgent : AgentBase<ZenreTix.CRM.Services.IFindAgent>, IFindAgent {
		public CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns) {
			// staticColumns is a plain string array and goes through unchanged; only the returned
			// criteria are converted.
			return ZenreTix.Services88.Converters.CriteriaInformationConverter.ToServices88(InnerAgent.GetCriteriaInformation(storageType, providerName, storageKey, staticColumns));
		}

		public CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context) {
			// Matches GetCriteriaInformation except that the context is forwarded. The wrapper
			// supplies no context of its own, so the choice of overload picks which inner method
			// runs.
			return ZenreTix.Services88.Converters.CriteriaInformationConverter.ToServices88(InnerAgent.GetCriteriaInformationWithContext(storageType, providerName, storageKey, staticColumns, context));
		}

		public void SaveRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions) {
			// Each restriction is mapped by ArchiveRestrictionInfoConverter. Nothing is returned,
			// so a caller who needs the resulting criteria can use
			// SaveRestrictionsAndGetCriteriaInformation, which saves and reads back in one inner
			// call.
			InnerAgent.SaveRestrictions(storageType, providerName, storageKey, ZenreTix.Services88.Converters.ArchiveRestrictionInfoConverter.FromServices88(restrictions));
		}

		public void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string context) {
			InnerAgent.SaveRestrictionsWithContext(storageType, providerName, storageKey, ZenreTix.Services88.Converters.ArchiveRestrictionInfoConverter.FromServices88(restrictions), context);
		}

		public void SaveRestrictionGroup(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup restrictionGroup, string context) {
			// Saves one converted group and returns nothing, unlike SaveRestrictionGroups, which
			// hands back the groups the inner agent returns.
			InnerAgent.SaveRestrictionGroup(storageType, providerName, storageKey, ZenreTix.Services88.Converters.ArchiveRestrictionGroupConverter.FromServices88(restrictionGroup), context);
		}

		public ArchiveRestrictionGroup[] SaveRestrictionGroups(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup[] restrictionGroups, string context) {
			// The groups are converted in, saved, and the inner result is converted out. Callers
			// should use the returned array rather than the one they passed.
			return ZenreTix.Services88.Converters.ArchiveRestrictionGroupConverter.ToServices88(InnerAgent.SaveRestrictionGroups(storageType, providerName, storageKey, ZenreTix.Services88.Converters.ArchiveRestrictionGroupConverter.FromServices88(restrictionGroups), context));
		}

		public ArchiveRestrictionGroup[] GetRestrictionGroups(string storageType, string providerName, string storageKey, string context) {
			return ZenreTix.Services88.Converters.ArchiveRestrictionGroupConverter.ToServices88(InnerAgent.GetRestrictionGroups(storageType, providerName, storageKey, context));
		}

		public ArchiveRestrictionGroup GetRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context) {
			// Groups are addressed by an int rank in Get and Delete. The rank is forwarded with no
			// bounds check here.
			return ZenreTix.Services88.Converters.ArchiveRestrictionGroupConverter.ToServices88(InnerAgent.GetRestrictionGroup(storageType, providerName, storageKey, rank, context));
		}

		public ArchiveRestrictionGroup CreateRestrictionGroup(string storageType, string providerName, string storageKey, string context) {
			// No group data goes in; the inner agent builds the group, and it is returned
			// converted.
			return ZenreTix.Services88.Converters.ArchiveRestrictionGroupConverter.ToServices88(InnerAgent.CreateRestrictionGroup(storageType, providerName, storageKey, context));
		}

		public void DeleteRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context) {
			InnerAgent.DeleteRestrictionGroup(storageType, providerName, storageKey, rank, context);
		}

		public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string[] staticColumns) {
			// Combines the restriction save and the criteria read in a single inner call, so there
			// is no gap between the two on this side.
			return ZenreTix.Services88.Converters.CriteriaInformationConverter.ToServices88(InnerAgent.SaveRestrictionsAndGetCriteriaInformation(storageType, providerName, storageKey, ZenreTix.Services88.Converters.ArchiveRestrictionInfoConverter.FromServices88(restrictions), staticColumns));
		}

		public FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber) {
			// pageSize and pageNumber are both ints passed raw, so swapping them compiles and zero
			// or negative values are not rejected here.
			return ZenreTix.Services88.Converters.FindResultsConverter.ToServices88(InnerAgent.Find(storageType, providerName, storageKey, pageSize, pageNumber));
		}

		public FindResults FindFromRestrictions(ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber) {
			// The FindFromRestrictions family takes restrictions directly plus a provider name
			// instead of a stored storageType and storageKey.
			return ZenreTix.Services88.Converters.FindResultsConverter.ToServices88(InnerAgent.FindFromRestrictions(ZenreTix.Services88.Converters.ArchiveRestrictionInfoConverter.FromServices88(restrictions), providerName, pageSize, pageNumber));
		}

		public FindResults FindFromRestrictionsColumns(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber) {
			// desiredColumns is forwarded as the same string array, with no conversion.
			return ZenreTix.Services88.Converters.FindResultsConverter.ToServices88(InnerAgent.FindFromRestrictionsColumns(ZenreTix.Services88.Converters.ArchiveRestrictionInfoConverter.FromServices88(restrictions), providerName, desiredColumns, pageSize, pageNumber));
		}

		public string[] GetAvailableRestrictionColumns(string storageType, string providerName) {
			// The column names come back as the inner agent returned them.
			return InnerAgent.GetAvailableRestrictionColumns(storageType, providerName);
		}

		public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns) {
			// Both desiredColumnNames and staticColumns are passed through unchanged.
			return ZenreTix.Services88.Converters.CriteriaInformationConverter.ToServices88(InnerAgent.GetSpecifiedCriteriaInformationWithDefaults(storageType, providerName, storageKey, desiredColumnNames, staticColumns));
		}

		public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context) {
			return ZenreTix.Services88.Converters.CriteriaInformationConverter.ToServices88(InnerAgent.GetSpecifiedCriteriaInformationWithDefaultsWithContext(storageType, providerName, storageKey, desiredColumnNames, staticColumns, context));
		}

		public FindResults FindFromRestrictionsColumnsOrderBy(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber) {
			// Restrictions and order-by are each mapped by their own converter before the call.
			// Here orderBy comes before the paging values.
			return ZenreTix.Services88.Converters.FindResultsConverter.ToServices88(InnerAgent.FindFromRestrictionsColumnsOrderBy(ZenreTix.Services88.Converters.ArchiveRestrictionInfoConverter.FromServices88(restrictions), providerName, desiredColumns, ZenreTix.Services88.Converters.ArchiveOrderByInfoConverter.FromServices88(orderBy), pageSize, pageNumber));
		}

		public ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey) {
			// The default columns for the stored key are computed by the inner agent and only
			// converted here.
			return ZenreTix.Services88.Converters.ArchiveColumnInfoConverter.ToServices88(InnerAgent.GetDefaultDesiredColumns(storageType, providerName, storageKey));
		}

		public ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey) {
			return ZenreTix.Services88.Converters.ArchiveOrderByInfoConverter.ToServices88(InnerAgent.GetDefaultOrderBy(storageType, providerName, storageKey));
		}

		public ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions) {
			// Restrictions are converted in and out, so callers should use the returned array to
			// see what the inner agent filled in.
			return ZenreTix.Services88.Converters.ArchiveRestrictionInfoConverter.ToServices88(InnerAgent.PopulateRestrictions(providerName, ZenreTix.Services88.Converters.ArchiveRestrictionInfoConverter.FromServices88(restrictions)));
		}

		public ArchiveRestrictionInfo[] PopulateRestrictionValues(ArchiveRestrictionInfo[] restrictions) {
			// Same conversion round trip as PopulateRestrictions, without a provider name.
			return ZenreTix.Services88.Converters.ArchiveRestrictionInfoConverter.ToServices88(InnerAgent.PopulateRestrictionValues(ZenreTix.Services88.Converters.ArchiveRestrictionInfoConverter.FromServices88(restrictions)));
		}

		public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions) {
			// The inner agent derives the default columns from the converted restrictions; this
			// wrapper only maps types.
			return ZenreTix.Services88.Converters.ArchiveColumnInfoConverter.ToServices88(InnerAgent.GetDefaultDesiredColumnsFromRestrictions(providerName, ZenreTix.Services88.Converters.ArchiveRestrictionInfoConverter.FromServices88(restrictions)));
		}

		public ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns) {
			// A plain string array of column names goes in, and converted order-by entries come
			// out.
			return ZenreTix.Services88.Converters.ArchiveOrderByInfoConverter.ToServices88(InnerAgent.GetDefaultOrderByFromDesiredColumns(providerName, desiredColumns));
		}

		public FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy) {
			// Here orderBy follows pageSize and pageNumber, unlike
			// FindFromRestrictionsColumnsOrderBy, which places it before them.
			return ZenreTix.Services88.Converters.FindResultsConverter.ToServices88(InnerAgent.FindOrderBy(storageType, providerName, storageKey, pageSize, pageNumber, ZenreTix.Services88.Converters.ArchiveOrderByInfoConverter.FromServices88(orderBy)));
		}

		public FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] extraRestrictions, ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber) {
			// extraRestrictions and orderBy are converted, while desiredColumns stays a string
			// array. Paging again comes last.
			return ZenreTix.Services88.Converters.FindResultsConverter.ToServices88(InnerAgent.FindWithExtraRestrictions(storageType, providerName, storageKey, ZenreTix.Services88.Converters.ArchiveRestrictionInfoConverter.FromServices88(extraRestrictions), ZenreTix.Services88.Converters.ArchiveOrderByInfoConverter.FromServices88(orderBy), desiredColumns, pageSize, pageNumber));
		}

		public FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy) {
			// desiredColumns comes before paging and orderBy goes last, a different order from
			// FindWithExtraRestrictions.
			return ZenreTix.Services88.Converters.FindResultsConverter.ToServices88(InnerAgent.FindWithColumns(storageType, providerName, storageKey, desiredColumns, pageSize, pageNumber, ZenreTix.Services88.Converters.ArchiveOrderByInfoConverter.FromServices88(orderBy)));
		}

		public void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions) {
			// Restrictions arrive as one string that this wrapper neither parses nor validates;
			// the inner SaveRestrictions2 receives it exactly as given.
			InnerAgent.SaveRestrictions2(storageType, providerName, storageKey, restrictions);
		}

		public void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context) {
			// Same as SaveRestrictions2 with the context forwarded.
			InnerAgent.SaveRestrictionsWithContext2(storageType, providerName, storageKey, restrictions, context);
		}

		public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns) {
			// Unlike the array overload, staticColumns is a single string here and is forwarded
			// unchanged.
			return ZenreTix.Services88.Converters.CriteriaInformationConverter.ToServices88(InnerAgent.SaveRestrictionsAndGetCriteriaInformation2(storageType, providerName, storageKey, restrictions, staticColumns));
		}

		public FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber) {
			// The restrictions string goes straight to the inner call; only the FindResults are
			// converted.
			return ZenreTix.Services88.Converters.FindResultsConverter.ToServices88(InnerAgent.FindFromRestrictions2(restrictions, providerName, pageSize, pageNumber));
		}

		public FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber) {
			// desiredColumns is a single string in the 2 variants, not an array.
			return ZenreTix.Services88.Converters.FindResultsConverter.ToServices88(InnerAgent.FindFromRestrictionsColumns2(restrictions, providerName, desiredColumns, pageSize, pageNumber));
		}

		public FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber) {
			// Three adjacent string parameters (restrictions, desiredColumns, orderBy) mean a
			// swapped argument still compiles, so their order must match the inner call.
			return ZenreTix.Services88.Converters.FindResultsConverter.ToServices88(InnerAgent.FindFromRestrictionsColumnsOrderBy2(restrictions, providerName, desiredColumns, orderBy, pageSize, pageNumber));
		}

		public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions) {
			// The default columns are derived from the restrictions string by the inner agent and
			// converted on return.
			return ZenreTix.Services88.Converters.ArchiveColumnInfoConverter.ToServices88(InnerAgent.GetDefaultDesiredColumnsFromRestrictions2(providerName, restrictions));
		}

		public FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy) {
			// orderBy is a string and comes after paging, matching the array-based FindOrderBy.
			return ZenreTix.Services88.Converters.FindResultsConverter.ToServices88(InnerAgent.FindOrderBy2(storageType, providerName, storageKey, pageSize, pageNumber, orderBy));
		}

		public FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber) {
			// extraRestrictions, orderBy and desiredColumns are adjacent strings, so any mix-up
			// compiles and reaches the inner agent unchanged.
			return ZenreTix.Services88.Converters.FindResultsConverter.ToServices88(InnerAgent.FindWithExtraRestrictions2(storageType, providerName, storageKey, extraRestrictions, orderBy, desiredColumns, pageSize, pageNumber));
		}
	}
}
