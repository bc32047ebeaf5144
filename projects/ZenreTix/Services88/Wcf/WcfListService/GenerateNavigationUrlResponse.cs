/*
 * Returns a string from a generate-URL call in a wrapped WCF message body, and hands the time zone
 * header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService;

[MessageContract(WrapperName = "GenerateNavigationUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GenerateNavigationUrlResponse : SoWcfResponse
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] public string Response;

    public GenerateNavigationUrlResponse()
    {
    }

    public GenerateNavigationUrlResponse(SoTimeZoneHeader timeZone, string response)
        : base(timeZone)
    {
        // The string is stored exactly as given. Nothing here checks that it is a well-formed URL
        // or that it is non-null.
        Response = response;
    }
}
