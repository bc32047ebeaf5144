/*
 * Declares the Tooltips service contract, which has a single request-reply operation that turns a
 * tooltip hint into tooltip text. The request and response objects are defined under
 * WcfTooltipsService.
 */
namespace ZenreTix.Services88.Wcf
{

    [System.ServiceModel.ServiceContractAttribute(Name="Tooltips", Namespace="http://www.zenretix.example/ws/crm/NetServer/Services88", ConfigurationName="WcfTooltipsService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Tooltips")]
    public interface IWcfTooltipsService
    {
        
        /// <summary>
        /// Under the hint grammar, {contact_id=123} is one pair, with key contact_id and value 123.
        /// A hint without braces comes back as itself. Bracketed resource identifiers in the result
        /// still need the resource manager before display.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Parse a tooltip hint and return a tooltip. The returned tooltip string may contain " +
            "resource string identifiers (in square brackets), to be processed by the resourc" +
            "e manager.<para />The tooltip hint is either a literal text, representing itself," +
            " or a set of key/value pairs enclosed in curly braces. Each key is separated from" +
            " its value by an equals sign, and each pair from the next by an ampersand, accord" +
            "ing to usual conventions.<para />A typical tooltip hint could be {contact_id=123}" +
            " or {appointment_id=222&amp;mode=simple}")]
        ZenreTix.Services88.Wcf.WcfTooltipsService.GetTooltipResponse GetTooltip(ZenreTix.Services88.Wcf.WcfTooltipsService.GetTooltipRequest request);
    }
}
