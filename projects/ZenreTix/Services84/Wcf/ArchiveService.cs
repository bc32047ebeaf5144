/*
 * Exposes the archive operations as request/response service calls by passing each incoming
 * request, together with a lambda that receives an ArchiveAgent, to the inherited Execute. Each
 * lambda copies fields out of the request, calls the agent method of the same name with them in
 * the order that method declares, and puts any return value into the Response property of a new
 * response message. Operations whose agent call returns nothing make the call first and then
 * return an empty response object, so every operation still answers with a message. The methods
 * here keep no state of their own, and results from the agent are passed back without being
 * changed.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Web service class of IWcfArchiveService: each operation runs on the versioned ArchiveAgent.
    /// </summary>
    public class ArchiveService : SoWcfService<ZenreTix.Services84.ArchiveAgent>, IWcfArchiveService
    {
        /// <summary>
        /// Takes no input from the request. The request object is still handed to Execute, and the
        /// agent's default list result becomes the Response.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.CreateDefaultArchiveListResultResponse CreateDefaultArchiveListResult(global::ZenreTix.Services84.Wcf.WcfArchiveService.CreateDefaultArchiveListResultRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.CreateDefaultArchiveListResultResponse { Response = agent.CreateDefaultArchiveListResult() });
        }

        /// <summary>
        /// Reads the current activity filter from the agent. The request carries no fields that
        /// this lambda uses.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetActivityFilterResponse GetActivityFilter(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetActivityFilterRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetActivityFilterResponse { Response = agent.GetActivityFilter() });
        }

        /// <summary>
        /// Passes request.ActivityFilter to the agent. Nothing comes back from the agent, so the
        /// reply is an empty SetActivityFilterResponse that is built only after the call has
        /// returned.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.SetActivityFilterResponse SetActivityFilter(global::ZenreTix.Services84.Wcf.WcfArchiveService.SetActivityFilterRequest request)
        {
            return Execute(request, agent => { agent.SetActivityFilter(request.ActivityFilter); return new global::ZenreTix.Services84.Wcf.WcfArchiveService.SetActivityFilterResponse(); });
        }

        /// <summary>
        /// Forwards request.GroupIds unchanged. Whatever the agent does with a null or empty id
        /// list decides what ends up in Response.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetGroupAssociateIdsResponse GetGroupAssociateIds(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetGroupAssociateIdsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetGroupAssociateIdsResponse { Response = agent.GetGroupAssociateIds(request.GroupIds) });
        }

        /// <summary>
        /// Looks up a configuration by GUI name and provider name. The WithContext form below takes
        /// the same two values plus request.Context.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveConfigurationResponse GetArchiveConfiguration(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveConfigurationRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveConfigurationResponse { Response = agent.GetArchiveConfiguration(request.GuiName, request.ProviderName) });
        }

        /// <summary>
        /// Same lookup as GetArchiveConfiguration, but it also sends request.Context as the third
        /// argument.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveConfigurationWithContextResponse GetArchiveConfigurationWithContext(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveConfigurationWithContextRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveConfigurationWithContextResponse { Response = agent.GetArchiveConfigurationWithContext(request.GuiName, request.ProviderName, request.Context) });
        }

        /// <summary>
        /// Stores column widths for request.GuiName only. No provider name is sent, unlike
        /// SetChosenEntities and SetChosenColumns. The reply is an empty response.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.SetColumnWidthsResponse SetColumnWidths(global::ZenreTix.Services84.Wcf.WcfArchiveService.SetColumnWidthsRequest request)
        {
            return Execute(request, agent => { agent.SetColumnWidths(request.GuiName, request.ColumnWidths); return new global::ZenreTix.Services84.Wcf.WcfArchiveService.SetColumnWidthsResponse(); });
        }

        /// <summary>
        /// Sends the chosen entities for a GUI name and provider pair and returns an empty response
        /// once the agent call has finished.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.SetChosenEntitiesResponse SetChosenEntities(global::ZenreTix.Services84.Wcf.WcfArchiveService.SetChosenEntitiesRequest request)
        {
            return Execute(request, agent => { agent.SetChosenEntities(request.GuiName, request.ProviderName, request.Entities); return new global::ZenreTix.Services84.Wcf.WcfArchiveService.SetChosenEntitiesResponse(); });
        }

        /// <summary>
        /// Sends the chosen columns for a GUI name and provider pair. Like the other setters, it
        /// returns an empty response after the call.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.SetChosenColumnsResponse SetChosenColumns(global::ZenreTix.Services84.Wcf.WcfArchiveService.SetChosenColumnsRequest request)
        {
            return Execute(request, agent => { agent.SetChosenColumns(request.GuiName, request.ProviderName, request.ChosenColumns); return new global::ZenreTix.Services84.Wcf.WcfArchiveService.SetChosenColumnsResponse(); });
        }

        /// <summary>
        /// Requests a page of rows for an explicit column list. Columns, SortOrder, Restriction,
        /// Entities, Page and PageSize are passed in that order, and that order has to match the
        /// agent method's parameters. The request is not checked for page ranges here.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsResponse GetArchiveListByColumns(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsResponse { Response = agent.GetArchiveListByColumns(request.ProviderName, request.Columns, request.SortOrder, request.Restriction, request.Entities, request.Page, request.PageSize) });
        }

        /// <summary>
        /// Same argument list as GetArchiveListByColumns, with request.Context added as the last
        /// argument.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContextResponse GetArchiveListByColumnsWithContext(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContextRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContextResponse { Response = agent.GetArchiveListByColumnsWithContext(request.ProviderName, request.Columns, request.SortOrder, request.Restriction, request.Entities, request.Page, request.PageSize, request.Context) });
        }

        /// <summary>
        /// Builds the list by GUI name in place of an explicit Columns list. All other arguments
        /// after ProviderName are the same as in the by-columns form.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListResponse GetArchiveList(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListResponse { Response = agent.GetArchiveList(request.GuiName, request.ProviderName, request.SortOrder, request.Restriction, request.Entities, request.Page, request.PageSize) });
        }

        /// <summary>
        /// GUI-name list with request.Context appended after PageSize.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListWithContextResponse GetArchiveListWithContext(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListWithContextRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListWithContextResponse { Response = agent.GetArchiveListWithContext(request.GuiName, request.ProviderName, request.SortOrder, request.Restriction, request.Entities, request.Page, request.PageSize, request.Context) });
        }

        /// <summary>
        /// By-columns list that also passes request.Options after PageSize. The agent's result goes
        /// into Response unchanged.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderResponse GetArchiveListByColumnsWithHeader(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderResponse { Response = agent.GetArchiveListByColumnsWithHeader(request.ProviderName, request.Columns, request.SortOrder, request.Restriction, request.Entities, request.Page, request.PageSize, request.Options) });
        }

        /// <summary>
        /// Takes no arguments. Returns the agent's list of provider names, which callers can pass
        /// as ProviderName to the other operations.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetProviderNamesResponse GetProviderNames(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetProviderNamesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetProviderNamesResponse { Response = agent.GetProviderNames() });
        }

        /// <summary>
        /// Combines the header form with context: request.Options comes before request.Context,
        /// following the agent method's parameter order.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextResponse GetArchiveListByColumnsWithHeaderWithContext(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextResponse { Response = agent.GetArchiveListByColumnsWithHeaderWithContext(request.ProviderName, request.Columns, request.SortOrder, request.Restriction, request.Entities, request.Page, request.PageSize, request.Options, request.Context) });
        }

        /// <summary>
        /// Asks for the columns of one provider in a given context. Only ProviderName and Context
        /// are read from the request.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetAvailableColumnsResponse GetAvailableColumns(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetAvailableColumnsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetAvailableColumnsResponse { Response = agent.GetAvailableColumns(request.ProviderName, request.Context) });
        }

        /// <summary>
        /// Entity counterpart of GetAvailableColumns. It reads the same two request fields and
        /// passes them in the same order.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetAvailableEntitiesResponse GetAvailableEntities(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetAvailableEntitiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetAvailableEntitiesResponse { Response = agent.GetAvailableEntities(request.ProviderName, request.Context) });
        }

        /// <summary>
        /// The "2" by-columns form. It reads request.Restrictions, whose name differs from the
        /// Restriction field that every other list operation here reads, so its request message has
        /// its own field for the restriction argument.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumns2Response GetArchiveListByColumns2(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumns2Request request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumns2Response { Response = agent.GetArchiveListByColumns2(request.ProviderName, request.Columns, request.SortOrder, request.Restrictions, request.Entities, request.Page, request.PageSize) });
        }

        /// <summary>
        /// Context variant of the "2" by-columns form. Unlike GetArchiveListByColumns2, it reads
        /// request.Restriction, so the two request messages are not interchangeable.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContext2Response GetArchiveListByColumnsWithContext2(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContext2Request request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContext2Response { Response = agent.GetArchiveListByColumnsWithContext2(request.ProviderName, request.Columns, request.SortOrder, request.Restriction, request.Entities, request.Page, request.PageSize, request.Context) });
        }

        /// <summary>
        /// "2" form of the GUI-name list. It has the same argument order as GetArchiveList, but a
        /// separate request and response type.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveList2Response GetArchiveList2(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveList2Request request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveList2Response { Response = agent.GetArchiveList2(request.GuiName, request.ProviderName, request.SortOrder, request.Restriction, request.Entities, request.Page, request.PageSize) });
        }

        /// <summary>
        /// GUI-name "2" list with request.Context as the final argument.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListWithContext2Response GetArchiveListWithContext2(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListWithContext2Request request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListWithContext2Response { Response = agent.GetArchiveListWithContext2(request.GuiName, request.ProviderName, request.SortOrder, request.Restriction, request.Entities, request.Page, request.PageSize, request.Context) });
        }

        /// <summary>
        /// "2" form of the header list. request.Options follows PageSize, as in
        /// GetArchiveListByColumnsWithHeader.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeader2Response GetArchiveListByColumnsWithHeader2(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeader2Request request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeader2Response { Response = agent.GetArchiveListByColumnsWithHeader2(request.ProviderName, request.Columns, request.SortOrder, request.Restriction, request.Entities, request.Page, request.PageSize, request.Options) });
        }

        /// <summary>
        /// Widest call in the class: all by-columns arguments, then Options, then Context,
        /// forwarded in the agent method's order, with the result placed in Response.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Response GetArchiveListByColumnsWithHeaderWithContext2(global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Response { Response = agent.GetArchiveListByColumnsWithHeaderWithContext2(request.ProviderName, request.Columns, request.SortOrder, request.Restriction, request.Entities, request.Page, request.PageSize, request.Options, request.Context) });
        }
    }
}
