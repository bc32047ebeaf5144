/*
 * Builds the GetProjectAppointmentsByType request, which is the GetProjectAppointments body plus
 * an AppointmentType member at Order 4. ProjectId, StartTime, EndTime, Count and AppointmentType
 * are written in that order inside the wrapper, and the credentials and time zone go to the base
 * type.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "GetProjectAppointmentsByType", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetProjectAppointmentsByTypeRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Compared with the person variant, ProjectId takes the place of PersonId and there is no
    /// IncludeProjectAppointments flag, so AppointmentType lands at Order 4 instead of 5.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public int ProjectId;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)] public DateTime StartTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 2)] public DateTime EndTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 3)] public int Count;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 4)] public AppointmentType AppointmentType;

    public GetProjectAppointmentsByTypeRequest()
    {
    }

    public GetProjectAppointmentsByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Copies all five arguments without checks.
    /// </summary>
    public GetProjectAppointmentsByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        :
        base(soCredentials, timeZone)
    {
        ProjectId = projectId;
        StartTime = startTime;
        EndTime = endTime;
        Count = count;
        AppointmentType = appointmentType;
    }
}
