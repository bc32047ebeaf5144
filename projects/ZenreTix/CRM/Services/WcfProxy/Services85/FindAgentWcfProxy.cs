/*
 * Implements IFindAgent as a client of the remote find service by turning each interface call into
 * one request and response exchange over the IWcfFindService contract. Every forwarded method
 * passes two lambdas to the inherited Execute. The first copies the arguments onto a typed
 * request, converting restriction and order-by arrays with the Services85 converters. The second
 * calls the matching operation on the service. Results come back through the FromServices85
 * converters. The "2" overloads send restrictions, columns and ordering as plain strings with no
 * local conversion, while the restriction-group methods and PopulateRestrictionValues throw
 * NotSupportedException without reaching the service.
 */
using System;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;

using ArchiveRestrictionInfoConverterLocal = ZenreTix.Services85.Converters.ArchiveRestrictionInfoConverter;

namespace ZenreTix.CRM.Services.WcfProxy.Services85 {
    /// <summary>
    /// This attribute marks the class as the remote implementation of IFindAgent for
    /// ServiceAgentVersion.Services85. Every request and response type used below comes from the matching
    /// versioned WcfFindService contract, so the attribute's version and the converters'
    /// FromServices85/ToServices85 calls must change together.
    /// </summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemote(typeof(IFindAgent), ServiceAgentVersion.Services85)]
    public class FindAgentWcfProxy : SoWcfClient<IWcfFindService>, IFindAgent {
        /// <summary>
        /// Builds a GetCriteriaInformation request from the four arguments and returns the
        /// converted CriteriaInformation. staticColumns is assigned as given, with no conversion or
        /// checking here, so a null or empty array reaches the service unchanged.
        /// </summary>
        public CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns) {
            // The two type arguments must name the request and response pair of the operation
            // called in the second lambda, because the request parameter there is typed by the
            // first argument and is passed straight to that operation.
            var execute = base.Execute<WcfFindService.GetCriteriaInformationRequest, WcfFindService.GetCriteriaInformationResponse>((request) => {
                // This lambda only copies values onto fields, so the order of these assignments
                // does not affect what is sent.
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.StaticColumns = staticColumns;
            }, (service, request) => {
                return service.GetCriteriaInformation(request);
            });
            // The Services85 response shape is not the local type, so it is turned into a
            // CriteriaInformation here rather than being returned as received.
            return CriteriaInformationConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Same exchange as GetCriteriaInformation, with one more Context field on the request. The
        /// request and response types and the operation are the WithContext ones, so both overloads
        /// can be changed independently.
        /// </summary>
        public CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context) {
            var execute = base.Execute<WcfFindService.GetCriteriaInformationWithContextRequest, WcfFindService.GetCriteriaInformationWithContextResponse>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.StaticColumns = staticColumns;
                // Context is the only field that separates this request from the plain
                // GetCriteriaInformation one.
                request.Context = context;
            }, (service, request) => {
                return service.GetCriteriaInformationWithContext(request);
            });
            // Uses the same converter as the context-free overload, so both return results of the
            // same shape.
            return CriteriaInformationConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Sends the restrictions for one storage key and returns nothing. The restrictions must be
        /// converted to the Services85 type before they can be placed on the request.
        /// </summary>
        public void SaveRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions) {
            var execute = base.Execute<WcfFindService.SaveRestrictionsRequest, WcfFindService.SaveRestrictionsResponse>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                // The conversion runs inside the request-building lambda, so it happens only when
                // Execute invokes that lambda, not before Execute is entered.
                request.Restrictions = ArchiveRestrictionInfoConverterLocal.ToServices85(restrictions);
            }, (service, request) => {
                return service.SaveRestrictions(request);
            });
        }

        /// <summary>
        /// Context-carrying form of SaveRestrictions. It converts the restrictions the same way and
        /// adds Context to the request.
        /// </summary>
        public void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string context) {
            var execute = base.Execute<WcfFindService.SaveRestrictionsWithContextRequest, WcfFindService.SaveRestrictionsWithContextResponse>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                // Converted with the aliased converter from ZenreTix.Services85.Converters, the
                // same one every ArchiveRestrictionInfo array in this class goes through.
                request.Restrictions = ArchiveRestrictionInfoConverterLocal.ToServices85(restrictions);
                request.Context = context;
            }, (service, request) => {
                return service.SaveRestrictionsWithContext(request);
            });
        }

        /// <summary>
        /// Combines a save and a criteria fetch in one request. The restrictions are converted and
        /// sent with staticColumns, and the criteria in the response are converted as in
        /// GetCriteriaInformation, so the caller makes one service call instead of two.
        /// </summary>
        public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string[] staticColumns) {
            var execute = base.Execute<WcfFindService.SaveRestrictionsAndGetCriteriaInformationRequest, WcfFindService.SaveRestrictionsAndGetCriteriaInformationResponse>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.Restrictions = ArchiveRestrictionInfoConverterLocal.ToServices85(restrictions);
                request.StaticColumns = staticColumns;
            }, (service, request) => {
                return service.SaveRestrictionsAndGetCriteriaInformation(request);
            });
            return CriteriaInformationConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Runs the search stored under storageType, providerName and storageKey, one page at a
        /// time. pageSize and pageNumber are passed through with no range check in this proxy, so
        /// zero or negative values are left to the service to handle.
        /// </summary>
        public FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber) {
            var execute = base.Execute<WcfFindService.FindRequest, WcfFindService.FindResponse>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => {
                return service.Find(request);
            });
            // FindResultsConverter.FromServices85 is the single path every Find variant in this
            // class uses to return results.
            return FindResultsConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Searches without a storage key. The converted restrictions and the provider name alone
        /// describe the query, and paging works as in Find.
        /// </summary>
        public FindResults FindFromRestrictions(ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber) {
            var execute = base.Execute<WcfFindService.FindFromRestrictionsRequest, WcfFindService.FindFromRestrictionsResponse>((request) => {
                request.Restrictions = ArchiveRestrictionInfoConverterLocal.ToServices85(restrictions);
                request.ProviderName = providerName;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => {
                return service.FindFromRestrictions(request);
            });
            return FindResultsConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Like FindFromRestrictions, but also asks for a set of columns. desiredColumns is a plain
        /// string array and is sent without conversion.
        /// </summary>
        public FindResults FindFromRestrictionsColumns(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber) {
            var execute = base.Execute<WcfFindService.FindFromRestrictionsColumnsRequest, WcfFindService.FindFromRestrictionsColumnsResponse>((request) => {
                request.Restrictions = ArchiveRestrictionInfoConverterLocal.ToServices85(restrictions);
                request.ProviderName = providerName;
                request.DesiredColumns = desiredColumns;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => {
                return service.FindFromRestrictionsColumns(request);
            });
            return FindResultsConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Lists the columns that restrictions may use for a storage type and provider.
        /// </summary>
        public string[] GetAvailableRestrictionColumns(string storageType, string providerName) {
            var execute = base.Execute<WcfFindService.GetAvailableRestrictionColumnsRequest, WcfFindService.GetAvailableRestrictionColumnsResponse>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
            }, (service, request) => {
                return service.GetAvailableRestrictionColumns(request);
            });
            // The response is returned directly, with no converter, because it is already the
            // string array the interface returns.
            return execute.Response;
        }

        /// <summary>
        /// Requests criteria for an explicit list of column names together with the static columns.
        /// Both arrays are sent unchanged, and the result is converted like GetCriteriaInformation.
        /// </summary>
        public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns) {
            var execute = base.Execute<WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsRequest, WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsResponse>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.DesiredColumnNames = desiredColumnNames;
                request.StaticColumns = staticColumns;
            }, (service, request) => {
                return service.GetSpecifiedCriteriaInformationWithDefaults(request);
            });
            return CriteriaInformationConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Context-carrying form of GetSpecifiedCriteriaInformationWithDefaults, identical except
        /// for the added Context field.
        /// </summary>
        public CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context) {
            var execute = base.Execute<WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest, WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.DesiredColumnNames = desiredColumnNames;
                request.StaticColumns = staticColumns;
                request.Context = context;
            }, (service, request) => {
                return service.GetSpecifiedCriteriaInformationWithDefaultsWithContext(request);
            });
            return CriteriaInformationConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Adds ordering to FindFromRestrictionsColumns. Restrictions and order-by entries go
        /// through separate converters, while desiredColumns stays a plain string array.
        /// </summary>
        public FindResults FindFromRestrictionsColumnsOrderBy(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber) {
            var execute = base.Execute<WcfFindService.FindFromRestrictionsColumnsOrderByRequest, WcfFindService.FindFromRestrictionsColumnsOrderByResponse>((request) => {
                request.Restrictions = ArchiveRestrictionInfoConverterLocal.ToServices85(restrictions);
                request.ProviderName = providerName;
                request.DesiredColumns = desiredColumns;
                // Order-by entries use ArchiveOrderByInfoConverter, not the restriction converter,
                // because they are a different Services85 type.
                request.OrderBy = ArchiveOrderByInfoConverter.ToServices85(orderBy);
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => {
                return service.FindFromRestrictionsColumnsOrderBy(request);
            });
            return FindResultsConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Fetches the default column set for a stored search and converts each returned column
        /// description with ArchiveColumnInfoConverter.FromServices85.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey) {
            var execute = base.Execute<WcfFindService.GetDefaultDesiredColumnsRequest, WcfFindService.GetDefaultDesiredColumnsResponse>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
            }, (service, request) => {
                return service.GetDefaultDesiredColumns(request);
            });
            return ArchiveColumnInfoConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Fetches the default ordering for a stored search and converts it back to local
        /// ArchiveOrderByInfo values.
        /// </summary>
        public ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey) {
            var execute = base.Execute<WcfFindService.GetDefaultOrderByRequest, WcfFindService.GetDefaultOrderByResponse>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
            }, (service, request) => {
                return service.GetDefaultOrderBy(request);
            });
            return ArchiveOrderByInfoConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Sends restrictions out and reads restrictions back. The arguments go through
        /// ToServices85 and the response goes through FromServices85 of the same aliased converter,
        /// so the result is what the service returned, converted back.
        /// </summary>
        public ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions) {
            var execute = base.Execute<WcfFindService.PopulateRestrictionsRequest, WcfFindService.PopulateRestrictionsResponse>((request) => {
                request.ProviderName = providerName;
                request.Restrictions = ArchiveRestrictionInfoConverterLocal.ToServices85(restrictions);
            }, (service, request) => {
                return service.PopulateRestrictions(request);
            });
            // The same converter handles both directions. A change to the Services85 restriction
            // type therefore needs both ToServices85 and FromServices85 kept in step.
            return ArchiveRestrictionInfoConverterLocal.FromServices85(execute.Response);
        }

        /// <summary>
        /// Derives default columns from a set of restrictions rather than from a storage key. No
        /// storageType or storageKey is sent.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions) {
            var execute = base.Execute<WcfFindService.GetDefaultDesiredColumnsFromRestrictionsRequest, WcfFindService.GetDefaultDesiredColumnsFromRestrictionsResponse>((request) => {
                request.ProviderName = providerName;
                request.Restrictions = ArchiveRestrictionInfoConverterLocal.ToServices85(restrictions);
            }, (service, request) => {
                return service.GetDefaultDesiredColumnsFromRestrictions(request);
            });
            return ArchiveColumnInfoConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Derives a default ordering from a list of column names, sent as a plain string array,
        /// and converts the returned ordering.
        /// </summary>
        public ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns) {
            var execute = base.Execute<WcfFindService.GetDefaultOrderByFromDesiredColumnsRequest, WcfFindService.GetDefaultOrderByFromDesiredColumnsResponse>((request) => {
                request.ProviderName = providerName;
                request.DesiredColumns = desiredColumns;
            }, (service, request) => {
                return service.GetDefaultOrderByFromDesiredColumns(request);
            });
            return ArchiveOrderByInfoConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Runs a stored search with an explicit ordering. Unlike
        /// FindFromRestrictionsColumnsOrderBy, orderBy comes last in the parameter list, after the
        /// paging values, so callers must match each overload's own argument order.
        /// </summary>
        public FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy) {
            var execute = base.Execute<WcfFindService.FindOrderByRequest, WcfFindService.FindOrderByResponse>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
                request.OrderBy = ArchiveOrderByInfoConverter.ToServices85(orderBy);
            }, (service, request) => {
                return service.FindOrderBy(request);
            });
            return FindResultsConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Runs a stored search with added restrictions, ordering and columns. The added
        /// restrictions go into the ExtraRestrictions field, not Restrictions, and are converted
        /// with the same restriction converter.
        /// </summary>
        public FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] extraRestrictions, ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber) {
            var execute = base.Execute<WcfFindService.FindWithExtraRestrictionsRequest, WcfFindService.FindWithExtraRestrictionsResponse>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                // ExtraRestrictions is the request field used here, so this operation's contract
                // names it differently from the Restrictions field in the other requests.
                request.ExtraRestrictions = ArchiveRestrictionInfoConverterLocal.ToServices85(extraRestrictions);
                request.OrderBy = ArchiveOrderByInfoConverter.ToServices85(orderBy);
                request.DesiredColumns = desiredColumns;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => {
                return service.FindWithExtraRestrictions(request);
            });
            return FindResultsConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// Same as FindOrderBy, with desiredColumns added. orderBy again comes last among the
        /// parameters and is converted before sending.
        /// </summary>
        public FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy) {
            var execute = base.Execute<WcfFindService.FindWithColumnsRequest, WcfFindService.FindWithColumnsResponse>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.DesiredColumns = desiredColumns;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
                request.OrderBy = ArchiveOrderByInfoConverter.ToServices85(orderBy);
            }, (service, request) => {
                return service.FindWithColumns(request);
            });
            return FindResultsConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// String form of SaveRestrictions. The restrictions arrive as one string and are assigned
        /// unchanged, so their format is whatever the SaveRestrictions2 operation expects and is
        /// never checked here.
        /// </summary>
        public void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions) {
            var execute = base.Execute<WcfFindService.SaveRestrictions2Request, WcfFindService.SaveRestrictions2Response>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.Restrictions = restrictions;
            }, (service, request) => {
                return service.SaveRestrictions2(request);
            });
        }

        /// <summary>
        /// String form of SaveRestrictionsWithContext. The restrictions string and the context are
        /// both sent as given.
        /// </summary>
        public void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context) {
            var execute = base.Execute<WcfFindService.SaveRestrictionsWithContext2Request, WcfFindService.SaveRestrictionsWithContext2Response>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.Restrictions = restrictions;
                request.Context = context;
            }, (service, request) => {
                return service.SaveRestrictionsWithContext2(request);
            });
        }

        /// <summary>
        /// String form of SaveRestrictionsAndGetCriteriaInformation. Here staticColumns is a single
        /// string, not an array, and both strings pass through unconverted, while the response is
        /// still converted to CriteriaInformation.
        /// </summary>
        public CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns) {
            var execute = base.Execute<WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Request, WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Response>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.Restrictions = restrictions;
                request.StaticColumns = staticColumns;
            }, (service, request) => {
                return service.SaveRestrictionsAndGetCriteriaInformation2(request);
            });
            return CriteriaInformationConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// String form of FindFromRestrictions. The restrictions string replaces the converted
        /// array, and paging is sent as given.
        /// </summary>
        public FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber) {
            var execute = base.Execute<WcfFindService.FindFromRestrictions2Request, WcfFindService.FindFromRestrictions2Response>((request) => {
                request.Restrictions = restrictions;
                request.ProviderName = providerName;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => {
                return service.FindFromRestrictions2(request);
            });
            return FindResultsConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// String form of FindFromRestrictionsColumns. Restrictions and desired columns are each a
        /// single string sent unchanged.
        /// </summary>
        public FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber) {
            var execute = base.Execute<WcfFindService.FindFromRestrictionsColumns2Request, WcfFindService.FindFromRestrictionsColumns2Response>((request) => {
                request.Restrictions = restrictions;
                request.ProviderName = providerName;
                request.DesiredColumns = desiredColumns;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => {
                return service.FindFromRestrictionsColumns2(request);
            });
            return FindResultsConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// String form of FindFromRestrictionsColumnsOrderBy. Restrictions, columns and ordering
        /// are all plain strings, so no converter runs on the way out, but the results still go
        /// through FindResultsConverter.
        /// </summary>
        public FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber) {
            var execute = base.Execute<WcfFindService.FindFromRestrictionsColumnsOrderBy2Request, WcfFindService.FindFromRestrictionsColumnsOrderBy2Response>((request) => {
                request.Restrictions = restrictions;
                request.ProviderName = providerName;
                request.DesiredColumns = desiredColumns;
                request.OrderBy = orderBy;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => {
                return service.FindFromRestrictionsColumnsOrderBy2(request);
            });
            return FindResultsConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// String form of GetDefaultDesiredColumnsFromRestrictions. The returned columns are
        /// converted with ArchiveColumnInfoConverter as in the array form.
        /// </summary>
        public ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions) {
            var execute = base.Execute<WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Request, WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Response>((request) => {
                request.ProviderName = providerName;
                request.Restrictions = restrictions;
            }, (service, request) => {
                return service.GetDefaultDesiredColumnsFromRestrictions2(request);
            });
            return ArchiveColumnInfoConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// String form of FindOrderBy. The ordering is one string and, as in the array form, is the
        /// last parameter.
        /// </summary>
        public FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy) {
            var execute = base.Execute<WcfFindService.FindOrderBy2Request, WcfFindService.FindOrderBy2Response>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
                request.OrderBy = orderBy;
            }, (service, request) => {
                return service.FindOrderBy2(request);
            });
            return FindResultsConverter.FromServices85(execute.Response);
        }

        /// <summary>
        /// String form of FindWithExtraRestrictions. The extra restrictions, ordering and columns
        /// are strings written straight onto the request in the same field layout as the array
        /// form.
        /// </summary>
        public FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber) {
            var execute = base.Execute<WcfFindService.FindWithExtraRestrictions2Request, WcfFindService.FindWithExtraRestrictions2Response>((request) => {
                request.StorageType = storageType;
                request.ProviderName = providerName;
                request.StorageKey = storageKey;
                request.ExtraRestrictions = extraRestrictions;
                request.OrderBy = orderBy;
                request.DesiredColumns = desiredColumns;
                request.PageSize = pageSize;
                request.PageNumber = pageNumber;
            }, (service, request) => {
                return service.FindWithExtraRestrictions2(request);
            });
            return FindResultsConverter.FromServices85(execute.Response);
        }

        // Restriction group operations

        public void SaveRestrictionGroup(string storageType, string providerName, string storageKey, RestrictionGroupInfo restrictionGroupInfo) {
            // Every restriction-group method from here on throws NotSupportedException on entry,
            // without calling Execute or contacting the service. Code that holds this IFindAgent
            // for Services85 must not rely on them.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Overload taking an ArchiveRestrictionGroup. It always throws, like the
        /// RestrictionGroupInfo overload above.
        /// </summary>
        public void SaveRestrictionGroup(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup restrictionGroup) {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Context overload of SaveRestrictionGroup. It always throws, whatever the arguments.
        /// </summary>
        public void SaveRestrictionGroup(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup restrictionGroup, string context) {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Batch save of restriction groups. It throws before returning any array.
        /// </summary>
        public ArchiveRestrictionGroup[] SaveRestrictionGroups(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup[] restrictionGroup, string context) {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Fetching restriction groups is not available here. It throws instead of returning an
        /// empty array.
        /// </summary>
        public ArchiveRestrictionGroup[] GetRestrictionGroups(string storageType, string providerName, string storageKey, string context) {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Creating a restriction group always throws, so no group object is ever produced by this
        /// proxy.
        /// </summary>
        public ArchiveRestrictionGroup CreateRestrictionGroup(string storageType, string providerName, string storageKey) {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Deleting by rank always throws, whatever rank is given.
        /// </summary>
        public void DeleteRestrictionGroup(string storageType, string providerName, string storageKey, int rank) {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Fetching one group by rank always throws, with or without a valid rank.
        /// </summary>
        public ArchiveRestrictionGroup GetRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context) {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Context overload of CreateRestrictionGroup. It throws just as the overload without
        /// context does.
        /// </summary>
        public ArchiveRestrictionGroup CreateRestrictionGroup(string storageType, string providerName, string storageKey, string context) {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Context overload of DeleteRestrictionGroup. It always throws.
        /// </summary>
        public void DeleteRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context) {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Unlike PopulateRestrictions, which is forwarded to the service, this method throws
        /// NotSupportedException and sends nothing.
        /// </summary>
        public ArchiveRestrictionInfo[] PopulateRestrictionValues(ArchiveRestrictionInfo[] restrictions) {
            throw new System.NotSupportedException();
        }
    }
}
