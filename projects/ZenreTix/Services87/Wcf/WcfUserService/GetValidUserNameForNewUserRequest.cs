/*
 * Defines the wrapped GetValidUserNameForNewUser request, whose body is a single User object.
 * Credentials and a time zone go to SoWcfAuthenticatedRequest through the two longer constructors.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "GetValidUserNameForNewUser",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetValidUserNameForNewUserRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null from the first two constructors; the third stores the given reference without
        /// copying it.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public User User;

        public GetValidUserNameForNewUserRequest()
        {
        }

        public GetValidUserNameForNewUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetValidUserNameForNewUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, User user) : 
                base(soCredentials, timeZone)
        {
            this.User = user;
        }
    }
}
