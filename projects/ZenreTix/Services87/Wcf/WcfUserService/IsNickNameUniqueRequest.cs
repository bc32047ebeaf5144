/*
 * Defines the wrapped IsNickNameUnique request, which pairs an associate id with a nickname string
 * as two ordered body members. Only the four-argument constructor sets both; the others leave
 * AssociateId at 0 and NickName null.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "IsNickNameUnique",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class IsNickNameUniqueRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0, serialized before NickName.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int AssociateId;

        /// <summary>
        /// Order 1; stored exactly as passed, with no trimming and no null check.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string NickName;

        public IsNickNameUniqueRequest()
        {
        }

        public IsNickNameUniqueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public IsNickNameUniqueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string nickName) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.NickName = nickName;
        }
    }
}
