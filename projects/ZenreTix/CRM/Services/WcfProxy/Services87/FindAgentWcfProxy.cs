/*
 * Implements the find agent contract over a WCF client. Every public method packs its arguments
 * into an operation-specific request object and makes one service call through the inherited
 * Execute helper. Execute gets two delegates: the first copies the method arguments into the
 * request, and the second calls the matching IWcfFindService operation with that request.
 * Restriction, restriction-group and order-by arguments go out through ToServices87 converters.
 * Where a value is returned, the reply's Response is read and, except in
 * GetAvailableRestrictionColumns, converted back through a FromServices87 converter. The methods
 * whose names end in 2 pass restrictions, columns and order-by as plain strings, with no
 * converter.
 */
using ZenreTix.CRM.ArchiveLists;



using ZenreTix.CRM.Services.Reflection;

using ZenreTix.Services87;

using ZenreTix.Services87.Converters;

using ZenreTix.Services87.Wcf;
using ArchiveColumnInfo = ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo;
using ArchiveOrderByInfo = ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo;
using ArchiveRestrictionGroup = ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup;
using ArchiveRestrictionInfo = ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <summary>
    /// NOT IMPLEMENTED:
    /// * PopulateRestrictionValues
    /// </summary>
    [AgentRemote(typeof(IFindAgent), ServiceAgentVersion.Services87)]
    public class FindAgentWcfProxy : SoWcfClient<IWcfFindService>, IFindAgent
    {
        /// <summary>
        /// Reads the criteria stored under the storageType, providerName and storageKey triple.
        /// staticColumns goes out as the same string array the caller passed, and only the reply's
        /// Response is converted back into the CRM CriteriaInformation type.
        /// </summary>
        public CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns)
        {
            // The anonymous delegate only fills request fields and the lambda only makes the call.
            // A new request field belongs in the delegate, while a different operation means
            // changing the lambda and the request type together.
            return CriteriaInformationConverter.FromServices87(Execute(delegate(WcfFindService.GetCriteriaInformationRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.StaticColumns = staticColumns;
            }, (service, request) => service.GetCriteriaInformation(request)).Response);
        }

        /// <summary>
        /// Sends the same fields as GetCriteriaInformation plus Context. It goes to the separate
        /// GetCriteriaInformationWithContext operation, so passing a context to the plain method is
        /// not possible.
        /// </summary>
        public CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context)
        {
            return CriteriaInformationConverter.FromServices87(Execute(delegate(WcfFindService.GetCriteriaInformationWithContextRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.StaticColumns = staticColumns;
                request.Context = context;
            }, (service, request) => service.GetCriteriaInformationWithContext(request)).Response);
        }

        /// <summary>
        /// Sends the caller's restrictions for storage under the key triple. The value Execute
        /// returns is discarded, because the method is void and there is nothing to convert back.
        /// </summary>
        public void SaveRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions)
        {
            Execute(delegate(WcfFindService.SaveRestrictionsRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                // The conversion runs inside the fill delegate, so it happens when Execute invokes
                // the delegate and not before Execute is entered.
                request.Restrictions = ArchiveRestrictionInfoConverter.ToServices87(restrictions);
            }, (service, request) => service.SaveRestrictions(request)); 
        }

        /// <summary>
        /// Sends the same data as SaveRestrictions plus a context string, to its own service
        /// operation. As in the other void methods, nothing from the reply is read.
        /// </summary>
        public void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string context)
        {
            Execute(delegate(WcfFindService.SaveRestrictionsWithContextRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.Restrictions = ArchiveRestrictionInfoConverter.ToServices87(restrictions);
                request.Context = context;
            }, (service, request) => service.SaveRestrictionsWithContext(request));
        }

        /// <summary>
        /// Sends one converted group under the key triple and context and returns nothing. To see
        /// what was stored, a caller needs a separate read such as GetRestrictionGroup or
        /// GetRestrictionGroups.
        /// </summary>
        public void SaveRestrictionGroup(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup restrictionGroup, string context)
        {
            Execute(delegate(WcfFindService.SaveRestrictionGroupRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.RestrictionGroup = ArchiveRestrictionGroupConverter.ToServices87(restrictionGroup);
                request.Context = context;
            }, (service, request) => service.SaveRestrictionGroup(request));
        }

        /// <summary>
        /// Converts the whole array in both directions. restrictionGroups goes out in the service
        /// form, and the reply's Response array comes back through FromServices87. The caller
        /// therefore gets the groups as built from the reply, not its own input objects.
        /// </summary>
        public ArchiveRestrictionGroup[] SaveRestrictionGroups(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup[] restrictionGroups, string context)
        {
            return ArchiveRestrictionGroupConverter.FromServices87(Execute(delegate(WcfFindService.SaveRestrictionGroupsRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.RestrictionGroups = ArchiveRestrictionGroupConverter.ToServices87(restrictionGroups);
                request.Context = context;
            }, (service, request) => service.SaveRestrictionGroups(request)).Response);
        }

        /// <summary>
        /// Reads all groups stored under the key triple and context. No rank is sent, which sets it
        /// apart from GetRestrictionGroup.
        /// </summary>
        public ArchiveRestrictionGroup[] GetRestrictionGroups(string storageType, string providerName, string storageKey, string context)
        {
            return ArchiveRestrictionGroupConverter.FromServices87(Execute(delegate(WcfFindService.GetRestrictionGroupsRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.Context = context;
            }, (service, request) => service.GetRestrictionGroups(request)).Response);
        }

        /// <summary>
        /// rank picks one group within the key triple and context. The int is copied into the
        /// request as given, and no range check happens in this proxy.
        /// </summary>
        public ArchiveRestrictionGroup GetRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context)
        {
            return ArchiveRestrictionGroupConverter.FromServices87(Execute(delegate(WcfFindService.GetRestrictionGroupRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                // A negative or out-of-range rank is not caught here; it is sent to the service
                // unchanged.
                request.Rank = rank;
                request.Context = context;
            }, (service, request) => service.GetRestrictionGroup(request)).Response);
        }

        /// <summary>
        /// Sends only the key triple and context and no group data. The group returned in Response
        /// is converted into the CRM ArchiveRestrictionGroup type.
        /// </summary>
        public ArchiveRestrictionGroup CreateRestrictionGroup(string storageType, string providerName, string storageKey, string context)
        {
            return ArchiveRestrictionGroupConverter.FromServices87(Execute(delegate(WcfFindService.CreateRestrictionGroupRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.Context = context;
            }, (service, request) => service.CreateRestrictionGroup(request)).Response);
        }

        /// <summary>
        /// Addresses the group by rank in the same way as GetRestrictionGroup. The Execute result
        /// is not read.
        /// </summary>
        public void DeleteRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context)
        {
            Execute(delegate(WcfFindService.DeleteRestrictionGroupRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.Rank = rank;
                request.Context = context;
            }, (service, request) => service.DeleteRestrictionGroup(request));
        }
        
        /// <summary>
        /// Saves the converted restrictions and fetches criteria information in one service call
        /// instead of two. The reply's Response goes through the same CriteriaInformationConverter
        /// as GetCriteriaInformation.
        /// </summary>
        public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string[] staticColumns)
        {
            return CriteriaInformationConverter.FromServices87(Execute(delegate(WcfFindService.SaveRestrictionsAndGetCriteriaInformationRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.Restrictions = ArchiveRestrictionInfoConverter.ToServices87(restrictions);
                request.StaticColumns = staticColumns;
            }, (service, request) => service.SaveRestrictionsAndGetCriteriaInformation(request)).Response);
        }

        /// <summary>
        /// Runs the search stored under the key triple. pageSize and pageNumber are copied
        /// unchanged, so whether pages count from zero or one is not decided in this class. For
        /// example, pageSize 50 with pageNumber 2 reaches the service as exactly 50 and 2.
        /// </summary>
        public FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices87(Execute(delegate(WcfFindService.FindRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => service.Find(request)).Response);
        }

        /// <summary>
        /// Searches with restrictions supplied by the caller instead of a stored key, so no
        /// StorageType or StorageKey is set on this request. restrictions comes before providerName
        /// in this signature, unlike the storage-key methods.
        /// </summary>
        public FindResults FindFromRestrictions(ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices87(Execute(delegate(WcfFindService.FindFromRestrictionsRequest request)
            {
                // This is the only argument that needs conversion. providerName and the two paging
                // ints are copied as they are.
                request.Restrictions = ArchiveRestrictionInfoConverter.ToServices87(restrictions);
                request.ProviderName = providerName;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => service.FindFromRestrictions(request)).Response);
        }

        /// <summary>
        /// Works like FindFromRestrictions and adds desiredColumns as a raw string array. Only
        /// restrictions is converted.
        /// </summary>
        public FindResults FindFromRestrictionsColumns(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices87(Execute(delegate(WcfFindService.FindFromRestrictionsColumnsRequest request)
            {
                request.Restrictions = ArchiveRestrictionInfoConverter.ToServices87(restrictions);
                request.ProviderName = providerName;
                request.DesiredColumns = desiredColumns;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => service.FindFromRestrictionsColumns(request)).Response);
        }

        /// <summary>
        /// The only method here that returns Response without a converter. The interface already
        /// exposes the result as a plain string array.
        /// </summary>
        public string[] GetAvailableRestrictionColumns(string storageType, string providerName)
        {
            return Execute(delegate(WcfFindService.GetAvailableRestrictionColumnsRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
            }, (service, request) => service.GetAvailableRestrictionColumns(request)).Response;
        }

        /// <summary>
        /// desiredColumnNames and staticColumns are both sent as untouched string arrays. The reply
        /// goes through the same criteria converter as the other criteria methods.
        /// </summary>
        public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns)
        {
            return CriteriaInformationConverter.FromServices87(Execute(delegate(WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.DesiredColumnNames = desiredColumnNames;
                request.StaticColumns = staticColumns;
            }, (service, request) => service.GetSpecifiedCriteriaInformationWithDefaults(request)).Response);
        }

        /// <summary>
        /// Sends the same fields as GetSpecifiedCriteriaInformationWithDefaults plus Context, to
        /// its own operation.
        /// </summary>
        public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context)
        {
            return CriteriaInformationConverter.FromServices87(Execute(delegate(WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.DesiredColumnNames = desiredColumnNames;
                request.StaticColumns = staticColumns;
                request.Context = context;
            }, (service, request) => service.GetSpecifiedCriteriaInformationWithDefaultsWithContext(request)).Response);
        }

        /// <summary>
        /// Uses two outbound converters, one for restrictions and one for orderBy, and
        /// FindResultsConverter on the way back. desiredColumns is sent raw.
        /// </summary>
        public FindResults FindFromRestrictionsColumnsOrderBy(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices87(Execute(delegate(WcfFindService.FindFromRestrictionsColumnsOrderByRequest request)
            {
                request.Restrictions = ArchiveRestrictionInfoConverter.ToServices87(restrictions);
                request.ProviderName = providerName;
                request.DesiredColumns = desiredColumns;
                // Order-by entries use their own converter. Putting restriction objects through
                // the restriction converter here would not match the request's OrderBy field type.
                request.OrderBy = ArchiveOrderByInfoConverter.ToServices87(orderBy);
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => service.FindFromRestrictionsColumnsOrderBy(request)).Response);
        }

        /// <summary>
        /// Asks for the default column set of a stored key. The reply is turned into CRM
        /// ArchiveColumnInfo objects by ArchiveColumnInfoConverter.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey)
        {
            return ArchiveColumnInfoConverter.FromServices87(Execute(delegate(WcfFindService.GetDefaultDesiredColumnsRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
            }, (service, request) => service.GetDefaultDesiredColumns(request)).Response);
        }

        /// <summary>
        /// Asks for the default sort of a stored key. The reply is converted by the same
        /// ArchiveOrderByInfoConverter that FindOrderBy uses outbound.
        /// </summary>
        public ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey)
        {
            return ArchiveOrderByInfoConverter.FromServices87(Execute(delegate(WcfFindService.GetDefaultOrderByRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
            }, (service, request) => service.GetDefaultOrderBy(request)).Response);
        }

        /// <summary>
        /// Uses ArchiveRestrictionInfoConverter in both directions: the caller's restrictions go
        /// out with ToServices87 and the reply comes back with FromServices87. The returned array
        /// is built from the reply rather than from the caller's array.
        /// </summary>
        public ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions)
        {
            return ArchiveRestrictionInfoConverter.FromServices87(Execute(delegate(WcfFindService.PopulateRestrictionsRequest request)
            {
                request.ProviderName = providerName;
                request.Restrictions = ArchiveRestrictionInfoConverter.ToServices87(restrictions);
            }, (service, request) => service.PopulateRestrictions(request)).Response);
        }

        /// <summary>
        /// Derives default columns from restrictions supplied by the caller instead of a stored
        /// key, so only providerName and the converted restrictions are sent.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions)
        {
            return ArchiveColumnInfoConverter.FromServices87(Execute(delegate(WcfFindService.GetDefaultDesiredColumnsFromRestrictionsRequest request)
            {
                request.ProviderName = providerName;
                request.Restrictions = ArchiveRestrictionInfoConverter.ToServices87(restrictions);
            }, (service, request) => service.GetDefaultDesiredColumnsFromRestrictions(request)).Response);
        }

        /// <summary>
        /// desiredColumns goes out as plain strings. The default sort derived from them comes back
        /// through ArchiveOrderByInfoConverter.
        /// </summary>
        public ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns)
        {
            return ArchiveOrderByInfoConverter.FromServices87(Execute(delegate(WcfFindService.GetDefaultOrderByFromDesiredColumnsRequest request)
            {
                request.ProviderName = providerName;
                request.DesiredColumns = desiredColumns;
            }, (service, request) => service.GetDefaultOrderByFromDesiredColumns(request)).Response);
        }

        /// <summary>
        /// Sends the same fields as Find plus a converted orderBy. orderBy is the last parameter
        /// here, while FindFromRestrictionsColumnsOrderBy places it before the paging ints.
        /// </summary>
        public FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy)
        {
            return FindResultsConverter.FromServices87(Execute(delegate(WcfFindService.FindOrderByRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
                request.OrderBy = ArchiveOrderByInfoConverter.ToServices87(orderBy);
            }, (service, request) => service.FindOrderBy(request)).Response);
        }

        /// <summary>
        /// extraRestrictions fills a separate ExtraRestrictions field, next to the stored key
        /// triple rather than in place of it. orderBy is converted and desiredColumns is sent raw.
        /// </summary>
        public FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] extraRestrictions, ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices87(Execute(delegate(WcfFindService.FindWithExtraRestrictionsRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.ExtraRestrictions = ArchiveRestrictionInfoConverter.ToServices87(extraRestrictions);
                request.OrderBy = ArchiveOrderByInfoConverter.ToServices87(orderBy);
                request.DesiredColumns = desiredColumns;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => service.FindWithExtraRestrictions(request)).Response);
        }

        /// <summary>
        /// The parameter order differs from FindWithExtraRestrictions: desiredColumns comes before
        /// paging and orderBy comes last. Callers must follow this signature.
        /// </summary>
        public FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy)
        {
            return FindResultsConverter.FromServices87(Execute(delegate(WcfFindService.FindWithColumnsRequest request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.DesiredColumns = desiredColumns;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
                request.OrderBy = ArchiveOrderByInfoConverter.ToServices87(orderBy);
            }, (service, request) => service.FindWithColumns(request)).Response);
        }

        /// <summary>
        /// The methods whose names end in 2 take restrictions, columns and order-by as single
        /// strings. They copy these straight into the request, and no converter parses or checks
        /// them here.
        /// </summary>
        public void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions)
        {
            Execute(delegate(WcfFindService.SaveRestrictions2Request request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                // The string is assigned as is. Its format is whatever the service expects, and
                // nothing in this class validates it.
                request.Restrictions = restrictions;
            }, (service, request) => service.SaveRestrictions2(request));
        }

        /// <summary>
        /// Sends the same string-based fields as SaveRestrictions2 plus Context, to its own
        /// operation. The Execute result is not read.
        /// </summary>
        public void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context)
        {
            Execute(delegate(WcfFindService.SaveRestrictionsWithContext2Request request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.Restrictions = restrictions;
                request.Context = context;
            }, (service, request) => service.SaveRestrictionsWithContext2(request));
        }

        /// <summary>
        /// Both restrictions and staticColumns are single strings here, unlike the array form in
        /// SaveRestrictionsAndGetCriteriaInformation. Only the criteria reply is converted.
        /// </summary>
        public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns)
        {
            return CriteriaInformationConverter.FromServices87(Execute(delegate(WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Request request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.Restrictions = restrictions;
                request.StaticColumns = staticColumns;
            }, (service, request) => service.SaveRestrictionsAndGetCriteriaInformation2(request)).Response);
        }

        /// <summary>
        /// The string counterpart of FindFromRestrictions. It sends no storage key, and only the
        /// FindResults reply passes through a converter.
        /// </summary>
        public FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices87(Execute(delegate(WcfFindService.FindFromRestrictions2Request request)
            {
                request.Restrictions = restrictions;
                request.ProviderName = providerName;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => service.FindFromRestrictions2(request)).Response);
        }

        /// <summary>
        /// Sends restrictions and desiredColumns as one string each, unchanged, with the paging
        /// ints passed as given.
        /// </summary>
        public FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices87(Execute(delegate(WcfFindService.FindFromRestrictionsColumns2Request request)
            {
                request.Restrictions = restrictions;
                request.ProviderName = providerName;
                request.DesiredColumns = desiredColumns;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => service.FindFromRestrictionsColumns2(request)).Response);
        }

        /// <summary>
        /// All four descriptive arguments are plain strings. Unlike the array overload, no
        /// ArchiveOrderByInfoConverter call is made for orderBy.
        /// </summary>
        public FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices87(Execute(delegate(WcfFindService.FindFromRestrictionsColumnsOrderBy2Request request)
            {
                request.Restrictions = restrictions;
                request.ProviderName = providerName;
                request.DesiredColumns = desiredColumns;
                request.OrderBy = orderBy;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => service.FindFromRestrictionsColumnsOrderBy2(request)).Response);
        }

        /// <summary>
        /// The string counterpart of GetDefaultDesiredColumnsFromRestrictions. The restrictions
        /// string goes out raw, and the column reply is still converted with
        /// ArchiveColumnInfoConverter.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions)
        {
            return ArchiveColumnInfoConverter.FromServices87(Execute(delegate(WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Request request)
            {
                request.ProviderName = providerName;
                request.Restrictions = restrictions;
            }, (service, request) => service.GetDefaultDesiredColumnsFromRestrictions2(request)).Response);
        }

        /// <summary>
        /// Sends the same fields as FindOrderBy, with orderBy copied as a string instead of being
        /// converted.
        /// </summary>
        public FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy)
        {
            return FindResultsConverter.FromServices87(Execute(delegate(WcfFindService.FindOrderBy2Request request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
                request.OrderBy = orderBy;
            }, (service, request) => service.FindOrderBy2(request)).Response);
        }

        /// <summary>
        /// Sends the same fields as FindWithExtraRestrictions, with extraRestrictions, orderBy and
        /// desiredColumns all sent as raw strings. The results come back through
        /// FindResultsConverter like the other find methods.
        /// </summary>
        public FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices87(Execute(delegate(WcfFindService.FindWithExtraRestrictions2Request request)
            {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.ExtraRestrictions = extraRestrictions;
                request.OrderBy = orderBy;
                request.DesiredColumns = desiredColumns;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => service.FindWithExtraRestrictions2(request)).Response);
        }
    }
}
