/*
 * Holds the reply messages for the ERP sync connector, connection and default-value operations.
 * Each class puts one result in a MessageBodyMember at order 0, inside a wrapper element named
 * after the class, all in the same Services84 namespace. Each also passes the time zone header to
 * SoWcfResponse. The results range from single objects and response codes to arrays of connection
 * data, strings and field metadata.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfErpSyncService
{
  /// <summary>
  /// WCF serializes the public field here, not a property, and the body element takes the member's
  /// name by default, so renaming the field changes the XML element.
  /// </summary>
  [MessageContract(WrapperName = "GetErpSyncConnectorEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class GetErpSyncConnectorEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public ErpSyncConnectorEntity Response;

    /// <summary>
    /// Leaves Response null; in this code only the two-argument constructor assigns it.
    /// </summary>
    public GetErpSyncConnectorEntityResponse() { }

    public GetErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone, ErpSyncConnectorEntity response) : base(timeZone)
    {
      Response = response; 
    }
  }

  /// <summary>
  /// Answers with an ErpSyncResponseCode rather than a bool, so the reply uses that type's values
  /// instead of true or false.
  /// </summary>
  [MessageContract(WrapperName = "CanDeleteErpSyncConnectorEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class CanDeleteErpSyncConnectorEntityResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public ErpSyncResponseCode Response;

    public CanDeleteErpSyncConnectorEntityResponse() { }

    public CanDeleteErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone, ErpSyncResponseCode response) : base(timeZone)
    {
      Response = response; 
    }
  }

  /// <summary>
  /// Uses the same ErpSyncResponseCode body type as CanDeleteErpSyncConnectorEntityResponse, so one
  /// set of codes covers both replies.
  /// </summary>
  [MessageContract(WrapperName = "TestConnectorUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class TestConnectorUrlResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public ErpSyncResponseCode Response;

    public TestConnectorUrlResponse() { }

    /// <summary>
    /// Passes timeZone to SoWcfResponse first, because C# runs the base constructor before this
    /// body assigns the code.
    /// </summary>
    public TestConnectorUrlResponse(SoTimeZoneHeader timeZone, ErpSyncResponseCode response) : base(timeZone)
    {
      Response = response; 
    }
  }

  [MessageContract(WrapperName = "GetErpSyncConnectionSummaryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class GetErpSyncConnectionSummaryResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public ErpSyncConnectionSummary Response;

    public GetErpSyncConnectionSummaryResponse() { }

    public GetErpSyncConnectionSummaryResponse(SoTimeZoneHeader timeZone, ErpSyncConnectionSummary response) : base(timeZone)
    {
      Response = response; 
    }
  }

  /// <summary>
  /// The save reply and the get reply below both return an ErpSyncDefaultValue, so callers handle
  /// both with the same result type.
  /// </summary>
  [MessageContract(WrapperName = "SaveDefaultValueInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class SaveDefaultValueInfoResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public ErpSyncDefaultValue Response;

    public SaveDefaultValueInfoResponse() { }

    public SaveDefaultValueInfoResponse(SoTimeZoneHeader timeZone, ErpSyncDefaultValue response) : base(timeZone)
    {
      Response = response; 
    }
  }

  [MessageContract(WrapperName = "GetDefaultValueInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class GetDefaultValueInfoResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public ErpSyncDefaultValue Response;

    public GetDefaultValueInfoResponse() { }

    public GetDefaultValueInfoResponse(SoTimeZoneHeader timeZone, ErpSyncDefaultValue response) : base(timeZone)
    {
      Response = response; 
    }
  }

  [MessageContract(WrapperName = "GetConnectionsAndDisplayFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class GetConnectionsAndDisplayFieldsResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public ErpConnectionData[] Response;

    public GetConnectionsAndDisplayFieldsResponse() { }

    /// <summary>
    /// The constructor stores the array reference as given, without copying it or checking it for
    /// null or emptiness, so later changes to the caller's array show up here.
    /// </summary>
    public GetConnectionsAndDisplayFieldsResponse(SoTimeZoneHeader timeZone, ErpConnectionData[] response) : base(timeZone)
    {
      Response = response; 
    }
  }

  /// <summary>
  /// Each string in the array is a separate value; nothing here limits how many there are or
  /// removes duplicates.
  /// </summary>
  [MessageContract(WrapperName = "GetErpFieldValuesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class GetErpFieldValuesResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public string[] Response;

    public GetErpFieldValuesResponse() { }

    public GetErpFieldValuesResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone)
    {
      Response = response; 
    }
  }

  /// <summary>
  /// Carries FieldMetadata in an array field that can be null or empty, so callers should be ready
  /// for both.
  /// </summary>
  [MessageContract(WrapperName = "GetFieldsForNewErpActorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class GetFieldsForNewErpActorResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public FieldMetadata[] Response;

    public GetFieldsForNewErpActorResponse() { }

    public GetFieldsForNewErpActorResponse(SoTimeZoneHeader timeZone, FieldMetadata[] response) : base(timeZone)
    {
      Response = response; 
    }
  }

  /// <summary>
  /// Like the other contracts here, it adds only one body member and forwards the time zone to
  /// SoWcfResponse.
  /// </summary>
  [MessageContract(WrapperName = "GetConnectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
  public class GetConnectionResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
    public ErpConnection Response;

    public GetConnectionResponse() { }

    public GetConnectionResponse(SoTimeZoneHeader timeZone, ErpConnection response) : base(timeZone)
    {
      Response = response; 
    }
  }
}
