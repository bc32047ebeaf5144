using System.ServiceModel;
using System.ServiceModel.Activation;
using ZenreTix.Services86.DataTypes;
using ZenreTix.Services86.ServiceModel.WcfRequests;
using ZenreTix.Services86.ServiceModel.WcfResponses;
 
namespace ZenreTix.Services86.Wcf.WcfTimeZoneService
{
/// <summary>
/// No body members; the wrapper element is empty and only what the base class carries is sent.
/// </summary>
[System.ServiceModel.MessageContract(WrapperName = "InitializeTimeZoneData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class InitializeTimeZoneDataRequest : SoWcfAuthenticatedRequest
    {
        public InitializeTimeZoneDataRequest() : base() { }
 
        public InitializeTimeZoneDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
