/*
 * Defines the wrapped request for the GetMyProjectEvents operation. It has no body members of its
 * own, so everything it sends comes from the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetMyProjectEvents", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetMyProjectEventsRequest : SoWcfAuthenticatedRequest
{
    public GetMyProjectEventsRequest()
    {}
    public GetMyProjectEventsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
}
