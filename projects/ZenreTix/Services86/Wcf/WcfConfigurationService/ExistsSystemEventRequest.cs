/*
 * Defines the wrapped WCF message contract for the ExistsSystemEvent operation. Its body carries
 * one string Key, and the constructors pass the credentials and time zone to the base class.
 */
namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "ExistsSystemEvent", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class ExistsSystemEventRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes Key the first and only body element inside the ExistsSystemEvent wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public string Key;

        /// <summary>
        /// Leaves Key null until it is assigned.
        /// </summary>
        public ExistsSystemEventRequest() { }

        public ExistsSystemEventRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public ExistsSystemEventRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            string key)
            : base(soCredentials, timeZone)
        {
            Key = key;
        }
    }
}
