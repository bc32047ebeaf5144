/*
 * Declares the wrapped InitializeTimeZoneData request. It has no body members, so the message
 * carries only the credentials and time zone headers, which are passed to the base constructor.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
 
namespace ZenreTix.Services86.Wcf.WcfTimeZoneService
{
[System.ServiceModel.MessageContract(WrapperName = "InitializeTimeZoneData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class InitializeTimeZoneDataRequest : SoWcfAuthenticatedRequest
    {
        public InitializeTimeZoneDataRequest() : base() { }
 
        public InitializeTimeZoneDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
