/*
 * Adapts the ZenreTix.CRM.Services find agent to the ZenreTix.Services85 types: each public method
 * forwards to the method of the same name on InnerAgent, which comes from AgentBase. Restriction
 * and order-by arrays first pass through a FromServices85 converter. The inner call then runs, and
 * any structured result goes back through a ToServices85 converter. Strings, string arrays and
 * integers are passed unchanged in both directions. The class keeps no state of its own, so it
 * imposes no call order, and an exception from a converter or from InnerAgent propagates to the
 * caller because nothing here catches it.
 */
namespace ZenreTix.Services85
{
    using ZenreTix.Services85.Converters;

    /// <summary>
    /// Declares no fields; every method dereferences InnerAgent, so if InnerAgent is null each call
    /// throws NullReferenceException once it reaches the inner call.
    /// </summary>
    public class FindAgent : AgentBase<ZenreTix.CRM.Services.IFindAgent>, IFindAgent, IAgent
    {

        /// <summary>
        /// The storageType, providerName and storageKey triple recurs across the Save, Get and Find
        /// methods and is never altered here, so they all address whatever InnerAgent keys on those
        /// three values; only the returned CriteriaInformation is converted.
        /// </summary>
        public ZenreTix.Services85.CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns)
        {
            ZenreTix.CRM.Services.CriteriaInformation base_result = this.InnerAgent.GetCriteriaInformation(storageType, providerName, storageKey, staticColumns);
            return ZenreTix.Services85.Converters.CriteriaInformationConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Same flow as GetCriteriaInformation, with context forwarded as the last argument; if the
        /// result conversion changes in one method, the other should usually be changed to match.
        /// </summary>
        public ZenreTix.Services85.CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context)
        {
            ZenreTix.CRM.Services.CriteriaInformation base_result = this.InnerAgent.GetCriteriaInformationWithContext(storageType, providerName, storageKey, staticColumns, context);
            return ZenreTix.Services85.Converters.CriteriaInformationConverter.ToServices85(base_result);
        }

