/*
 * Builds the wrapped SOAP reply that returns an array of Business items. It has the same layout as
 * GetBusinessListResponse, but clients match the two by their differing wrapper names.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{

  [MessageContract(WrapperName = "GetBusinessesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetBusinessesResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public Business[] Response;

    public GetBusinessesResponse() { }

    public GetBusinessesResponse(SoTimeZoneHeader timeZone, Business[] response)
      : base(timeZone)
    {
      this.Response = response;
    }

  }
}
