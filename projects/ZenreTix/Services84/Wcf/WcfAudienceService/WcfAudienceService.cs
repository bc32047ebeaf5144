/*
 * Defines the reply messages that the audience service's WCF operations send back, one wrapped
 * message contract per operation. Each class derives from SoWcfResponse and passes the
 * SoTimeZoneHeader it is given to the base constructor, then stores the operation's result in a
 * single body member named Response. Operations that return nothing (delete and the image and flag
 * setters) get classes with no body member, so only the wrapper and whatever the base class adds
 * go out. The wrapper names and the shared namespace string form the wire contract, so changing
 * either breaks clients built against the existing schema.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using ZenreTix.CRM.Data;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	// Request Response classes
	#region SaveConfigParameter

	[MessageContract(WrapperName = "SaveConfigParameterResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveConfigParameterResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 makes this the first and only child inside the SaveConfigParameterResponse
		/// wrapper element. Its Namespace repeats the wrapper namespace, so the wrapper and its
		/// body member are in the same namespace.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public AudienceConfigParameter Response;

		/// <summary>
		/// This parameterless constructor lets the serializer create an empty instance while
		/// reading a message and fill Response afterwards. Service code builds replies with the
		/// two-argument constructor instead.
		/// </summary>
		public SaveConfigParameterResponse() { }

		/// <summary>
		/// The response argument is stored with no check, so a null result from the service layer
		/// passes straight through as a null Response.
		/// </summary>
		public SaveConfigParameterResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region GetConfigParameterValue
	/// <summary>
	/// A value lookup returns a plain string rather than the AudienceConfigParameter object that
	/// GetConfigParameterResponse carries. Callers therefore receive just that string.
	/// </summary>
	[MessageContract(WrapperName = "GetConfigParameterValueResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConfigParameterValueResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public string Response;

		public GetConfigParameterValueResponse() { }

		public GetConfigParameterValueResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region GetConfigParameter
	/// <summary>
	/// This has the same shape as SaveConfigParameterResponse. Only the wrapper name differs, and
	/// that name is what tells a client which operation the reply belongs to.
	/// </summary>
	[MessageContract(WrapperName = "GetConfigParameterResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConfigParameterResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public AudienceConfigParameter Response;

		public GetConfigParameterResponse() { }

		public GetConfigParameterResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region DeleteConfigParameter

	/// <summary>
	/// With no MessageBodyMember, the body is an empty DeleteConfigParameterResponse wrapper, and
	/// the caller gets no value back from the delete.
	/// </summary>
	[MessageContract(WrapperName = "DeleteConfigParameterResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteConfigParameterResponse : SoWcfResponse
	{
		public DeleteConfigParameterResponse() { }

		public DeleteConfigParameterResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
	#endregion
	#region GetMyConfigParameter
	/// <summary>
	/// This reply carries a full AudienceConfigParameter, like GetConfigParameterResponse, but
	/// under its own wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetMyConfigParameterResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetMyConfigParameterResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public AudienceConfigParameter Response;

		public GetMyConfigParameterResponse() { }

		public GetMyConfigParameterResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region GetMyConfigParameterValue
	/// <summary>
	/// This is the string-valued counterpart of GetMyConfigParameterResponse, in the same way that
	/// GetConfigParameterValueResponse pairs with GetConfigParameterResponse.
	/// </summary>
	[MessageContract(WrapperName = "GetMyConfigParameterValueResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetMyConfigParameterValueResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public string Response;

		public GetMyConfigParameterValueResponse() { }

		public GetMyConfigParameterValueResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region GetConfigParameterValueOnPerson

	/// <summary>
	/// This is another string-valued reply. Only the wrapper name separates it from the other value
	/// replies, so the name must stay unique in this namespace.
	/// </summary>
	[MessageContract(WrapperName = "GetConfigParameterValueOnPersonResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConfigParameterValueOnPersonResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public string Response;

		public GetConfigParameterValueOnPersonResponse() { }

		public GetConfigParameterValueOnPersonResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region GetConfigParameterOnPerson
	/// <summary>
	/// This is the object-valued counterpart of GetConfigParameterValueOnPersonResponse.
	/// </summary>
	[MessageContract(WrapperName = "GetConfigParameterOnPersonResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConfigParameterOnPersonResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public AudienceConfigParameter Response;

		public GetConfigParameterOnPersonResponse() { }

		public GetConfigParameterOnPersonResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region GetConfigParametersByLayoutName
	/// <summary>
	/// Response is an array, so one reply can carry any number of parameters, including zero. The
	/// constructor stores the array reference itself, so changes made to that array before the
	/// reply is serialized appear in the message.
	/// </summary>
	[MessageContract(WrapperName = "GetConfigParametersByLayoutNameResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConfigParametersByLayoutNameResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public AudienceConfigParameter[] Response;

		public GetConfigParametersByLayoutNameResponse() { }

		public GetConfigParametersByLayoutNameResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter[] response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region GetMyConfigParameters
	/// <summary>
	/// This has the same array shape as GetConfigParametersByLayoutNameResponse, under its own
	/// wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetMyConfigParametersResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetMyConfigParametersResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public AudienceConfigParameter[] Response;

		public GetMyConfigParametersResponse() { }

		public GetMyConfigParametersResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter[] response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region GetConfigParametersOnPerson

	/// <summary>
	/// This is the array reply for the person-based lookup. It pairs with
	/// GetConfigParameterOnPersonResponse the way the other array replies pair with their
	/// single-item forms.
	/// </summary>
	[MessageContract(WrapperName = "GetConfigParametersOnPersonResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConfigParametersOnPersonResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public AudienceConfigParameter[] Response;

		public GetConfigParametersOnPersonResponse() { }

		public GetConfigParametersOnPersonResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter[] response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region GetAudienceLayoutEntity
	/// <summary>
	/// This reply returns an AudienceLayoutEntity instead of a configuration parameter. The wrapper
	/// and body member follow the same single-member pattern as the classes above.
	/// </summary>
	[MessageContract(WrapperName = "GetAudienceLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetAudienceLayoutEntityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public AudienceLayoutEntity Response;

		public GetAudienceLayoutEntityResponse() { }

		public GetAudienceLayoutEntityResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region GetAudienceLayoutByName
	/// <summary>
	/// This has the same payload type as GetAudienceLayoutEntityResponse. Only the wrapper element
	/// name differs.
	/// </summary>
	[MessageContract(WrapperName = "GetAudienceLayoutByNameResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetAudienceLayoutByNameResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public AudienceLayoutEntity Response;

		public GetAudienceLayoutByNameResponse() { }

		public GetAudienceLayoutByNameResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region GetMyAudienceLayout
	/// <summary>
	/// This is another AudienceLayoutEntity reply, kept as a separate class so that its operation
	/// has a distinct wrapper element.
	/// </summary>
	[MessageContract(WrapperName = "GetMyAudienceLayoutResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetMyAudienceLayoutResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public AudienceLayoutEntity Response;

		public GetMyAudienceLayoutResponse() { }

		public GetMyAudienceLayoutResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region GetAudienceLayoutOnPerson

	/// <summary>
	/// This is the person-based layout reply, with the same single AudienceLayoutEntity body as the
	/// other layout replies.
	/// </summary>
	[MessageContract(WrapperName = "GetAudienceLayoutOnPersonResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetAudienceLayoutOnPersonResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public AudienceLayoutEntity Response;

		public GetAudienceLayoutOnPersonResponse() { }

		public GetAudienceLayoutOnPersonResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
	#endregion
	#region GetDefaultProjectImage
	/// <summary>
	/// The image travels as a byte array, which is written into the XML body as base64 text. That
	/// makes the encoded form about a third larger than the raw bytes; for example, a 3000-byte
	/// image becomes 4000 characters.
	/// </summary>
	[MessageContract(WrapperName="GetDefaultProjectImageResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetDefaultProjectImageResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84", Order=0)]
		public byte[] Response;

		public GetDefaultProjectImageResponse() {}

		/// <summary>
		/// The array reference is kept as given, with no copy and no length check. An empty array
		/// and a null array both pass through unchanged.
		/// </summary>
		public GetDefaultProjectImageResponse(SoTimeZoneHeader timeZone, byte[] response)
		: base(timeZone)
		{
			Response = response;
		}
	} 
	#endregion
	#region SetDefaultProjectImage
	/// <summary>
	/// The setter returns nothing, so this class declares no body member and the reply confirms
	/// only that the call completed.
	/// </summary>
	[MessageContract(WrapperName="SetDefaultProjectImageResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SetDefaultProjectImageResponse : SoWcfResponse
	{
		public SetDefaultProjectImageResponse() {}

		public SetDefaultProjectImageResponse(SoTimeZoneHeader timeZone)
		: base(timeZone)
		{}
		
	}
		#endregion

	#region SetDefaultPersonImage
	/// <summary>
	/// Like SetDefaultProjectImageResponse, this reply has an empty body and carries only what
	/// SoWcfResponse contributes.
	/// </summary>
	[MessageContract(WrapperName="SetDefaultPersonImageResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SetDefaultPersonImageResponse : SoWcfResponse
	{
		public SetDefaultPersonImageResponse() {}

		public SetDefaultPersonImageResponse(SoTimeZoneHeader timeZone)
		: base(timeZone)
		{}
	} 
	#endregion
	#region GetDefaultPersonImage
	/// <summary>
	/// This mirrors GetDefaultProjectImageResponse: raw image bytes in a single base64-encoded body
	/// member.
	/// </summary>
	[MessageContract(WrapperName="GetDefaultPersonImageResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetDefaultPersonImageResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public byte[] Response;

		public GetDefaultPersonImageResponse() {}

		public GetDefaultPersonImageResponse(SoTimeZoneHeader timeZone, byte[] response)
		: base(timeZone)
		{
			Response = response;
		}
	}

	#endregion

	#region Flags

	/// <summary>
	/// This is the only reply in the Flags group. As with the image setters, it has no body member,
	/// so the operation returns no value to the caller.
	/// </summary>
	[MessageContract(WrapperName="SetDefaultCountryFlagResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SetDefaultCountryFlagResponse : SoWcfResponse
	{
		public SetDefaultCountryFlagResponse() {}

		/// <summary>
		/// The time zone is the only state passed along. It goes to the SoWcfResponse base exactly
		/// as in every other constructor here.
		/// </summary>
		public SetDefaultCountryFlagResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{}
	}
	#endregion
}
