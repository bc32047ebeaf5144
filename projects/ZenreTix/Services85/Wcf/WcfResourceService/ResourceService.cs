/*
 * Declares the wrapped WCF request messages for five resource-substitution operations: set,
 * delete, activate, get and is-active. Each class derives from the authenticated base request and
 * passes the credentials and time zone headers to it unchanged. It adds public fields that WCF
 * serializes as body elements named after the fields, inside a wrapper element named by
 * WrapperName in the Services85 namespace. The MessageBodyMember Order values fix the element
 * sequence, so renaming a field, renumbering Order or changing a namespace alters the contract
 * callers depend on. Each class offers three constructors: empty, headers only, and headers plus
 * every body value.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.Services;
using System.Xml.Schema;
using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.CRM.Localization;
using ZenreTix.Globalization;
using ZenreTix.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Util;

namespace ZenreTix.Services85.Wcf.WcfResourceService {
	[System.ServiceModel.MessageContract(WrapperName = "SetResourceSubstitution", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetResourceSubstitutionRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// Order runs from 0 in declaration order, and client and server must agree on it because
		/// the body elements are written and read in this sequence.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string ResourceName;
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string ResourceValues;
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public string Culture;
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
		public bool IsActive;

		/// <summary>
		/// Leaves every body field at its default: the three strings are null and IsActive is
		/// false.
		/// </summary>
		public SetResourceSubstitutionRequest() {
		}

		public SetResourceSubstitutionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		/// <summary>
		/// Copies each argument into its matching field without validation, so null or empty
		/// strings are stored exactly as given.
		/// </summary>
		public SetResourceSubstitutionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string resourceName, string resourceValues, string culture, bool isActive) : 
				base(soCredentials, timeZone) {
			this.ResourceName = resourceName;
			this.ResourceValues = resourceValues;
			this.Culture = culture;
			this.IsActive = isActive;
		}
	}

	/// <summary>
	/// Unlike SetResourceSubstitutionRequest, this carries only the resource name and culture, with
	/// no values and no active flag.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "DeleteResourceSubstitution", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteResourceSubstitutionRequest : SoWcfAuthenticatedRequest {
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string ResourceName;
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string Culture;

		public DeleteResourceSubstitutionRequest() {
		}

		public DeleteResourceSubstitutionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		public DeleteResourceSubstitutionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string resourceName, string culture) : 
				base(soCredentials, timeZone) {
			this.ResourceName = resourceName;
			this.Culture = culture;
		}
	}

	/// <summary>
	/// Uses the same name and culture pair as the delete request plus an IsActive flag; a request
	/// built with the headers-only constructor carries false.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "ActivateResourceSubstitution", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ActivateResourceSubstitutionRequest : SoWcfAuthenticatedRequest {
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string ResourceName;
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string Culture;
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public bool IsActive;

		public ActivateResourceSubstitutionRequest() {
		}

		public ActivateResourceSubstitutionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		public ActivateResourceSubstitutionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string resourceName, string culture, bool isActive) : 
				base(soCredentials, timeZone) {
			this.ResourceName = resourceName;
			this.Culture = culture;
			this.IsActive = isActive;
		}
	}

	/// <summary>
	/// Takes an array of names rather than a single name, so one request can list several
	/// resources. The constructor stores the caller's array reference, so changing that array
	/// afterwards changes what this request holds.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetResourceSubstitutions", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetResourceSubstitutionsRequest : SoWcfAuthenticatedRequest {
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string[] ResourceNames;
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string Culture;
		/// <summary>
		/// Defaults to false unless it is set through the full constructor or assigned directly.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public bool ActiveOnly;

		public GetResourceSubstitutionsRequest() {
		}

		public GetResourceSubstitutionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		public GetResourceSubstitutionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] resourceNames, string culture, bool activeOnly) : 
				base(soCredentials, timeZone) {
			this.ResourceNames = resourceNames;
			this.Culture = culture;
			this.ActiveOnly = activeOnly;
		}
	}

	/// <summary>
	/// Has the same ResourceNames and Culture layout as GetResourceSubstitutionsRequest, but
	/// without the ActiveOnly flag.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "IsResourceSubstitutionActive", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class IsResourceSubstitutionActiveRequest : SoWcfAuthenticatedRequest {
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string[] ResourceNames;
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string Culture;

		public IsResourceSubstitutionActiveRequest() {
		}

		public IsResourceSubstitutionActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		/// <summary>
		/// Assigns both body fields directly, and a null or empty ResourceNames array is accepted
		/// unchanged.
		/// </summary>
		public IsResourceSubstitutionActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] resourceNames, string culture) : 
				base(soCredentials, timeZone) {
			this.ResourceNames = resourceNames;
			this.Culture = culture;
		}
	}
}
