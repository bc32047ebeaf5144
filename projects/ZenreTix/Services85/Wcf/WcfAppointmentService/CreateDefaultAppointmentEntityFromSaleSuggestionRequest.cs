/*
 * Builds the wrapped request for CreateDefaultAppointmentEntityFromSaleSuggestion, which matches
 * the project variant field for field except that SaleId replaces ProjectId at Order 1. The
 * credentials and time zone are handed to the base type, and the four body fields follow at Order
 * 0 to 3 inside the wrapper element.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "CreateDefaultAppointmentEntityFromSaleSuggestion", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class CreateDefaultAppointmentEntityFromSaleSuggestionRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public int SuggestedAppointmentId;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)] public int SaleId;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 2)] public bool CreateNow;
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 3)] public int OwnerId;

    public CreateDefaultAppointmentEntityFromSaleSuggestionRequest()
    {
    }

    public CreateDefaultAppointmentEntityFromSaleSuggestionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Assigns the arguments one to one without checking them, so a caller passing 0 for saleId or
    /// ownerId sends 0 on the wire.
    /// </summary>
    public CreateDefaultAppointmentEntityFromSaleSuggestionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int suggestedAppointmentId, int saleId, bool createNow, int ownerId)
        :
        base(soCredentials, timeZone)
    {
        SuggestedAppointmentId = suggestedAppointmentId;
        SaleId = saleId;
        CreateNow = createNow;
        OwnerId = ownerId;
    }
}
