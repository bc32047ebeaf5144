/*
 * Declares the four two-way operations of the Import WCF contract. Each takes one request object
 * and returns one response object, both nested in the WcfImportService class. Preview and save are
 * separate calls, so anything the save needs from a preview must travel back in the SaveImport
 * request.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Import web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Import", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfImportService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Import")]
    public interface IWcfImportService
    {
        /// <summary>
        /// Default action: the contract Namespace followed by "/Import/PreviewImport". Renaming the
        /// method would change this string and break existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfImportService.PreviewImportResponse PreviewImport(ZenreTix.Services84.Wcf.WcfImportService.PreviewImportRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfImportService.SaveImportResponse SaveImport(ZenreTix.Services84.Wcf.WcfImportService.SaveImportRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfImportService.CreateDefaultImportLineResponse CreateDefaultImportLine(ZenreTix.Services84.Wcf.WcfImportService.CreateDefaultImportLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfImportService.CreateErpImportDataResponse CreateErpImportData(ZenreTix.Services84.Wcf.WcfImportService.CreateErpImportDataRequest request);
    }
}
