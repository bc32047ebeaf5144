/*
 * Builds the wrapped SOAP reply for saving a SaleTypeEntity, carrying the entity as its single
 * body member and passing the time zone header to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "SaveSaleTypeEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveSaleTypeEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public SaleTypeEntity Response;

    public SaveSaleTypeEntityResponse() { }

    public SaveSaleTypeEntityResponse(SoTimeZoneHeader timeZone, SaleTypeEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
