/*
 * Forwards import operations to a WCF import service, converting agent-side types to their
 * Services88 forms on the way out and back on the way in. Each method gives the inherited Execute
 * one delegate that fills the request and another that calls the matching service operation, then
 * reads the response's Response property.
 */
using WcfImportService = ZenreTix.Services88.Wcf.WcfImportService;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88;

[AgentRemote(typeof(IImportAgent), ServiceAgentVersion.Services88)]
public class ImportAgentWcfProxy : SoWcfClient<IWcfImportService>, IImportAgent
{
    #region Implementation of IImportAgent

    public ImportLine[] PreviewImport(ImportLine[] importLines, string[] columnDefinition, string culture, string context)
    {
        return ImportLineConverter.FromServices88(Execute<WcfImportService.PreviewImportRequest, WcfImportService.PreviewImportResponse>(
            request =>
            {
                // Import lines are converted before sending, while the column definition, culture
                // and context strings pass through unchanged; the preview result is converted back
                // to agent import lines.
                request.ImportLines = ImportLineConverter.ToServices88(importLines);
                request.ColumnDefinition = columnDefinition;
                request.Culture = culture;
                request.Context = context;
            }, (service, request) => service.PreviewImport(request)).Response);
    }

    public int[] SaveImport(ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context)
    {
        // Unlike PreviewImport, this method returns the int array in Response without conversion;
        // the extra createSelection flag is only forwarded.
        return Execute<WcfImportService.SaveImportRequest, WcfImportService.SaveImportResponse>(
            request =>
            {
                request.ImportLines = ImportLineConverter.ToServices88(importLines);
                request.ColumnDefinition = columnDefinition;
                request.CreateSelection = createSelection;
                request.Culture = culture;
                request.Context = context;
            }, (service, request) => service.SaveImport(request)).Response;
    }

    public ImportLine CreateDefaultImportLine(int countColumns)
    {
        return ImportLineConverter.FromServices88(Execute<WcfImportService.CreateDefaultImportLineRequest,
            WcfImportService.CreateDefaultImportLineResponse>(request =>
        {
            // countColumns is forwarded as is; the returned line is converted back from its
            // Services88 form.
            request.CountColumns = countColumns;
        }, (service, request) => service.CreateDefaultImportLine(request)).Response);
    }

    public ImportErpData CreateErpImportData(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ErpActorType erpActorType)
    {
        return ImportErpDataConverter.FromServices88(Execute<WcfImportService.CreateErpImportDataRequest,
            WcfImportService.CreateErpImportDataResponse>(request =>
        {
            // The archive restrictions and the ERP actor type both need converters, while columns
            // and connectionId are sent as given.
            request.Restriction = ArchiveRestrictionInfoConverter.ToServices88(restriction);
            request.Columns = columns;
            request.ConnectionId = connectionId;
            request.ErpActorType = ErpActorTypeConverter.ToServices88(erpActorType);
        }, (service, request) => service.CreateErpImportData(request)).Response);
    }
    #endregion
}
