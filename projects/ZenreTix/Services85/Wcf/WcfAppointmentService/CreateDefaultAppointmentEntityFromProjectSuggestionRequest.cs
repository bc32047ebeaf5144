/*
 * Builds the wrapped request for CreateDefaultAppointmentEntityFromProjectSuggestion, carrying a
 * suggested appointment id, a project id, a CreateNow flag and an owner id at Order 0 to 3. The
 * credentials and time zone go to the base type through the constructors. The body fields are set
 * only by the six-argument constructor or by assigning the fields directly.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "CreateDefaultAppointmentEntityFromProjectSuggestion", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class CreateDefaultAppointmentEntityFromProjectSuggestionRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public int SuggestedAppointmentId;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)] public int ProjectId;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 2)] public bool CreateNow;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 3)] public int OwnerId;

    /// <summary>
    /// With no arguments every body field keeps its default, so CreateNow is false and the three
    /// ids are 0 until they are assigned.
    /// </summary>
    public CreateDefaultAppointmentEntityFromProjectSuggestionRequest()
    {
    }

    public CreateDefaultAppointmentEntityFromProjectSuggestionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    public CreateDefaultAppointmentEntityFromProjectSuggestionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int suggestedAppointmentId, int projectId, bool createNow, int ownerId)
        :
        base(soCredentials, timeZone)
    {
        SuggestedAppointmentId = suggestedAppointmentId;
        ProjectId = projectId;
        CreateNow = createNow;
        OwnerId = ownerId;
    }
}
