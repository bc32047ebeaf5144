namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Tooltips web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Tooltips", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfTooltipsService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Tooltips")]
    public interface IWcfTooltipsService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfTooltipsService.GetTooltipResponse GetTooltip(ZenreTix.Services85.Wcf.WcfTooltipsService.GetTooltipRequest request);
    }
}
