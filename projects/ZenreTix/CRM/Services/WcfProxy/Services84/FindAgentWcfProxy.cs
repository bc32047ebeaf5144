/*
 * Exposes the find and archive-restriction operations of IFindAgent by forwarding each call to an
 * IWcfFindService endpoint through the Execute helper inherited from SoWcfClient. Every method
 * follows the same path: an anonymous delegate copies the caller's arguments onto an
 * operation-specific request object, a lambda invokes the matching service operation with that
 * request, and the Response member of the result is read back. Restriction and order-by arrays
 * pass through ToServices84 converters on the way out, and most results pass through
 * FromServices84 converters on the way in, so callers see only CRM-side types. Methods ending in 2
 * send restrictions, columns and ordering as plain strings with no outbound conversion. The class
 * declares no fields, and each method makes exactly one Execute call.
 */
using ZenreTix.Services84.Wcf;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84;

namespace ZenreTix.CRM.Services.WcfProxy.Services84;

using ZenreTix.CRM.ArchiveLists;
using Converters = ZenreTix.Services84.Converters;
using WcfFindService = ZenreTix.Services84.Wcf.WcfFindService;

/// <summary>
/// Client wrapper around service <see cref="ZenreTix.Services84.Wcf.WcfFindService"/>
/// </summary>
[AgentRemote(typeof(IFindAgent), ServiceAgentVersion.Services84)]
public class FindAgentWcfProxy : SoWcfClient<IWcfFindService>, IFindAgent
{
    #region IFindService