        /// <summary>
        /// The whole restrictions array is converted before InnerAgent is called, so a conversion
        /// failure means nothing is saved; with no return value, an exception is the caller's only
        /// signal of failure.
        /// </summary>
        public void SaveRestrictions(string storageType, string providerName, string storageKey, ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] mapped_restrictions = ZenreTix.Services85.Converters.ArchiveRestrictionInfoConverter.FromServices85(restrictions);
            this.InnerAgent.SaveRestrictions(storageType, providerName, storageKey, mapped_restrictions);
        }

        /// <summary>
        /// Context variant of SaveRestrictions; context is appended after the converted
        /// restrictions, matching the inner method's parameter order.
        /// </summary>
        public void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions, string context)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] mapped_restrictions = ZenreTix.Services85.Converters.ArchiveRestrictionInfoConverter.FromServices85(restrictions);
            this.InnerAgent.SaveRestrictionsWithContext(storageType, providerName, storageKey, mapped_restrictions, context);
        }

        /// <summary>
        /// Saving and reading the criteria happen in one inner call rather than in separate
        /// SaveRestrictions and GetCriteriaInformation calls from here; the flow is input
        /// conversion, one call, then result conversion.
        /// </summary>
        public ZenreTix.Services85.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions, string[] staticColumns)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] mapped_restrictions = ZenreTix.Services85.Converters.ArchiveRestrictionInfoConverter.FromServices85(restrictions);
            ZenreTix.CRM.Services.CriteriaInformation base_result = this.InnerAgent.SaveRestrictionsAndGetCriteriaInformation(storageType, providerName, storageKey, mapped_restrictions, staticColumns);
            return ZenreTix.Services85.Converters.CriteriaInformationConverter.ToServices85(base_result);
        }

        /// <summary>
        /// pageSize and pageNumber are forwarded without any range check, so zero, negative or
        /// out-of-range pages are dealt with by InnerAgent alone.
        /// </summary>
        public ZenreTix.Services85.FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber)
        {
            ZenreTix.CRM.Services.FindResults base_result = this.InnerAgent.Find(storageType, providerName, storageKey, pageSize, pageNumber);
            return ZenreTix.Services85.Converters.FindResultsConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Searches with restrictions given in the call instead of a storage key; only providerName
        /// names the source, and the restrictions are converted before the search.
        /// </summary>
        public ZenreTix.Services85.FindResults FindFromRestrictions(ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] mapped_restrictions = ZenreTix.Services85.Converters.ArchiveRestrictionInfoConverter.FromServices85(restrictions);
            ZenreTix.CRM.Services.FindResults base_result = this.InnerAgent.FindFromRestrictions(mapped_restrictions, providerName, pageSize, pageNumber);
            return ZenreTix.Services85.Converters.FindResultsConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Adds desiredColumns, a plain string array passed as is, to pick result columns; the
        /// restriction and result conversions match FindFromRestrictions.
        /// </summary>
        public ZenreTix.Services85.FindResults FindFromRestrictionsColumns(ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] mapped_restrictions = ZenreTix.Services85.Converters.ArchiveRestrictionInfoConverter.FromServices85(restrictions);
            ZenreTix.CRM.Services.FindResults base_result = this.InnerAgent.FindFromRestrictionsColumns(mapped_restrictions, providerName, desiredColumns, pageSize, pageNumber);
            return ZenreTix.Services85.Converters.FindResultsConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Returns InnerAgent's array reference directly, with no copy or conversion made in this
        /// layer.
        /// </summary>
        public string[] GetAvailableRestrictionColumns(string storageType, string providerName)
        {
            return this.InnerAgent.GetAvailableRestrictionColumns(storageType, providerName);
        }

        /// <summary>
        /// desiredColumnNames and staticColumns have the same type, so swapping them at a call site
        /// compiles but sends each list to the wrong inner parameter.
        /// </summary>
        public ZenreTix.Services85.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns)
        {
            ZenreTix.CRM.Services.CriteriaInformation base_result = this.InnerAgent.GetSpecifiedCriteriaInformationWithDefaults(storageType, providerName, storageKey, desiredColumnNames, staticColumns);
            return ZenreTix.Services85.Converters.CriteriaInformationConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Context variant; context goes last, after the two column arrays.
        /// </summary>
        public ZenreTix.Services85.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context)
        {
            ZenreTix.CRM.Services.CriteriaInformation base_result = this.InnerAgent.GetSpecifiedCriteriaInformationWithDefaultsWithContext(storageType, providerName, storageKey, desiredColumnNames, staticColumns, context);
            return ZenreTix.Services85.Converters.CriteriaInformationConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Converts restrictions first and orderBy second; if the restriction conversion throws,
        /// orderBy is never converted and InnerAgent is never called.
        /// </summary>
        public ZenreTix.Services85.FindResults FindFromRestrictionsColumnsOrderBy(ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ZenreTix.Services85.ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] mapped_restrictions = ZenreTix.Services85.Converters.ArchiveRestrictionInfoConverter.FromServices85(restrictions);
            ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] mapped_orderBy = ZenreTix.Services85.Converters.ArchiveOrderByInfoConverter.FromServices85(orderBy);
            ZenreTix.CRM.Services.FindResults base_result = this.InnerAgent.FindFromRestrictionsColumnsOrderBy(mapped_restrictions, providerName, desiredColumns, mapped_orderBy, pageSize, pageNumber);
            return ZenreTix.Services85.Converters.FindResultsConverter.ToServices85(base_result);
        }
        
        /// <summary>
        /// All three inputs are strings, so only the returned ArchiveColumnInfo array needs
        /// converting.
        /// </summary>
        public ZenreTix.Services85.ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] base_result = this.InnerAgent.GetDefaultDesiredColumns(storageType, providerName, storageKey);
            return ZenreTix.Services85.Converters.ArchiveColumnInfoConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Same shape as GetDefaultDesiredColumns, but the result goes through
        /// ArchiveOrderByInfoConverter.
        /// </summary>
        public ZenreTix.Services85.ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] base_result = this.InnerAgent.GetDefaultOrderBy(storageType, providerName, storageKey);
            return ZenreTix.Services85.Converters.ArchiveOrderByInfoConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Makes a round trip: restrictions are converted in, InnerAgent returns an array, and that
        /// array is converted back, so callers must read the return value to see InnerAgent's
        /// output.
        /// </summary>
        public ZenreTix.Services85.ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] mapped_restrictions = ZenreTix.Services85.Converters.ArchiveRestrictionInfoConverter.FromServices85(restrictions);
            ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] base_result = this.InnerAgent.PopulateRestrictions(providerName, mapped_restrictions);
            return ZenreTix.Services85.Converters.ArchiveRestrictionInfoConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Derives default columns from restrictions instead of a storage key; the input uses the
        /// restriction converter and the output uses the column converter.
        /// </summary>
        public ZenreTix.Services85.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] mapped_restrictions = ZenreTix.Services85.Converters.ArchiveRestrictionInfoConverter.FromServices85(restrictions);
            ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] base_result = this.InnerAgent.GetDefaultDesiredColumnsFromRestrictions(providerName, mapped_restrictions);
            return ZenreTix.Services85.Converters.ArchiveColumnInfoConverter.ToServices85(base_result);
        }

        /// <summary>
        /// desiredColumns are plain strings needing no conversion; only the returned order-by
        /// entries are converted.
        /// </summary>
        public ZenreTix.Services85.ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] base_result = this.InnerAgent.GetDefaultOrderByFromDesiredColumns(providerName, desiredColumns);
            return ZenreTix.Services85.Converters.ArchiveOrderByInfoConverter.ToServices85(base_result);
        }
        
        /// <summary>
        /// orderBy is the last parameter here, after the paging pair, whereas
        /// FindFromRestrictionsColumnsOrderBy puts it before paging; each inner call must keep its
        /// own order.
        /// </summary>
        public ZenreTix.Services85.FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ZenreTix.Services85.ArchiveOrderByInfo[] orderBy)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] mapped_orderBy = ZenreTix.Services85.Converters.ArchiveOrderByInfoConverter.FromServices85(orderBy);
            ZenreTix.CRM.Services.FindResults base_result = this.InnerAgent.FindOrderBy(storageType, providerName, storageKey, pageSize, pageNumber, mapped_orderBy);
            return ZenreTix.Services85.Converters.FindResultsConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Converts extraRestrictions, then orderBy, before one inner call; desiredColumns comes
        /// after orderBy in this signature, unlike FindWithColumns.
        /// </summary>
        public ZenreTix.Services85.FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ZenreTix.Services85.ArchiveRestrictionInfo[] extraRestrictions, ZenreTix.Services85.ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] mapped_extraRestrictions = ZenreTix.Services85.Converters.ArchiveRestrictionInfoConverter.FromServices85(extraRestrictions);
            ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] mapped_orderBy = ZenreTix.Services85.Converters.ArchiveOrderByInfoConverter.FromServices85(orderBy);
            ZenreTix.CRM.Services.FindResults base_result = this.InnerAgent.FindWithExtraRestrictions(storageType, providerName, storageKey, mapped_extraRestrictions, mapped_orderBy, desiredColumns, pageSize, pageNumber);
            return ZenreTix.Services85.Converters.FindResultsConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Only orderBy needs converting; desiredColumns and the paging values are forwarded as is.
        /// </summary>
        public ZenreTix.Services85.FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ZenreTix.Services85.ArchiveOrderByInfo[] orderBy)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] mapped_orderBy = ZenreTix.Services85.Converters.ArchiveOrderByInfoConverter.FromServices85(orderBy);
            ZenreTix.CRM.Services.FindResults base_result = this.InnerAgent.FindWithColumns(storageType, providerName, storageKey, desiredColumns, pageSize, pageNumber, mapped_orderBy);
            return ZenreTix.Services85.Converters.FindResultsConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Methods ending in 2 take restrictions, columns and order-by as single strings instead of
        /// arrays and forward them without conversion or inspection, so their format is handled
        /// entirely by InnerAgent.
        /// </summary>
        public void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions)
        {
            this.InnerAgent.SaveRestrictions2(storageType, providerName, storageKey, restrictions);
        }

        /// <summary>
        /// String variant of SaveRestrictionsWithContext; the arguments are forwarded in the same
        /// order as in the array form.
        /// </summary>
        public void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context)
        {
            this.InnerAgent.SaveRestrictionsWithContext2(storageType, providerName, storageKey, restrictions, context);
        }

        /// <summary>
        /// staticColumns is a single string here rather than the string array of
        /// SaveRestrictionsAndGetCriteriaInformation; only the result is converted.
        /// </summary>
        public ZenreTix.Services85.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns)
        {
            ZenreTix.CRM.Services.CriteriaInformation base_result = this.InnerAgent.SaveRestrictionsAndGetCriteriaInformation2(storageType, providerName, storageKey, restrictions, staticColumns);
            return ZenreTix.Services85.Converters.CriteriaInformationConverter.ToServices85(base_result);
        }

        /// <summary>
        /// String form of FindFromRestrictions; because nothing is converted on the way in, a
        /// malformed restrictions string can only fail inside InnerAgent.
        /// </summary>
        public ZenreTix.Services85.FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber)
        {
            ZenreTix.CRM.Services.FindResults base_result = this.InnerAgent.FindFromRestrictions2(restrictions, providerName, pageSize, pageNumber);
            return ZenreTix.Services85.Converters.FindResultsConverter.ToServices85(base_result);
        }

        /// <summary>
        /// restrictions, providerName and desiredColumns are all strings, so the compiler does not
        /// catch a misordered argument.
        /// </summary>
        public ZenreTix.Services85.FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber)
        {
            ZenreTix.CRM.Services.FindResults base_result = this.InnerAgent.FindFromRestrictionsColumns2(restrictions, providerName, desiredColumns, pageSize, pageNumber);
            return ZenreTix.Services85.Converters.FindResultsConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Four string arguments in a row; keep the order restrictions, providerName,
        /// desiredColumns, orderBy when editing, since a swap still compiles.
        /// </summary>
        public ZenreTix.Services85.FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber)
        {
            ZenreTix.CRM.Services.FindResults base_result = this.InnerAgent.FindFromRestrictionsColumnsOrderBy2(restrictions, providerName, desiredColumns, orderBy, pageSize, pageNumber);
            return ZenreTix.Services85.Converters.FindResultsConverter.ToServices85(base_result);
        }

        /// <summary>
        /// String form of GetDefaultDesiredColumnsFromRestrictions, with providerName still first;
        /// the returned columns are converted as in the array form.
        /// </summary>
        public ZenreTix.Services85.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] base_result = this.InnerAgent.GetDefaultDesiredColumnsFromRestrictions2(providerName, restrictions);
            return ZenreTix.Services85.Converters.ArchiveColumnInfoConverter.ToServices85(base_result);
        }

        /// <summary>
        /// String form of FindOrderBy; orderBy stays last, after pageNumber.
        /// </summary>
        public ZenreTix.Services85.FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy)
        {
            ZenreTix.CRM.Services.FindResults base_result = this.InnerAgent.FindOrderBy2(storageType, providerName, storageKey, pageSize, pageNumber, orderBy);
            return ZenreTix.Services85.Converters.FindResultsConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Six strings come before the paging pair, with extraRestrictions, orderBy and
        /// desiredColumns in the same order as FindWithExtraRestrictions; the compiler cannot catch
        /// a swap among them.
        /// </summary>
        public ZenreTix.Services85.FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber)
        {
            ZenreTix.CRM.Services.FindResults base_result = this.InnerAgent.FindWithExtraRestrictions2(storageType, providerName, storageKey, extraRestrictions, orderBy, desiredColumns, pageSize, pageNumber);
            return ZenreTix.Services85.Converters.FindResultsConverter.ToServices85(base_result);
        }
    }
}
