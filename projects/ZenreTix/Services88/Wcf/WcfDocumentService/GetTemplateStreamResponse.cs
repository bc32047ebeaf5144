/*
 * Returns template content as raw bytes in a wrapped WCF message body, and hands the time zone
 * header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService;

[MessageContract(WrapperName = "GetTemplateStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetTemplateStreamResponse : SoWcfResponse
{
    /// <summary>
    /// With a text encoder the bytes go out base64-encoded, three bytes to four characters, so a
    /// 3000-byte template becomes 4000 characters.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public byte[] Response;

    public GetTemplateStreamResponse()
    {
    }

    public GetTemplateStreamResponse(SoTimeZoneHeader timeZone, byte[] response)
        : base(timeZone)
    {
        Response = response;
    }
}
