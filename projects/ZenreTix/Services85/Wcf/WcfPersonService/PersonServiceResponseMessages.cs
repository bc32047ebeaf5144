/*
 * Defines the reply messages for the person and consent-person operations, one class per reply,
 * each derived from SoWcfResponse. Every class is a wrapped message contract, so its body sits
 * inside an element named by WrapperName in the shared Services85 namespace. The one body member,
 * where there is one, is a public field named Response at Order 0. Each class has an empty
 * constructor and a second one that hands the time zone header to the base class and, where a body
 * exists, stores the result in Response. The delete and undelete replies have no body member.
 */
namespace ZenreTix.Services85.Wcf.WcfPersonService
{
	using System.ServiceModel;
	using System.Xml.Serialization;


	[MessageContract( WrapperName = "CreateDefaultPersonEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class CreateDefaultPersonEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// IsNullable=true matters when XmlSerializer writes this message: a null entity is then
		/// sent as an element marked xsi:nil instead of being left out.
		/// </summary>
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		[XmlElement(IsNullable=true)]
		public PersonEntity Response;

		/// <summary>
		/// Leaves Response null until a deserializer or caller sets the field.
		/// </summary>
		public CreateDefaultPersonEntityResponse()
		{
		}

		/// <summary>
		/// The base constructor receives timeZone before Response is assigned, and neither argument
		/// is checked for null here.
		/// </summary>
		public CreateDefaultPersonEntityResponse(SoTimeZoneHeader timeZone, PersonEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "SavePersonEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class SavePersonEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Unlike the CreateDefault replies, this field has no XmlElement(IsNullable=true), so
		/// under XmlSerializer a null entity is left out of the body rather than written as nil.
		/// </summary>
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public PersonEntity Response;

		public SavePersonEntityResponse()
		{
		}

		public SavePersonEntityResponse(SoTimeZoneHeader timeZone, PersonEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "DeletePersonEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class DeletePersonEntityResponse : SoWcfResponse
	{

		/// <summary>
		/// No body member, so the wrapper element is empty and the reply carries only what
		/// SoWcfResponse holds.
		/// </summary>
		public DeletePersonEntityResponse()
		{
		}

		public DeletePersonEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}

	[MessageContract( WrapperName = "CreateDefaultConsentPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class CreateDefaultConsentPersonResponse : SoWcfResponse
	{
		/// <summary>
		/// Same nil handling as CreateDefaultPersonEntityResponse, applied to a ConsentPerson.
		/// </summary>
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		[XmlElement(IsNullable=true)]
		public ConsentPerson Response;

		public CreateDefaultConsentPersonResponse()
		{
		}

		public CreateDefaultConsentPersonResponse(SoTimeZoneHeader timeZone, ConsentPerson response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "SaveConsentPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class SaveConsentPersonResponse : SoWcfResponse
	{
		/// <summary>
		/// No IsNullable setting, matching SavePersonEntityResponse rather than the CreateDefault
		/// replies.
		/// </summary>
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public ConsentPerson Response;

		public SaveConsentPersonResponse()
		{
		}

		public SaveConsentPersonResponse(SoTimeZoneHeader timeZone, ConsentPerson response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "DeleteConsentPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class DeleteConsentPersonResponse : SoWcfResponse
	{

		public DeleteConsentPersonResponse()
		{
		}

		public DeleteConsentPersonResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}

	[MessageContract( WrapperName = "GetPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class GetPersonResponse : SoWcfResponse
	{
		/// <summary>
		/// Carries the Person type, whereas the other get replies in this file carry PersonEntity.
		/// </summary>
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public Person Response;

		public GetPersonResponse()
		{
		}

		public GetPersonResponse(SoTimeZoneHeader timeZone, Person response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "GetPersonEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class GetPersonEntityResponse : SoWcfResponse
	{
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public PersonEntity Response;

		public GetPersonEntityResponse()
		{
		}

		public GetPersonEntityResponse(SoTimeZoneHeader timeZone, PersonEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "UndeleteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class UndeleteResponse : SoWcfResponse
	{

		/// <summary>
		/// Like the delete replies, this one has an empty body.
		/// </summary>
		public UndeleteResponse()
		{
		}

		public UndeleteResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}

	[MessageContract( WrapperName = "GetMyPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class GetMyPersonResponse : SoWcfResponse
	{
		/// <summary>
		/// Same shape as GetPersonEntityResponse, and only the wrapper element name differs.
		/// </summary>
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public PersonEntity Response;

		public GetMyPersonResponse()
		{
		}

		public GetMyPersonResponse(SoTimeZoneHeader timeZone, PersonEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
