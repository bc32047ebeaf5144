/*
 * Returns a SuggestedDocumentEntity from a create-default call inside a wrapped WCF message body,
 * and hands the time zone header to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfDocumentService;

[MessageContract(WrapperName = "CreateDefaultSuggestedDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class CreateDefaultSuggestedDocumentEntityResponse : SoWcfResponse
{
    /// <summary>
    /// IsNullable keeps a null suggestion in XmlSerializer output as a nil element, so a reader
    /// sees the member present but empty.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    [XmlElement(IsNullable = true)]
    public SuggestedDocumentEntity Response;

    public CreateDefaultSuggestedDocumentEntityResponse()
    {
    }

    public CreateDefaultSuggestedDocumentEntityResponse(SoTimeZoneHeader timeZone, SuggestedDocumentEntity response)
        : base(timeZone)
    {
        Response = response;
    }
}
