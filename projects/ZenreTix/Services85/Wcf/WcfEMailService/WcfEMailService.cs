/*
 * Reply messages for three email operations, each carrying one email object (an address, an
 * attachment or connection info) inside a wrapped SOAP body element that takes the class name and
 * the service namespace. An operation builds a reply from the caller's time zone header and its
 * result. The header goes to the shared response base, and the result is stored in the single
 * Response field, which is the body's only member.
 */
namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    using System.Xml.Serialization;
    using Wcf = System.ServiceModel;

    #region Response Wrappers

    [Wcf.MessageContract (WrapperName="CreateDefaultEMailAddressResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultEMailAddressResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable means that when XmlSerializer writes this member, a null result is sent as an
        /// element marked nil rather than being left out.
        /// </summary>
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [XmlElement(IsNullable=true)]
		public EMailAddress Response;
        /// <summary>
        /// The empty constructor lets a serializer create the reply first and then fill Response
        /// when it reads one in.
        /// </summary>
        public CreateDefaultEMailAddressResponse()
        {}
        public CreateDefaultEMailAddressResponse(SoTimeZoneHeader timeZone, EMailAddress response) : 
			base(timeZone)
        {
			Response = response;
        }
    }

    #endregion

    #region Response Wrappers

    [Wcf.MessageContract (WrapperName="CreateDefaultEMailAttachmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultEMailAttachmentResponse : SoWcfResponse
    {
        /// <summary>
        /// The attachment reply follows the address reply exactly, including the nullable element,
        /// so null handling on the wire is the same for both.
        /// </summary>
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [XmlElement(IsNullable=true)]
		public EMailAttachment Response;
        public CreateDefaultEMailAttachmentResponse()
        {}
        public CreateDefaultEMailAttachmentResponse(SoTimeZoneHeader timeZone, EMailAttachment response) : 
			base(timeZone)
        {
			Response = response;
        }
    }

    #endregion

    #region Response Wrappers

    [Wcf.MessageContract (WrapperName="CreateDefaultEMailConnectionInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultEMailConnectionInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// Connection info is also written as a nil element when null, which matches the other two
        /// replies here.
        /// </summary>
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [XmlElement(IsNullable=true)]
		public EMailConnectionInfo Response;
        public CreateDefaultEMailConnectionInfoResponse()
        {}
        public CreateDefaultEMailConnectionInfoResponse(SoTimeZoneHeader timeZone, EMailConnectionInfo response) : 
			base(timeZone)
        {
			Response = response;
        }
    }
    #endregion
}
