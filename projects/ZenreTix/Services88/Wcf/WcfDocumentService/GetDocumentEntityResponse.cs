/*
 * Returns a DocumentEntity from a get call inside a wrapped WCF message body, and hands the time
 * zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService;

[MessageContract(WrapperName = "GetDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetDocumentEntityResponse : SoWcfResponse
{
    /// <summary>
    /// No XmlElement nullability is set here, so under XmlSerializer formatting a null entity is
    /// left out rather than marked nil.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public DocumentEntity Response;

    public GetDocumentEntityResponse()
    {
    }

    public GetDocumentEntityResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
        : base(timeZone)
    {
        Response = response;
    }
}
