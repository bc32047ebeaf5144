/*
 * Wrapped SOAP request for the GetProjectStatus operation. Its body holds one project status id,
 * and the constructors forward the credentials and time zone headers to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "GetProjectStatus",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetProjectStatusRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Left at 0 by the two-argument constructor, because an int field defaults to zero.
    /// </summary>
    [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public int ProjectStatusId;
    public GetProjectStatusRequest() { }
    public GetProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    public GetProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectStatusId)
      : base(soCredentials, timeZone){ 
      ProjectStatusId = projectStatusId;
    }
  }
}
