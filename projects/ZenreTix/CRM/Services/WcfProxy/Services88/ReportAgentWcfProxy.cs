using WcfReportService = ZenreTix.Services88.Wcf.WcfReportService;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;
using ArchiveRestrictionInfo = ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Client side proxy object for <c>IReportAgent</c>. See also <see cref="ZenreTix.Services88.Wcf.IWcfReportService"/>.
    /// </summary>
    /// <remarks>
    /// Use the <c>ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute</c> to override this type in the future.
    /// </remarks>
    [AgentRemote(typeof(IReportAgent), ServiceAgentVersion.Services88)]
    public class ReportAgentWcfProxy : SoWcfClient<IWcfReportService>, IReportAgent
    {

        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.CreateDefaultReportEntity"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.CreateDefaultReportEntity"/> to see all known exceptions thrown.
        /// </remarks>
        public ReportEntity CreateDefaultReportEntity()
        {
            // The request for a default entity carries no fields, so the prepare step is left
            // empty; Execute still builds and sends the request, and the reply's Response is
            // converted back to the local type.
            return ReportEntityConverter.FromServices88(
                Execute<WcfReportService.CreateDefaultReportEntityRequest, WcfReportService.CreateDefaultReportEntityResponse>(
                    prepareRequest: request =>
                    {
                    },
                    method: (service, request) => { return service.CreateDefaultReportEntity(request); }
                )
            .Response);
        }

        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.SaveReportEntity"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.SaveReportEntity"/> to see all known exceptions thrown.
        /// </remarks>
        public ReportEntity SaveReportEntity(ReportEntity reportEntity)
        {
            // The saved entity is read back from the reply rather than returned as passed in, so
            // any values the service sets on save reach the caller only through this returned
            // object.
            return ReportEntityConverter.FromServices88(
                Execute<WcfReportService.SaveReportEntityRequest, WcfReportService.SaveReportEntityResponse>(
                    prepareRequest: request =>
                    {
                        // The local entity is converted to the version 88 service type inside the
                        // prepare step, so the conversion runs only when Execute builds the
                        // request, not when this method is entered.
                        request.ReportEntity = ReportEntityConverter.ToServices88(reportEntity);
                    },
                    method: (service, request) => { return service.SaveReportEntity(request); }
                )
            .Response);
        }

        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.CreateDefaultReportLabelLayoutEntity"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.CreateDefaultReportLabelLayoutEntity"/> to see all known exceptions thrown.
        /// </remarks>
        public ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity()
        {
            // As with the report default, nothing is sent; the label layout returned is whatever
            // the service builds, converted to the local type.
            return ReportLabelLayoutEntityConverter.FromServices88(
                Execute<WcfReportService.CreateDefaultReportLabelLayoutEntityRequest, WcfReportService.CreateDefaultReportLabelLayoutEntityResponse>(
                    prepareRequest: request =>
                    {
                    },
                    method: (service, request) => { return service.CreateDefaultReportLabelLayoutEntity(request); }
                )
            .Response);
        }

        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.SaveReportLabelLayoutEntity"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.SaveReportLabelLayoutEntity"/> to see all known exceptions thrown.
        /// </remarks>
        public ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ReportLabelLayoutEntity reportLabelLayoutEntity)
        {
            // The caller should use the returned layout, since it comes from the service reply,
            // not from the object that was passed in.
            return ReportLabelLayoutEntityConverter.FromServices88(
                Execute<WcfReportService.SaveReportLabelLayoutEntityRequest, WcfReportService.SaveReportLabelLayoutEntityResponse>(
                    prepareRequest: request =>
                    {
                        // The layout is converted to the service type inside the prepare step,
                        // just before the call is made.
                        request.ReportLabelLayoutEntity = ReportLabelLayoutEntityConverter.ToServices88(reportLabelLayoutEntity);
                    },
                    method: (service, request) => { return service.SaveReportLabelLayoutEntity(request); }
                )
            .Response);
        }

        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.DeleteReportLabelLayoutEntity"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.DeleteReportLabelLayoutEntity"/> to see all known exceptions thrown.
        /// </remarks>
        public void DeleteReportLabelLayoutEntity(
            int reportLabelLayoutEntityId
        )
        {
            // Nothing is read from the reply, so the caller learns of a failure only through
            // whatever Execute raises.
            Execute<WcfReportService.DeleteReportLabelLayoutEntityRequest, WcfReportService.DeleteReportLabelLayoutEntityResponse>(
                    prepareRequest: request =>
                    {
                        // The identifier is passed through unchecked; a zero or negative value
                        // reaches the service as given.
                        request.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
                    },
                    method: (service, request) => { return service.DeleteReportLabelLayoutEntity(request); }
                );
        }

        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.GetReportEntity"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.GetReportEntity"/> to see all known exceptions thrown.
        /// </remarks>
        public ReportEntity GetReportEntity(
            int reportEntityId
        )
        {
            // The reply entity is converted to the local type before it is returned.
            return ReportEntityConverter.FromServices88(
                Execute<WcfReportService.GetReportEntityRequest, WcfReportService.GetReportEntityResponse>(
                    prepareRequest: request =>
                    {
                        // The identifier is sent unchanged; how an unknown identifier is reported
                        // depends on the service.
                        request.ReportEntityId = reportEntityId;
                    },
                    method: (service, request) => { return service.GetReportEntity(request); }
                )
            .Response);
        }


        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.CreateFavorite"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.CreateFavorite"/> to see all known exceptions thrown.
        /// </remarks>
        public ReportEntity CreateFavorite(
            int sourceId,
            string name,
            string description
        )
        {
            // A new favourite is made from the report given by sourceId, and the created entity is
            // returned from the reply.
            return ReportEntityConverter.FromServices88(
                Execute<WcfReportService.CreateFavoriteRequest, WcfReportService.CreateFavoriteResponse>(
                    prepareRequest: request =>
                    {
                        // The three values are copied as given; null name or description strings
                        // are not replaced here.
                        request.SourceId = sourceId;
                        request.Name = name;
                        request.Description = description;
                    },
                    method: (service, request) => { return service.CreateFavorite(request); }
                )
            .Response);
        }


        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.DeleteFavorite"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.DeleteFavorite"/> to see all known exceptions thrown.
        /// </remarks>
        public void DeleteFavorite(
            int reportEntityId
        )
        {
            // As with the other deletes, nothing comes back from the reply.
            Execute<WcfReportService.DeleteFavoriteRequest, WcfReportService.DeleteFavoriteResponse>(
                    prepareRequest: request =>
                    {
                        request.ReportEntityId = reportEntityId;
                    },
                    method: (service, request) => { return service.DeleteFavorite(request); }
                );
        }


        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.UpdateFavorite"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.UpdateFavorite"/> to see all known exceptions thrown.
        /// </remarks>
        public ReportEntity UpdateFavorite(
            ReportEntity reportEntity
        )
        {
            // The updated favourite is taken from the reply, not from the argument.
            return ReportEntityConverter.FromServices88(
                Execute<WcfReportService.UpdateFavoriteRequest, WcfReportService.UpdateFavoriteResponse>(
                    prepareRequest: request =>
                    {
                        // Conversion to the service type happens inside the prepare step, at
                        // request build time.
                        request.ReportEntity = ReportEntityConverter.ToServices88(reportEntity);
                    },
                    method: (service, request) => { return service.UpdateFavorite(request); }
                )
            .Response);
        }


        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.GenerateReport"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.GenerateReport"/> to see all known exceptions thrown.
        /// </remarks>
        public string GenerateReport(
            int reportId,
            int labelLayoutId,
            string filename,
            string language,
            string fileType,
            ArchiveRestrictionInfo[] restrictions
        )
        {
            // The string result is returned as the service sends it, with no conversion on the way
            // back.
            return Execute<WcfReportService.GenerateReportRequest, WcfReportService.GenerateReportResponse>(
                    prepareRequest: request =>
                    {
                        // Report and label layout identifiers are sent together, so one call can
                        // name both a report and a layout.
                        request.ReportId = reportId;
                        request.LabelLayoutId = labelLayoutId;
                        request.Filename = filename;
                        request.Language = language;
                        request.FileType = fileType;
                        // Only the restrictions need converting; the other arguments are plain
                        // values copied as they are.
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices88(restrictions);
                    },
                    method: (service, request) => { return service.GenerateReport(request); }
                )
            .Response;
        }


        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.ImportReport"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.ImportReport"/> to see all known exceptions thrown.
        /// </remarks>
        public int ImportReport(
            string report
        )
        {
            // The integer from the reply is handed back unchanged.
            return Execute<WcfReportService.ImportReportRequest, WcfReportService.ImportReportResponse>(
                    prepareRequest: request =>
                    {
                        // The report text is passed through as given, with no parsing or checks on
                        // this side.
                        request.Report = report;
                    },
                    method: (service, request) => { return service.ImportReport(request); }
                )
            .Response;
        }


        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.DeleteReport"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.DeleteReport"/> to see all known exceptions thrown.
        /// </remarks>
        public bool DeleteReport(
            int reportId
        )
        {
            // The caller gets the service's boolean result directly instead of an exception-only
            // outcome as in the other deletes.
            return Execute<WcfReportService.DeleteReportRequest, WcfReportService.DeleteReportResponse>(
                    prepareRequest: request =>
                    {
                        request.ReportId = reportId;
                    },
                    method: (service, request) => { return service.DeleteReport(request); }
                )
            .Response;
        }


        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.GetReportLabelLayoutEntity"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfReportService.GetReportLabelLayoutEntity"/> to see all known exceptions thrown.
        /// </remarks>
        public ReportLabelLayoutEntity GetReportLabelLayoutEntity(
            int reportLabelLayoutEntityId
        )
        {
            // The layout read from the reply is converted to the local type.
            return ReportLabelLayoutEntityConverter.FromServices88(
                Execute<WcfReportService.GetReportLabelLayoutEntityRequest, WcfReportService.GetReportLabelLayoutEntityResponse>(
                    prepareRequest: request =>
                    {
                        request.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
                    },
                    method: (service, request) => { return service.GetReportLabelLayoutEntity(request); }
                )
            .Response);
        }
    }


}
