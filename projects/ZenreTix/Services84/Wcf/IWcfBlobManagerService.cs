/*
 * Declares the BlobManager contract: one operation writes a blob, and three operations named as a
 * begin, read and end sequence read a blob in parts, each as its own request-reply call with
 * request and response types under WcfBlobManager.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the BlobManager web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="BlobManager", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfBlobManagerService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for BlobManager")]
    public interface IWcfBlobManagerService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBlobManager.WriteBlobResponse WriteBlob(ZenreTix.Services84.Wcf.WcfBlobManager.WriteBlobRequest request);

        /// <summary>
        /// AsyncPattern is not set, so WCF treats BeginReadBlobPart and EndReadBlobPart as ordinary
        /// synchronous operations with those literal names, not as the two halves of one
        /// asynchronous operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBlobManager.BeginReadBlobPartResponse BeginReadBlobPart(ZenreTix.Services84.Wcf.WcfBlobManager.BeginReadBlobPartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBlobManager.ReadBlobPartResponse ReadBlobPart(ZenreTix.Services84.Wcf.WcfBlobManager.ReadBlobPartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBlobManager.EndReadBlobPartResponse EndReadBlobPart(ZenreTix.Services84.Wcf.WcfBlobManager.EndReadBlobPartRequest request);
    }
}
