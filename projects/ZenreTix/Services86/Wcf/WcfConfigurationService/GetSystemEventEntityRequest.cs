/*
 * Defines the wrapped WCF message contract for the GetSystemEventEntity operation, whose body
 * holds one integer id. Every constructor except the parameterless one hands the credentials and
 * time zone to the base class.
 */
namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetSystemEventEntity", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetSystemEventEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public int SystemEventEntityId;

        /// <summary>
        /// Leaves SystemEventEntityId at 0 until it is assigned.
        /// </summary>
        public GetSystemEventEntityRequest() { }

        /// <summary>
        /// Sets only the base values, so the id stays 0.
        /// </summary>
        public GetSystemEventEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetSystemEventEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int systemEventEntityId)
            : base(soCredentials, timeZone)
        {
            SystemEventEntityId = systemEventEntityId;
        }
    }
}
