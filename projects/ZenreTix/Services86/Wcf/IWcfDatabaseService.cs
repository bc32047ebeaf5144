/*
 * Declares the two-operation WCF contract published as "Database". Each operation takes one
 * request and returns one response typed under WcfDatabaseService, and is routed by an action
 * built from the Namespace, "/Database/" and the method name.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Database web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Database", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfDatabaseService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Database")]
    public interface IWcfDatabaseService
    {
        /// <summary>
        /// The action ends in "/Database/GetStepsInDatabase". The caller blocks until the response
        /// or a fault returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDatabaseService.GetStepsInDatabaseResponse GetStepsInDatabase(ZenreTix.Services86.Wcf.WcfDatabaseService.GetStepsInDatabaseRequest request);

        /// <summary>
        /// The action ends in "/Database/GetStepsFromNetServerCode". It is a separate operation
        /// from GetStepsInDatabase, with its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDatabaseService.GetStepsFromNetServerCodeResponse GetStepsFromNetServerCode(ZenreTix.Services86.Wcf.WcfDatabaseService.GetStepsFromNetServerCodeRequest request);
    }
}
