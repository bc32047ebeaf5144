/*
 * Builds the GetPersonAppointments request: a person id, an IncludeProjectAppointments flag, a
 * StartTime/EndTime window and a Count, written at Order 0 to 4 inside the wrapper. The
 * credentials and time zone go to the base type. The body fields are filled by the seven-argument
 * constructor or by assigning the fields directly.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "GetPersonAppointments", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetPersonAppointmentsRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public int PersonId;
    /// <summary>
    /// Defaults to false, so a request built with a shorter constructor sends false unless the
    /// field is set.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)] public bool IncludeProjectAppointments;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 2)] public DateTime StartTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 3)] public DateTime EndTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 4)] public int Count;

    public GetPersonAppointmentsRequest()
    {
    }

    public GetPersonAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Copies the arguments unchanged, including DateTime values whose Kind the caller chose, and
    /// applies no range check to count or the times.
    /// </summary>
    public GetPersonAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count)
        :
        base(soCredentials, timeZone)

    {
        PersonId = personId;
        IncludeProjectAppointments = includeProjectAppointments;
        StartTime = startTime;
        EndTime = endTime;
        Count = count;
    }
}
