/*
 * Carries the same StartTime, EndTime and Count fields, in the same Order, as the
 * GetMyAppointments request, but under a GetMyDiary wrapper element.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "GetMyDiary", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetMyDiaryRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public DateTime StartTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)] public DateTime EndTime;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 2)] public int Count;

    public GetMyDiaryRequest()
    {
    }

    public GetMyDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Copies the three arguments without validation, so a Count of 0 or below, or reversed times,
    /// go out unchanged, and each DateTime keeps the Kind the caller gave it.
    /// </summary>
    public GetMyDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DateTime startTime, DateTime endTime, int count)
        :
        base(soCredentials, timeZone)
    {
        StartTime = startTime;
        EndTime = endTime;
        Count = count;
    }
}
