namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the BlobManager web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="BlobManager", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfBlobManagerService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for BlobManager")]
    public interface IWcfBlobManagerService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBlobManagerService.WriteBlobResponse WriteBlob(ZenreTix.Services88.Wcf.WcfBlobManagerService.WriteBlobRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBlobManagerService.BeginReadBlobPartResponse BeginReadBlobPart(ZenreTix.Services88.Wcf.WcfBlobManagerService.BeginReadBlobPartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBlobManagerService.ReadBlobPartResponse ReadBlobPart(ZenreTix.Services88.Wcf.WcfBlobManagerService.ReadBlobPartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBlobManagerService.EndReadBlobPartResponse EndReadBlobPart(ZenreTix.Services88.Wcf.WcfBlobManagerService.EndReadBlobPartRequest request);
    }
}
