/*
 * Implements the report agent interface as a client of the Services86 WCF report service. Every
 * method takes the same path: it gives the inherited Execute a request and response type pair, a
 * delegate that copies the arguments onto the request, and a delegate that calls the matching
 * service operation, then reads the response's Response property. Report and label layout
 * entities, and archive restrictions, pass through their converters to cross between contract
 * types and Services86 types. Strings, ints and bools go across unchanged. The class declares no
 * fields, so any state lives in SoWcfClient.
 */
using System;
using System.ServiceModel.Channels;

using ZenreTix.Contracts;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// Pairs the class with IReportAgent and ServiceAgentVersion.Services86 in metadata, so a proxy
    /// for another service version needs its own class and attribute.
    /// </summary>
    [AgentRemote(typeof (IReportAgent), ServiceAgentVersion.Services86)]
    public class ReportAgentWcfProxy : SoWcfClient<IWcfReportService>, IReportAgent
    {
        public ReportEntity CreateDefaultReportEntity()
        {
            // The request delegate is empty, so the request is sent with no fields set; the
            // default entity comes back in Response and is converted to the contract ReportEntity.
            return ReportEntityConverter.FromServices86(
                Execute<WcfReportService.CreateDefaultReportEntityRequest, WcfReportService.CreateDefaultReportEntityResponse>(
                    request => { },
                    (service, request) => service.CreateDefaultReportEntity(request)).Response
                );
        }

        public ReportEntity SaveReportEntity(ReportEntity reportEntity)
        {
            // The caller gets a new entity converted from Response, not its own argument, so
            // anything the service sets while saving shows up only in the returned object.
            return ReportEntityConverter.FromServices86(
                Execute<WcfReportService.SaveReportEntityRequest, WcfReportService.SaveReportEntityResponse>(
                    request => { request.ReportEntity = ReportEntityConverter.ToServices86(reportEntity); },
                    (service, request) => service.SaveReportEntity(request)).Response
                );
        }

        public ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity()
        {
            // Same empty-request pattern as CreateDefaultReportEntity, but it uses the label
            // layout converter and label layout operation.
            return ReportLabelLayoutEntityConverter.FromServices86(
                Execute<WcfReportService.CreateDefaultReportLabelLayoutEntityRequest, WcfReportService.CreateDefaultReportLabelLayoutEntityResponse>(
                    request => { },
                    (service, request) => service.CreateDefaultReportLabelLayoutEntity(request)).Response
                );
        }

        public ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ReportLabelLayoutEntity reportLabelLayoutEntity)
        {
            // The layout is converted on the way out and again on the way back, so the result is a
            // separate object from the argument.
            return ReportLabelLayoutEntityConverter.FromServices86(
                Execute<WcfReportService.SaveReportLabelLayoutEntityRequest, WcfReportService.SaveReportLabelLayoutEntityResponse>(
                    request => { request.ReportLabelLayoutEntity = ReportLabelLayoutEntityConverter.ToServices86(reportLabelLayoutEntity); },
                    (service, request) => service.SaveReportLabelLayoutEntity(request)).Response
                );
        }

        public void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            // The response is not read, so the caller gets nothing back from this delete.
            Execute<WcfReportService.DeleteReportLabelLayoutEntityRequest, WcfReportService.DeleteReportLabelLayoutEntityResponse>(
                request => { request.ReportLabelLayoutEntityId = reportLabelLayoutEntityId; },
                (service, request) => service.DeleteReportLabelLayoutEntity(request));
        }

        public ReportEntity GetReportEntity(int reportEntityId)
        {
            // Only the id is sent; the Services86 entity in Response is converted before it is
            // returned.
            return ReportEntityConverter.FromServices86(
                Execute<WcfReportService.GetReportEntityRequest, WcfReportService.GetReportEntityResponse>(
                    request => { request.ReportEntityId = reportEntityId; },
                    (service, request) => service.GetReportEntity(request)).Response
                );
        }

        public ReportEntity CreateFavorite(int sourceId, string name, string description)
        {
            return ReportEntityConverter.FromServices86(
                Execute<WcfReportService.CreateFavoriteRequest, WcfReportService.CreateFavoriteResponse>(
                    request =>
                    {
                        // The three arguments are copied without conversion, so a null name or
                        // description is sent as null.
                        request.SourceId = sourceId;
                        request.Name = name;
                        request.Description = description;
                    },
                    (service, request) => service.CreateFavorite(request)).Response
                );
        }

        public void DeleteFavorite(int reportEntityId)
        {
            // Like DeleteReportLabelLayoutEntity, this discards the response and returns nothing.
            Execute<WcfReportService.DeleteFavoriteRequest, WcfReportService.DeleteFavoriteResponse>(
                request => { request.ReportEntityId = reportEntityId; },
                (service, request) => service.DeleteFavorite(request));
        }

        public ReportEntity UpdateFavorite(ReportEntity reportEntity)
        {
            // Same round trip as SaveReportEntity, but it calls the UpdateFavorite operation.
            return ReportEntityConverter.FromServices86(
                Execute<WcfReportService.UpdateFavoriteRequest, WcfReportService.UpdateFavoriteResponse>(
                    request => { request.ReportEntity = ReportEntityConverter.ToServices86(reportEntity); },
                    (service, request) => service.UpdateFavorite(request)).Response
                );
        }

        public String GenerateReport(int reportId, int labelLayoutId, String filename, String language, String fileType, CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions)
        {
            // Response is returned as the string it is, with no converter, unlike the
            // entity-returning methods.
            return Execute<WcfReportService.GenerateReportRequest, WcfReportService.GenerateReportResponse>(
                request =>
                {
                    request.ReportId = reportId;
                    request.LabelLayoutId = labelLayoutId;
                    request.Filename = filename;
                    request.Language = language;
                    request.FileType = fileType;
                    // Restrictions are the only argument here that is converted. The service
                    // receives whatever the converter makes of a null or empty array.
                    request.Restrictions = ArchiveRestrictionInfoConverter.ToServices86(restrictions);
                },
                (service, request) => service.GenerateReport(request)).Response;
        }

        public int ImportReport(string report)
        {
            // The report string is sent as it is, and the int in Response is returned unchanged.
            return Execute<WcfReportService.ImportReportRequest, WcfReportService.ImportReportResponse>(
                request =>
                {
                    request.Report = report;
                },
                (service, request) => service.ImportReport(request)).Response;

        }

        public bool DeleteReport(int reportId)
        {
            // Unlike the other two deletes, this one passes the service's bool Response back to
            // the caller.
            return Execute<WcfReportService.DeleteReportRequest, WcfReportService.DeleteReportResponse>(
                request =>
                {
                    request.ReportId = reportId;
                },
                (service, request) => service.DeleteReport(request)).Response;
        }

        public ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            // Mirrors GetReportEntity, but it uses the label layout request and converter.
            return ReportLabelLayoutEntityConverter.FromServices86(
                Execute<WcfReportService.GetReportLabelLayoutEntityRequest, WcfReportService.GetReportLabelLayoutEntityResponse>(
                    request => { request.ReportLabelLayoutEntityId = reportLabelLayoutEntityId; },
                    (service, request) => service.GetReportLabelLayoutEntity(request)).Response
                );
        }
    }
}
