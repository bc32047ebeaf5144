namespace ZenreTix.Services88.Wcf
{
    using System.ServiceModel;
    using System.Web.Services;
    using System.Xml.Serialization;
    using ZenreTix.Services88;
    
    
    /// <summary>
    /// Declaration of Wcf web services for Previews
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Previews", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfPreviewsService")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Previews")]
    public interface IWcfPreviewsService
    {
        /// <summary>
        /// Parse a Preview hint and return a Preview. The returned Preview string may contain resource string identifiers (in square brackets), to be processed by the resource manager.&lt;para /&gt;The Preview hint is either a literal text, representing itself, or a set of key/value pairs enclosed in curly braces. Each key is separated from its value by an equals sign, and each pair from the next by an ampersand, according to usual conventions.&lt;para /&gt;A typical Preview hint could be {contact_id=123} or {appointment_id=222&amp;amp;mode=simple}
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Parse a Preview hint and return a Preview. The returned Preview string may contain resou" +
            "rce string identifiers (in square brackets), to be processed by the resource man" +
            "ager.<para />The Preview hint is either a literal text, representing itself, or a" +
            " set of key/value pairs enclosed in curly braces. Each key is separated from its" +
            " value by an equals sign, and each pair from the next by an ampersand, according" +
            " to usual conventions.<para />A typical Preview hint could be {contact_id=123} or" +
            " {appointment_id=222&amp;mode=simple}")]
        WcfPreviewsService.GetPreviewResponse GetPreview(WcfPreviewsService.GetPreviewRequest request);
    }
}
