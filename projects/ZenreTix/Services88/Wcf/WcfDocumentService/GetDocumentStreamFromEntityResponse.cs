/*
 * Returns bytes taken from a document entity in a wrapped WCF message body, and passes the time
 * zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService;

[MessageContract(WrapperName = "GetDocumentStreamFromEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetDocumentStreamFromEntityResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public byte[] Response;

    public GetDocumentStreamFromEntityResponse()
    {
    }

    public GetDocumentStreamFromEntityResponse(SoTimeZoneHeader timeZone, byte[] response)
        : base(timeZone)
    {
        // The field keeps a reference to the caller's array, not a copy, so changes made to that
        // array before the message is sent show up in it.
        Response = response;
    }

}
