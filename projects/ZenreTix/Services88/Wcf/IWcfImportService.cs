/*
 * Declares the four request-reply operations of the Import WCF contract; each exchanges one
 * request object and one response object nested in WcfImportService. The contract fixes its own
 * name, XML namespace and configuration name and keeps no state. It sets no order between the
 * operations, so any sequence a caller relies on is not enforced here.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Import web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Import", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfImportService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Import")]
    public interface IWcfImportService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfImportService.PreviewImportResponse PreviewImport(ZenreTix.Services88.Wcf.WcfImportService.PreviewImportRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfImportService.SaveImportResponse SaveImport(ZenreTix.Services88.Wcf.WcfImportService.SaveImportRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfImportService.CreateDefaultImportLineResponse CreateDefaultImportLine(ZenreTix.Services88.Wcf.WcfImportService.CreateDefaultImportLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfImportService.CreateErpImportDataResponse CreateErpImportData(ZenreTix.Services88.Wcf.WcfImportService.CreateErpImportDataRequest request);
    }
}
