/*
 * Declares the wrapped WCF reply messages for the view state history operations, each deriving
 * from SoWcfResponse and forwarding its time zone header to the base constructor. Replies for a
 * single entry carry one History in Response, and list replies carry a History array, in both
 * cases as the only body member at order 0. DeleteHistoryResponse has no body member. Each class
 * differs from the others mainly in its wrapper element name, which sets the element its body is
 * written inside.
 */
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfViewStateService {
	using System.Xml.Serialization;
    /// <summary>
    /// IsWrapped means Response is serialized within a GetHistoryResponse element in the stated
    /// namespace.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetHistoryResponse : SoWcfResponse {

		/// <summary>
		/// Leaves Response null and supplies no time zone to the base.
		/// </summary>
		public GetHistoryResponse() { }

		public GetHistoryResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone) {

			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public History Response;
	}

	[MessageContract(WrapperName = "GetCurrentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetCurrentResponse : SoWcfResponse {

		public GetCurrentResponse() { }

		/// <summary>
		/// Same shape as GetHistoryResponse: a single History body member, told apart only by the
		/// wrapper name.
		/// </summary>
		public GetCurrentResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone) {

			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public History Response;
	}

	[MessageContract(WrapperName = "SaveCurrentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveCurrentResponse : SoWcfResponse {

		public SaveCurrentResponse() { }

		/// <summary>
		/// Unlike SaveNoteResponse, this save reply returns data: the History passed in is stored
		/// in Response.
		/// </summary>
		public SaveCurrentResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone) {

			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public History Response;
	}

	[MessageContract(WrapperName = "GetNextCurrentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetNextCurrentResponse : SoWcfResponse {

		public GetNextCurrentResponse() { }

		/// <summary>
		/// Takes the time zone and one History, assigning the History reference directly to
		/// Response.
		/// </summary>
		public GetNextCurrentResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone) {

			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public History Response;
	}

	[MessageContract(WrapperName = "GetPreviousCurrentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPreviousCurrentResponse : SoWcfResponse {

		public GetPreviousCurrentResponse() { }

		/// <summary>
		/// The History argument is stored without copying or checking, so a null becomes a null
		/// body member.
		/// </summary>
		public GetPreviousCurrentResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone) {

			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public History Response;
	}

	/// <summary>
	/// Declares no body member, so the reply carries only what SoWcfResponse provides.
	/// </summary>
	[MessageContract(WrapperName = "DeleteHistoryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteHistoryResponse : SoWcfResponse {

		public DeleteHistoryResponse() { }

		public DeleteHistoryResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	[MessageContract(WrapperName = "GetHistoriesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetHistoriesResponse : SoWcfResponse {

		public GetHistoriesResponse() { }

		/// <summary>
		/// The History array is assigned by reference; null and empty arrays go out as given.
		/// </summary>
		public GetHistoriesResponse(SoTimeZoneHeader timeZone, History[] response) : base(timeZone) {

			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public History[] Response;
	}

	[MessageContract(WrapperName = "GetHistoriesByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetHistoriesByNameResponse : SoWcfResponse {

		public GetHistoriesByNameResponse() { }

		public GetHistoriesByNameResponse(SoTimeZoneHeader timeZone, History[] response) : base(timeZone) {

			Response = response;
		}

		/// <summary>
		/// History array at order 0, the only body member inside the GetHistoriesByNameResponse
		/// wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public History[] Response;
	}

	[MessageContract(WrapperName = "GetHistoriesByNamesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetHistoriesByNamesResponse : SoWcfResponse {

		public GetHistoriesByNamesResponse() { }

		/// <summary>
		/// Stores the caller's History array in Response and forwards the time zone to the base.
		/// </summary>
		public GetHistoriesByNamesResponse(SoTimeZoneHeader timeZone, History[] response) : base(timeZone) {

			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public History[] Response;
	}
}
