/*
 * Describes the wrapped SOAP request for SanitizeMailContent. The body holds one string, the mail
 * content, inside the operation's wrapper element. The credentials and time zone given to a
 * constructor are passed to the base request.
 */
namespace ZenreTix.Services86.Wcf.WcfTicketService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "SanitizeMailContent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SanitizeMailContentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member, at Order 0. It stays null unless it is set directly or
        /// through the three-argument constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string Content;

        public SanitizeMailContentRequest()
        { ; }

        public SanitizeMailContentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { ; }

        public SanitizeMailContentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string content)
            : base(soCredentials, timeZone)
        {
            this.Content = content;
        }
    }
}
