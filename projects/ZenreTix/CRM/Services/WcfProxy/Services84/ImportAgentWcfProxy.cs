/*
 * Forwards import operations to a remote WCF import service, using the same pattern as the other
 * Services84 proxies. For each operation, one lambda given to Execute fills a typed request and
 * another invokes the matching service method. Import lines, archive restrictions and the ERP
 * actor type are converted to Services84 types before sending. Returned import lines and ERP data
 * are converted back to local types, while SaveImport hands back its int array unchanged. The
 * class keeps no state of its own between calls.
 */
using ZenreTix.Data;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using SW = ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    #region Agent
    [AgentRemote(typeof(IImportAgent), ServiceAgentVersion.Services84)]
    public class ImportAgentWcfProxy : SoWcfClient<SW.IWcfImportService>, IImportAgent
    {
	    #region PreviewImport
	    public ImportLine[] PreviewImport(ImportLine[] importLines, string[] columnDefinition, string culture, string context)
	    {
            return ZenreTix.Services84.Converters.ImportLineConverter.FromServices84(
                Execute<SW.WcfImportService.PreviewImportRequest, SW.WcfImportService.PreviewImportResponse>(
                    (request) =>
                    {
                        // The lines are converted to the service's form before sending and
                        // converted back from the response. The column definition, culture and
                        // context strings are passed through untouched.
                        request.ImportLines = ZenreTix.Services84.Converters.ImportLineConverter.ToServices84(importLines);
                        request.ColumnDefinition = columnDefinition;
                        request.Culture = culture;
                        request.Context = context;
                    },
                    (service, request) =>
                    {
                        return service.PreviewImport(request);
                    }
                ).Response);
        }
        #endregion

        #region SaveImport
        public int[] SaveImport(ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context)
        {
            // SaveImport takes the same inputs as PreviewImport plus createSelection. Unlike the
            // preview, its int array result is returned directly from Response without conversion.
            return Execute<SW.WcfImportService.SaveImportRequest, SW.WcfImportService.SaveImportResponse>(
                (request) =>
                {
                    request.ImportLines = ZenreTix.Services84.Converters.ImportLineConverter.ToServices84(importLines);
                    request.ColumnDefinition = columnDefinition;
                    request.CreateSelection = createSelection;
                    request.Culture = culture;
                    request.Context = context;
                },
                (service, request) =>
                {
                    return service.SaveImport(request);
                }
            ).Response;
        }
        #endregion

        #region CreateDefaultImportLine
        public ImportLine CreateDefaultImportLine(int countColumns)
        {
            return ZenreTix.Services84.Converters.ImportLineConverter.FromServices84(
                Execute<SW.WcfImportService.CreateDefaultImportLineRequest, SW.WcfImportService.CreateDefaultImportLineResponse>(
                    (request) =>
                    {
                        // countColumns is forwarded unchanged, and the single line the service
                        // returns is converted to a local ImportLine.
                        request.CountColumns = countColumns;
                    },
                    (service, request) =>
                    {
                        return service.CreateDefaultImportLine(request);
                    }
                ).Response);
        }
        #endregion

        #region CreateErpImportData
        public ImportErpData CreateErpImportData(ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ErpActorType erpActorType)
        {
            return ZenreTix.Services84.Converters.ImportErpDataConverter.FromServices84(
                Execute<SW.WcfImportService.CreateErpImportDataRequest, SW.WcfImportService.CreateErpImportDataResponse>(
                    (request) =>
                    {
                        // Only the restriction array and erpActorType need converters; columns and
                        // connectionId already have types the request accepts. The ImportErpData
                        // result is converted back before it is returned.
                        request.Restriction = ZenreTix.Services84.Converters.ArchiveRestrictionInfoConverter.ToServices84(restriction);
                        request.Columns = columns;
                        request.ConnectionId = connectionId;
                        request.ErpActorType = ZenreTix.Services84.Converters.ErpActorTypeConverter.ToServices84(erpActorType);
                    },
                    (service, request) =>
                    {
                        return service.CreateErpImportData(request);
                    }
                ).Response);
        }
        #endregion
	}
    #endregion
}
