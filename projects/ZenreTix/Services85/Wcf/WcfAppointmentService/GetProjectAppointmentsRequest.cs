/*
 * Builds the GetProjectAppointments request. It sends ProjectId, StartTime, EndTime and Count at
 * Order 0 to 3 inside the wrapper element, with the credentials and time zone handed to the base
 * type.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "GetProjectAppointments", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetProjectAppointmentsRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public int ProjectId;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)] public DateTime StartTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 2)] public DateTime EndTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 3)] public int Count;

    /// <summary>
    /// Leaves ProjectId and Count at 0 and both times at DateTime.MinValue until the fields are
    /// assigned.
    /// </summary>
    public GetProjectAppointmentsRequest()
    {
    }

    public GetProjectAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Copies the four arguments unchanged; the Order attributes, not the order of these
    /// assignments, decide the element sequence.
    /// </summary>
    public GetProjectAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, DateTime startTime, DateTime endTime, int count)
        :
        base(soCredentials, timeZone)
    {
        ProjectId = projectId;
        StartTime = startTime;
        EndTime = endTime;
        Count = count;
    }
}
