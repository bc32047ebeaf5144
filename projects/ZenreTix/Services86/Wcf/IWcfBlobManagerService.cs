/*
 * Declares four request-reply operations that WCF publishes under the BlobManager contract name.
 * Their message types are nested in WcfBlobManager, which lacks the Service suffix carried by the
 * interface and by ConfigurationName.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the BlobManager web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="BlobManager", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfBlobManagerService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for BlobManager")]
    public interface IWcfBlobManagerService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBlobManager.WriteBlobResponse WriteBlob(ZenreTix.Services86.Wcf.WcfBlobManager.WriteBlobRequest request);

        /// <summary>
        /// AsyncPattern is left unset, so WCF treats this Begin-prefixed method as an ordinary
        /// synchronous operation with its own action, not as half of an asynchronous Begin and End
        /// pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBlobManager.BeginReadBlobPartResponse BeginReadBlobPart(ZenreTix.Services86.Wcf.WcfBlobManager.BeginReadBlobPartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBlobManager.ReadBlobPartResponse ReadBlobPart(ZenreTix.Services86.Wcf.WcfBlobManager.ReadBlobPartRequest request);

        /// <summary>
        /// No operation sets IsInitiating or IsTerminating, so the contract itself places no order
        /// on the Begin, Read and End calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBlobManager.EndReadBlobPartResponse EndReadBlobPart(ZenreTix.Services86.Wcf.WcfBlobManager.EndReadBlobPartRequest request);
    }
}
