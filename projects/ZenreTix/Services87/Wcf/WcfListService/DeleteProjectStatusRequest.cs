/*
 * Wrapped SOAP request for the DeleteProjectStatus operation. Its body holds one project status
 * id, and the constructors pass the credentials and time zone headers on to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
  [MessageContract(WrapperName = "DeleteProjectStatus",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class DeleteProjectStatusRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Stays 0 unless the three-argument constructor or the caller sets it, because an int field
    /// defaults to zero.
    /// </summary>
    [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public int ProjectStatusId;
    public DeleteProjectStatusRequest() { }
    public DeleteProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    public DeleteProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectStatusId)
      : base(soCredentials, timeZone){ 
      ProjectStatusId = projectStatusId;
    }
  }
}
