/*
 * Declares the four request-reply operations WCF exposes under the contract name Import, each
 * taking one request object and returning one response object declared under WcfImportService.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Import web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Import", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfImportService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Import")]
    public interface IWcfImportService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfImportService.PreviewImportResponse PreviewImport(ZenreTix.Services85.Wcf.WcfImportService.PreviewImportRequest request);

        /// <summary>
        /// PreviewImport and SaveImport are separate actions with separate request types, and the
        /// contract itself does not require a preview before a save. A large payload must fit
        /// within the binding's MaxReceivedMessageSize, which is 65,536 bytes unless configured
        /// higher.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfImportService.SaveImportResponse SaveImport(ZenreTix.Services85.Wcf.WcfImportService.SaveImportRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfImportService.CreateDefaultImportLineResponse CreateDefaultImportLine(ZenreTix.Services85.Wcf.WcfImportService.CreateDefaultImportLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfImportService.CreateErpImportDataResponse CreateErpImportData(ZenreTix.Services85.Wcf.WcfImportService.CreateErpImportDataRequest request);
    }
}
