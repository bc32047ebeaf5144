/*
 * Declares the wrapped WCF reply messages for the associate and note operations, each deriving
 * from SoWcfResponse and passing its time zone header to the base constructor. A reply that
 * returns data exposes it as one public body member, Response, which the two-argument constructor
 * fills. SaveNoteResponse and LogOffWindowsUsersResponse declare no body member of their own. The
 * parameterless constructors leave Response at its default.
 */
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;
namespace ZenreTix.Services87.Wcf.WcfAssociateService 
{
	using System.Xml.Serialization;

	/// <summary>
	/// With IsWrapped set, the body members are written inside a GetAssociateResponse element in
	/// the given namespace, so changing WrapperName or WrapperNamespace changes the message shape
	/// clients must match.
	/// </summary>
	[MessageContract(WrapperName = "GetAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetAssociateResponse : SoWcfResponse {

		/// <summary>
		/// Leaves Response null and calls the base constructor without a time zone.
		/// </summary>
		public GetAssociateResponse() { }

		public GetAssociateResponse(SoTimeZoneHeader timeZone, Associate response) : base(timeZone) {

			Response = response;
		}

		/// <summary>
		/// Order 0 places Response first inside the wrapper; it is the only body member declared
		/// here.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Associate Response;
	}

	[MessageContract(WrapperName = "GetAssociateByPersonIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetAssociateByPersonIdResponse : SoWcfResponse {

		public GetAssociateByPersonIdResponse() { }

		public GetAssociateByPersonIdResponse(SoTimeZoneHeader timeZone, Associate response) : base(timeZone) {

			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Associate Response;
	}

	[MessageContract(WrapperName = "GetNoteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetNoteResponse : SoWcfResponse {

		public GetNoteResponse() { }

		/// <summary>
		/// Stores the caller's array reference as is, so a null or empty array goes out unchanged.
		/// </summary>
		public GetNoteResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone) {

			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public string[] Response;
	}

	[MessageContract(WrapperName = "SaveNoteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveNoteResponse : SoWcfResponse {

		public SaveNoteResponse() { }

		/// <summary>
		/// Only the time zone reaches the base; the reply has no body member of its own.
		/// </summary>
		public SaveNoteResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	[MessageContract(WrapperName = "GetAssociateListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetAssociateListResponse : SoWcfResponse {

		public GetAssociateListResponse() { }

		public GetAssociateListResponse(SoTimeZoneHeader timeZone, Associate[] response) : base(timeZone) {

			Response = response;
		}

		/// <summary>
		/// An array of associates at order 0; the constructor does not copy or check it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Associate[] Response;
	}

	[MessageContract(WrapperName = "GetAssociatesByGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetAssociatesByGroupResponse : SoWcfResponse {

		public GetAssociatesByGroupResponse() { }

		public GetAssociatesByGroupResponse(SoTimeZoneHeader timeZone, Associate[] response) : base(timeZone) {

			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Associate[] Response;
	}

	[MessageContract(WrapperName = "LogOffWindowsUsersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class LogOffWindowsUsersResponse : SoWcfResponse {

		public LogOffWindowsUsersResponse() { }

		/// <summary>
		/// The time zone is the only value this reply's constructor takes.
		/// </summary>
		public LogOffWindowsUsersResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}
}
