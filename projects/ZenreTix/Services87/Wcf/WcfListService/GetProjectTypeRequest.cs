/*
 * Wrapped SOAP request for the GetProjectType operation. Its body holds one project type id, and
 * the constructors forward the credentials and time zone headers to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetProjectType",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetProjectTypeRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Defaults to 0 when the two-argument constructor is used and the field is not set afterwards.
    /// </summary>
    [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public int ProjectTypeId;
    public GetProjectTypeRequest() { }
    public GetProjectTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    public GetProjectTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectTypeId)
      : base(soCredentials, timeZone){ 
      ProjectTypeId = projectTypeId;
    }
  }
}
