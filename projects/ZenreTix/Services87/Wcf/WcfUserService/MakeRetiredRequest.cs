/*
 * Defines the wrapped MakeRetired request, whose body holds an associate id followed by a boolean
 * Retired flag, so the same message can carry either value of the flag.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "MakeRetired",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class MakeRetiredRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int AssociateId;

        /// <summary>
        /// Order 1; either shorter constructor leaves it false, so a request with this field unset
        /// carries false.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public bool Retired;

        public MakeRetiredRequest()
        {
        }

        public MakeRetiredRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets both fields after the base constructor receives the credentials and time zone.
        /// </summary>
        public MakeRetiredRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, bool retired) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.Retired = retired;
        }
    }
}
