/*
 * Defines the reply messages for the sync engine's operations, each a wrapped WCF message contract
 * derived from SoWcfResponse. A service method builds a reply with the constructor that takes the
 * time zone header and the result. WCF then writes that result as the only body element inside the
 * named wrapper. The parameterless constructors leave the fields unset. Two of the replies carry
 * no result of their own.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfErpSyncService
{
  /// <summary>
  /// The wrapper name and namespace fix the XML element that clients match on, so changing either
  /// one breaks existing callers even if the class name stays the same.
  /// </summary>
  [MessageContract(WrapperName = "SaveActorTypeMappingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class SaveActorTypeMappingResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public ErpSyncActorTypeMapping Response;

    /// <summary>
    /// Leaves Response null; in this code only the two-argument constructor sets it.
    /// </summary>
    public SaveActorTypeMappingResponse() { }

    public SaveActorTypeMappingResponse(SoTimeZoneHeader timeZone, ErpSyncActorTypeMapping response) : base(timeZone)
    {
      Response = response; 
    }
  }

  /// <summary>
  /// Has no MessageBodyMember, so the wrapper element carries no result; anything else the reply
  /// holds comes from SoWcfResponse.
  /// </summary>
  [MessageContract(WrapperName = "ValidateArchiveColumnConfigResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class ValidateArchiveColumnConfigResponse : SoWcfResponse
  {
    public ValidateArchiveColumnConfigResponse() { }

    public ValidateArchiveColumnConfigResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
  }

  [MessageContract(WrapperName = "UpdateConnectionFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class UpdateConnectionFieldsResponse : SoWcfResponse
  {
    /// <summary>
    /// Order 0 makes this the first body element; because it is the only member, the body's layout
    /// is just this one value.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public bool Response;

    public UpdateConnectionFieldsResponse() { }

    public UpdateConnectionFieldsResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
    {
      Response = response; 
    }
  }

  [MessageContract(WrapperName = "GetCrmActorTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class GetCrmActorTypeResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public CrmActorType Response;

    public GetCrmActorTypeResponse() { }

    public GetCrmActorTypeResponse(SoTimeZoneHeader timeZone, CrmActorType response) : base(timeZone)
    {
      Response = response; 
    }
  }

  /// <summary>
  /// Uses the same ErpSyncEngineStatus type as ChangeEngineStatusResponse, so reading the status
  /// and changing it both answer in one shape.
  /// </summary>
  [MessageContract(WrapperName = "GetEngineStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class GetEngineStatusResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public ErpSyncEngineStatus Response;

    public GetEngineStatusResponse() { }

    public GetEngineStatusResponse(SoTimeZoneHeader timeZone, ErpSyncEngineStatus response) : base(timeZone)
    {
      Response = response; 
    }
  }

  [MessageContract(WrapperName = "ChangeEngineStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class ChangeEngineStatusResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public ErpSyncEngineStatus Response;

    public ChangeEngineStatusResponse() { }

    public ChangeEngineStatusResponse(SoTimeZoneHeader timeZone, ErpSyncEngineStatus response) : base(timeZone)
    {
      Response = response; 
    }
  }

  /// <summary>
  /// Like ValidateArchiveColumnConfigResponse, returns nothing beyond the base class; its time zone
  /// constructor only forwards to SoWcfResponse.
  /// </summary>
  [MessageContract(WrapperName = "ChangeEngineIntervalResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class ChangeEngineIntervalResponse : SoWcfResponse
  {
    public ChangeEngineIntervalResponse() { }

    public ChangeEngineIntervalResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
  }
}
