/*
 * Defines the wrapped WCF request messages for the configuration and status monitor operations,
 * which share one wrapper namespace and the SoWcfAuthenticatedRequest base that receives the
 * credential and time-zone headers. The CreateDefault requests and GetSaintConfigurationsRequest
 * have no body members, so their wrapper element is empty and only the headers carry data, and
 * they offer just the empty and header-only constructors. Each Save request carries one object.
 * The two status monitor lookups carry an int Id, and the plural one adds a string Type.
 * Constructors store arguments by reference and leave unset members at null or 0.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfSaintService
{

  /// <summary>
  /// With no body members, the operation is identified only by this wrapper name.
  /// </summary>
  [MessageContract(WrapperName = "CreateDefaultSaintConfiguration", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class CreateDefaultSaintConfigurationRequest : SoWcfAuthenticatedRequest
  {

    public CreateDefaultSaintConfigurationRequest()
    {
    }

    /// <summary>
    /// The headers are the only data this request carries.
    /// </summary>
    public CreateDefaultSaintConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }
  }

  [MessageContract(WrapperName = "SaveSaintConfiguration", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveSaintConfigurationRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Holds the configuration object to save, and a null value is kept as given since nothing
    /// checks it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public SaintConfiguration SaintConfiguration;

    public SaveSaintConfigurationRequest()
    {
    }

    public SaveSaintConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    public SaveSaintConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaintConfiguration saintConfiguration) : 
            base(soCredentials, timeZone)
    {
      // Stores the reference rather than a copy, so later changes by the caller to the object are
      // seen by this message.
      this.SaintConfiguration = saintConfiguration;
    }
  }

  /// <summary>
  /// Like the other CreateDefault requests, this one sends an empty wrapper and relies on the
  /// headers alone.
  /// </summary>
  [MessageContract(WrapperName = "CreateDefaultStatusMonitor", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class CreateDefaultStatusMonitorRequest : SoWcfAuthenticatedRequest
  {

    public CreateDefaultStatusMonitorRequest()
    {
    }

    public CreateDefaultStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }
  }

  [MessageContract(WrapperName = "SaveStatusMonitor", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveStatusMonitorRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Like the other Save requests, this carries one object as its single body member, at Order 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public StatusMonitor StatusMonitor;

    public SaveStatusMonitorRequest()
    {
    }

    public SaveStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    public SaveStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, StatusMonitor statusMonitor) : 
            base(soCredentials, timeZone)
    {
      this.StatusMonitor = statusMonitor;
    }
  }

  /// <summary>
  /// An empty body, like the other CreateDefault requests, identified only by its wrapper name.
  /// </summary>
  [MessageContract(WrapperName = "CreateDefaultStatusMonitorPeriods", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class CreateDefaultStatusMonitorPeriodsRequest : SoWcfAuthenticatedRequest
  {

    public CreateDefaultStatusMonitorPeriodsRequest()
    {
    }

    public CreateDefaultStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }
  }

  [MessageContract(WrapperName = "SaveStatusMonitorPeriods", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveStatusMonitorPeriodsRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Stores the periods object by reference, and it stays null when the header-only constructor
    /// is used.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public StatusMonitorPeriods StatusMonitorPeriods;

    public SaveStatusMonitorPeriodsRequest()
    {
    }

    public SaveStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    public SaveStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, StatusMonitorPeriods statusMonitorPeriods) : 
            base(soCredentials, timeZone)
    {
      this.StatusMonitorPeriods = statusMonitorPeriods;
    }
  }

  /// <summary>
  /// Takes no filter arguments, so the wrapper element is sent empty.
  /// </summary>
  [MessageContract(WrapperName = "GetSaintConfigurations", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetSaintConfigurationsRequest : SoWcfAuthenticatedRequest
  {

    public GetSaintConfigurationsRequest()
    {
    }

    public GetSaintConfigurationsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }
  }

  [MessageContract(WrapperName = "GetStatusMonitors", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetStatusMonitorsRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Id comes first, at Order 0, and defaults to 0 when unset.
    /// </summary>
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public int Id;

    /// <summary>
    /// Type is an unchecked free string placed after Id, and it is null unless assigned.
    /// </summary>
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
    public string Type;

    public GetStatusMonitorsRequest()
    {
    }

    public GetStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// The parameter order, id then type, follows the body order set by the Order values.
    /// </summary>
    public GetStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, string type) : 
            base(soCredentials, timeZone)
    {
      Id = id;
      Type = type;
    }
  }

  /// <summary>
  /// Differs from GetStatusMonitorsRequest in its wrapper name and in having no Type member.
  /// </summary>
  [MessageContract(WrapperName = "GetStatusMonitor", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetStatusMonitorRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public int Id;

    public GetStatusMonitorRequest()
    {
    }

    public GetStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    public GetStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : 
            base(soCredentials, timeZone)
    {
      // Stores the id as given, so 0 is sent when the caller passes 0 or uses another constructor.
      Id = id;
    }
  }
}
