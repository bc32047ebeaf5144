/*
 * Defines the wrapped request for the GetProjectMembers operation. It sends a single project id in
 * the body alongside the base request's credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetProjectMembers", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectMembersRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// This is the only body element, first by Order 0. It remains 0 unless the three-argument
    /// constructor or the caller sets it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int ProjectId;
    
    public GetProjectMembersRequest()
    {}
    public GetProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
    {
        ProjectId = projectId;
    }
}
