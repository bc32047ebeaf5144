/*
 * Defines the wrapped request for the GetMyMemberProjects operation. It declares no body members
 * of its own, and its constructors only forward to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetMyMemberProjects", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetMyMemberProjectsRequest : SoWcfAuthenticatedRequest
{
    public GetMyMemberProjectsRequest()
    {}
    public GetMyMemberProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
}
