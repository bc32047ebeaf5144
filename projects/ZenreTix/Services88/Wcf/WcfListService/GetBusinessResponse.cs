/*
 * Builds the wrapped SOAP reply that returns a single Business as its only body member, with the
 * time zone header given to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{

  [MessageContract(WrapperName = "GetBusinessResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetBusinessResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public Business Response;

    public GetBusinessResponse() { }

    public GetBusinessResponse(SoTimeZoneHeader timeZone, Business response)
      : base(timeZone)
    {
      this.Response = response;
    }

  }
}
