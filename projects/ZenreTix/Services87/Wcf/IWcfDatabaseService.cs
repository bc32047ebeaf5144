/*
 * Declares the Database web service contract, which has two request-reply operations. Each
 * operation takes one request object and returns one response object. Hosts and clients bind to
 * the contract through its configuration name, WcfDatabaseService, not through the interface's
 * full type name.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Database web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Database", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfDatabaseService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Database")]
    public interface IWcfDatabaseService
    {
        /// <summary>
        /// The attribute sets no Name or Action, so the wire operation name and SOAP action come
        /// from the contract namespace, the contract Name Database and this method name. Renaming
        /// the method breaks existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDatabaseService.GetStepsInDatabaseResponse GetStepsInDatabase(ZenreTix.Services87.Wcf.WcfDatabaseService.GetStepsInDatabaseRequest request);

        /// <summary>
        /// With default OperationContract settings this call is request-reply, not one-way. No
        /// FaultContractAttribute is declared, so the WSDL lists no typed fault for it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDatabaseService.GetStepsFromNetServerCodeResponse GetStepsFromNetServerCode(ZenreTix.Services87.Wcf.WcfDatabaseService.GetStepsFromNetServerCodeRequest request);
    }
}
