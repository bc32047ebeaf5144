/*
 * Defines the wrapped SOAP request for IsWithinOpeningHours, which carries one chat topic id in
 * the body. The credentials and time zone are forwarded to the base request.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfChatService
{
    [MessageContract(WrapperName = "IsWithinOpeningHours", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class IsWithinOpeningHoursRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Because it is an Int32, it is 0 rather than null when the parameterless or two-argument
        /// constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public System.Int32 ChatTopicId;

        public IsWithinOpeningHoursRequest()
            : base()
        {
        }

        public IsWithinOpeningHoursRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public IsWithinOpeningHoursRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 chatTopicId)
            : base(soCredentials, timeZone)
        {
            this.ChatTopicId = chatTopicId;
        }
    }
}
