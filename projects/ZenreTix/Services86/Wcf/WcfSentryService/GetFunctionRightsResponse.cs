/*
 * Returns a string array as the single body element of the wrapped GetFunctionRightsResponse
 * reply, with the time zone header forwarded to SoWcfResponse.
 */
namespace ZenreTix.Services86.Wcf.WcfSentryService;

using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(
    WrapperName = "GetFunctionRightsResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
    IsWrapped = true)]
public class GetFunctionRightsResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public string[] Response;

    public GetFunctionRightsResponse()
    {
    }

    /// <summary>
    /// The array reference is stored as given, so a null or empty array passes through unchanged
    /// into the reply.
    /// </summary>
    public GetFunctionRightsResponse(SoTimeZoneHeader timeZone, string[] response)
        : base(timeZone)
    {
        this.Response = response;
    }
}
