/*
 * Forwards import operations to a Services85 WCF import service. Each method copies its arguments
 * into a request inside the first lambda given to Execute, converting complex CRM-side types such
 * as import lines, archive restrictions and the ERP actor type. The second lambda then calls the
 * matching service operation. Where a Response holds a complex type, it is converted back.
 * PreviewImport and SaveImport take the same lines, column definition, culture and context, so a
 * preview can use the exact inputs a later save will send.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services85;

using ZenreTix.CRM.Services.Reflection;

/// <summary>
/// The attribute pairs this proxy with IImportAgent for the Services85 service version.
/// </summary>
[AgentRemoteAttribute(typeof(IImportAgent), ServiceAgentVersion.Services85)]
public class ImportAgentWcfProxy : SoWcfClient<IWcfImportService>, IImportAgent, IAgent
{
    public ImportLine[] PreviewImport(ImportLine[] importLines, string[] columnDefinition, string culture, string context)
    {
        // Import lines are converted in both directions: to Services85 for the request, and back
        // from the Response, so callers get CRM-side ImportLine objects.
        return ImportLineConverter.FromServices85(Execute<WcfImportService.PreviewImportRequest, WcfImportService.PreviewImportResponse>(request =>
        {
            request.ImportLines = ZenreTix.Services85.Converters.ImportLineConverter.ToServices85(importLines);
            request.ColumnDefinition = columnDefinition;
            request.Culture = culture;
            request.Context = context;
        }, (service, request) => service.PreviewImport(request)).Response);
    }

    public int[] SaveImport(ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context)
    {
        // Apart from createSelection, this fills the same fields as PreviewImport; the int array
        // in the Response is returned without conversion.
        return Execute<WcfImportService.SaveImportRequest, WcfImportService.SaveImportResponse>(request =>
        {
            request.ImportLines = ZenreTix.Services85.Converters.ImportLineConverter.ToServices85(importLines);
            request.ColumnDefinition = columnDefinition;
            request.CreateSelection = createSelection;
            request.Culture = culture;
            request.Context = context;
        }, (service, request) => service.SaveImport(request)).Response;
    }

    public ImportLine CreateDefaultImportLine(int countColumns)
    {
        // countColumns is sent unchanged, and the single returned line is mapped back through
        // ImportLineConverter.
        return ImportLineConverter.FromServices85(Execute<WcfImportService.CreateDefaultImportLineRequest, WcfImportService.CreateDefaultImportLineResponse>(request =>
        {
            request.CountColumns = countColumns;
        }, (service, request) => service.CreateDefaultImportLine(request)).Response);
    }

    public ImportErpData CreateErpImportData(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ZenreTix.Data.ErpActorType erpActorType)
    {
        // Only the restriction array and erpActorType need converters here; columns and
        // connectionId go into the request unchanged.
        return ImportErpDataConverter.FromServices85(Execute<WcfImportService.CreateErpImportDataRequest, WcfImportService.CreateErpImportDataResponse>(request =>
        {
            request.Restriction = ZenreTix.Services85.Converters.ArchiveRestrictionInfoConverter.ToServices85(restriction);
            request.Columns = columns;
            request.ConnectionId = connectionId;
            request.ErpActorType = ZenreTix.Services85.Converters.ErpActorTypeConverter.ToServices85(erpActorType);
        }, (service, request) => service.CreateErpImportData(request)).Response);
    }
}
