/*
 * Defines the wrapped WCF reply messages for the operations in WcfLicenseService, one
 * SoWcfResponse subclass per operation. Each class wraps its body in an element named after itself
 * in the shared service namespace and exposes the result as one body member, Response, at Order 0.
 * The payload types vary: a string, a single ModuleLicense or ExtendedLicenseInfo, or arrays of
 * SelectableMDOListItem or ModuleLicenseLink. Each class has a parameterless constructor and one
 * that hands an SoTimeZoneHeader to the base constructor and stores the payload unchanged.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
	[MessageContract(WrapperName = "GetShopUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetShopUrlResponse : SoWcfResponse
	{
		/// <summary>
		/// The body element is a single string named Response; the reply code applies no format
		/// check to it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Response;

		public GetShopUrlResponse() : base() { }
		public GetShopUrlResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "GetUserLicensesMDOListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetUserLicensesMDOListResponse : SoWcfResponse
	{
		/// <summary>
		/// Items are SelectableMDOListItem rather than the MDOListItem used by the free-text
		/// replies, so the element type differs on the wire.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public SelectableMDOListItem[] Response;

		public GetUserLicensesMDOListResponse() : base() { }
		public GetUserLicensesMDOListResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "GetModuleLicenseFromDBResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetModuleLicenseFromDBResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ModuleLicense Response;

		public GetModuleLicenseFromDBResponse() : base() { }
		/// <summary>
		/// Stores the ModuleLicense reference exactly as given, so a null license serializes as
		/// whatever the serializer emits for a null member.
		/// </summary>
		public GetModuleLicenseFromDBResponse(SoTimeZoneHeader timeZone, ModuleLicense response) : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "AddLicenseFromFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class AddLicenseFromFileResponse : SoWcfResponse
	{
		/// <summary>
		/// The body is a single ExtendedLicenseInfo, not an array.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ExtendedLicenseInfo Response;

		public AddLicenseFromFileResponse() : base() { }
		public AddLicenseFromFileResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response) : base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// This class, AssignThirdPartyLicensesResponse and UnassignThirdPartyLicensesResponse all
	/// carry a ModuleLicenseLink array in the same position; only the wrapper name tells the three
	/// replies apart.
	/// </summary>
	[MessageContract(WrapperName = "GetThirdPartyLicenseAssignmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetThirdPartyLicenseAssignmentsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ModuleLicenseLink[] Response;

		public GetThirdPartyLicenseAssignmentsResponse() : base() { }
		public GetThirdPartyLicenseAssignmentsResponse(SoTimeZoneHeader timeZone, ModuleLicenseLink[] response) : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "AssignThirdPartyLicensesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class AssignThirdPartyLicensesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ModuleLicenseLink[] Response;

		public AssignThirdPartyLicensesResponse() : base() { }
		/// <summary>
		/// The array reference is kept as passed, so the caller's array and this reply share the
		/// same elements.
		/// </summary>
		public AssignThirdPartyLicensesResponse(SoTimeZoneHeader timeZone, ModuleLicenseLink[] response) : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "UnassignThirdPartyLicensesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class UnassignThirdPartyLicensesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ModuleLicenseLink[] Response;

		public UnassignThirdPartyLicensesResponse() : base() { }
		/// <summary>
		/// Like the other constructors, it passes timeZone to the base constructor first and then
		/// sets Response, which may be null or empty.
		/// </summary>
		public UnassignThirdPartyLicensesResponse(SoTimeZoneHeader timeZone, ModuleLicenseLink[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
