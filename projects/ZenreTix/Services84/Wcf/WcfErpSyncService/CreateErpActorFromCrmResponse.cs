/*
 * Carries the boolean result of the create-actor call back to the caller as a wrapped WCF message
 * whose single body element sits in the Services84 namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfErpSyncService
{
  [MessageContract(WrapperName = "CreateErpActorFromCrmResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class CreateErpActorFromCrmResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public bool Response;

    public CreateErpActorFromCrmResponse() { }

    public CreateErpActorFromCrmResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
    {
      Response = response; 
    }
  }
}
