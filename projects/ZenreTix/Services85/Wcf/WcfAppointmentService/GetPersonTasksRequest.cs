/*
 * Wraps PersonId and Count, at Order 0 and 1, in a GetPersonTasks element, and the credentials and
 * time zone go to the base type.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "GetPersonTasks", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetPersonTasksRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public int PersonId;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)] public int Count;

    public GetPersonTasksRequest()
    {
    }

    public GetPersonTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Copies both ints without range checks; after either shorter constructor each stays 0 until
    /// it is assigned.
    /// </summary>
    public GetPersonTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int count)
        :
        base(soCredentials, timeZone)
    {
        PersonId = personId;
        Count = count;
    }
}
