/*
 * Wraps a single SaleId in a CreateDefaultReOpenAppointment element, with the credentials and time
 * zone passed to the base type.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService;

[MessageContract(WrapperName = "CreateDefaultReOpenAppointment", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
public class CreateDefaultReOpenAppointmentRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)] public int SaleId;

    /// <summary>
    /// With no arguments nothing reaches the base constructor, and SaleId stays 0 until the field
    /// is assigned.
    /// </summary>
    public CreateDefaultReOpenAppointmentRequest()
    {
    }

    public CreateDefaultReOpenAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
        :
        base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// This is the only overload that fills SaleId; the other two leave it at 0.
    /// </summary>
    public CreateDefaultReOpenAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId)
        :
        base(soCredentials, timeZone)
    {
        SaleId = saleId;
    }
}
