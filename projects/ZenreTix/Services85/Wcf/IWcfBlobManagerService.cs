/*
 * Declares the WCF contract for the BlobManager endpoint; its request and response types come from
 * WcfBlobManager, not from a name matching the interface. No session mode is set and no operation
 * is marked as initiating or terminating. The begin, read and end operations are therefore
 * separate calls that this contract does not force into any order.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the BlobManager web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="BlobManager", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfBlobManagerService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for BlobManager")]
    public interface IWcfBlobManagerService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBlobManager.WriteBlobResponse WriteBlob(ZenreTix.Services85.Wcf.WcfBlobManager.WriteBlobRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBlobManager.BeginReadBlobPartResponse BeginReadBlobPart(ZenreTix.Services85.Wcf.WcfBlobManager.BeginReadBlobPartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBlobManager.ReadBlobPartResponse ReadBlobPart(ZenreTix.Services85.Wcf.WcfBlobManager.ReadBlobPartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBlobManager.EndReadBlobPartResponse EndReadBlobPart(ZenreTix.Services85.Wcf.WcfBlobManager.EndReadBlobPartRequest request);
    }
}
