/*
 * Builds the request message for GetNextSuggestedAppointmentBySale. SaleId, CurrentAppointmentId
 * and SkipCompleteCheck go out at Order 0, 1 and 2 inside the wrapper, with the credentials and
 * time zone handed to the base type.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "GetNextSuggestedAppointmentBySale", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetNextSuggestedAppointmentBySaleRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public int SaleId;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)] public int CurrentAppointmentId;
    /// <summary>
    /// An instance built without the five-argument constructor sends false here unless the field is
    /// set, and both ids likewise default to 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 2)] public bool SkipCompleteCheck;

    public GetNextSuggestedAppointmentBySaleRequest()
    {
    }

    public GetNextSuggestedAppointmentBySaleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    public GetNextSuggestedAppointmentBySaleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId, int currentAppointmentId, bool skipCompleteCheck)
        :
        base(soCredentials, timeZone)
    {
        SaleId = saleId;
        CurrentAppointmentId = currentAppointmentId;
        SkipCompleteCheck = skipCompleteCheck;
    }
}
