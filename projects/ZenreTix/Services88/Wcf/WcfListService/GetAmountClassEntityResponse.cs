/*
 * Builds the wrapped SOAP reply for fetching one AmountClassEntity, with the entity as the only
 * body member and the time zone header passed to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetAmountClassEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetAmountClassEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public AmountClassEntity Response;

    public GetAmountClassEntityResponse() { }

    public GetAmountClassEntityResponse(SoTimeZoneHeader timeZone, AmountClassEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
