/*
 * Defines the wrapped request message for the DeleteProjectEventEntityFromProjectId operation. It
 * carries one project id in the body and hands credentials and time zone to the base authenticated
 * request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "DeleteProjectEventEntityFromProjectId", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class DeleteProjectEventEntityFromProjectIdRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// This is the only body element inside the wrapper. Order 0 places it first.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int ProjectId;

    /// <summary>
    /// Leaves ProjectId at its default of 0 until a caller assigns it.
    /// </summary>
    public DeleteProjectEventEntityFromProjectIdRequest()
    {}
    public DeleteProjectEventEntityFromProjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public DeleteProjectEventEntityFromProjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
    {
        ProjectId = projectId;
    }
}
