/*
 * Exposes the IFindAgent operations over a WCF channel by turning each call into a request for the
 * Services86 find service and mapping the reply back. Every method follows the same path. The
 * first delegate passed to the inherited Execute copies the arguments into the request, converting
 * them with a ToServices86 converter where the types differ. The second delegate calls the
 * matching service operation, and the reply's Response is converted back with a FromServices86
 * converter or returned as is. The class declares no fields, and methods ending in 2 take strings
 * where the other forms take arrays.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services.WcfProxy.Services86;
using ZenreTix.Services86.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    using Wcf = ZenreTix.Services86.Wcf;

    /// <summary>
    /// Tags the proxy with the IFindAgent contract it implements and with the Services86 version
    /// value.
    /// </summary>
    [AgentRemoteAttribute(typeof(IFindAgent), ServiceAgentVersion.Services86)]
    public class FindAgentWcfProxy : SoWcfClient<Wcf.IWcfFindService>, IFindAgent
    {
        /// <summary>
        /// Sends the three storage strings and staticColumns unchanged, then maps the reply's
        /// Response through CriteriaInformationConverter.FromServices86. staticColumns is already a
        /// plain string array, so it needs no conversion on the way out.
        /// </summary>
        public CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns)
        {
            // Execute's first type argument is the request type the fill delegate receives, and
            // the second is the reply type whose Response carries the result. Both are tied by
            // typing to the operation called in the second delegate, so they have to change
            // together with it.
            return CriteriaInformationConverter.FromServices86(
                Execute<Wcf.WcfFindService.GetCriteriaInformationRequest, Wcf.WcfFindService.GetCriteriaInformationResponse>(
                    request =>
                    {
                        // Request properties are set by name, so the order of these assignments
                        // does not matter. A property not assigned here keeps whatever value the
                        // request already held when Execute handed it over.
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.StaticColumns = staticColumns;
                    },
                    (service, request) => service.GetCriteriaInformation(request)).Response);
        }

        /// <summary>
        /// Same call as GetCriteriaInformation with an extra context string. It goes to the
        /// separate WithContext operation rather than to the plain one.
        /// </summary>
        public CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context)
        {
            return CriteriaInformationConverter.FromServices86(
                Execute<Wcf.WcfFindService.GetCriteriaInformationWithContextRequest, Wcf.WcfFindService.GetCriteriaInformationWithContextResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.StaticColumns = staticColumns;
                        // Context is copied as given, and nothing in this method checks it for
                        // null or empty before the call.
                        request.Context = context;
                    },
                    (service, request) => service.GetCriteriaInformationWithContext(request)).Response);
        }

        /// <summary>
        /// The reply object from Execute is dropped, so this method returns nothing from the
        /// service's answer.
        /// </summary>
        public void SaveRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions)
        {
            Execute<Wcf.WcfFindService.SaveRestrictionsRequest, Wcf.WcfFindService.SaveRestrictionsResponse>(
                request =>
                {
                    request.StorageType = storageType;
                    request.ProviderName = providerName;
                    request.StorageKey = storageKey;
                    // The CRM restriction array is converted inside the fill delegate. The
                    // conversion therefore runs when Execute invokes that delegate, not before
                    // Execute is entered.
                    request.Restrictions = ArchiveRestrictionInfoConverter.ToServices86(restrictions);
                },
                (service, request) => service.SaveRestrictions(request));
        }

        /// <summary>
        /// Context form of SaveRestrictions. Restrictions are converted the same way and the reply
        /// is likewise discarded.
        /// </summary>
        public void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string context)
        {
            Execute<Wcf.WcfFindService.SaveRestrictionsWithContextRequest, Wcf.WcfFindService.SaveRestrictionsWithContextResponse>(
                request =>
                {
                    request.StorageType = storageType;
                    request.ProviderName = providerName;
                    request.StorageKey = storageKey;
                    request.Restrictions = ArchiveRestrictionInfoConverter.ToServices86(restrictions);
                    request.Context = context;
                },
                (service, request) => service.SaveRestrictionsWithContext(request));
        }

        /// <summary>
        /// Saves a single group. Unlike SaveRestrictionGroups it returns nothing, so the caller
        /// gets no updated group back from the service.
        /// </summary>
        public void SaveRestrictionGroup(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup restrictionGroup, string context)
        {
            Execute<Wcf.WcfFindService.SaveRestrictionGroupRequest, Wcf.WcfFindService.SaveRestrictionGroupResponse>(
                request =>
                {
                    request.StorageType = storageType;
                    request.ProviderName = providerName;
                    request.StorageKey = storageKey;
                    // A single group goes through the same converter class that
                    // SaveRestrictionGroups uses for arrays; overload resolution on the argument
                    // type picks the single-object form.
                    request.RestrictionGroup = ArchiveRestrictionGroupConverter.ToServices86(restrictionGroup);
                    request.Context = context;
                },
                (service, request) => service.SaveRestrictionGroup(request));
        }

        /// <summary>
        /// Round trip for many groups. The input array goes out converted and the array in Response
        /// comes back converted, so the result is built from the service's reply rather than from
        /// the caller's input.
        /// </summary>
        public ArchiveRestrictionGroup[] SaveRestrictionGroups(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup[] restrictionGroups, string context)
        {
            return ArchiveRestrictionGroupConverter.FromServices86(
                Execute<Wcf.WcfFindService.SaveRestrictionGroupsRequest, Wcf.WcfFindService.SaveRestrictionGroupsResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.RestrictionGroups = ArchiveRestrictionGroupConverter.ToServices86(restrictionGroups);
                        request.Context = context;
                    },
                    (service, request) => service.SaveRestrictionGroups(request)).Response);
        }

        /// <summary>
        /// Reads the groups for a storage location and context. No group data is sent, only the
        /// identifying strings.
        /// </summary>
        public ArchiveRestrictionGroup[] GetRestrictionGroups(string storageType, string providerName, string storageKey, string context)
        {
            return ArchiveRestrictionGroupConverter.FromServices86(
                Execute<Wcf.WcfFindService.GetRestrictionGroupsRequest, Wcf.WcfFindService.GetRestrictionGroupsResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.Context = context;
                    },
                    (service, request) => service.GetRestrictionGroups(request)).Response);
        }

        /// <summary>
        /// Picks one group by rank. The rank integer is sent unchanged, with no range check in this
        /// method.
        /// </summary>
        public ArchiveRestrictionGroup GetRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context)
        {
            return ArchiveRestrictionGroupConverter.FromServices86(
                Execute<Wcf.WcfFindService.GetRestrictionGroupRequest, Wcf.WcfFindService.GetRestrictionGroupResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.Rank = rank;
                        request.Context = context;
                    },
                    (service, request) => service.GetRestrictionGroup(request)).Response);
        }

        /// <summary>
        /// Asks the service to create a group and returns the converted group from the reply, so
        /// any values the service filled in are what the caller sees.
        /// </summary>
        public ArchiveRestrictionGroup CreateRestrictionGroup(string storageType, string providerName, string storageKey, string context)
        {
            return ArchiveRestrictionGroupConverter.FromServices86(
                Execute<Wcf.WcfFindService.CreateRestrictionGroupRequest, Wcf.WcfFindService.CreateRestrictionGroupResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.Context = context;
                    },
                    (service, request) => service.CreateRestrictionGroup(request)).Response);
        }

        /// <summary>
        /// Removes the group at the given rank, identified only by rank plus the storage strings
        /// and context. The reply is discarded as in the other void methods.
        /// </summary>
        public void DeleteRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context)
        {
           Execute<Wcf.WcfFindService.DeleteRestrictionGroupRequest, Wcf.WcfFindService.DeleteRestrictionGroupResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.Rank = rank;
                        request.Context = context;
                    },
                    (service, request) => service.DeleteRestrictionGroup(request));
        }

        /// <summary>
        /// Saves restrictions and returns criteria information in one service call. The caller
        /// needs one Execute instead of a SaveRestrictions call followed by GetCriteriaInformation.
        /// </summary>
        public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string[] staticColumns)
        {
            return CriteriaInformationConverter.FromServices86(
                Execute<Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformationRequest, Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformationResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        // Restrictions are converted, while staticColumns goes out as the caller's
                        // array.
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices86(restrictions);
                        request.StaticColumns = staticColumns;
                    },
                    (service, request) => service.SaveRestrictionsAndGetCriteriaInformation(request)).Response);
        }

        /// <summary>
        /// Runs a stored search by storage type, provider and key. pageSize and pageNumber are
        /// passed through as given, so their meaning and valid range are set by the service, not
        /// here.
        /// </summary>
        public FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices86(
                Execute<Wcf.WcfFindService.FindRequest, Wcf.WcfFindService.FindResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.Find(request)).Response);
        }

        /// <summary>
        /// Searches from restrictions supplied directly rather than from a stored key, which is why
        /// no StorageType or StorageKey is set on this request.
        /// </summary>
        public FindResults FindFromRestrictions(ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices86(
                Execute<Wcf.WcfFindService.FindFromRestrictionsRequest, Wcf.WcfFindService.FindFromRestrictionsResponse>(
                    request =>
                    {
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices86(restrictions);
                        request.ProviderName = providerName;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindFromRestrictions(request)).Response);
        }

        /// <summary>
        /// Same as FindFromRestrictions, but it also names the columns to return. desiredColumns is
        /// sent as the caller's array.
        /// </summary>
        public FindResults FindFromRestrictionsColumns(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices86(
                Execute<Wcf.WcfFindService.FindFromRestrictionsColumnsRequest, Wcf.WcfFindService.FindFromRestrictionsColumnsResponse>(
                    request =>
                    {
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices86(restrictions);
                        request.ProviderName = providerName;
                        request.DesiredColumns = desiredColumns;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindFromRestrictionsColumns(request)).Response);
        }

        /// <summary>
        /// Of the methods that return a value, this is the only one that skips a converter. The
        /// string array in Response is returned exactly as it sits in the reply.
        /// </summary>
        public string[] GetAvailableRestrictionColumns(string storageType, string providerName)
        {
            return Execute<Wcf.WcfFindService.GetAvailableRestrictionColumnsRequest, Wcf.WcfFindService.GetAvailableRestrictionColumnsResponse>(
                request =>
                {
                    request.StorageType = storageType;
                    request.ProviderName = providerName;
                },
                (service, request) => service.GetAvailableRestrictionColumns(request)).Response;
        }

        /// <summary>
        /// Requests criteria for a chosen set of column names plus static columns. Both arrays are
        /// sent unconverted, and the reply goes through CriteriaInformationConverter.
        /// </summary>
        public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns)
        {
            return CriteriaInformationConverter.FromServices86(
                Execute<Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsRequest, Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.DesiredColumnNames = desiredColumnNames;
                        request.StaticColumns = staticColumns;
                    },
                    (service, request) => service.GetSpecifiedCriteriaInformationWithDefaults(request)).Response);
        }

        /// <summary>
        /// Context form of GetSpecifiedCriteriaInformationWithDefaults, sent to its own WithContext
        /// operation.
        /// </summary>
        public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context)
        {
            return CriteriaInformationConverter.FromServices86(
                Execute<Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest, Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.DesiredColumnNames = desiredColumnNames;
                        request.StaticColumns = staticColumns;
                        request.Context = context;
                    }, 
                    (service,request) => service.GetSpecifiedCriteriaInformationWithDefaultsWithContext(request)).Response);
        }

        /// <summary>
        /// Restriction-based search with explicit columns and sort order. Restrictions and orderBy
        /// each pass through their converter before sending, while desiredColumns does not.
        /// </summary>
        public FindResults FindFromRestrictionsColumnsOrderBy(ArchiveRestrictionInfo[] restrictions, 
                                                              string providerName, 
                                                              string[] desiredColumns, 
                                                              ArchiveOrderByInfo[] orderBy, 
                                                              int pageSize, 
                                                              int pageNumber)
        {
            return FindResultsConverter.FromServices86(
                Execute<Wcf.WcfFindService.FindFromRestrictionsColumnsOrderByRequest, Wcf.WcfFindService.FindFromRestrictionsColumnsOrderByResponse>(
                    request =>
                    {
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices86(restrictions);
                        request.ProviderName = providerName;
                        request.DesiredColumns = desiredColumns;
                        // Every array-typed orderBy parameter in this class goes through
                        // ArchiveOrderByInfoConverter.ToServices86, and this line follows that
                        // rule.
                        request.OrderBy = ArchiveOrderByInfoConverter.ToServices86(orderBy);
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindFromRestrictionsColumnsOrderBy(request)).Response);
        }

        /// <summary>
        /// Fetches the default column set for a stored search and converts the returned column
        /// descriptions to ArchiveColumnInfo.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey)
        {
            return ArchiveColumnInfoConverter.FromServices86(
                Execute<Wcf.WcfFindService.GetDefaultDesiredColumnsRequest, Wcf.WcfFindService.GetDefaultDesiredColumnsResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                    },
                    (service, request) => service.GetDefaultDesiredColumns(request)).Response);
        }

        /// <summary>
        /// Fetches the default ordering for a stored search and converts it back through
        /// ArchiveOrderByInfoConverter.FromServices86.
        /// </summary>
        public ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey)
        {
            return ArchiveOrderByInfoConverter.FromServices86(
                Execute<Wcf.WcfFindService.GetDefaultOrderByRequest, Wcf.WcfFindService.GetDefaultOrderByResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                    },
                    (service, request) => service.GetDefaultOrderBy(request)).Response);
        }

        /// <summary>
        /// Restrictions make a round trip: they are converted out, sent with the provider name, and
        /// the service's returned array is converted back. The value the caller receives comes from
        /// the reply's Response.
        /// </summary>
        public ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions)
        {
            return ArchiveRestrictionInfoConverter.FromServices86(
                Execute<Wcf.WcfFindService.PopulateRestrictionsRequest, Wcf.WcfFindService.PopulateRestrictionsResponse>(
                    request =>
                    {
                        request.ProviderName = providerName;
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices86(restrictions);
                    },
                    (service, request) => service.PopulateRestrictions(request)).Response);
        }

        /// <summary>
        /// Derives default columns from restrictions and provider alone, with no storage type or
        /// key on the request.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions)
        {
            return ArchiveColumnInfoConverter.FromServices86(
                Execute<Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictionsRequest, Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictionsResponse>(
                    request =>
                    {
                        request.ProviderName = providerName;
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices86(restrictions);
                    },
                    (service, request) => service.GetDefaultDesiredColumnsFromRestrictions(request)).Response);
        }

        /// <summary>
        /// Derives a default ordering from a list of column names, which go out as a plain array.
        /// </summary>
        public ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns)
        {
            return ArchiveOrderByInfoConverter.FromServices86(
                Execute<Wcf.WcfFindService.GetDefaultOrderByFromDesiredColumnsRequest, Wcf.WcfFindService.GetDefaultOrderByFromDesiredColumnsResponse>(
                    request =>
                    {
                        request.ProviderName = providerName;
                        request.DesiredColumns = desiredColumns;
                    },
                    (service, request) => service.GetDefaultOrderByFromDesiredColumns(request)).Response);
        }

        /// <summary>
        /// Stored search with ordering. orderBy comes last in the parameter list, but it is set by
        /// name, so its position does not affect the request.
        /// </summary>
        public FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy)
        {
            return FindResultsConverter.FromServices86(
                Execute<Wcf.WcfFindService.FindOrderByRequest, Wcf.WcfFindService.FindOrderByResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                        request.OrderBy = ArchiveOrderByInfoConverter.ToServices86(orderBy);
                    },
                    (service, request) => service.FindOrderBy(request)).Response);
        }

        /// <summary>
        /// Stored search narrowed by extra restrictions. Its parameters run orderBy, then
        /// desiredColumns, then paging, unlike FindWithColumns, so callers passing arguments by
        /// position must follow each signature.
        /// </summary>
        public FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] extraRestrictions, ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices86(
                Execute<Wcf.WcfFindService.FindWithExtraRestrictionsRequest, Wcf.WcfFindService.FindWithExtraRestrictionsResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        // Extra restrictions use the same converter as ordinary restrictions, but
                        // they travel in the ExtraRestrictions property rather than in
                        // Restrictions.
                        request.ExtraRestrictions = ArchiveRestrictionInfoConverter.ToServices86(extraRestrictions);
                        request.OrderBy = ArchiveOrderByInfoConverter.ToServices86(orderBy);
                        request.DesiredColumns = desiredColumns;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindWithExtraRestrictions(request)).Response);
        }

        /// <summary>
        /// Stored search with chosen columns and ordering. Here paging comes before orderBy in the
        /// parameters, the reverse of FindWithExtraRestrictions.
        /// </summary>
        public FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy)
        {
            return FindResultsConverter.FromServices86(
                Execute<Wcf.WcfFindService.FindWithColumnsRequest, Wcf.WcfFindService.FindWithColumnsResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.DesiredColumns = desiredColumns;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                        request.OrderBy = ArchiveOrderByInfoConverter.ToServices86(orderBy);
                    },
                    (service, request) => service.FindWithColumns(request)).Response);
        }

        /// <summary>
        /// String form of SaveRestrictions. Restrictions arrive as one string and are sent without
        /// any converter, so this proxy neither checks nor reshapes their content.
        /// </summary>
        public void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions)
        {
            Execute<Wcf.WcfFindService.SaveRestrictions2Request, Wcf.WcfFindService.SaveRestrictions2Response>(
                request =>
                {
                    request.StorageType = storageType;
                    request.ProviderName = providerName;
                    request.StorageKey = storageKey;
                    // Assigned directly, where SaveRestrictions runs
                    // ArchiveRestrictionInfoConverter at this point.
                    request.Restrictions = restrictions;
                },
                (service, request) => service.SaveRestrictions2(request));
        }

        /// <summary>
        /// String form of SaveRestrictionsWithContext, also sent without conversion and with the
        /// reply discarded.
        /// </summary>
        public void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context)
        {
            Execute<Wcf.WcfFindService.SaveRestrictionsWithContext2Request, Wcf.WcfFindService.SaveRestrictionsWithContext2Response>(
                request =>
                {
                    request.StorageType = storageType;
                    request.ProviderName = providerName;
                    request.StorageKey = storageKey;
                    request.Restrictions = restrictions;
                    request.Context = context;
                },
                (service, request) => service.SaveRestrictionsWithContext2(request));
        }

        /// <summary>
        /// String form of SaveRestrictionsAndGetCriteriaInformation. Here staticColumns is also a
        /// single string rather than an array, while the reply still goes through
        /// CriteriaInformationConverter.
        /// </summary>
        public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns)
        {
            return CriteriaInformationConverter.FromServices86(
                Execute<Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Request, Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Response>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.Restrictions = restrictions;
                        request.StaticColumns = staticColumns;
                    },
                    (service, request) => service.SaveRestrictionsAndGetCriteriaInformation2(request)).Response);
        }

        /// <summary>
        /// String form of FindFromRestrictions, in which only the reply is converted.
        /// </summary>
        public FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices86(
                Execute<Wcf.WcfFindService.FindFromRestrictions2Request, Wcf.WcfFindService.FindFromRestrictions2Response>(
                    request =>
                    {
                        request.Restrictions = restrictions;
                        request.ProviderName = providerName;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindFromRestrictions2(request)).Response);
        }

        /// <summary>
        /// desiredColumns is a single string here rather than an array, and it is copied as is
        /// alongside the restriction string.
        /// </summary>
        public FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices86(
                Execute<Wcf.WcfFindService.FindFromRestrictionsColumns2Request, Wcf.WcfFindService.FindFromRestrictionsColumns2Response>(
                    request =>
                    {
                        request.Restrictions = restrictions;
                        request.ProviderName = providerName;
                        request.DesiredColumns = desiredColumns;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindFromRestrictionsColumns2(request)).Response);
        }

        /// <summary>
        /// Restrictions, columns and ordering are all single strings passed straight through, and
        /// paging stays integer.
        /// </summary>
        public FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices86(
                Execute<Wcf.WcfFindService.FindFromRestrictionsColumnsOrderBy2Request, Wcf.WcfFindService.FindFromRestrictionsColumnsOrderBy2Response>(
                    request =>
                    {
                        request.Restrictions = restrictions;
                        request.ProviderName = providerName;
                        request.DesiredColumns = desiredColumns;
                        request.OrderBy = orderBy;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindFromRestrictionsColumnsOrderBy2(request)).Response);
        }

        /// <summary>
        /// String form of GetDefaultDesiredColumnsFromRestrictions. The returned columns are still
        /// converted to ArchiveColumnInfo objects.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions)
        {
            return ArchiveColumnInfoConverter.FromServices86(
                Execute<Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Request, Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Response>(
                    request =>
                    {
                        request.ProviderName = providerName;
                        request.Restrictions = restrictions;
                    },
                    (service, request) => service.GetDefaultDesiredColumnsFromRestrictions2(request)).Response);
        }

        /// <summary>
        /// String form of FindOrderBy, keeping its parameter order with orderBy last.
        /// </summary>
        public FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy)
        {
            return FindResultsConverter.FromServices86(
                Execute<Wcf.WcfFindService.FindOrderBy2Request, Wcf.WcfFindService.FindOrderBy2Response>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                        request.OrderBy = orderBy;
                    },
                    (service, request) => service.FindOrderBy2(request)).Response);
        }

        /// <summary>
        /// String form of FindWithExtraRestrictions with the same parameter order. Each property is
        /// copied as received, and only the FindResults reply is converted.
        /// </summary>
        public FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices86(
                Execute<Wcf.WcfFindService.FindWithExtraRestrictions2Request, Wcf.WcfFindService.FindWithExtraRestrictions2Response>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.ExtraRestrictions = extraRestrictions;
                        request.OrderBy = orderBy;
                        request.DesiredColumns = desiredColumns;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindWithExtraRestrictions2(request)).Response);
        }
    }
}
