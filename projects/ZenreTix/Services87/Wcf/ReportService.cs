/*
 * Exposes report, label layout and favorite operations as request/response service calls. Each
 * method passes its request and a lambda to the inherited Execute and returns whatever Execute
 * returns. The lambda reads its arguments straight from the captured request and calls the
 * matching method on the agent it is handed. It places that method's result in the Response
 * property of a new response object. Where the agent method gives back no value, the lambda runs
 * the call as a statement and then returns an empty response. The class declares no fields, so
 * calls share nothing here beyond what the base holds.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfReportService: each operation runs on the versioned ReportAgent.
    /// </summary>
    public class ReportService : SoWcfService<ZenreTix.Services87.ReportAgent>, IWcfReportService
    {
        /// <summary>
        /// Nothing is read from the request. It is still handed to Execute, and only the agent's
        /// newly created entity fills Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfReportService.CreateDefaultReportEntityResponse CreateDefaultReportEntity(global::ZenreTix.Services87.Wcf.WcfReportService.CreateDefaultReportEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfReportService.CreateDefaultReportEntityResponse { Response = agent.CreateDefaultReportEntity() });
        }

        /// <summary>
        /// The request's ReportEntity goes to the agent as is. Response carries the agent's return
        /// value, not the object that was sent.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfReportService.SaveReportEntityResponse SaveReportEntity(global::ZenreTix.Services87.Wcf.WcfReportService.SaveReportEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfReportService.SaveReportEntityResponse { Response = agent.SaveReportEntity(request.ReportEntity) });
        }

        /// <summary>
        /// Same shape as CreateDefaultReportEntity, but for a label layout: no request fields are
        /// used.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfReportService.CreateDefaultReportLabelLayoutEntityResponse CreateDefaultReportLabelLayoutEntity(global::ZenreTix.Services87.Wcf.WcfReportService.CreateDefaultReportLabelLayoutEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfReportService.CreateDefaultReportLabelLayoutEntityResponse { Response = agent.CreateDefaultReportLabelLayoutEntity() });
        }

        /// <summary>
        /// Response is the agent's result for the saved layout, not request.ReportLabelLayoutEntity
        /// itself.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfReportService.SaveReportLabelLayoutEntityResponse SaveReportLabelLayoutEntity(global::ZenreTix.Services87.Wcf.WcfReportService.SaveReportLabelLayoutEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfReportService.SaveReportLabelLayoutEntityResponse { Response = agent.SaveReportLabelLayoutEntity(request.ReportLabelLayoutEntity) });
        }

        public global::ZenreTix.Services87.Wcf.WcfReportService.DeleteReportLabelLayoutEntityResponse DeleteReportLabelLayoutEntity(global::ZenreTix.Services87.Wcf.WcfReportService.DeleteReportLabelLayoutEntityRequest request)
        {
            // A statement lambda is needed because DeleteReportLabelLayoutEntity yields nothing to
            // wrap. The empty response is built only after the call returns, so if the agent
            // throws, the lambda produces no response.
            return Execute(request, agent => { agent.DeleteReportLabelLayoutEntity(request.ReportLabelLayoutEntityId); return new global::ZenreTix.Services87.Wcf.WcfReportService.DeleteReportLabelLayoutEntityResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfReportService.GetReportEntityResponse GetReportEntity(global::ZenreTix.Services87.Wcf.WcfReportService.GetReportEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfReportService.GetReportEntityResponse { Response = agent.GetReportEntity(request.ReportEntityId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfReportService.CreateFavoriteResponse CreateFavorite(global::ZenreTix.Services87.Wcf.WcfReportService.CreateFavoriteRequest request)
        {
            // SourceId, Name and Description are passed by position, so reordering them here
            // changes their meaning whenever their types match.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfReportService.CreateFavoriteResponse { Response = agent.CreateFavorite(request.SourceId, request.Name, request.Description) });
        }

        public global::ZenreTix.Services87.Wcf.WcfReportService.DeleteFavoriteResponse DeleteFavorite(global::ZenreTix.Services87.Wcf.WcfReportService.DeleteFavoriteRequest request)
        {
            // Sends request.ReportEntityId as the favorite to delete. It then returns an empty
            // response, because the agent call yields no value.
            return Execute(request, agent => { agent.DeleteFavorite(request.ReportEntityId); return new global::ZenreTix.Services87.Wcf.WcfReportService.DeleteFavoriteResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfReportService.UpdateFavoriteResponse UpdateFavorite(global::ZenreTix.Services87.Wcf.WcfReportService.UpdateFavoriteRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfReportService.UpdateFavoriteResponse { Response = agent.UpdateFavorite(request.ReportEntity) });
        }

        /// <summary>
        /// Six request fields map positionally onto GenerateReport: ReportId, LabelLayoutId,
        /// Filename, Language, FileType and Restrictions. Adding or moving one means changing both
        /// the request type and this call.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfReportService.GenerateReportResponse GenerateReport(global::ZenreTix.Services87.Wcf.WcfReportService.GenerateReportRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfReportService.GenerateReportResponse { Response = agent.GenerateReport(request.ReportId, request.LabelLayoutId, request.Filename, request.Language, request.FileType, request.Restrictions) });
        }

        public global::ZenreTix.Services87.Wcf.WcfReportService.ImportReportResponse ImportReport(global::ZenreTix.Services87.Wcf.WcfReportService.ImportReportRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfReportService.ImportReportResponse { Response = agent.ImportReport(request.Report) });
        }

        public global::ZenreTix.Services87.Wcf.WcfReportService.DeleteReportResponse DeleteReport(global::ZenreTix.Services87.Wcf.WcfReportService.DeleteReportRequest request)
        {
            // Unlike the two void deletes in this class, DeleteReport returns a value, which is
            // passed back in Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfReportService.DeleteReportResponse { Response = agent.DeleteReport(request.ReportId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfReportService.GetReportLabelLayoutEntityResponse GetReportLabelLayoutEntity(global::ZenreTix.Services87.Wcf.WcfReportService.GetReportLabelLayoutEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfReportService.GetReportLabelLayoutEntityResponse { Response = agent.GetReportLabelLayoutEntity(request.ReportLabelLayoutEntityId) });
        }
    }
}
