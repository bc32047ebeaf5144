namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Tooltips web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Tooltips", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfTooltipsService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Tooltips")]
    public interface IWcfTooltipsService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfTooltipsService.GetTooltipResponse GetTooltip(ZenreTix.Services84.Wcf.WcfTooltipsService.GetTooltipRequest request);
    }
}
