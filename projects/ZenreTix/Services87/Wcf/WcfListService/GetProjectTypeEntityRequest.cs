/*
 * Wrapped SOAP request for the GetProjectTypeEntity operation. Its body holds one project type
 * entity id, and the constructors forward the credentials and time zone headers to the base
 * request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetProjectTypeEntity",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetProjectTypeEntityRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Order 0 puts this sole member first inside the wrapper. It stays 0 unless the three-argument
    /// constructor or the caller assigns it.
    /// </summary>
    [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public int ProjectTypeEntityId;
    public GetProjectTypeEntityRequest() { }
    public GetProjectTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    public GetProjectTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectTypeEntityId)
      : base(soCredentials, timeZone){ 
      ProjectTypeEntityId = projectTypeEntityId;
    }
  }
}
