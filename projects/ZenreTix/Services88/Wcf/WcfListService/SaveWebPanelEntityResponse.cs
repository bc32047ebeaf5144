/*
 * Builds the wrapped SOAP reply for saving a WebPanelEntity, carrying the entity as its single
 * body member and passing the time zone header to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
  [MessageContract(WrapperName = "SaveWebPanelEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveWebPanelEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public WebPanelEntity Response;

    public SaveWebPanelEntityResponse() { }

    public SaveWebPanelEntityResponse(SoTimeZoneHeader timeZone, WebPanelEntity response)
      : base(timeZone)
    {
      this.Response = response;
    }
  }
}
