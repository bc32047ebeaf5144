/*
 * Returns a Document from a get call as the sole member of a wrapped WCF message body, and passes
 * the time zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService;

[MessageContract(WrapperName = "GetDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetDocumentResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public Document Response;

    /// <summary>
    /// The parameterless form leaves Response null and gives the base no time zone header.
    /// </summary>
    public GetDocumentResponse()
    {
    }

    public GetDocumentResponse(SoTimeZoneHeader timeZone, Document response)
        : base(timeZone)
    {
        Response = response;
    }
}
