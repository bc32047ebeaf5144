/*
 * Builds the GetPersonDiary request. It sends PersonId, then a StartTime/EndTime window, then
 * Count, at Order 0 to 3 inside the wrapper, with the credentials and time zone handed to the base
 * type.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "GetPersonDiary", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetPersonDiaryRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Unlike GetPersonAppointments, this body has no IncludeProjectAppointments flag, so the times
    /// sit at Order 1 and 2 rather than 2 and 3.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public int PersonId;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)] public DateTime StartTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 2)] public DateTime EndTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 3)] public int Count;

    public GetPersonDiaryRequest()
    {
    }

    public GetPersonDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Copies the four arguments unchanged, without checking them.
    /// </summary>
    public GetPersonDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, DateTime startTime, DateTime endTime, int count)
        :
        base(soCredentials, timeZone)
    {
        PersonId = personId;
        StartTime = startTime;
        EndTime = endTime;
        Count = count;
    }
}
