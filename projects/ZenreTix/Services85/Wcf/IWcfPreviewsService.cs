namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Previews web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Previews", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfPreviewsService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Previews")]
    public interface IWcfPreviewsService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreviewsService.GetPreviewResponse GetPreview(ZenreTix.Services85.Wcf.WcfPreviewsService.GetPreviewRequest request);
    }
}
