/*
 * Defines the wrapped request for the GetProjectEventEntityFromProjectId operation. It sends one
 * project id in the body and passes credentials and time zone to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetProjectEventEntityFromProjectId", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectEventEntityFromProjectIdRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// This is the only body element, placed first by Order 0. If it is never assigned, 0 is sent.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int ProjectId;

    public GetProjectEventEntityFromProjectIdRequest()
    {}
    public GetProjectEventEntityFromProjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetProjectEventEntityFromProjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
    {
        ProjectId = projectId;
    }
}
