/*
 * Defines the wrapped request for the GetProjectList operation. It carries an array of project ids
 * as its only body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetProjectList", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectListRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Null unless set. The three-argument constructor keeps the caller's array reference as it is,
    /// so later edits to that array change what is sent.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int[] ProjectIds;
    
    public GetProjectListRequest()
    {}
    public GetProjectListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetProjectListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectIds) : base(soCredentials, timeZone)
    {
        ProjectIds = projectIds;
    }
}
