/*
 * Exposes search and restriction-storage operations over WCF, turning each request message into a
 * positional call on a FindAgent supplied to a lambda by the inherited Execute helper. Two
 * addressing styles run through the class. Most operations name a stored search by StorageType,
 * ProviderName and StorageKey, while the FromRestrictions family sends the Restrictions themselves
 * together with ProviderName. Context, StaticColumns, DesiredColumns, OrderBy and the paging
 * fields are threaded through only where the agent method takes them. Operations with a 2 suffix
 * call the agent's 2-suffixed methods, using the same argument lists as their unsuffixed partners.
 * Agent calls without a result yield empty responses, and the others set Response.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Web service class of IWcfFindService: each operation runs on the versioned FindAgent.
    /// </summary>
    public class FindService : SoWcfService<ZenreTix.Services86.FindAgent>, IWcfFindService
    {
        public global::ZenreTix.Services86.Wcf.WcfFindService.GetCriteriaInformationResponse GetCriteriaInformation(global::ZenreTix.Services86.Wcf.WcfFindService.GetCriteriaInformationRequest request)
        {
            // Every stored-search operation in this class passes StorageType, ProviderName and
            // StorageKey in this order as its first three arguments. Swapping two of them would
            // silently address a different storage rather than fail to compile, because the
            // arguments are matched by position. StaticColumns follows as the fourth argument.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.GetCriteriaInformationResponse { Response = agent.GetCriteriaInformation(request.StorageType, request.ProviderName, request.StorageKey, request.StaticColumns) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.GetCriteriaInformationWithContextResponse GetCriteriaInformationWithContext(global::ZenreTix.Services86.Wcf.WcfFindService.GetCriteriaInformationWithContextRequest request)
        {
            // Same call as GetCriteriaInformation, with Context appended as the last argument. The
            // context-free form sends no context at all.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.GetCriteriaInformationWithContextResponse { Response = agent.GetCriteriaInformationWithContext(request.StorageType, request.ProviderName, request.StorageKey, request.StaticColumns, request.Context) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsResponse SaveRestrictions(global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsRequest request)
        {
            // No Context is forwarded here. The agent call returns nothing, so the empty
            // SaveRestrictionsResponse is built only after the save call has returned.
            return Execute(request, agent => { agent.SaveRestrictions(request.StorageType, request.ProviderName, request.StorageKey, request.Restrictions); return new global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsWithContextResponse SaveRestrictionsWithContext(global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsWithContextRequest request)
        {
            // Context-carrying counterpart of SaveRestrictions, with Context placed after
            // Restrictions.
            return Execute(request, agent => { agent.SaveRestrictionsWithContext(request.StorageType, request.ProviderName, request.StorageKey, request.Restrictions, request.Context); return new global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsWithContextResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionGroupResponse SaveRestrictionGroup(global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionGroupRequest request)
        {
            // Saves a single RestrictionGroup. This class has no context-free form of this
            // operation, so Context is forwarded on every call.
            return Execute(request, agent => { agent.SaveRestrictionGroup(request.StorageType, request.ProviderName, request.StorageKey, request.RestrictionGroup, request.Context); return new global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionGroupResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionGroupsResponse SaveRestrictionGroups(global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionGroupsRequest request)
        {
            // The plural group save returns the agent's value in Response. The single-group
            // SaveRestrictionGroup above returns an empty response instead.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionGroupsResponse { Response = agent.SaveRestrictionGroups(request.StorageType, request.ProviderName, request.StorageKey, request.RestrictionGroups, request.Context) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.GetRestrictionGroupsResponse GetRestrictionGroups(global::ZenreTix.Services86.Wcf.WcfFindService.GetRestrictionGroupsRequest request)
        {
            // Lists groups for a storage under the given Context. No Rank is sent, in contrast to
            // GetRestrictionGroup and DeleteRestrictionGroup, which each pick one group by
            // request.Rank.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.GetRestrictionGroupsResponse { Response = agent.GetRestrictionGroups(request.StorageType, request.ProviderName, request.StorageKey, request.Context) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.GetRestrictionGroupResponse GetRestrictionGroup(global::ZenreTix.Services86.Wcf.WcfFindService.GetRestrictionGroupRequest request)
        {
            // Rank selects which group of the storage is read. It sits between StorageKey and
            // Context in the argument list.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.GetRestrictionGroupResponse { Response = agent.GetRestrictionGroup(request.StorageType, request.ProviderName, request.StorageKey, request.Rank, request.Context) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.CreateRestrictionGroupResponse CreateRestrictionGroup(global::ZenreTix.Services86.Wcf.WcfFindService.CreateRestrictionGroupRequest request)
        {
            // Creation takes no Rank from the caller. The agent's return value is the only data
            // sent back to the caller.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.CreateRestrictionGroupResponse { Response = agent.CreateRestrictionGroup(request.StorageType, request.ProviderName, request.StorageKey, request.Context) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.DeleteRestrictionGroupResponse DeleteRestrictionGroup(global::ZenreTix.Services86.Wcf.WcfFindService.DeleteRestrictionGroupRequest request)
        {
            // Deletes the group chosen by Rank within the storage. The empty response gives the
            // caller nothing beyond the reply itself.
            return Execute(request, agent => { agent.DeleteRestrictionGroup(request.StorageType, request.ProviderName, request.StorageKey, request.Rank, request.Context); return new global::ZenreTix.Services86.Wcf.WcfFindService.DeleteRestrictionGroupResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformationResponse SaveRestrictionsAndGetCriteriaInformation(global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformationRequest request)
        {
            // Combines a save and a criteria read in a single agent call. It forwards
            // StaticColumns but no Context, so a caller that needs context has to use the
            // WithContext operations separately.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformationResponse { Response = agent.SaveRestrictionsAndGetCriteriaInformation(request.StorageType, request.ProviderName, request.StorageKey, request.Restrictions, request.StaticColumns) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.FindResponse Find(global::ZenreTix.Services86.Wcf.WcfFindService.FindRequest request)
        {
            // Paged search over a stored restriction set. PageSize and PageNumber are forwarded
            // exactly as received and are not checked here, so zero or negative values reach the
            // agent unchanged.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.FindResponse { Response = agent.Find(request.StorageType, request.ProviderName, request.StorageKey, request.PageSize, request.PageNumber) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsResponse FindFromRestrictions(global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsRequest request)
        {
            // The argument order differs from the stored-search operations: Restrictions comes
            // first and ProviderName second. StorageType and StorageKey are not used at all, so
            // the request's own restrictions drive the search.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsResponse { Response = agent.FindFromRestrictions(request.Restrictions, request.ProviderName, request.PageSize, request.PageNumber) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsColumnsResponse FindFromRestrictionsColumns(global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsColumnsRequest request)
        {
            // DesiredColumns is inserted between ProviderName and the paging values, which keep
            // their PageSize-then-PageNumber order.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsColumnsResponse { Response = agent.FindFromRestrictionsColumns(request.Restrictions, request.ProviderName, request.DesiredColumns, request.PageSize, request.PageNumber) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.GetAvailableRestrictionColumnsResponse GetAvailableRestrictionColumns(global::ZenreTix.Services86.Wcf.WcfFindService.GetAvailableRestrictionColumnsRequest request)
        {
            // Only StorageType and ProviderName are sent. No StorageKey reaches the agent for this
            // lookup.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.GetAvailableRestrictionColumnsResponse { Response = agent.GetAvailableRestrictionColumns(request.StorageType, request.ProviderName) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsResponse GetSpecifiedCriteriaInformationWithDefaults(global::ZenreTix.Services86.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsRequest request)
        {
            // The request field read here is DesiredColumnNames, not DesiredColumns. It comes
            // before StaticColumns in the call.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsResponse { Response = agent.GetSpecifiedCriteriaInformationWithDefaults(request.StorageType, request.ProviderName, request.StorageKey, request.DesiredColumnNames, request.StaticColumns) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse GetSpecifiedCriteriaInformationWithDefaultsWithContext(global::ZenreTix.Services86.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest request)
        {
            // Same call shape as GetSpecifiedCriteriaInformationWithDefaults, with Context added
            // as the final argument.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse { Response = agent.GetSpecifiedCriteriaInformationWithDefaultsWithContext(request.StorageType, request.ProviderName, request.StorageKey, request.DesiredColumnNames, request.StaticColumns, request.Context) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderByResponse FindFromRestrictionsColumnsOrderBy(global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderByRequest request)
        {
            // Here OrderBy comes before PageSize and PageNumber. FindOrderBy and FindWithColumns
            // put it after them, so the mapping from request field to parameter must be checked
            // method by method when editing.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderByResponse { Response = agent.FindFromRestrictionsColumnsOrderBy(request.Restrictions, request.ProviderName, request.DesiredColumns, request.OrderBy, request.PageSize, request.PageNumber) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultDesiredColumnsResponse GetDefaultDesiredColumns(global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultDesiredColumnsRequest request)
        {
            // Default columns are looked up through the storage triple alone. Neither paging nor
            // Context is sent.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultDesiredColumnsResponse { Response = agent.GetDefaultDesiredColumns(request.StorageType, request.ProviderName, request.StorageKey) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultOrderByResponse GetDefaultOrderBy(global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultOrderByRequest request)
        {
            // Mirrors GetDefaultDesiredColumns but calls the agent's ordering lookup. It takes the
            // same three storage arguments.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultOrderByResponse { Response = agent.GetDefaultOrderBy(request.StorageType, request.ProviderName, request.StorageKey) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.PopulateRestrictionsResponse PopulateRestrictions(global::ZenreTix.Services86.Wcf.WcfFindService.PopulateRestrictionsRequest request)
        {
            // ProviderName comes before Restrictions here, the reverse of the FindFromRestrictions
            // family. The agent's result is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.PopulateRestrictionsResponse { Response = agent.PopulateRestrictions(request.ProviderName, request.Restrictions) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictionsResponse GetDefaultDesiredColumnsFromRestrictions(global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictionsRequest request)
        {
            // ProviderName again leads and Restrictions follows. No storage triple is involved.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictionsResponse { Response = agent.GetDefaultDesiredColumnsFromRestrictions(request.ProviderName, request.Restrictions) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultOrderByFromDesiredColumnsResponse GetDefaultOrderByFromDesiredColumns(global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultOrderByFromDesiredColumnsRequest request)
        {
            // Takes DesiredColumns from the request. A caller wanting an order for columns derived
            // from restrictions must first obtain those columns from the agent and then send them
            // back in this request.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultOrderByFromDesiredColumnsResponse { Response = agent.GetDefaultOrderByFromDesiredColumns(request.ProviderName, request.DesiredColumns) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.FindOrderByResponse FindOrderBy(global::ZenreTix.Services86.Wcf.WcfFindService.FindOrderByRequest request)
        {
            // OrderBy is the last argument, after PageNumber, unlike
            // FindFromRestrictionsColumnsOrderBy.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.FindOrderByResponse { Response = agent.FindOrderBy(request.StorageType, request.ProviderName, request.StorageKey, request.PageSize, request.PageNumber, request.OrderBy) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.FindWithExtraRestrictionsResponse FindWithExtraRestrictions(global::ZenreTix.Services86.Wcf.WcfFindService.FindWithExtraRestrictionsRequest request)
        {
            // Eight arguments are passed in the order StorageType, ProviderName, StorageKey,
            // ExtraRestrictions, OrderBy, DesiredColumns, PageSize, PageNumber. ExtraRestrictions
            // is a separate request field from Restrictions and is sent together with the stored
            // key.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.FindWithExtraRestrictionsResponse { Response = agent.FindWithExtraRestrictions(request.StorageType, request.ProviderName, request.StorageKey, request.ExtraRestrictions, request.OrderBy, request.DesiredColumns, request.PageSize, request.PageNumber) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.FindWithColumnsResponse FindWithColumns(global::ZenreTix.Services86.Wcf.WcfFindService.FindWithColumnsRequest request)
        {
            // DesiredColumns comes before the paging values and OrderBy comes last. This matches
            // FindOrderBy rather than FindWithExtraRestrictions.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.FindWithColumnsResponse { Response = agent.FindWithColumns(request.StorageType, request.ProviderName, request.StorageKey, request.DesiredColumns, request.PageSize, request.PageNumber, request.OrderBy) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictions2Response SaveRestrictions2(global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictions2Request request)
        {
            // From here on, each 2-suffixed operation calls the agent method with the same suffix,
            // using an argument list identical to its unsuffixed partner above. When one mapping
            // changes, its partner has to be kept in step by hand.
            return Execute(request, agent => { agent.SaveRestrictions2(request.StorageType, request.ProviderName, request.StorageKey, request.Restrictions); return new global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictions2Response(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsWithContext2Response SaveRestrictionsWithContext2(global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsWithContext2Request request)
        {
            return Execute(request, agent => { agent.SaveRestrictionsWithContext2(request.StorageType, request.ProviderName, request.StorageKey, request.Restrictions, request.Context); return new global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsWithContext2Response(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Response SaveRestrictionsAndGetCriteriaInformation2(global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Request request)
        {
            // Like SaveRestrictionsAndGetCriteriaInformation, this sends StaticColumns and no
            // Context.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Response { Response = agent.SaveRestrictionsAndGetCriteriaInformation2(request.StorageType, request.ProviderName, request.StorageKey, request.Restrictions, request.StaticColumns) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictions2Response FindFromRestrictions2(global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictions2Request request)
        {
            // Restrictions comes first and ProviderName second, as in FindFromRestrictions.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictions2Response { Response = agent.FindFromRestrictions2(request.Restrictions, request.ProviderName, request.PageSize, request.PageNumber) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsColumns2Response FindFromRestrictionsColumns2(global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsColumns2Request request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsColumns2Response { Response = agent.FindFromRestrictionsColumns2(request.Restrictions, request.ProviderName, request.DesiredColumns, request.PageSize, request.PageNumber) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderBy2Response FindFromRestrictionsColumnsOrderBy2(global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderBy2Request request)
        {
            // OrderBy stays ahead of the paging values, as in FindFromRestrictionsColumnsOrderBy.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderBy2Response { Response = agent.FindFromRestrictionsColumnsOrderBy2(request.Restrictions, request.ProviderName, request.DesiredColumns, request.OrderBy, request.PageSize, request.PageNumber) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Response GetDefaultDesiredColumnsFromRestrictions2(global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Request request)
        {
            // ProviderName comes before Restrictions, matching
            // GetDefaultDesiredColumnsFromRestrictions.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Response { Response = agent.GetDefaultDesiredColumnsFromRestrictions2(request.ProviderName, request.Restrictions) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.FindOrderBy2Response FindOrderBy2(global::ZenreTix.Services86.Wcf.WcfFindService.FindOrderBy2Request request)
        {
            // OrderBy stays last, after PageNumber, as in FindOrderBy.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.FindOrderBy2Response { Response = agent.FindOrderBy2(request.StorageType, request.ProviderName, request.StorageKey, request.PageSize, request.PageNumber, request.OrderBy) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFindService.FindWithExtraRestrictions2Response FindWithExtraRestrictions2(global::ZenreTix.Services86.Wcf.WcfFindService.FindWithExtraRestrictions2Request request)
        {
            // Same eight-argument order as FindWithExtraRestrictions, ending with PageSize and
            // PageNumber.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFindService.FindWithExtraRestrictions2Response { Response = agent.FindWithExtraRestrictions2(request.StorageType, request.ProviderName, request.StorageKey, request.ExtraRestrictions, request.OrderBy, request.DesiredColumns, request.PageSize, request.PageNumber) });
        }
    }
}
