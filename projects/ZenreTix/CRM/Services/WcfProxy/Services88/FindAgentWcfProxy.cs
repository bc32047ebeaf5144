/*
 * Forwards the find, criteria and restriction calls of IFindAgent to a remote IWcfFindService and
 * does no work of its own beyond copying arguments. Each method hands Execute two lambdas. The
 * first copies the arguments onto the request object it is given, converting local archive types
 * with the matching ToServices88 converter, and the second calls the one service operation named
 * like the method. Where a value comes back, the Response property of what Execute returns goes
 * through a FromServices88 converter, except in one method that returns strings unchanged. The
 * class declares no fields, so its calls share no state here and need no set order, and methods
 * ending in 2 send restrictions, columns and ordering as plain strings with no conversion.
 */
using WcfFindService = ZenreTix.Services88.Wcf.WcfFindService;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Registers this class as the IFindAgent implementation for ServiceAgentVersion.Services88. Each
    /// method fills one generated request type, calls the matching operation on IWcfFindService,
    /// and converts the reply back to local types.
    /// </summary>
    [AgentRemoteAttribute(typeof(IFindAgent), ServiceAgentVersion.Services88)]
    public class FindAgentWcfProxy : SoWcfClient<IWcfFindService>, IFindAgent
    {
        /// <summary>
        /// Reads criteria information for the stored search named by storageType, providerName and
        /// storageKey. This method copies the four arguments onto the request as they are, with no
        /// null or empty checks, and sends staticColumns without conversion.
        /// </summary>
        public CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns)
        {
            // The Response member of the reply is in the Services88 wire form, and
            // CriteriaInformationConverter.FromServices88 turns it into the local
            // CriteriaInformation that callers of IFindAgent receive.
            return CriteriaInformationConverter.FromServices88(
                Execute<WcfFindService.GetCriteriaInformationRequest, WcfFindService.GetCriteriaInformationResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.StaticColumns = staticColumns;
                    },
                    (service, request) => service.GetCriteriaInformation(request)
                ).Response
            );
        }

        /// <summary>
        /// Works like GetCriteriaInformation but also sends context and calls the WithContext
        /// operation. Because the two methods are separate, a caller without a context never sets
        /// Context on a request.
        /// </summary>
        public CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context)
        {
            return CriteriaInformationConverter.FromServices88(
                Execute<WcfFindService.GetCriteriaInformationWithContextRequest, WcfFindService.GetCriteriaInformationWithContextResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.StaticColumns = staticColumns;
                        request.Context = context;
                    },
                    (service, request) => service.GetCriteriaInformationWithContext(request)
                ).Response
            );
        }

        /// <summary>
        /// Sends restrictions to be saved for a stored search. The method returns nothing, and
        /// whatever the SaveRestrictionsResponse holds is dropped.
        /// </summary>
        public void SaveRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions)
        {
            Execute<WcfFindService.SaveRestrictionsRequest, WcfFindService.SaveRestrictionsResponse>(
                request =>
                {
                    request.StorageType = storageType;
                    request.ProviderName = providerName;
                    request.StorageKey = storageKey;
                    // Restrictions is the only field here that needs the Services88 form, so only
                    // it goes through ArchiveRestrictionInfoConverter.ToServices88, while the
                    // three strings are copied as they are.
                    request.Restrictions = ArchiveRestrictionInfoConverter.ToServices88(restrictions);
                },
                (service, request) => service.SaveRestrictions(request)
            );
        }

        /// <summary>
        /// Context-carrying variant of SaveRestrictions. Its argument order matches
        /// SaveRestrictions with context added last, and the reply is again dropped.
        /// </summary>
        public void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string context)
        {
            Execute<WcfFindService.SaveRestrictionsWithContextRequest, WcfFindService.SaveRestrictionsWithContextResponse>(
                request =>
                {
                    request.StorageType = storageType;
                    request.ProviderName = providerName;
                    request.StorageKey = storageKey;
                    request.Restrictions = ArchiveRestrictionInfoConverter.ToServices88(restrictions);
                    request.Context = context;
                },
                (service, request) => service.SaveRestrictionsWithContext(request)
            );
        }

        /// <summary>
        /// Saves one restriction group under the given storage location and context. The group is
        /// converted to its Services88 form before sending and nothing is returned, so a caller
        /// that needs the saved state has to read it back with GetRestrictionGroup or
        /// GetRestrictionGroups.
        /// </summary>
        public void SaveRestrictionGroup(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup restrictionGroup, string context)
        {
            Execute<WcfFindService.SaveRestrictionGroupRequest, WcfFindService.SaveRestrictionGroupResponse>(
                request =>
                {
                    request.StorageType = storageType;
                    request.ProviderName = providerName;
                    request.StorageKey = storageKey;
                    request.RestrictionGroup = ArchiveRestrictionGroupConverter.ToServices88(restrictionGroup);
                    request.Context = context;
                },
                (service, request) => service.SaveRestrictionGroup(request)
            );
        }

        /// <summary>
        /// Saves a whole array of groups in one call. Unlike SaveRestrictionGroup, it returns a
        /// result: the array the service sends back, converted to local groups, rather than the
        /// array that was passed in.
        /// </summary>
        public ArchiveRestrictionGroup[] SaveRestrictionGroups(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup[] restrictionGroups, string context)
        {
            return ArchiveRestrictionGroupConverter.FromServices88(
                Execute<WcfFindService.SaveRestrictionGroupsRequest, WcfFindService.SaveRestrictionGroupsResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        // The whole array is converted in one call to the array overload of
                        // ArchiveRestrictionGroupConverter.ToServices88; SaveRestrictionGroup uses
                        // the same converter class for a single group.
                        request.RestrictionGroups = ArchiveRestrictionGroupConverter.ToServices88(restrictionGroups);
                        request.Context = context;
                    },
                    (service, request) => service.SaveRestrictionGroups(request)
                ).Response
            );
        }

        /// <summary>
        /// Reads all restriction groups for the storage location and context. No group data is
        /// sent, only the four identifying strings.
        /// </summary>
        public ArchiveRestrictionGroup[] GetRestrictionGroups(string storageType, string providerName, string storageKey, string context)
        {
            return ArchiveRestrictionGroupConverter.FromServices88(
                Execute<WcfFindService.GetRestrictionGroupsRequest, WcfFindService.GetRestrictionGroupsResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.Context = context;
                    },
                    (service, request) => service.GetRestrictionGroups(request)
                ).Response
            );
        }

        /// <summary>
        /// Reads a single group picked by rank. The rank is copied as is, so rank 2 reaches the
        /// service as 2. This method does no range check and leaves it to the service to decide
        /// what a missing or negative rank does.
        /// </summary>
        public ArchiveRestrictionGroup GetRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context)
        {
            return ArchiveRestrictionGroupConverter.FromServices88(
                Execute<WcfFindService.GetRestrictionGroupRequest, WcfFindService.GetRestrictionGroupResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.Rank = rank;
                        request.Context = context;
                    },
                    (service, request) => service.GetRestrictionGroup(request)
                ).Response
            );
        }

        /// <summary>
        /// Asks the service to create a group and returns the group it replies with, converted to
        /// the local type. The new group's contents come from the service, since only the storage
        /// location and context are sent.
        /// </summary>
        public ArchiveRestrictionGroup CreateRestrictionGroup(string storageType, string providerName, string storageKey, string context)
        {
            return ArchiveRestrictionGroupConverter.FromServices88(
                Execute<WcfFindService.CreateRestrictionGroupRequest, WcfFindService.CreateRestrictionGroupResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.Context = context;
                    },
                    (service, request) => service.CreateRestrictionGroup(request)
                ).Response
            );
        }

        /// <summary>
        /// Removes the group with the given rank. The rank is sent unchanged and the reply is
        /// dropped, so this method gives the caller no sign of whether a group with that rank
        /// existed.
        /// </summary>
        public void DeleteRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context)
        {
            Execute<WcfFindService.DeleteRestrictionGroupRequest, WcfFindService.DeleteRestrictionGroupResponse>(
                request =>
                {
                    request.StorageType = storageType;
                    request.ProviderName = providerName;
                    request.StorageKey = storageKey;
                    request.Rank = rank;
                    request.Context = context;
                },
                (service, request) => service.DeleteRestrictionGroup(request)
            );
        }

        /// <summary>
        /// Combines, in one service operation, the inputs of SaveRestrictions and
        /// GetCriteriaInformation. The restrictions are converted and sent along with
        /// staticColumns, and the criteria information in the reply is converted back.
        /// </summary>
        public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string[] staticColumns)
        {
            return CriteriaInformationConverter.FromServices88(
                Execute<WcfFindService.SaveRestrictionsAndGetCriteriaInformationRequest, WcfFindService.SaveRestrictionsAndGetCriteriaInformationResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices88(restrictions);
                        request.StaticColumns = staticColumns;
                    },
                    (service, request) => service.SaveRestrictionsAndGetCriteriaInformation(request)
                ).Response
            );
        }

        /// <summary>
        /// Runs the search stored under storageType, providerName and storageKey and returns one
        /// page of results. pageSize and pageNumber are copied unchanged, so a call with 25 and 4
        /// puts PageSize 25 and PageNumber 4 on the request. No check on zero or negative values
        /// happens here.
        /// </summary>
        public FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices88(
                Execute<WcfFindService.FindRequest, WcfFindService.FindResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.Find(request)
                ).Response
            );
        }

        /// <summary>
        /// Searches from restrictions given directly instead of from a stored search, so no
        /// storageType or storageKey is sent. The parameter list starts with restrictions and then
        /// providerName, unlike the storage-based methods, which start with storageType.
        /// </summary>
        public FindResults FindFromRestrictions(ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices88(
                Execute<WcfFindService.FindFromRestrictionsRequest, WcfFindService.FindFromRestrictionsResponse>(
                    request =>
                    {
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices88(restrictions);
                        request.ProviderName = providerName;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindFromRestrictions(request)
                ).Response
            );
        }

        /// <summary>
        /// Works like FindFromRestrictions, with desiredColumns choosing the columns of the result.
        /// The column names go out as the string array given, with no conversion.
        /// </summary>
        public FindResults FindFromRestrictionsColumns(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices88(
                Execute<WcfFindService.FindFromRestrictionsColumnsRequest, WcfFindService.FindFromRestrictionsColumnsResponse>(
                    request =>
                    {
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices88(restrictions);
                        request.ProviderName = providerName;
                        request.DesiredColumns = desiredColumns;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindFromRestrictionsColumns(request)
                ).Response
            );
        }

        /// <summary>
        /// Lists restriction column names for a storage type and provider. This is the only method
        /// here whose result is not converted: the Response from Execute is returned directly as a
        /// string array.
        /// </summary>
        public string[] GetAvailableRestrictionColumns(string storageType, string providerName)
        {
            return Execute<WcfFindService.GetAvailableRestrictionColumnsRequest, WcfFindService.GetAvailableRestrictionColumnsResponse>(
                request =>
                {
                    request.StorageType = storageType;
                    request.ProviderName = providerName;
                },
                (service, request) => service.GetAvailableRestrictionColumns(request)
            ).Response;
        }

        /// <summary>
        /// Reads criteria information limited to desiredColumnNames, with staticColumns also sent.
        /// Both arrays are passed through unconverted, and the result goes through
        /// CriteriaInformationConverter like the other criteria reads.
        /// </summary>
        public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns)
        {
            return CriteriaInformationConverter.FromServices88(
                Execute<WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsRequest, WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.DesiredColumnNames = desiredColumnNames;
                        request.StaticColumns = staticColumns;
                    },
                    (service, request) => service.GetSpecifiedCriteriaInformationWithDefaults(request)
                ).Response
            );
        }

        /// <summary>
        /// Context-carrying variant of GetSpecifiedCriteriaInformationWithDefaults. The context is
        /// the last parameter and is also set last on the request.
        /// </summary>
        public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context)
        {
            return CriteriaInformationConverter.FromServices88(
                Execute<WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest, WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.DesiredColumnNames = desiredColumnNames;
                        request.StaticColumns = staticColumns;
                        request.Context = context;
                    },
                    (service, request) => service.GetSpecifiedCriteriaInformationWithDefaultsWithContext(request)
                ).Response
            );
        }

        /// <summary>
        /// Searches from given restrictions with chosen columns and ordering. Two inputs need
        /// conversion here, restrictions and orderBy, each through its own converter, while
        /// desiredColumns, pageSize and pageNumber go out unchanged.
        /// </summary>
        public FindResults FindFromRestrictionsColumnsOrderBy(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices88(
                Execute<WcfFindService.FindFromRestrictionsColumnsOrderByRequest, WcfFindService.FindFromRestrictionsColumnsOrderByResponse>(
                    request =>
                    {
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices88(restrictions);
                        request.ProviderName = providerName;
                        request.DesiredColumns = desiredColumns;
                        request.OrderBy = ArchiveOrderByInfoConverter.ToServices88(orderBy);
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindFromRestrictionsColumnsOrderBy(request)
                ).Response
            );
        }

        /// <summary>
        /// Reads the default result columns for a stored search, and the reply is converted to
        /// local ArchiveColumnInfo entries.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey)
        {
            return ArchiveColumnInfoConverter.FromServices88(
                Execute<WcfFindService.GetDefaultDesiredColumnsRequest, WcfFindService.GetDefaultDesiredColumnsResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                    },
                    (service, request) => service.GetDefaultDesiredColumns(request)
                ).Response
            );
        }

        /// <summary>
        /// Reads the default ordering for a stored search, converted to local ArchiveOrderByInfo
        /// entries. Its output has the same type that FindOrderBy, FindWithColumns and the other
        /// typed ordering methods take as orderBy, so it can be passed straight back in.
        /// </summary>
        public ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey)
        {
            return ArchiveOrderByInfoConverter.FromServices88(
                Execute<WcfFindService.GetDefaultOrderByRequest, WcfFindService.GetDefaultOrderByResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                    },
                    (service, request) => service.GetDefaultOrderBy(request)
                ).Response
            );
        }

        /// <summary>
        /// Sends restrictions with a provider name and returns the restrictions from the reply,
        /// converted back to local types. The returned array is the one the service sent, not the
        /// caller's input.
        /// </summary>
        public ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions)
        {
            return ArchiveRestrictionInfoConverter.FromServices88(
                Execute<WcfFindService.PopulateRestrictionsRequest, WcfFindService.PopulateRestrictionsResponse>(
                    request =>
                    {
                        request.ProviderName = providerName;
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices88(restrictions);
                    },
                    (service, request) => service.PopulateRestrictions(request)
                ).Response
            );
        }

        /// <summary>
        /// Makes the same kind of round trip as PopulateRestrictions but without a provider name,
        /// so only the converted restrictions go out.
        /// </summary>
        public ArchiveRestrictionInfo[] PopulateRestrictionValues(ArchiveRestrictionInfo[] restrictions)
        {
            return ArchiveRestrictionInfoConverter.FromServices88(
                Execute<WcfFindService.PopulateRestrictionValuesRequest, WcfFindService.PopulateRestrictionValuesResponse>(
                    request =>
                    {
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices88(restrictions);
                    },
                    (service, request) => service.PopulateRestrictionValues(request)
                ).Response
            );
        }

        /// <summary>
        /// Derives default columns from restrictions passed in rather than from a stored search.
        /// The returned entries are ArchiveColumnInfo, the same type GetDefaultDesiredColumns
        /// returns.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions)
        {
            return ArchiveColumnInfoConverter.FromServices88(
                Execute<WcfFindService.GetDefaultDesiredColumnsFromRestrictionsRequest, WcfFindService.GetDefaultDesiredColumnsFromRestrictionsResponse>(
                    request =>
                    {
                        request.ProviderName = providerName;
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices88(restrictions);
                    },
                    (service, request) => service.GetDefaultDesiredColumnsFromRestrictions(request)
                ).Response
            );
        }

        /// <summary>
        /// Derives default ordering from a list of column names. The names go out as given and the
        /// reply is converted to local ordering entries.
        /// </summary>
        public ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns)
        {
            return ArchiveOrderByInfoConverter.FromServices88(
                Execute<WcfFindService.GetDefaultOrderByFromDesiredColumnsRequest, WcfFindService.GetDefaultOrderByFromDesiredColumnsResponse>(
                    request =>
                    {
                        request.ProviderName = providerName;
                        request.DesiredColumns = desiredColumns;
                    },
                    (service, request) => service.GetDefaultOrderByFromDesiredColumns(request)
                ).Response
            );
        }

        /// <summary>
        /// Runs a stored search with an explicit ordering. orderBy is the last parameter, after
        /// pageSize and pageNumber, unlike FindFromRestrictionsColumnsOrderBy, where ordering comes
        /// before paging.
        /// </summary>
        public FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy)
        {
            return FindResultsConverter.FromServices88(
                Execute<WcfFindService.FindOrderByRequest, WcfFindService.FindOrderByResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                        request.OrderBy = ArchiveOrderByInfoConverter.ToServices88(orderBy);
                    },
                    (service, request) => service.FindOrderBy(request)
                ).Response
            );
        }

        /// <summary>
        /// Runs a stored search with extra restrictions on top, plus ordering, columns and paging.
        /// extraRestrictions goes into the ExtraRestrictions field, not Restrictions, and both it
        /// and orderBy are converted. Here desiredColumns follows orderBy in the parameter list,
        /// while FindWithColumns puts desiredColumns before paging and orderBy last.
        /// </summary>
        public FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] extraRestrictions, ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices88(
                Execute<WcfFindService.FindWithExtraRestrictionsRequest, WcfFindService.FindWithExtraRestrictionsResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.ExtraRestrictions = ArchiveRestrictionInfoConverter.ToServices88(extraRestrictions);
                        request.OrderBy = ArchiveOrderByInfoConverter.ToServices88(orderBy);
                        request.DesiredColumns = desiredColumns;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindWithExtraRestrictions(request)
                ).Response
            );
        }

        /// <summary>
        /// Runs a stored search with chosen columns and ordering, and no restrictions are sent. The
        /// parameter order is desiredColumns, pageSize, pageNumber, orderBy.
        /// </summary>
        public FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy)
        {
            return FindResultsConverter.FromServices88(
                Execute<WcfFindService.FindWithColumnsRequest, WcfFindService.FindWithColumnsResponse>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.DesiredColumns = desiredColumns;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                        request.OrderBy = ArchiveOrderByInfoConverter.ToServices88(orderBy);
                    },
                    (service, request) => service.FindWithColumns(request)
                ).Response
            );
        }
        /// <summary>
        /// String form of SaveRestrictions: restrictions is a single string copied onto the request
        /// with no converter. Whatever format the service expects must already be in the string,
        /// because this class neither builds nor checks it.
        /// </summary>
        public void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions)
        {
            Execute<WcfFindService.SaveRestrictions2Request, WcfFindService.SaveRestrictions2Response>(
                request =>
                {
                    request.StorageType = storageType;
                    request.ProviderName = providerName;
                    request.StorageKey = storageKey;
                    request.Restrictions = restrictions;
                },
                (service, request) => service.SaveRestrictions2(request)
            );
        }

        /// <summary>
        /// String form of SaveRestrictionsWithContext. As in SaveRestrictions2, restrictions is
        /// sent untouched and the reply is dropped.
        /// </summary>
        public void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context)
        {
            Execute<WcfFindService.SaveRestrictionsWithContext2Request, WcfFindService.SaveRestrictionsWithContext2Response>(
                request =>
                {
                    request.StorageType = storageType;
                    request.ProviderName = providerName;
                    request.StorageKey = storageKey;
                    request.Restrictions = restrictions;
                    request.Context = context;
                },
                (service, request) => service.SaveRestrictionsWithContext2(request)
            );
        }

        /// <summary>
        /// String form of SaveRestrictionsAndGetCriteriaInformation, in which staticColumns is one
        /// string rather than an array. Only the reply is converted, through the same
        /// CriteriaInformationConverter as the typed methods, so both variants return the same
        /// local CriteriaInformation.
        /// </summary>
        public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns)
        {
            return CriteriaInformationConverter.FromServices88(
                Execute<WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Request, WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Response>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.Restrictions = restrictions;
                        request.StaticColumns = staticColumns;
                    },
                    (service, request) => service.SaveRestrictionsAndGetCriteriaInformation2(request)
                ).Response
            );
        }

        /// <summary>
        /// String form of FindFromRestrictions. restrictions and providerName are both strings and
        /// sit side by side, so swapping them at a call site compiles without error. The result
        /// still goes through FindResultsConverter.
        /// </summary>
        public FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices88(
                Execute<WcfFindService.FindFromRestrictions2Request, WcfFindService.FindFromRestrictions2Response>(
                    request =>
                    {
                        request.Restrictions = restrictions;
                        request.ProviderName = providerName;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindFromRestrictions2(request)
                ).Response
            );
        }

        /// <summary>
        /// String form of FindFromRestrictionsColumns, in which desiredColumns is one string rather
        /// than an array and is sent unchanged.
        /// </summary>
        public FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices88(
                Execute<WcfFindService.FindFromRestrictionsColumns2Request, WcfFindService.FindFromRestrictionsColumns2Response>(
                    request =>
                    {
                        request.Restrictions = restrictions;
                        request.ProviderName = providerName;
                        request.DesiredColumns = desiredColumns;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindFromRestrictionsColumns2(request)
                ).Response
            );
        }

        /// <summary>
        /// String form of FindFromRestrictionsColumnsOrderBy, with restrictions, desiredColumns and
        /// orderBy each a single string. Four string parameters in a row mean the compiler cannot
        /// catch them being passed in the wrong order.
        /// </summary>
        public FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices88(
                Execute<WcfFindService.FindFromRestrictionsColumnsOrderBy2Request, WcfFindService.FindFromRestrictionsColumnsOrderBy2Response>(
                    request =>
                    {
                        request.Restrictions = restrictions;
                        request.ProviderName = providerName;
                        request.DesiredColumns = desiredColumns;
                        request.OrderBy = orderBy;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                    },
                    (service, request) => service.FindFromRestrictionsColumnsOrderBy2(request)
                ).Response
            );
        }

        /// <summary>
        /// String form of GetDefaultDesiredColumnsFromRestrictions. The parameters keep the typed
        /// method's order, providerName first, and the reply is converted to ArchiveColumnInfo
        /// entries just as there.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions)
        {
            return ArchiveColumnInfoConverter.FromServices88(
                Execute<WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Request, WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Response>(
                    request =>
                    {
                        request.ProviderName = providerName;
                        request.Restrictions = restrictions;
                    },
                    (service, request) => service.GetDefaultDesiredColumnsFromRestrictions2(request)
                ).Response
            );
        }

        /// <summary>
        /// String form of FindOrderBy, in which orderBy is a string placed last, after paging,
        /// matching FindOrderBy's parameter order.
        /// </summary>
        public FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy)
        {
            return FindResultsConverter.FromServices88(
                Execute<WcfFindService.FindOrderBy2Request, WcfFindService.FindOrderBy2Response>(
                    request =>
                    {
                        request.StorageType = storageType;
                        request.ProviderName = providerName;
                        request.StorageKey = storageKey;
                        request.PageSize = pageSize;
                        request.PageNumber = pageNumber;
                        request.OrderBy = orderBy;
                    },
                    (service, request) => service.FindOrderBy2(request)
                ).Response
            );
        }

        /// <summary>
        /// String form of FindWithExtraRestrictions: extraRestrictions, orderBy and desiredColumns
        /// are strings sent unchanged, in the same parameter order as the typed method with paging
        /// last. Paging values pass through as in Find, so pageSize 10 and pageNumber 1 arrive as
        /// 10 and 1.
        /// </summary>
        public FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber)
        {
            return FindResultsConverter.FromServices88(
                Execute<WcfFindService.FindWithExtraRestrictions2Request, WcfFindService.FindWithExtraRestrictions2Response>(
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
                    (service, request) => service.FindWithExtraRestrictions2(request)
                ).Response
            );
        }
    }
}
