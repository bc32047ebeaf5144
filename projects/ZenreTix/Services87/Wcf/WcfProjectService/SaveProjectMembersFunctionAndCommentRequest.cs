/*
 * Defines the wrapped request for the SaveProjectMembersFunctionAndComment operation. It carries a
 * set of member ids together with one role id and one comment, serialized in that order inside the
 * wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "SaveProjectMembersFunctionAndComment", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class SaveProjectMembersFunctionAndCommentRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Order 0 makes the id array the first element. The constructor stores the caller's array
    /// reference without copying, and the field is null if never assigned.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public int[] ProjectMemberIds;
    /// <summary>
    /// Order 1 serializes RoleId after the id array. This single value applies to the whole
    /// request, not to each id separately, and it defaults to 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
    public int RoleId;
    /// <summary>
    /// Order 2 makes Comment the last element. It is null unless the five-argument constructor or a
    /// caller sets it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 2)]
    public string Comment;
    
    public SaveProjectMembersFunctionAndCommentRequest()
    {}
    public SaveProjectMembersFunctionAndCommentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    public SaveProjectMembersFunctionAndCommentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectMemberIds, int roleId, string comment) : base(soCredentials, timeZone)
    {
        ProjectMemberIds = projectMemberIds;
        RoleId = roleId;
        Comment = comment;
    }
}
