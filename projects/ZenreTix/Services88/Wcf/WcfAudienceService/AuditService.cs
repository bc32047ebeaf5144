/*
 * Declares wrapped WCF response messages for audience configuration, layout and default-image
 * operations. Every class follows one pattern: a parameterless constructor, plus a constructor
 * that hands a SoTimeZoneHeader to SoWcfResponse and, for the Get messages, stores the result in a
 * single Response body member. The four Set messages carry no body member of their own. Image
 * results travel as byte arrays, which XML serialization writes as base64 text.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAudienceService
{
	/// <summary>
	/// All messages here share one namespace, so each WrapperName must stay unique and unchanged
	/// for clients to recognise the reply.
	/// </summary>
	[MessageContract(WrapperName="GetMyConfigParametersResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetMyConfigParametersResponse : SoWcfResponse
	{
		/// <summary>
		/// An array of parameters is returned as repeated child elements under Response; no
		/// IsNullable setting is applied here.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public AudienceConfigParameter[] Response;
		public GetMyConfigParametersResponse() : base()
		{
		}
		/// <summary>
		/// The caller's array is stored as given; this constructor does not copy or check it.
		/// </summary>
		public GetMyConfigParametersResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// Same payload type as GetMyConfigParametersResponse; the wrapper name is the only thing that
	/// distinguishes the two replies.
	/// </summary>
	[MessageContract(WrapperName="GetConfigParametersOnPersonResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetConfigParametersOnPersonResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public AudienceConfigParameter[] Response;
		public GetConfigParametersOnPersonResponse() : base()
		{
		}
		public GetConfigParametersOnPersonResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// This and the next three responses all return one AudienceLayoutEntity, and they differ only
	/// in their wrapper name.
	/// </summary>
	[MessageContract(WrapperName="GetAudienceLayoutEntityResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetAudienceLayoutEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 places this member first in the wrapped body, and it is the only member the
		/// class declares.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public AudienceLayoutEntity Response;
		public GetAudienceLayoutEntityResponse() : base()
		{
		}
		public GetAudienceLayoutEntityResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// Keep the wrapper name as it is, because the reply to a by-name lookup is matched on this
	/// element name.
	/// </summary>
	[MessageContract(WrapperName="GetAudienceLayoutByNameResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetAudienceLayoutByNameResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public AudienceLayoutEntity Response;
		public GetAudienceLayoutByNameResponse() : base()
		{
		}
		public GetAudienceLayoutByNameResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// The payload has the same shape as the other layout responses, so client code can share the
	/// handling of its content.
	/// </summary>
	[MessageContract(WrapperName="GetMyAudienceLayoutResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetMyAudienceLayoutResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public AudienceLayoutEntity Response;
		public GetMyAudienceLayoutResponse() : base()
		{
		}
		public GetMyAudienceLayoutResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// As with the other layout replies, the entity passes through unchanged from the constructor
	/// to the serialized body.
	/// </summary>
	[MessageContract(WrapperName="GetAudienceLayoutOnPersonResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetAudienceLayoutOnPersonResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public AudienceLayoutEntity Response;
		public GetAudienceLayoutOnPersonResponse() : base()
		{
		}
		public GetAudienceLayoutOnPersonResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// The Get image responses return raw bytes; the format of the image is not described by this
	/// contract.
	/// </summary>
	[MessageContract(WrapperName="GetDefaultProjectImageResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetDefaultProjectImageResponse : SoWcfResponse
	{
		/// <summary>
		/// A byte array is encoded as base64 inside the Response element, which makes the message
		/// roughly a third larger than the raw image.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public byte[] Response;
		public GetDefaultProjectImageResponse() : base()
		{
		}
		public GetDefaultProjectImageResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// The Set image responses have no Response member, so a successful call returns only the
	/// wrapper element.
	/// </summary>
	[MessageContract(WrapperName="SetDefaultProjectImageResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class SetDefaultProjectImageResponse : SoWcfResponse
	{
		public SetDefaultProjectImageResponse() : base()
		{
		}
		public SetDefaultProjectImageResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
		/// <summary>
		/// Its indentation differs from its neighbours, but the contract is the same as
		/// SetDefaultProjectImageResponse apart from the wrapper name.
		/// </summary>
		[MessageContract(WrapperName="SetDefaultPersonImageResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class SetDefaultPersonImageResponse : SoWcfResponse
	{
		public SetDefaultPersonImageResponse() : base()
		{
		}
		public SetDefaultPersonImageResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
		/// <summary>
		/// It is paired with SetDefaultPersonImageResponse above: the Set reply carries nothing,
		/// and this reply returns the stored bytes.
		/// </summary>
		[MessageContract(WrapperName="GetDefaultPersonImageResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetDefaultPersonImageResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public byte[] Response;
		public GetDefaultPersonImageResponse() : base()
		{
		}
		public GetDefaultPersonImageResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
		/// <summary>
		/// Declares no body member and only forwards the time-zone header to the base class.
		/// </summary>
		[MessageContract(WrapperName="SetDefaultCountryFlagResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class SetDefaultCountryFlagResponse : SoWcfResponse
	{
		public SetDefaultCountryFlagResponse() : base()
		{
		}
		public SetDefaultCountryFlagResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
		/// <summary>
		/// Returns the flag image as a base64-encoded byte array, in the same way as the other Get
		/// image responses.
		/// </summary>
		[MessageContract(WrapperName="GetDefaultCountryFlagResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetDefaultCountryFlagResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public byte[] Response;
		public GetDefaultCountryFlagResponse() : base()
		{
		}
		public GetDefaultCountryFlagResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// Same byte-array pattern as the default image responses, under its own wrapper name.
	/// </summary>
	[MessageContract(WrapperName="GetLogoImageResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetLogoImageResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public byte[] Response;
		public GetLogoImageResponse() : base()
		{
		}
		public GetLogoImageResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// Completes the Get and Set pair for the logo and, like the other Set replies, has no body
	/// member.
	/// </summary>
	[MessageContract(WrapperName="SetLogoImageResponse",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class SetLogoImageResponse : SoWcfResponse
	{
		public SetLogoImageResponse() : base()
		{
		}
		/// <summary>
		/// The base call is split across two lines, but it passes the header exactly as the other
		/// constructors do.
		/// </summary>
		public SetLogoImageResponse(SoTimeZoneHeader timeZone) 
            : base(timeZone)
		{
		}
	}
}
