/*
 * Builds the GetPersonAppointmentsByType request, which adds an AppointmentType member at Order 5
 * to the GetPersonAppointments body. The six body fields are written at Order 0 to 5 inside the
 * wrapper. The credentials and time zone are handed to the base type by the two constructors that
 * take arguments.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "GetPersonAppointmentsByType", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetPersonAppointmentsByTypeRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public int PersonId;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)] public bool IncludeProjectAppointments;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 2)] public DateTime StartTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 3)] public DateTime EndTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 4)] public int Count;
    /// <summary>
    /// This member is last in Order, so a new member needs Order 6 or higher to keep the current
    /// sequence; when unset it holds the default value of the AppointmentType type.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 5)] public AppointmentType AppointmentType;

    public GetPersonAppointmentsByTypeRequest()
    {
    }

    public GetPersonAppointmentsByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Copies all six arguments in parameter order; nothing checks the time window, the count or
    /// the type.
    /// </summary>
    public GetPersonAppointmentsByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        :
        base(soCredentials, timeZone)

    {
        PersonId = personId;
        IncludeProjectAppointments = includeProjectAppointments;
        StartTime = startTime;
        EndTime = endTime;
        Count = count;
        AppointmentType = appointmentType;
    }
}
