namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Previews web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Previews", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfPreviewsService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Previews")]
    public interface IWcfPreviewsService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreviewsService.GetPreviewResponse GetPreview(ZenreTix.Services87.Wcf.WcfPreviewsService.GetPreviewRequest request);
    }
}
