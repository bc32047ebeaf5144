/*
 * Defines the wrapped request for the GetProjectMember operation. It sends one member id in the
 * body, with credentials and time zone handed to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetProjectMember", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectMemberRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// This is the only element inside the wrapper. Its default is 0 when the parameterless or
    /// two-argument constructor is used.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int ProjectMemberId;
    
    public GetProjectMemberRequest()
    {}
    public GetProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectMemberId) : base(soCredentials, timeZone)
    {
        ProjectMemberId = projectMemberId;
    }
}
