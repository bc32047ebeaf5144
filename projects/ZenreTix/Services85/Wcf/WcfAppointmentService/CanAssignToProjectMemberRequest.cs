/*
 * Defines the wrapped SOAP request body for the CanAssignToProjectMember operation. The two
 * integer ids travel as child elements of a CanAssignToProjectMember wrapper element, and the
 * credentials and time zone are handed to the base type through the constructors.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "CanAssignToProjectMember", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class CanAssignToProjectMemberRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Order 0 puts ProjectId before SuggestedAppointmentId inside the wrapper, so swapping the
    /// Order values changes the element sequence on the wire.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public int ProjectId;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)] public int SuggestedAppointmentId;

    public CanAssignToProjectMemberRequest()
    {
    }

    public CanAssignToProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    public CanAssignToProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, int suggestedAppointmentId)
        :
        base(soCredentials, timeZone)
    {
        ProjectId = projectId;
        SuggestedAppointmentId = suggestedAppointmentId;
    }
}
