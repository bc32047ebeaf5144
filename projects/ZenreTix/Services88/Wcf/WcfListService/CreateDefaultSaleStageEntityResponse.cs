/*
 * Builds the wrapped SOAP reply for creating a default SaleStageEntity, carrying that entity as
 * the only body member and handing the time zone header to SoWcfResponse.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "CreateDefaultSaleStageEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class CreateDefaultSaleStageEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public SaleStageEntity Response;

    public CreateDefaultSaleStageEntityResponse() { }

    public CreateDefaultSaleStageEntityResponse(SoTimeZoneHeader timeZone, SaleStageEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
