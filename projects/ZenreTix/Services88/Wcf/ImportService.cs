/*
 * Forwards import operations to an ImportAgent by handing each request and a lambda to the Execute
 * method inherited from SoWcfService. The lambda receives the agent and calls the agent method of
 * the same name with values read from the request. It puts the return value into the Response
 * property of a new response object, which Execute returns. The class declares no fields, so the
 * operations share no state here and need no call order.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfImportService: each operation runs on the versioned ImportAgent.
    /// </summary>
    public class ImportService : SoWcfService<ZenreTix.Services88.ImportAgent>, IWcfImportService
    {
        public global::ZenreTix.Services88.Wcf.WcfImportService.PreviewImportResponse PreviewImport(global::ZenreTix.Services88.Wcf.WcfImportService.PreviewImportRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfImportService.PreviewImportResponse { Response = agent.PreviewImport(request.ImportLines, request.ColumnDefinition, request.Culture, request.Context) });
        }

        public global::ZenreTix.Services88.Wcf.WcfImportService.SaveImportResponse SaveImport(global::ZenreTix.Services88.Wcf.WcfImportService.SaveImportRequest request)
        {
            // SaveImport passes CreateSelection between ColumnDefinition and Culture. The
            // arguments are positional, so this order must follow the agent method's parameter
            // list.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfImportService.SaveImportResponse { Response = agent.SaveImport(request.ImportLines, request.ColumnDefinition, request.CreateSelection, request.Culture, request.Context) });
        }

        public global::ZenreTix.Services88.Wcf.WcfImportService.CreateDefaultImportLineResponse CreateDefaultImportLine(global::ZenreTix.Services88.Wcf.WcfImportService.CreateDefaultImportLineRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfImportService.CreateDefaultImportLineResponse { Response = agent.CreateDefaultImportLine(request.CountColumns) });
        }

        public global::ZenreTix.Services88.Wcf.WcfImportService.CreateErpImportDataResponse CreateErpImportData(global::ZenreTix.Services88.Wcf.WcfImportService.CreateErpImportDataRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfImportService.CreateErpImportDataResponse { Response = agent.CreateErpImportData(request.Restriction, request.Columns, request.ConnectionId, request.ErpActorType) });
        }
    }
}
