namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Tooltips web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Tooltips", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfTooltipsService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Tooltips")]
    public interface IWcfTooltipsService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTooltipsService.GetTooltipResponse GetTooltip(ZenreTix.Services87.Wcf.WcfTooltipsService.GetTooltipRequest request);
    }
}
