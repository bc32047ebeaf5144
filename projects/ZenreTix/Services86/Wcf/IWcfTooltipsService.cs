namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Tooltips web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Tooltips", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfTooltipsService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Tooltips")]
    public interface IWcfTooltipsService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTooltipsService.GetTooltipResponse GetTooltip(ZenreTix.Services86.Wcf.WcfTooltipsService.GetTooltipRequest request);
    }
}