    /// <summary>
    /// Fetches criteria information for the search identified by storage type, provider and storage
    /// key. staticColumns is forwarded unchanged as a string array, and the service's Response is
    /// mapped back to the CRM CriteriaInformation type by the Services84 converter.
    /// </summary>
    public CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns)
    {
        // Execute receives two callbacks: the anonymous delegate fills the request it is handed,
        // and the lambda makes the actual GetCriteriaInformation call with that request. Only the
        // Response member of what Execute returns is used, and it goes straight into the
        // converter.
        return Converters.CriteriaInformationConverter.FromServices84(Execute<WcfFindService.GetCriteriaInformationRequest, WcfFindService.GetCriteriaInformationResponse>(delegate(WcfFindService.GetCriteriaInformationRequest request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
            request.StaticColumns = staticColumns;
        }, (service, request) => service.GetCriteriaInformation(request)).Response);
    }

    /// <summary>
    /// Same round trip as GetCriteriaInformation, with one extra Context field on the request. When
    /// a shared field changes, the two methods need the same edit.
    /// </summary>
    public CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context)
    {
        return Converters.CriteriaInformationConverter.FromServices84(Execute<WcfFindService.GetCriteriaInformationWithContextRequest, WcfFindService.GetCriteriaInformationWithContextResponse>(delegate(WcfFindService.GetCriteriaInformationWithContextRequest request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
            request.StaticColumns = staticColumns;
            request.Context = context;
        }, (service, request) => service.GetCriteriaInformationWithContext(request)).Response);
    }

    /// <summary>
    /// Stores a set of restrictions under the given storage key. The array is converted to
    /// Services84 contract objects inside the fill delegate, so that conversion happens only when
    /// Execute runs the delegate. The method returns nothing, and the value Execute returns is
    /// never read.
    /// </summary>
    public void SaveRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions)
    {
        // The generic arguments fix both the request type handed to the delegate and the response
        // type Execute works with. Each service operation has its own pair, so a new operation
        // needs its own request and response types.
        Execute<WcfFindService.SaveRestrictionsRequest, WcfFindService.SaveRestrictionsResponse>(delegate(WcfFindService.SaveRestrictionsRequest request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
            request.Restrictions = Converters.ArchiveRestrictionInfoConverter.ToServices84(restrictions);
        }, (service, request) => service.SaveRestrictions(request));
    }

    /// <summary>
    /// This is the context variant of SaveRestrictions. It sends the same converted restriction
    /// array and adds the context string to the request.
    /// </summary>
    public void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string context)
    {
        Execute<WcfFindService.SaveRestrictionsWithContextRequest, WcfFindService.SaveRestrictionsWithContextResponse>(delegate(WcfFindService.SaveRestrictionsWithContextRequest request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
            request.Restrictions = Converters.ArchiveRestrictionInfoConverter.ToServices84(restrictions);
            request.Context = context;
        }, (service, request) => service.SaveRestrictionsWithContext(request));
    }

    /// <summary>
    /// Sends the restrictions to save and the static columns in one request, then returns criteria
    /// converted from that same response. This avoids calling SaveRestrictions and then
    /// GetCriteriaInformation as two separate round trips.
    /// </summary>
    public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string[] staticColumns)
    {
        return Converters.CriteriaInformationConverter.FromServices84(Execute<WcfFindService.SaveRestrictionsAndGetCriteriaInformationRequest, WcfFindService.SaveRestrictionsAndGetCriteriaInformationResponse>(delegate(WcfFindService.SaveRestrictionsAndGetCriteriaInformationRequest request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
            request.Restrictions = Converters.ArchiveRestrictionInfoConverter.ToServices84(restrictions);
            request.StaticColumns = staticColumns;
        }, (service, request) => service.SaveRestrictionsAndGetCriteriaInformation(request)).Response);
    }

    /// <summary>
    /// Runs the search held under storage type, provider and key, and returns one page of results.
    /// pageSize and pageNumber are copied through untouched. The proxy does no range checking, so
    /// zero or negative values reach the service exactly as given.
    /// </summary>
    public FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber)
    {
        return Converters.FindResultsConverter.FromServices84(Execute<WcfFindService.FindRequest, WcfFindService.FindResponse>(delegate(WcfFindService.FindRequest request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
            request.PageSize = pageSize;
            request.PageNumber = pageNumber;
        }, (service, request) => service.Find(request)).Response);
    }

    /// <summary>
    /// Searches directly from a restriction array instead of a stored key. The restrictions are
    /// converted on the way out, and the FindResults converter maps the returned page on the way
    /// back.
    /// </summary>
    public FindResults FindFromRestrictions(ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber)
    {
        return Converters.FindResultsConverter.FromServices84(Execute<WcfFindService.FindFromRestrictionsRequest, WcfFindService.FindFromRestrictionsResponse>(delegate(WcfFindService.FindFromRestrictionsRequest request)
        {
            request.Restrictions = Converters.ArchiveRestrictionInfoConverter.ToServices84(restrictions);
            request.ProviderName = providerName;
            request.PageSize = pageSize;
            request.PageNumber = pageNumber;
        }, (service, request) => service.FindFromRestrictions(request)).Response);
    }

    /// <summary>
    /// Works like FindFromRestrictions but also names the columns wanted. desiredColumns is a plain
    /// string array, so it needs no conversion.
    /// </summary>
    public FindResults FindFromRestrictionsColumns(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber)
    {
        return Converters.FindResultsConverter.FromServices84(Execute<WcfFindService.FindFromRestrictionsColumnsRequest, WcfFindService.FindFromRestrictionsColumnsResponse>(delegate(WcfFindService.FindFromRestrictionsColumnsRequest request)
        {
            request.Restrictions = Converters.ArchiveRestrictionInfoConverter.ToServices84(restrictions);
            request.ProviderName = providerName;
            request.DesiredColumns = desiredColumns;
            request.PageSize = pageSize;
            request.PageNumber = pageNumber;
        }, (service, request) => service.FindFromRestrictionsColumns(request)).Response);
    }

    /// <summary>
    /// Lists the columns a provider accepts restrictions on. The Response is already a string
    /// array, so unlike the other queries it is returned as received, with no converter.
    /// </summary>
    public string[] GetAvailableRestrictionColumns(string storageType, string providerName)
    {
        return Execute<WcfFindService.GetAvailableRestrictionColumnsRequest, WcfFindService.GetAvailableRestrictionColumnsResponse>(delegate(WcfFindService.GetAvailableRestrictionColumnsRequest request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
        }, (service, request) => service.GetAvailableRestrictionColumns(request)).Response;
    }

    /// <summary>
    /// Requests criteria information limited to desiredColumnNames, alongside the static columns.
    /// Both arrays travel unconverted, and only the result passes through
    /// CriteriaInformationConverter.
    /// </summary>
    public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns)
    {
        return Converters.CriteriaInformationConverter.FromServices84(Execute<WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsRequest, WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsResponse>(delegate(WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsRequest request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
            request.DesiredColumnNames = desiredColumnNames;
            request.StaticColumns = staticColumns;
        }, (service, request) => service.GetSpecifiedCriteriaInformationWithDefaults(request)).Response);
    }

    /// <summary>
    /// This is the context variant of GetSpecifiedCriteriaInformationWithDefaults. The only
    /// difference is the Context field set on the request.
    /// </summary>
    public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context)
    {
        return Converters.CriteriaInformationConverter.FromServices84(Execute<WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest, WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse>(delegate(WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest request)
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
    /// This is the fullest restriction-based search. restrictions and orderBy each go through their
    /// own ToServices84 converter, while desiredColumns and the paging values are copied as they
    /// are. orderBy sits before the paging parameters in this signature.
    /// </summary>
    public FindResults FindFromRestrictionsColumnsOrderBy(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber)
    {
        return Converters.FindResultsConverter.FromServices84(Execute<WcfFindService.FindFromRestrictionsColumnsOrderByRequest, WcfFindService.FindFromRestrictionsColumnsOrderByResponse>(delegate(WcfFindService.FindFromRestrictionsColumnsOrderByRequest request)
        {
            request.Restrictions = Converters.ArchiveRestrictionInfoConverter.ToServices84(restrictions);
            request.ProviderName = providerName;
            request.DesiredColumns = desiredColumns;
            request.OrderBy = Converters.ArchiveOrderByInfoConverter.ToServices84(orderBy);
            request.PageSize = pageSize;
            request.PageNumber = pageNumber;
        }, (service, request) => service.FindFromRestrictionsColumnsOrderBy(request)).Response);
    }

    /// <summary>
    /// Returns the default column set for a stored search. Each returned column description is
    /// mapped back to ArchiveColumnInfo by ArchiveColumnInfoConverter.FromServices84.
    /// </summary>
    public ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey)
    {
        return Converters.ArchiveColumnInfoConverter.FromServices84(Execute<WcfFindService.GetDefaultDesiredColumnsRequest, WcfFindService.GetDefaultDesiredColumnsResponse>(delegate(WcfFindService.GetDefaultDesiredColumnsRequest request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
        }, (service, request) => service.GetDefaultDesiredColumns(request)).Response);
    }

    /// <summary>
    /// Returns the default sort order for a stored search. The ArchiveOrderByInfoConverter that
    /// handles outbound order-by arrays elsewhere in this class maps the response back here through
    /// FromServices84.
    /// </summary>
    public ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey)
    {
        return Converters.ArchiveOrderByInfoConverter.FromServices84(Execute<WcfFindService.GetDefaultOrderByRequest, WcfFindService.GetDefaultOrderByResponse>(delegate(WcfFindService.GetDefaultOrderByRequest request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
        }, (service, request) => service.GetDefaultOrderBy(request)).Response);
    }

    /// <summary>
    /// Converts the restrictions out, sends them with the provider name, and converts the service's
    /// returned array back. The caller receives values built from the response, not the array it
    /// passed in, so any changes the service makes appear only in the return value.
    /// </summary>
    public ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions)
    {
        return Converters.ArchiveRestrictionInfoConverter.FromServices84(Execute<WcfFindService.PopulateRestrictionsRequest, WcfFindService.PopulateRestrictionsResponse>(delegate(WcfFindService.PopulateRestrictionsRequest request)
        {
            request.ProviderName = providerName;
            request.Restrictions = Converters.ArchiveRestrictionInfoConverter.ToServices84(restrictions);
        }, (service, request) => service.PopulateRestrictions(request)).Response);
    }

    /// <summary>
    /// Derives default columns from a restriction array rather than from a stored key. The
    /// restrictions are converted outbound, and the result comes back as ArchiveColumnInfo.
    /// </summary>
    public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions)
    {
        return Converters.ArchiveColumnInfoConverter.FromServices84(Execute<WcfFindService.GetDefaultDesiredColumnsFromRestrictionsRequest, WcfFindService.GetDefaultDesiredColumnsFromRestrictionsResponse>(delegate(WcfFindService.GetDefaultDesiredColumnsFromRestrictionsRequest request)
        {
            request.ProviderName = providerName;
            request.Restrictions = Converters.ArchiveRestrictionInfoConverter.ToServices84(restrictions);
        }, (service, request) => service.GetDefaultDesiredColumnsFromRestrictions(request)).Response);
    }

    /// <summary>
    /// Derives a default ordering from a list of column names. The names go out as a plain string
    /// array, and only the returned order-by array is converted.
    /// </summary>
    public ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns)
    {
        return Converters.ArchiveOrderByInfoConverter.FromServices84(Execute<WcfFindService.GetDefaultOrderByFromDesiredColumnsRequest, WcfFindService.GetDefaultOrderByFromDesiredColumnsResponse>(delegate(WcfFindService.GetDefaultOrderByFromDesiredColumnsRequest request)
        {
            request.ProviderName = providerName;
            request.DesiredColumns = desiredColumns;
        }, (service, request) => service.GetDefaultOrderByFromDesiredColumns(request)).Response);
    }

    /// <summary>
    /// orderBy comes after pageNumber here, whereas FindFromRestrictionsColumnsOrderBy takes it
    /// before the paging values. Callers using positional arguments must match each signature
    /// separately.
    /// </summary>
    public FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy)
    {
        return Converters.FindResultsConverter.FromServices84(Execute<WcfFindService.FindOrderByRequest, WcfFindService.FindOrderByResponse>(delegate(WcfFindService.FindOrderByRequest request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
            request.PageSize = pageSize;
            request.PageNumber = pageNumber;
            // The order-by array is converted last, but every assignment happens before the
            // service call, so the order of these lines does not affect the request sent.
            request.OrderBy = Converters.ArchiveOrderByInfoConverter.ToServices84(orderBy);
        }, (service, request) => service.FindOrderBy(request)).Response);
    }

    /// <summary>
    /// Combines a stored search with further restrictions, which are placed on the request's
    /// ExtraRestrictions field rather than Restrictions. In this signature orderBy comes before
    /// desiredColumns, and both come before the paging values. FindWithColumns uses a different
    /// order.
    /// </summary>
    public FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] extraRestrictions, ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber)
    {
        return Converters.FindResultsConverter.FromServices84(Execute<WcfFindService.FindWithExtraRestrictionsRequest, WcfFindService.FindWithExtraRestrictionsResponse>(delegate(WcfFindService.FindWithExtraRestrictionsRequest request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
            request.ExtraRestrictions = Converters.ArchiveRestrictionInfoConverter.ToServices84(extraRestrictions);
            request.OrderBy = Converters.ArchiveOrderByInfoConverter.ToServices84(orderBy);
            request.DesiredColumns = desiredColumns;
            request.PageSize = pageSize;
            request.PageNumber = pageNumber;
        }, (service, request) => service.FindWithExtraRestrictions(request)).Response);
    }

    /// <summary>
    /// Runs a stored search with explicit columns and ordering. orderBy is the last parameter,
    /// after the paging values.
    /// </summary>
    public FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy)
    {
        return Converters.FindResultsConverter.FromServices84(Execute<WcfFindService.FindWithColumnsRequest, WcfFindService.FindWithColumnsResponse>(delegate(WcfFindService.FindWithColumnsRequest request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
            request.DesiredColumns = desiredColumns;
            request.PageSize = pageSize;
            request.PageNumber = pageNumber;
            request.OrderBy = Converters.ArchiveOrderByInfoConverter.ToServices84(orderBy);
        }, (service, request) => service.FindWithColumns(request)).Response);
    }

    /// <summary>
    /// This is the string-based counterpart of SaveRestrictions. restrictions is a single string
    /// copied onto the request with no converter, so the caller must already have it in the form
    /// the service expects.
    /// </summary>
    public void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions)
    {
        Execute<WcfFindService.SaveRestrictions2Request, WcfFindService.SaveRestrictions2Response>(delegate(WcfFindService.SaveRestrictions2Request request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
            request.Restrictions = restrictions;
        }, (service, request) => service.SaveRestrictions2(request));
    }

    /// <summary>
    /// This is the context variant of SaveRestrictions2. It sends the raw restriction string plus
    /// the context string.
    /// </summary>
    public void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context)
    {
        Execute<WcfFindService.SaveRestrictionsWithContext2Request, WcfFindService.SaveRestrictionsWithContext2Response>(delegate(WcfFindService.SaveRestrictionsWithContext2Request request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
            request.Restrictions = restrictions;
            request.Context = context;
        }, (service, request) => service.SaveRestrictionsWithContext2(request));
    }

    /// <summary>
    /// Unlike the array version, both restrictions and staticColumns are single strings here. Only
    /// the returned criteria pass through a converter.
    /// </summary>
    public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns)
    {
        return Converters.CriteriaInformationConverter.FromServices84(Execute<WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Request, WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Response>(delegate(WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Request request)
        {
            request.StorageType = storageType;
            request.ProviderName = providerName;
            request.StorageKey = storageKey;
            request.Restrictions = restrictions;
            request.StaticColumns = staticColumns;
        }, (service, request) => service.SaveRestrictionsAndGetCriteriaInformation2(request)).Response);
    }

    /// <summary>
    /// This is the string form of FindFromRestrictions. The restriction string goes out unchanged,
    /// and the returned page is still converted to FindResults.
    /// </summary>
    public FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber)
    {
        return Converters.FindResultsConverter.FromServices84(Execute<WcfFindService.FindFromRestrictions2Request, WcfFindService.FindFromRestrictions2Response>(delegate(WcfFindService.FindFromRestrictions2Request request)
        {
            request.Restrictions = restrictions;
            request.ProviderName = providerName;
            request.PageSize = pageSize;
            request.PageNumber = pageNumber;
        }, (service, request) => service.FindFromRestrictions2(request)).Response);
    }

    /// <summary>
    /// Both restrictions and desiredColumns are single strings here, not arrays, and neither is
    /// converted before sending.
    /// </summary>
    public FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber)
    {
        return Converters.FindResultsConverter.FromServices84(Execute<WcfFindService.FindFromRestrictionsColumns2Request, WcfFindService.FindFromRestrictionsColumns2Response>(delegate(WcfFindService.FindFromRestrictionsColumns2Request request)
        {
            request.Restrictions = restrictions;
            request.ProviderName = providerName;
            request.DesiredColumns = desiredColumns;
            request.PageSize = pageSize;
            request.PageNumber = pageNumber;
        }, (service, request) => service.FindFromRestrictionsColumns2(request)).Response);
    }

    /// <summary>
    /// Restrictions, columns and ordering are all plain strings, so this method does no outbound
    /// conversion at all. The FindResults converter is still applied to the response, which keeps
    /// the return type the same as the array-based overload.
    /// </summary>
    public FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber)
    {
        return Converters.FindResultsConverter.FromServices84(Execute<WcfFindService.FindFromRestrictionsColumnsOrderBy2Request, WcfFindService.FindFromRestrictionsColumnsOrderBy2Response>(delegate(WcfFindService.FindFromRestrictionsColumnsOrderBy2Request request)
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
    /// This is the string form of GetDefaultDesiredColumnsFromRestrictions. The restriction string
    /// is sent as given, and the result is converted to ArchiveColumnInfo.
    /// </summary>
    public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions)
    {
        return Converters.ArchiveColumnInfoConverter.FromServices84(Execute<WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Request, WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Response>(delegate(WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Request request)
        {
            request.ProviderName = providerName;
            request.Restrictions = restrictions;
        }, (service, request) => service.GetDefaultDesiredColumnsFromRestrictions2(request)).Response);
    }

    /// <summary>
    /// This is the string form of FindOrderBy. Like that method, it takes orderBy last, after the
    /// paging values, and sends the ordering string unchanged.
    /// </summary>
    public FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy)
    {
        return Converters.FindResultsConverter.FromServices84(Execute<WcfFindService.FindOrderBy2Request, WcfFindService.FindOrderBy2Response>(delegate(WcfFindService.FindOrderBy2Request request)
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
    /// This is the string form of FindWithExtraRestrictions, with the same parameter order.
    /// extraRestrictions, orderBy and desiredColumns are each copied unconverted onto their request
    /// fields.
    /// </summary>
    public FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber)
    {
        return Converters.FindResultsConverter.FromServices84(Execute<WcfFindService.FindWithExtraRestrictions2Request, WcfFindService.FindWithExtraRestrictions2Response>(delegate(WcfFindService.FindWithExtraRestrictions2Request request)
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

    #endregion
}
