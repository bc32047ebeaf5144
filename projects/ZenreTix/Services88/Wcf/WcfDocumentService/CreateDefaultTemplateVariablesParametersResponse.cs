/*
 * Returns the TemplateVariablesParameters from a create-default call in a wrapped WCF message
 * body, whose one member sits inside the wrapper element named on the contract.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfDocumentService;

[MessageContract(WrapperName = "CreateDefaultTemplateVariablesParametersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class CreateDefaultTemplateVariablesParametersResponse : SoWcfResponse
{
    /// <summary>
    /// Order 0 puts this member first in the wrapper. If XmlSerializer writes it, a null value
    /// becomes a nil element instead of being omitted.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    [XmlElement(IsNullable = true)]
    public TemplateVariablesParameters Response;

    public CreateDefaultTemplateVariablesParametersResponse()
    {
    }

    public CreateDefaultTemplateVariablesParametersResponse(SoTimeZoneHeader timeZone, TemplateVariablesParameters response)
        : base(timeZone)
    {
        Response = response;
    }
}
