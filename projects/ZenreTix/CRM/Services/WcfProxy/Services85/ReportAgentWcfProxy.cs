/*
 * Carries out the report agent operations through the Services85 WCF report service. Each method
 * hands the inherited Execute two lambdas: the first copies the method's arguments onto the
 * request, and the second calls the matching service operation with that request. Entity arguments
 * are turned into their Services85 form by a ToServices85 converter before sending. Entity results
 * come back from the reply's Response through FromServices85, while string, int and bool results
 * are returned from Response as they are. The class declares no fields, so the calls share no
 * state and may be made in any order.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// Attaches IReportAgent and ServiceAgentVersion.Services85 to this class as attribute data.
    /// </summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(ZenreTix.CRM.Services.IReportAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services85)]
    public class ReportAgentWcfProxy : SoWcfClient<IWcfReportService>, IReportAgent
    {
        #region IReportAgent Members

        public ReportEntity CreateDefaultReportEntity()
        {
            // There are no arguments to send, so the request lambda is left empty and only the
            // service call matters.
            return ReportEntityConverter.FromServices85(Execute((request) =>
            {
            }, (service, request) =>
            {
                return service.CreateDefaultReportEntity(request);
            }).Response);
        }

        public ReportEntity SaveReportEntity(ReportEntity reportEntity)
        {
            return ReportEntityConverter.FromServices85(Execute((request) =>
            {
                // The caller gets the entity converted back from the reply, not the object it
                // passed in, so any values filled in on the other side are only on the returned
                // object.
                request.ReportEntity = ReportEntityConverter.ToServices85(reportEntity);
            }, (service, request) =>
            {
                return service.SaveReportEntity(request);
            }).Response);
        }

        public ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity()
        {
            return ReportLabelLayoutEntityConverter.FromServices85(Execute((request) =>
            {
            }, (service, request) =>
            {
                return service.CreateDefaultReportLabelLayoutEntity(request);
            }).Response);
        }

        public ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ReportLabelLayoutEntity reportLabelLayoutEntity)
        {
            return ReportLabelLayoutEntityConverter.FromServices85(Execute((request) =>
            {
                // This follows the same round trip as SaveReportEntity but uses the label layout
                // converter in both directions.
                request.ReportLabelLayoutEntity = ReportLabelLayoutEntityConverter.ToServices85(reportLabelLayoutEntity);
            }, (service, request) =>
            {
                return service.SaveReportLabelLayoutEntity(request);
            }).Response);
        }

        public void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            // The reply from Execute is thrown away, so this returns nothing, unlike DeleteReport,
            // which passes back its bool Response.
            Execute((request) =>
            {
                request.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
            }, (service, request) =>
            {
                return service.DeleteReportLabelLayoutEntity(request);
            });
        }

        public ReportEntity GetReportEntity(int reportEntityId)
        {
            return ReportEntityConverter.FromServices85(Execute((request) =>
            {
                request.ReportEntityId = reportEntityId;
            }, (service, request) =>
            {
                return service.GetReportEntity(request);
            }).Response);
        }

        public ReportEntity CreateFavorite(int sourceId, string name, string description)
        {
            // The three arguments go onto the request unconverted, and the favorite in the reply
            // is converted into a ReportEntity.
            return ReportEntityConverter.FromServices85(Execute((request) =>
                        {
                            request.SourceId = sourceId;
                            request.Name = name;
                            request.Description = description;
                        }, (service, request) =>
                        {
                            return service.CreateFavorite(request);
                        }).Response);
        }

        public void DeleteFavorite(int reportEntityId)
        {
            // Only the id is sent and the reply is ignored, in the same way as
            // DeleteReportLabelLayoutEntity.
            Execute((request) =>
            {
                request.ReportEntityId = reportEntityId;
            }, (service, request) =>
            {
                return service.DeleteFavorite(request);
            });
        }

        public ReportEntity UpdateFavorite(ReportEntity reportEntity)
        {
            return ReportEntityConverter.FromServices85(Execute((request) =>
            {
                // Like SaveReportEntity, the whole entity is converted for sending and the updated
                // entity is read back from Response.
                request.ReportEntity = ReportEntityConverter.ToServices85(reportEntity);
            }, (service, request) =>
            {
                return service.UpdateFavorite(request);
            }).Response);
        }

        public string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ArchiveRestrictionInfo[] restrictions)
        {
            return Execute((request) =>
            {
                request.ReportId = reportId;
                request.LabelLayoutId = labelLayoutId;
                request.Filename = filename;
                request.Language = language;
                request.FileType = fileType;
                // The restrictions array is the only argument that needs converting; the ids and
                // strings are copied as they are.
                request.Restrictions = ArchiveRestrictionInfoConverter.ToServices85(restrictions);
            }, (service, request) =>
            {
                // The string in Response is returned to the caller with no conversion.
                return service.GenerateReport(request);
            }).Response;
        }

        public int ImportReport(string report)
        {
            return Execute((request) =>
            {
                // The report string is sent as given, and the int Response is returned directly.
                request.Report = report;
            }, (service, request) =>
            {
                return service.ImportReport(request);
            }).Response;
        }

        public bool DeleteReport(int reportId)
        {
            return Execute((request) =>
            {
                request.ReportId = reportId;
            }, (service, request) =>
            {
                // The bool Response is returned as it is; no converter is used.
                return service.DeleteReport(request);
            }).Response;
        }

        public ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            // Only the id is sent, and the reply entity is converted with the label layout
            // converter.
            return ReportLabelLayoutEntityConverter.FromServices85(Execute((request) =>
                        {
                            request.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
                        }, (service, request) =>
                        {
                            return service.GetReportLabelLayoutEntity(request);
                        }).Response);
        }
        #endregion
    }
}
