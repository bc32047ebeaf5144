/*
 * Defines the reply envelopes for the license operations of a WCF service. Each class is a wrapped
 * message contract with one body member, Response, holding the result. Its two-argument
 * constructor passes the time zone header to SoWcfResponse and stores the result, while the
 * parameterless one leaves Response at its default. The wire names come from the attributes:
 * WrapperName names the wrapper element and the field name names the result element, so renaming
 * either changes the message.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfLicenseService
{
	/// <summary>
	/// With IsWrapped true, the body is enclosed in one element named by WrapperName in the shared
	/// namespace, so the class name does not appear in the message.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLicenseForAllOwnersFromDBResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetLicenseForAllOwnersFromDBResponse : SoWcfResponse
	{
		
		/// <summary>
		/// No Name is set, so the element is called Response after the field; Order 0 puts it
		/// first, and it is the only body member.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ExtendedLicenseInfo[] Response;
		
		/// <summary>
		/// Response stays null and base() is called implicitly, so no time zone header is supplied.
		/// </summary>
		public GetLicenseForAllOwnersFromDBResponse()
		{ }

		/// <summary>
		/// Hands timeZone to the base class, so the header travels in the same reply as the result.
		/// </summary>
		public GetLicenseForAllOwnersFromDBResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLicenseFromLicenseServerResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetLicenseFromLicenseServerResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ExtendedLicenseInfo Response;
		
		public GetLicenseFromLicenseServerResponse()
		{ }

		public GetLicenseFromLicenseServerResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// The history comes back as one string rather than a structured type, so any format inside it
	/// is set by whatever code fills it.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetModuleLicenseHistoryFromLicenseServerResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetModuleLicenseHistoryFromLicenseServerResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Response;
		
		public GetModuleLicenseHistoryFromLicenseServerResponse()
		{ }

		public GetModuleLicenseHistoryFromLicenseServerResponse(SoTimeZoneHeader timeZone, string response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// ValidateLicenseInfoResponse, ActivateLicenseInfoResponse and ChangeSerialNumberResponse all
	/// carry a LicenseResult and differ on the wire only in their wrapper names.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "ValidateLicenseInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ValidateLicenseInfoResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public LicenseResult Response;
		
		public ValidateLicenseInfoResponse()
		{ }

		public ValidateLicenseInfoResponse(SoTimeZoneHeader timeZone, LicenseResult response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName = "ActivateLicenseInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ActivateLicenseInfoResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public LicenseResult Response;
		
		public ActivateLicenseInfoResponse()
		{ }

		public ActivateLicenseInfoResponse(SoTimeZoneHeader timeZone, LicenseResult response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This is the only contract here whose payload is a CheckLicenseStatusResult.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLicenseStatusFromLicenseServerResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetLicenseStatusFromLicenseServerResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public CheckLicenseStatusResult Response;
		
		public GetLicenseStatusFromLicenseServerResponse()
		{ }

		public GetLicenseStatusFromLicenseServerResponse(SoTimeZoneHeader timeZone, CheckLicenseStatusResult response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Same payload type as GetLicenseFromLicenseServerResponse, a single ExtendedLicenseInfo; only
	/// the wrapper name tells the two replies apart.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLicenseFromDBResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetLicenseFromDBResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ExtendedLicenseInfo Response;
		
		public GetLicenseFromDBResponse()
		{ }

		public GetLicenseFromDBResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName = "ChangeSerialNumberResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ChangeSerialNumberResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public LicenseResult Response;

		public ChangeSerialNumberResponse()
		{ }

		/// <summary>
		/// The LicenseResult is stored as given, with no null check.
		/// </summary>
		public ChangeSerialNumberResponse(SoTimeZoneHeader timeZone, LicenseResult response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
