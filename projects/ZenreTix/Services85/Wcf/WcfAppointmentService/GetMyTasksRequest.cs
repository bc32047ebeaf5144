/*
 * Wraps a single Count in a GetMyTasks element, and the credentials and time zone are passed to
 * the base type.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "GetMyTasks", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetMyTasksRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Stays 0 when the instance is built with either of the first two constructors; only the
    /// three-argument overload sets it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public int Count;

    public GetMyTasksRequest()
    {
    }

    public GetMyTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    public GetMyTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int count)
        :
        base(soCredentials, timeZone)
    {
        Count = count;
    }
}
