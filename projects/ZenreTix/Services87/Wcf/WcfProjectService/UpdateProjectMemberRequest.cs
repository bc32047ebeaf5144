/*
 * Defines the wrapped request for the UpdateProjectMember operation. It carries a whole
 * ProjectMember object as its only body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfProjectService;


[MessageContract(WrapperName = "UpdateProjectMember", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
public class UpdateProjectMemberRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// This is the only body element. The field shares its type's name, and it holds a reference to
    /// the caller's object, which is null until assigned.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
    public ProjectMember ProjectMember;
    
    public UpdateProjectMemberRequest()
    {}
    public UpdateProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {}    
    /// <summary>
    /// Stores the passed object reference, not a copy, so changes the caller makes to it before
    /// sending are what gets serialized.
    /// </summary>
    public UpdateProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ProjectMember projectMember) : base(soCredentials, timeZone)
    {
        this.ProjectMember = projectMember;
    }
}
