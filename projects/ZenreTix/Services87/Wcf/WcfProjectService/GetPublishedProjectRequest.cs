/*
 * Defines the wrapped request for the GetPublishedProject operation. It sends a single project id
 * in the body.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetPublishedProject", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetPublishedProjectRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// This is the only element, first by Order 0. Its default is 0 unless the three-argument
    /// constructor or a caller assigns it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int ProjectId;
    
    public GetPublishedProjectRequest()
    {}
    public GetPublishedProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetPublishedProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
    {
        ProjectId = projectId;
    }
}
