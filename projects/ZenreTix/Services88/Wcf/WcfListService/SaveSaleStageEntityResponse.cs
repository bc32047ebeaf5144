/*
 * Builds the wrapped SOAP reply for saving a SaleStageEntity, with the entity as the only body
 * member and the time zone header passed through the base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "SaveSaleStageEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveSaleStageEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public SaleStageEntity Response;

    public SaveSaleStageEntityResponse() { }

    public SaveSaleStageEntityResponse(SoTimeZoneHeader timeZone, SaleStageEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
