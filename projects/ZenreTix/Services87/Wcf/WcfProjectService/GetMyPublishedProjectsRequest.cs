/*
 * Defines the wrapped request for the GetMyPublishedProjects operation. It declares no body
 * members, and both constructors just forward to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetMyPublishedProjects", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetMyPublishedProjectsRequest : SoWcfAuthenticatedRequest
{
    public GetMyPublishedProjectsRequest()
    {}
    public GetMyPublishedProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
}
