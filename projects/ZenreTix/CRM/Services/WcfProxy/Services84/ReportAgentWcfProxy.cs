/*
 * Implements IReportAgent by forwarding each call to a remote IWcfReportService through the
 * Execute helper inherited from SoWcfClient. Every method hands Execute two anonymous methods. The
 * first copies the caller's arguments into a typed request object, converting CRM entities and
 * restriction arrays to their Services84 forms. The second calls the one service operation that
 * takes that request. The Response of the returned result is then converted back with a
 * FromServices84 converter, or returned unchanged when it is a string, int or bool. The class
 * declares no fields of its own.
 */
using System.ServiceModel;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute pairs this proxy with the IReportAgent contract and the Services84 member of
    /// ServiceAgentVersion.
    /// </summary>
    [AgentRemote(typeof(IReportAgent), ServiceAgentVersion.Services84)]
    public class ReportAgentWcfProxy : SoWcfClient<IWcfReportService>, IReportAgent
    {
        public ReportEntity CreateDefaultReportEntity()
        {
            // An anonymous method written without a parameter list converts to a delegate of any
            // parameter list, so here it fits the request-filling slot and leaves every request
            // field unset before the service call.
            var result = Execute<WcfReportService.CreateDefaultReportEntityRequest, WcfReportService.CreateDefaultReportEntityResponse>(
                delegate { return; },
                delegate(IWcfReportService service, WcfReportService.CreateDefaultReportEntityRequest request)
                {
                    return service.CreateDefaultReportEntity(request);
                });

            // The Services84 entity carried in Response is mapped back to the CRM ReportEntity
            // that IReportAgent callers work with.
            return ReportEntityConverter.FromServices84(result.Response);
        }

        public ReportEntity SaveReportEntity(ReportEntity reportEntity)
        {
            var result = Execute<WcfReportService.SaveReportEntityRequest, WcfReportService.SaveReportEntityResponse>(
                delegate(WcfReportService.SaveReportEntityRequest request)
                {
                    // reportEntity is captured by the anonymous method, so the conversion to the
                    // Services84 form runs when Execute invokes this filler, not when
                    // SaveReportEntity is entered.
                    request.ReportEntity = ReportEntityConverter.ToServices84(reportEntity);
                },
                delegate(IWcfReportService service, WcfReportService.SaveReportEntityRequest request)
                {
                    return service.SaveReportEntity(request);
                });

            // The returned entity is built from the service's Response rather than from the
            // argument, so callers should keep the returned object, not the one they passed in.
            return ReportEntityConverter.FromServices84(result.Response);
        }

        public ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity()
        {
            // As with CreateDefaultReportEntity, no request fields are set; the service alone
            // supplies the default layout.
            var result = Execute<WcfReportService.CreateDefaultReportLabelLayoutEntityRequest, WcfReportService.CreateDefaultReportLabelLayoutEntityResponse>(
                delegate { return; },
                delegate(IWcfReportService service,
                         WcfReportService.CreateDefaultReportLabelLayoutEntityRequest request)
                {
                    return service.CreateDefaultReportLabelLayoutEntity(request);
                });

            return ReportLabelLayoutEntityConverter.FromServices84(result.Response);
        }

        public ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ReportLabelLayoutEntity reportLabelLayoutEntity)
        {
            var result = Execute<WcfReportService.SaveReportLabelLayoutEntityRequest, WcfReportService.SaveReportLabelLayoutEntityResponse>(
                delegate(WcfReportService.SaveReportLabelLayoutEntityRequest request)
                {
                    // The CRM layout entity must be converted before sending, because the request
                    // property holds the Services84 type.
                    request.ReportLabelLayoutEntity =
                        ReportLabelLayoutEntityConverter.ToServices84(reportLabelLayoutEntity);
                },
                delegate(IWcfReportService service,
                         WcfReportService.SaveReportLabelLayoutEntityRequest request)
                {
                    return service.SaveReportLabelLayoutEntity(request);
                });

            return ReportLabelLayoutEntityConverter.FromServices84(result.Response);
        }

        public void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            // The result of Execute is discarded, so no value from the delete response reaches the
            // caller.
            Execute<WcfReportService.DeleteReportLabelLayoutEntityRequest, WcfReportService.DeleteReportLabelLayoutEntityResponse>(
                delegate(WcfReportService.DeleteReportLabelLayoutEntityRequest request)
                {
                    request.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
                },
                delegate(IWcfReportService service,
                         WcfReportService.DeleteReportLabelLayoutEntityRequest request)
                {
                    return service.DeleteReportLabelLayoutEntity(request);
                });
        }

        public ReportEntity GetReportEntity(int reportEntityId)
        {
            var result = Execute<WcfReportService.GetReportEntityRequest, WcfReportService.GetReportEntityResponse>(
                delegate(WcfReportService.GetReportEntityRequest request)
                {
                    request.ReportEntityId = reportEntityId;
                },
                delegate(IWcfReportService service, WcfReportService.GetReportEntityRequest request)
                {
                    return service.GetReportEntity(request);
                });

            return ReportEntityConverter.FromServices84(result.Response);
        }

        public ReportEntity CreateFavorite(int sourceId, string name, string description)
        {
            // Only the source id, name and description are sent; the full ReportEntity the caller
            // receives is built from the service's response.
            var result = Execute<WcfReportService.CreateFavoriteRequest, WcfReportService.CreateFavoriteResponse>(
                delegate(WcfReportService.CreateFavoriteRequest request)
                {
                    request.SourceId = sourceId;
                    request.Name = name;
                    request.Description = description;
                },
                delegate(IWcfReportService service, WcfReportService.CreateFavoriteRequest request)
                {
                    return service.CreateFavorite(request);
                });

            return ReportEntityConverter.FromServices84(result.Response);
        }

        public void DeleteFavorite(int reportEntityId)
        {
            // Like DeleteReportLabelLayoutEntity, this ignores the response and returns nothing.
            Execute<WcfReportService.DeleteFavoriteRequest, WcfReportService.DeleteFavoriteResponse>(
                delegate(WcfReportService.DeleteFavoriteRequest request)
                {
                    request.ReportEntityId = reportEntityId;
                },
                delegate(IWcfReportService service, WcfReportService.DeleteFavoriteRequest request)
                {
                    return service.DeleteFavorite(request);
                });
        }

        public ReportEntity UpdateFavorite(ReportEntity reportEntity)
        {
            var result = Execute<WcfReportService.UpdateFavoriteRequest, WcfReportService.UpdateFavoriteResponse>(
                delegate(WcfReportService.UpdateFavoriteRequest request)
                {
                    // The whole entity is converted and sent, unlike CreateFavorite, which sends
                    // just three separate values.
                    request.ReportEntity = ReportEntityConverter.ToServices84(reportEntity);
                },
                delegate(IWcfReportService service, WcfReportService.UpdateFavoriteRequest request)
                {
                    return service.UpdateFavorite(request);
                });

            return ReportEntityConverter.FromServices84(result.Response);
        }

        public string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ArchiveRestrictionInfo[] restrictions)
        {
            // Of the six arguments, only restrictions needs a converter; the ints and strings are
            // copied into the request as they are.
            var result = Execute<WcfReportService.GenerateReportRequest, WcfReportService.GenerateReportResponse>(
                delegate(WcfReportService.GenerateReportRequest request)
                {
                    request.ReportId = reportId;
                    request.LabelLayoutId = labelLayoutId;
                    request.Filename = filename;
                    request.Language = language;
                    request.FileType = fileType;
                    // The restriction array is converted as a whole to its Services84 form before
                    // being attached to the request.
                    request.Restrictions = ArchiveRestrictionInfoConverter.ToServices84(restrictions);
                },
                delegate(IWcfReportService service, WcfReportService.GenerateReportRequest request)
                {
                    return service.GenerateReport(request);
                });

            // The string Response is returned directly, with no converter applied.
            return result.Response;
        }

        public int ImportReport(string report)
        {
            // The report string goes into the request unchanged, and the int in the response is
            // passed straight back to the caller.
            var result = Execute<WcfReportService.ImportReportRequest, WcfReportService.ImportReportResponse>(
                delegate(WcfReportService.ImportReportRequest request)
                {
                    request.Report = report;
                },
                delegate(IWcfReportService service, WcfReportService.ImportReportRequest request)
                {
                    return service.ImportReport(request);
                });

            return result.Response;
        }

        public bool DeleteReport(int reportId)
        {
            // Unlike the other delete methods in this class, this one keeps the result so that the
            // bool in the response can be returned.
            var result = Execute<WcfReportService.DeleteReportRequest, WcfReportService.DeleteReportResponse>(
                delegate(WcfReportService.DeleteReportRequest request)
                {
                    request.ReportId = reportId;
                },
                delegate(IWcfReportService service, WcfReportService.DeleteReportRequest request)
                {
                    return service.DeleteReport(request);
                });

            return result.Response;
        }

        public ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            var result = Execute<WcfReportService.GetReportLabelLayoutEntityRequest, WcfReportService.GetReportLabelLayoutEntityResponse>(
                delegate(WcfReportService.GetReportLabelLayoutEntityRequest request)
                {
                    request.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
                },
                delegate(IWcfReportService service, WcfReportService.GetReportLabelLayoutEntityRequest request)
                {
                    return service.GetReportLabelLayoutEntity(request);
                });

            // The same converter used by the create and save layout methods maps the fetched
            // Services84 layout back to the CRM type.
            return ReportLabelLayoutEntityConverter.FromServices84(result.Response);
        }
    }
}
