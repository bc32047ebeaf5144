/*
 * Builds the wrapped SOAP reply that returns an array of Business items. It has the same shape as
 * GetBusinessesResponse and differs only in the wrapper element name.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{

  [MessageContract(WrapperName = "GetBusinessListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetBusinessListResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public Business[] Response;

    public GetBusinessListResponse() { }

    public GetBusinessListResponse(SoTimeZoneHeader timeZone, Business[] response)
      : base(timeZone)
    {
      this.Response = response;
    }

  }
}
