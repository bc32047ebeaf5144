/*
 * Wraps an optional array of appointment ids in a GetAppointmentList element, with the credentials
 * and time zone handed to the base type.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "GetAppointmentList", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetAppointmentListRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// The field may be null, which is its default, or an empty array, and nothing here turns one
    /// into the other.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public int[]? AppointmentIds;

    public GetAppointmentListRequest()
    {
    }

    public GetAppointmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    public GetAppointmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[]? appointmentIds)
        :
        base(soCredentials, timeZone)
    {
        // Stores the caller's array reference, so changes the caller makes to that array before
        // sending are seen in this request.
        AppointmentIds = appointmentIds;
    }
}
