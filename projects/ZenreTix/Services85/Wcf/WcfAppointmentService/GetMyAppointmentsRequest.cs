/*
 * Carries a time window and a count for the GetMyAppointments operation, serialized as StartTime,
 * EndTime, Count inside the wrapper. The credentials and time zone go to the base type.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "GetMyAppointments", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetMyAppointmentsRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// The constructor copies both times without comparing them, so an EndTime earlier than
    /// StartTime is sent as given; left unset, both are DateTime.MinValue.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public DateTime StartTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)] public DateTime EndTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 2)] public int Count;

    public GetMyAppointmentsRequest()
    {
    }

    public GetMyAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    public GetMyAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DateTime startTime, DateTime endTime, int count)
        :
        base(soCredentials, timeZone)
    {
        StartTime = startTime;
        EndTime = endTime;
        Count = count;
    }
}
