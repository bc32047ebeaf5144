using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;
using Converters = ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    /// <summary>
    /// The Find class contains various information about archive restrictions, like getting a
    /// list of available columns to search for, what restrictions are applied to a list etc
    /// </summary>
    public class FindAgent : AgentBase<ZenreTix.CRM.Services.IFindAgent>, IFindAgent
    {
        /// <summary>
        /// Retrieve info about default restrictions with default values and a column filter flag (staticColumn)
        /// </summary>
        /// <param name="storageType">Type of underlying list (ArchiveContact, ArchiveAppointment etc)</param>
        /// <param name="storageKey">Unique identifier for the underlying list (for example listId or formId), not used for ArchiveContact</param>
        /// <param name="providerName">The crm resource you are searching in, for example SalesPerson</param>
        /// <param name="staticColumns">List staticcolumns that contains columns whose value cannot be changed in the column filter</param>
        /// <returns>A criteria object containing all restriction info needed to build a search string</returns>
        public Services86.CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns)
        {
            // The argument order here is storageType, providerName, storageKey, which differs from
            // the order of the param tags. It matches the inner call, so keep the two in step.
            return CriteriaInformationConverter.ToServices86(this.InnerAgent.GetCriteriaInformation(storageType, providerName, storageKey, staticColumns));
        }

        /// <summary>
        /// Perform a GetCriteriaInformation using a context.
        /// </summary>
        public Services86.CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context)
        {
            // This is the same as GetCriteriaInformation, plus a context string forwarded
            // unchanged.
            return CriteriaInformationConverter.ToServices86(this.InnerAgent.GetCriteriaInformationWithContext(storageType, providerName, storageKey, staticColumns, context));
        }

        /// <summary>
        /// Saves restrictions for a specific list
        /// </summary>
        /// <param name="storageType">Type of underlying list (ArchiveContact, ArchiveAppointment etc)</param>
        /// <param name="storageKey">Unique identifier for the underlying list (for example listId or formId), not used for ArchiveContact</param>
        /// <param name="providerName">The crm resource you are searching in, for example SalesPerson</param>
        /// <param name="restrictions">A list of new restrictions to save</param>
        public void SaveRestrictions(string storageType, string providerName, string storageKey, Services86.ArchiveRestrictionInfo[] restrictions)
        {
            // The restriction array is converted before the call. Nothing is returned, so errors
            // appear only as exceptions.
            this.InnerAgent.SaveRestrictions(storageType, providerName, storageKey, ArchiveRestrictionInfoConverter.FromServices86(restrictions));
        }

        /// <summary>
        /// Saves restrictions for a specific list.
        /// </summary>
        public void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, Services86.ArchiveRestrictionInfo[] restrictions, string context)
        {
            // This differs from SaveRestrictions only by the context string, which is forwarded
            // untouched.
            this.InnerAgent.SaveRestrictionsWithContext(storageType, providerName, storageKey, ArchiveRestrictionInfoConverter.FromServices86(restrictions), context);
        }

        /// <summary>
        /// Saves a restriction group
        /// </summary>
        public void SaveRestrictionGroup(string storageType, string providerName, string storageKey, Services86.ArchiveRestrictionGroup restrictionGroup, string context)
        {
            // Only the group object is converted. The rank of the group is not a parameter here.
            this.InnerAgent.SaveRestrictionGroup(storageType, providerName, storageKey, ArchiveRestrictionGroupConverter.FromServices86(restrictionGroup), context);
        }

        /// <summary>
        /// Saves a set of restriction groups
        /// </summary>
        public Services86.ArchiveRestrictionGroup[] SaveRestrictionGroups(string storageType, string providerName, string storageKey, Services86.ArchiveRestrictionGroup[] restrictionGroups, string context)
        {
            // The groups are converted both ways, and the saved groups come back converted.
            // Callers should use the returned array.
            return ArchiveRestrictionGroupConverter.ToServices86(this.InnerAgent.SaveRestrictionGroups(storageType, providerName, storageKey, ArchiveRestrictionGroupConverter.FromServices86(restrictionGroups), context));
        }

        /// <summary>
        /// Gets all available restriction groups for a archive
        /// </summary>
        public Services86.ArchiveRestrictionGroup[] GetRestrictionGroups(string storageType, string providerName, string storageKey, string context)
        {
            // The group array result is converted for the older client.
            return ArchiveRestrictionGroupConverter.ToServices86(this.InnerAgent.GetRestrictionGroups(storageType, providerName, storageKey, context));
        }

        /// <summary>
        /// Gets information about a given restriction group
        /// </summary>
        public Services86.ArchiveRestrictionGroup GetRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context)
        {
            // Rank selects the group. It is forwarded unchanged, with no range check here.
            return ArchiveRestrictionGroupConverter.ToServices86(this.InnerAgent.GetRestrictionGroup(storageType, providerName, storageKey, rank, context));
        }

        /// <summary>
        /// Creates a restriction group for a specified archive
        /// </summary>
        public Services86.ArchiveRestrictionGroup CreateRestrictionGroup(string storageType, string providerName, string storageKey, string context)
        {
            // The new group is built by the inner agent and only converted here.
            return ArchiveRestrictionGroupConverter.ToServices86(this.InnerAgent.CreateRestrictionGroup(storageType, providerName, storageKey, context));
        }

        /// <summary>
        /// Deletes a restriction group
        /// </summary>
        public void DeleteRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context)
        {
            // Rank is forwarded unchanged to identify the group to delete.
            this.InnerAgent.DeleteRestrictionGroup(storageType, providerName, storageKey, rank, context);
        }

        /// <summary>
        /// Saves restrictions for a specific list and gets criteria information with defaults
        /// </summary>
        /// <param name="storageType">Type of underlying list (ArchiveContact, ArchiveAppointment etc)</param>
        /// <param name="storageKey">Unique identifier for the underlying list (for example listId or formId), not used for ArchiveContact</param>
        /// <param name="providerName">The crm resource you are searching in, for example SalesPerson</param>
        /// <param name="restrictions">A list of new restrictions to save</param>
        /// <param name="staticColumns">List staticcolumns that contains columns whose value cannot be changed in the column filter</param>
        public Services86.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, Services86.ArchiveRestrictionInfo[] restrictions, string[] staticColumns)
        {
            // The restrictions are converted in and the criteria information is converted out, all
            // in one call to the inner agent.
            return CriteriaInformationConverter.ToServices86(this.InnerAgent.SaveRestrictionsAndGetCriteriaInformation(storageType, providerName, storageKey, ArchiveRestrictionInfoConverter.FromServices86(restrictions), staticColumns));
        }

        /// <summary>
        /// Performs a find (without order by) in the database based on the storage type and key
        /// </summary>
        /// <param name="storageType">Type of underlying list (ArchiveContact, ArchiveAppointment etc)</param>
        /// <param name="storageKey">Unique identifier for the underlying list (for example listId or formId), not used for ArchiveContact</param>
        /// <param name="providerName">The crm resource you are searching in, for example SalesPerson</param>
        /// <param name="pageSize">Number of rows to return</param>
        /// <param name="pageNumber">Offset searchresult with this multiplied by pageSize rows before returning data </param>
        /// <returns>Find results</returns>
        public Services86.FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber)
        {
            // Page size and page number are forwarded unchanged. No ordering is passed, so the row
            // order is decided by the inner agent.
            return FindResultsConverter.ToServices86(this.InnerAgent.Find(storageType, providerName, storageKey, pageSize, pageNumber));
        }

        /// <summary>
        /// Executes a find using the specified restrictions
        /// </summary>

        public Services86.FindResults FindFromRestrictions(Services86.ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber)
        {
            // There is no storage type or key here. The converted restrictions alone define the
            // search.
            return FindResultsConverter.ToServices86(this.InnerAgent.FindFromRestrictions(ArchiveRestrictionInfoConverter.FromServices86(restrictions), providerName, pageSize, pageNumber));
        }

        /// <summary>
        /// Executes a find using the specified restrictions and columns.
        /// </summary>
        public Services86.FindResults FindFromRestrictionsColumns(Services86.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber)
        {
            // Desired columns are plain strings and are forwarded unconverted. Only the
            // restrictions and the results are converted.
            return FindResultsConverter.ToServices86(this.InnerAgent.FindFromRestrictionsColumns(ArchiveRestrictionInfoConverter.FromServices86(restrictions), providerName, desiredColumns, pageSize, pageNumber));
        }

        /// <summary>
        /// Gets available restriction columns for a storage type, based on user authorization. They should be supplied to GetCriteriaInformation as storageKeys (named columns).
        /// These columns all match with valid columns in a quicksearch table for the given archive.
        /// If list is XxxOutlook some columns will have "Global." prefix where the matching column in XxxOutlook has "OL." prefix.
        /// </summary>
        /// <param name="storageType">Type of underlying list (ArchiveContact, ArchiveAppointment etc)</param>
        /// <param name="providerName">The crm resource you are searching in, for example SalesPerson</param>
        /// <returns>A list of strings containing columns with values that may be filtered on</returns>
        public string[] GetAvailableRestrictionColumns(string storageType, string providerName)
        {
            // The column names come back as plain strings, so any prefixes are passed through
            // untouched.
            return this.InnerAgent.GetAvailableRestrictionColumns(storageType, providerName);
        }

        /// <summary>
        /// Sets specified criteria information and sets some defaults appropriatly
        /// </summary>
        /// <param name="storageType">Type of underlying list (ArchiveContact, ArchiveAppointment etc)</param>
        /// <param name="storageKey">Unique identifier for the underlying list (for example listId or formId), not used for ArchiveContact</param>
        /// <param name="providerName">The crm resource you are searching in, for example SalesPerson</param>
        /// <param name="desiredColumnNames">Columns that should be in the output (restriction list) from the search</param>
        /// <param name="staticColumns">List staticcolumns that contains columns whose value cannot be changed in the column filter</param>
        public Services86.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns)
        {
            // Both string arrays are forwarded unchanged. Only the criteria result is converted.
            return CriteriaInformationConverter.ToServices86(this.InnerAgent.GetSpecifiedCriteriaInformationWithDefaults(storageType, providerName, storageKey, desiredColumnNames, staticColumns));
        }

        /// <summary>
        /// Sets specified criteria information, sets some defaults appropriatly and adds a context for archives
        /// </summary>
        public Services86.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context)
        {
            // This is the context variant of the call above, with the context forwarded as is.
            return CriteriaInformationConverter.ToServices86(this.InnerAgent.GetSpecifiedCriteriaInformationWithDefaultsWithContext(storageType, providerName, storageKey, desiredColumnNames, staticColumns, context));
        }

        /// <summary>
        /// Executes a find using the specified restrictions and columns.
        /// </summary>
        public Services86.FindResults FindFromRestrictionsColumnsOrderBy(Services86.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, Services86.ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber)
        {
            // The restrictions and the order-by entries use separate converters. Both are
            // converted before the call, and the results are converted after it.
            return FindResultsConverter.ToServices86(this.InnerAgent.FindFromRestrictionsColumnsOrderBy(ArchiveRestrictionInfoConverter.FromServices86(restrictions), providerName, desiredColumns, ArchiveOrderByInfoConverter.FromServices86(orderBy), pageSize, pageNumber));
        }

        /// <summary>
        /// Returns information about which columns are to be the defaults in the criteria information
        /// </summary>
        /// <param name="storageType">Type of underlying list (ArchiveContact, ArchiveAppointment etc)</param>
        /// <param name="providerName">The crm resource you are searching in, for example SalesPerson</param>
        /// <param name="storageKey">Unique identifier for the underlying list (for example listId or formId), not used for ArchiveContact</param>
        /// <returns>An array with columns</returns>
        public Services86.ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey)
        {
            // Only the returned column array is converted.
            return ArchiveColumnInfoConverter.ToServices86(this.InnerAgent.GetDefaultDesiredColumns(storageType, providerName, storageKey));
        }

        /// <summary>
        /// Returns information about which columns are to be the default in the "sort by"-filter
        /// </summary>
        /// <param name="storageType">Type of underlying list (ArchiveContact, ArchiveAppointment etc)</param>
        /// <param name="providerName">The crm resource you are searching in, for example SalesPerson</param>
        /// <param name="storageKey">Unique identifier for the underlying list (for example listId or formId), not used for ArchiveContact</param>
        /// <returns>An array with orderby-columns</returns>
        public Services86.ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey)
        {
            // The order-by array result is converted through ArchiveOrderByInfoConverter.
            return ArchiveOrderByInfoConverter.ToServices86(this.InnerAgent.GetDefaultOrderBy(storageType, providerName, storageKey));
        }

        /// <summary>
        /// Add required groups and values to the specified restrictions array
        /// </summary>
        /// <param name="providerName">The crm resource you are searching in, for example SalesPerson</param>
        /// <param name="restrictions">Filters to use when searching</param>
        /// <returns>The new restriction collection</returns>
        public Services86.ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, Services86.ArchiveRestrictionInfo[] restrictions)
        {
            // The restrictions are converted in and the populated collection is converted back.
            // The returned array is a new converted array, not the one passed in.
            return ArchiveRestrictionInfoConverter.ToServices86(this.InnerAgent.PopulateRestrictions(providerName, ArchiveRestrictionInfoConverter.FromServices86(restrictions)));
        }

        /// <summary>
        /// Returns default columns used to display the archive (list), by using specified restrictions
        /// </summary>
        public Services86.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, Services86.ArchiveRestrictionInfo[] restrictions)
        {
            // Converted restrictions determine the default columns. The result is converted back.
            return ArchiveColumnInfoConverter.ToServices86(this.InnerAgent.GetDefaultDesiredColumnsFromRestrictions(providerName, ArchiveRestrictionInfoConverter.FromServices86(restrictions)));
        }

        /// <summary>
        /// Returns default orderby columns used to sort the archive (list), by using specified desiredcolumns
        /// </summary>
        public Services86.ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns)
        {
            // The desired columns are plain strings. Only the order-by result is converted.
            return ArchiveOrderByInfoConverter.ToServices86(this.InnerAgent.GetDefaultOrderByFromDesiredColumns(providerName, desiredColumns));
        }

        /// <summary>
        /// Performs a find (including order by) in the database based on the storage type and key
        /// </summary>
        /// <param name="storageType">Type of underlying list (ArchiveContact, ArchiveAppointment etc)</param>
        /// <param name="storageKey">Unique identifier for the underlying list (for example listId or formId), not used for ArchiveContact</param>
        /// <param name="providerName">The crm resource you are searching in, for example SalesPerson</param>
        /// <param name="pageSize">Number of rows to return</param>
        /// <param name="pageNumber">Offset searchresult with this multiplied by pageSize rows before returning data </param>
        /// <param name="orderBy">A combination of unique columns and sort direction to use when ordering the results</param>
        /// <returns>Find results</returns>
        public Services86.FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, Services86.ArchiveOrderByInfo[] orderBy)
        {
            // The order-by entries come last in the argument list. They are the only argument
            // converted before the call.
            return FindResultsConverter.ToServices86(this.InnerAgent.FindOrderBy(storageType, providerName, storageKey, pageSize, pageNumber, ArchiveOrderByInfoConverter.FromServices86(orderBy)));
        }

        /// <summary>
        /// Performs a find (including order by) in the database based on the storage type and key with extra restrictions
        /// </summary>
        /// <param name="storageType">Type of underlying list (ArchiveContact, ArchiveAppointment etc)</param>
        /// <param name="storageKey">Unique identifier for the underlying list (for example listId or formId), not used for ArchiveContact</param>
        /// <param name="providerName">The crm resource you are searching in, for example SalesPerson</param>
        /// <param name="orderBy">A combination of unique columns and sort direction to use when ordering the results</param>
        /// <param name="pageSize">Number of rows to return</param>
        /// <param name="pageNumber">Offset searchresult with this multiplied by pageSize rows before returning data </param>
        /// <returns>Find results</returns>

        public Services86.FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, Services86.ArchiveRestrictionInfo[] extraRestrictions, Services86.ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber)
        {
            // The extra restrictions and order-by are converted, while the desired columns stay as
            // strings. The argument order must match the inner signature.
            return FindResultsConverter.ToServices86(this.InnerAgent.FindWithExtraRestrictions(storageType, providerName, storageKey, ArchiveRestrictionInfoConverter.FromServices86(extraRestrictions), ArchiveOrderByInfoConverter.FromServices86(orderBy), desiredColumns, pageSize, pageNumber));
        }

        /// <summary>
        /// Finds with explicit columns and ordering. Only the order-by and the results are
        /// converted.
        /// </summary>
        public Services86.FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, Services86.ArchiveOrderByInfo[] orderBy)
        {
            // Page size, page number and columns pass through unchanged.
            return FindResultsConverter.ToServices86(this.InnerAgent.FindWithColumns(storageType, providerName, storageKey, desiredColumns, pageSize, pageNumber, ArchiveOrderByInfoConverter.FromServices86(orderBy)));
        }

        /// <summary>
        /// This variant takes restrictions as a single string instead of an array, so it is
        /// forwarded without conversion.
        /// </summary>
        public void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions)
        {
            // Nothing is converted here. The string format is interpreted by the inner agent.
            this.InnerAgent.SaveRestrictions2(storageType, providerName, storageKey, restrictions);
        }

        /// <summary>
        /// This is the string-based counterpart of SaveRestrictionsWithContext.
        /// </summary>
        public void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context)
        {
            // Both the restrictions and the context are strings forwarded as is.
            this.InnerAgent.SaveRestrictionsWithContext2(storageType, providerName, storageKey, restrictions, context);
        }

        /// <summary>
        /// Restrictions and static columns arrive as single strings here, not arrays. Only the
        /// criteria result is converted.
        /// </summary>
        public Services86.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns)
        {
            // The string arguments are forwarded untouched. The result goes through
            // CriteriaInformationConverter.
            return CriteriaInformationConverter.ToServices86(this.InnerAgent.SaveRestrictionsAndGetCriteriaInformation2(storageType, providerName, storageKey, restrictions, staticColumns));
        }

        /// <summary>
        /// This is the string form of FindFromRestrictions. Only the results are converted.
        /// </summary>
        public Services86.FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber)
        {
            // The restrictions string is forwarded unchanged, together with the paging values.
            return FindResultsConverter.ToServices86(this.InnerAgent.FindFromRestrictions2(restrictions, providerName, pageSize, pageNumber));
        }

        /// <summary>
        /// Columns are passed as one string rather than an array, unlike
        /// FindFromRestrictionsColumns.
        /// </summary>
        public Services86.FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber)
        {
            // No arguments are converted. Only the results are converted.
            return FindResultsConverter.ToServices86(this.InnerAgent.FindFromRestrictionsColumns2(restrictions, providerName, desiredColumns, pageSize, pageNumber));
        }

        /// <summary>
        /// Restrictions, columns and order-by are all single strings here. Only the results are
        /// converted.
        /// </summary>
        public Services86.FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber)
        {
            // The argument order must match the inner FindFromRestrictionsColumnsOrderBy2
            // signature.
            return FindResultsConverter.ToServices86(this.InnerAgent.FindFromRestrictionsColumnsOrderBy2(restrictions, providerName, desiredColumns, orderBy, pageSize, pageNumber));
        }

        /// <summary>
        /// This is the string form of GetDefaultDesiredColumnsFromRestrictions. The column array
        /// result is converted back.
        /// </summary>
        public Services86.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions)
        {
            return ArchiveColumnInfoConverter.ToServices86(this.InnerAgent.GetDefaultDesiredColumnsFromRestrictions2(providerName, restrictions));
        }

        /// <summary>
        /// The order-by is a single string and comes last, mirroring FindOrderBy.
        /// </summary>
        public Services86.FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy)
        {
            return FindResultsConverter.ToServices86(this.InnerAgent.FindOrderBy2(storageType, providerName, storageKey, pageSize, pageNumber, orderBy));
        }

        /// <summary>
        /// This is the string form of FindWithExtraRestrictions. Every argument is forwarded
        /// unconverted.
        /// </summary>
        public Services86.FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber)
        {
            // Only the find results are converted for the older client.
            return FindResultsConverter.ToServices86(this.InnerAgent.FindWithExtraRestrictions2(storageType, providerName, storageKey, extraRestrictions, orderBy, desiredColumns, pageSize, pageNumber));
        }
    }
}
