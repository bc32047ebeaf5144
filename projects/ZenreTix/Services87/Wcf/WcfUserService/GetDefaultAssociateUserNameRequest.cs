/*
 * Defines the wrapped GetDefaultAssociateUserName request, which sends one User object as its
 * body. The constructors differ only in how much of the message they fill.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "GetDefaultAssociateUserName",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDefaultAssociateUserNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds the User reference assigned by the three-argument constructor or the caller; null
        /// otherwise.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public User User;

        public GetDefaultAssociateUserNameRequest()
        {
        }

        public GetDefaultAssociateUserNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the passed reference rather than a copy.
        /// </summary>
        public GetDefaultAssociateUserNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, User user) : 
                base(soCredentials, timeZone)
        {
            this.User = user;
        }
    }
}
