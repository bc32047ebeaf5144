/*
 * Returns document content as raw bytes in a wrapped WCF message body, and passes the time zone
 * header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService;

[MessageContract(WrapperName = "CreateDocumentStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class CreateDocumentStreamResponse : SoWcfResponse
{
    /// <summary>
    /// With a text encoder a byte array travels as base64, so every three bytes take four
    /// characters; for example, 600 bytes become 800 characters.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public byte[] Response;

    public CreateDocumentStreamResponse()
    {
    }

    public CreateDocumentStreamResponse(SoTimeZoneHeader timeZone, byte[] response)
        : base(timeZone)
    {
        Response = response;
    }

}
