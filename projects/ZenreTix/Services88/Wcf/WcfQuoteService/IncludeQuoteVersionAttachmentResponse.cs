/*
 * Returns a bool inside the IncludeQuoteVersionAttachmentResponse wrapper. The time-zone header
 * goes to the base constructor and the flag becomes the only body member.
 */
namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    using System.ServiceModel;


    [MessageContract(WrapperName = "IncludeQuoteVersionAttachmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class IncludeQuoteVersionAttachmentResponse : SoWcfResponse
    {
        /// <summary>
        /// As a value type, this field is false unless it is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        /// <summary>
        /// A reply created here reports false, the same as an explicit false result.
        /// </summary>
        public IncludeQuoteVersionAttachmentResponse()
        {
        }

        public IncludeQuoteVersionAttachmentResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
