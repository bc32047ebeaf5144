/*
 * Defines the wrapped request for the GetProjectMembersById operation. It carries an array of
 * member ids as its only body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "GetProjectMembersById", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetProjectMembersByIdRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Null by default. The three-argument constructor stores the given array reference directly,
    /// so mutations to it before sending show up in the serialized body.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int[] ProjectMemberIds;
    
    public GetProjectMembersByIdRequest()
    {}
    public GetProjectMembersByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public GetProjectMembersByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectMemberIds) : base(soCredentials, timeZone)
    {
        ProjectMemberIds = projectMemberIds;
    }
}
