/*
 * Wrapped WCF message contracts for the responses of contact relation operations, each passing the
 * time zone header to the SoWcfResponse base. The create-default, get and save responses carry one
 * ContactRelationEntity, but only the create-default one marks it nullable for XML. The delete
 * response carries no body member, only the base time zone data.
 */
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfRelationService
{
	[MessageContract(WrapperName = "CreateDefaultContactRelationEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateDefaultContactRelationEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// XmlElement(IsNullable = true) only takes effect when the XmlSerializer formats this
		/// message; there a null Response is written as an element marked xsi:nil instead of being
		/// left out.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
		[XmlElement(IsNullable = true)]
		public ContactRelationEntity Response;

		public CreateDefaultContactRelationEntityResponse() { }

		public CreateDefaultContactRelationEntityResponse(SoTimeZoneHeader timeZone, ContactRelationEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "GetContactRelationEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetContactRelationEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Without IsNullable, the XmlSerializer leaves a null Response out of the wrapper entirely
		/// rather than writing a nil element.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public ContactRelationEntity Response;

		public GetContactRelationEntityResponse() { }

		public GetContactRelationEntityResponse(SoTimeZoneHeader timeZone, ContactRelationEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "SaveContactRelationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveContactRelationResponse : SoWcfResponse
	{
		/// <summary>
		/// Save returns a ContactRelationEntity in the same non-nullable form as the get response.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public ContactRelationEntity Response;

		public SaveContactRelationResponse() { }

		public SaveContactRelationResponse(SoTimeZoneHeader timeZone, ContactRelationEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}
	
	/// <summary>
	/// With no body member, the wrapper element is sent empty; a client gets only the wrapper and
	/// the base time zone data.
	/// </summary>
	[MessageContract(WrapperName = "DeleteContactRelationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteContactRelationResponse : SoWcfResponse
	{
		public DeleteContactRelationResponse() { }

		/// <summary>
		/// The time zone is the only value this contract holds, and it goes straight to the base.
		/// </summary>
		public DeleteContactRelationResponse(SoTimeZoneHeader timeZone)
			:base(timeZone) { }
	}
}
