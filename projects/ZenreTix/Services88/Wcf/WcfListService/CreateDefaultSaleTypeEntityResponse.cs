/*
 * Builds the wrapped SOAP reply for creating a default SaleTypeEntity, with the entity as the
 * single body member and the time zone header handed to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "CreateDefaultSaleTypeEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class CreateDefaultSaleTypeEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    [XmlElementAttribute(IsNullable = true)]
    public SaleTypeEntity Response;

    public CreateDefaultSaleTypeEntityResponse() { }

    public CreateDefaultSaleTypeEntityResponse(SoTimeZoneHeader timeZone, SaleTypeEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
