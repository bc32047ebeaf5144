/*
 * Builds the wrapped SOAP reply for saving a ResourceEntity, carrying the saved entity as the
 * single body member and handing the time zone header to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "SaveResourceEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveResourceEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public ResourceEntity Response;

    public SaveResourceEntityResponse() { }

    public SaveResourceEntityResponse(SoTimeZoneHeader timeZone, ResourceEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
