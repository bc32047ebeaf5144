/*
 * Defines the wrapped request for the GetPublishedProjects operation. It carries an array of
 * project ids as its only body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetPublishedProjects", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetPublishedProjectsRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Null by default. The three-argument constructor keeps the caller's array reference rather
    /// than copying it, so edits to the array before sending are reflected in the message.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int[] ProjectIds;
    
    public GetPublishedProjectsRequest()
    {}
    public GetPublishedProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetPublishedProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectIds) : base(soCredentials, timeZone)
    {
        ProjectIds = projectIds;
    }
}
