/*
 * Declares the wrapped WCF reply messages for the diagnostics operations, each deriving from
 * SoWcfResponse and handing its time zone header to the base constructor. Two replies return data
 * through a single Response body member at order 0: a bool and a WebAppUsage array. The Collect
 * replies and ResyncUsersResponse declare no body member, so each carries only what the base type
 * contributes.
 */
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfDiagnosticsService {
	using System.Xml.Serialization;

	/// <summary>
	/// The wrapper element name and namespace set here must match what callers expect, since
	/// IsWrapped puts Response inside that element.
	/// </summary>
	[MessageContract(WrapperName = "WebAppUsageExistsInPeriodResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class WebAppUsageExistsInPeriodResponse : SoWcfResponse {

		/// <summary>
		/// Built this way, Response keeps the bool default of false and no time zone is passed.
		/// </summary>
		public WebAppUsageExistsInPeriodResponse() { }

		public WebAppUsageExistsInPeriodResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {

			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;
	}

	[MessageContract(WrapperName = "GetWebAppUsagesForPeriodResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetWebAppUsagesForPeriodResponse : SoWcfResponse {

		public GetWebAppUsagesForPeriodResponse() { }

		/// <summary>
		/// The usage array is assigned by reference; a null or empty array is passed through
		/// unchanged.
		/// </summary>
		public GetWebAppUsagesForPeriodResponse(SoTimeZoneHeader timeZone, WebAppUsage[] response) : base(timeZone) {

			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public WebAppUsage[] Response;
	}

	/// <summary>
	/// No body member is declared, so the constructor only forwards the time zone to SoWcfResponse.
	/// </summary>
	[MessageContract(WrapperName = "CollectDataAdditionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CollectDataAdditionsResponse : SoWcfResponse {

		public CollectDataAdditionsResponse() { }

		public CollectDataAdditionsResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	[MessageContract(WrapperName = "CollectWinUsageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CollectWinUsageResponse : SoWcfResponse {

		public CollectWinUsageResponse() { }

		public CollectWinUsageResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	[MessageContract(WrapperName = "CollectWebUsageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CollectWebUsageResponse : SoWcfResponse {

		public CollectWebUsageResponse() { }

		public CollectWebUsageResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	[MessageContract(WrapperName = "CollectTableSizesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CollectTableSizesResponse : SoWcfResponse {

		public CollectTableSizesResponse() { }

		public CollectTableSizesResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	/// <summary>
	/// Like the Collect replies, this one has no Response field and takes only the time zone.
	/// </summary>
	[MessageContract(WrapperName = "ResyncUsersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class ResyncUsersResponse : SoWcfResponse {

		public ResyncUsersResponse() { }

		public ResyncUsersResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}
}
