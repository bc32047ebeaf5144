/*
 * Declares the wrapped WCF request messages for status monitor, status monitor period and
 * configuration operations, covering create-default, save, get, rank and regenerate calls. Every
 * class derives from the authenticated base request and passes the credentials and time zone
 * headers to it unchanged. The classes share no state and require no order of calls among
 * themselves. Body members are public fields serialized in Order sequence inside a wrapper element
 * named by WrapperName in the Services85 namespace. The three CreateDefault requests,
 * GetStatusMonitorPeriodsRequest and GetSaintConfigurationsRequest have no body members, so their
 * wrapper element is empty.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.Services;
using System.Xml.Schema;
using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Security;
using ZenreTix.CRM;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Globalization;
using ZenreTix.CRM.Objects;
using ZenreTix.Util;

namespace ZenreTix.Services85.Wcf.WcfSaintService {
	/// <summary>
	/// Has only the two constructors; with no body fields, both forms produce an empty
	/// CreateDefaultStatusMonitor wrapper.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "CreateDefaultStatusMonitor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultStatusMonitorRequest : SoWcfAuthenticatedRequest {
		public CreateDefaultStatusMonitorRequest() {
		}

		public CreateDefaultStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

	}

	[System.ServiceModel.MessageContract(WrapperName = "SaveStatusMonitor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveStatusMonitorRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// Holds a whole StatusMonitor object as one body element; how its own members serialize is
		/// decided by the StatusMonitor type, not by this class.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public StatusMonitor StatusMonitor;

		/// <summary>
		/// Leaves StatusMonitor null, so the message holds no monitor until the field is set.
		/// </summary>
		public SaveStatusMonitorRequest() {
		}

		public SaveStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		/// <summary>
		/// Stores the given object reference as it is, so later changes the caller makes to that
		/// monitor show up in this request.
		/// </summary>
		public SaveStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, StatusMonitor statusMonitor) : 
				base(soCredentials, timeZone) {
			this.StatusMonitor = statusMonitor;
		}
	}

	/// <summary>
	/// Like CreateDefaultStatusMonitorRequest, this message has no body and carries only the
	/// headers passed to the base.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "CreateDefaultStatusMonitorPeriods", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultStatusMonitorPeriodsRequest : SoWcfAuthenticatedRequest {
		public CreateDefaultStatusMonitorPeriodsRequest() {
		}

		public CreateDefaultStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
	}

	[System.ServiceModel.MessageContract(WrapperName = "SaveStatusMonitorPeriods", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveStatusMonitorPeriodsRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// The single body member holds a StatusMonitorPeriods object, which is null unless it is
		/// set directly or through the three-argument constructor.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public StatusMonitorPeriods StatusMonitorPeriods;

		public SaveStatusMonitorPeriodsRequest() {
		}

		public SaveStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		public SaveStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, StatusMonitorPeriods statusMonitorPeriods) : 
				base(soCredentials, timeZone) {
			this.StatusMonitorPeriods = statusMonitorPeriods;
		}
	}

	/// <summary>
	/// Another request without a body, so only the authenticated headers differ from one call to
	/// the next.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "CreateDefaultSaintConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultSaintConfigurationRequest : SoWcfAuthenticatedRequest {
		public CreateDefaultSaintConfigurationRequest() {
		}

		public CreateDefaultSaintConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
	}

	[System.ServiceModel.MessageContract(WrapperName = "SaveSaintConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveSaintConfigurationRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// Order 0 is the only body position, so any member added later needs Order 1 or higher to
		/// keep this element first.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SaintConfiguration SaintConfiguration;

		public SaveSaintConfigurationRequest() {
		}

		public SaveSaintConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		public SaveSaintConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaintConfiguration saintConfiguration) : 
				base(soCredentials, timeZone) {
			this.SaintConfiguration = saintConfiguration;
		}
	}

	/// <summary>
	/// Carries an Id and a Type together; a request built with the headers-only constructor holds
	/// Id 0 and a null Type.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetStatusMonitors", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetStatusMonitorsRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// An int cannot be null, so an unset Id is serialized as 0.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int Id;
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string Type;

		public GetStatusMonitorsRequest() {
		}

		public GetStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		public GetStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, string type) : 
				base(soCredentials, timeZone) {
			this.Id = id;
			this.Type = type;
		}
	}

	/// <summary>
	/// Narrower than GetStatusMonitorsRequest: it takes only the Id and has no Type.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetStatusMonitor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetStatusMonitorRequest : SoWcfAuthenticatedRequest {
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int Id;

		public GetStatusMonitorRequest() {
		}

		public GetStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		/// <summary>
		/// Sets only Id; the headers go to the base request.
		/// </summary>
		public GetStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : 
				base(soCredentials, timeZone) {
			this.Id = id;
		}
	}

	/// <summary>
	/// RunAsBatch is the only body value, and it is false when the request is built with either of
	/// the shorter constructors.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "RegenerateStatusMonitors", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RegenerateStatusMonitorsRequest : SoWcfAuthenticatedRequest {
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public bool RunAsBatch;

		public RegenerateStatusMonitorsRequest() {
		}

		public RegenerateStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		public RegenerateStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool runAsBatch) : 
				base(soCredentials, timeZone) {
			this.RunAsBatch = runAsBatch;
		}
	}

	/// <summary>
	/// Pairs a Type string with an array of item ids. The ids are serialized element by element, so
	/// their order in the array is the order that reaches the service.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "SetRankOnStatusMonitors", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetRankOnStatusMonitorsRequest : SoWcfAuthenticatedRequest {
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Type;
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int[] ItemsIds;

		public SetRankOnStatusMonitorsRequest() {
		}

		public SetRankOnStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		/// <summary>
		/// Stores both arguments without checks; a null Type or a null or empty ItemsIds array is
		/// accepted as it is.
		/// </summary>
		public SetRankOnStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, int[] itemsIds) : 
				base(soCredentials, timeZone) {
			this.Type = type;
			this.ItemsIds = itemsIds;
		}
	}

	/// <summary>
	/// Targets one monitor by StatusMonitorId, unlike RegenerateStatusMonitorsRequest, which has no
	/// id and only a RunAsBatch flag.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "RegenerateStatusMonitor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RegenerateStatusMonitorRequest : SoWcfAuthenticatedRequest {
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int StatusMonitorId;

		public RegenerateStatusMonitorRequest() {
		}

		public RegenerateStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		public RegenerateStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int statusMonitorId) : 
				base(soCredentials, timeZone) {
			this.StatusMonitorId = statusMonitorId;
		}
	}

	/// <summary>
	/// Same shape as RegenerateStatusMonitorsRequest: a single RunAsBatch flag at Order 0 that
	/// defaults to false.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "RegenerateCounters", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RegenerateCountersRequest : SoWcfAuthenticatedRequest {
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public bool RunAsBatch;

		public RegenerateCountersRequest() {
		}

		public RegenerateCountersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}

		public RegenerateCountersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool runAsBatch) : 
				base(soCredentials, timeZone) {
			this.RunAsBatch = runAsBatch;
		}
	}

	/// <summary>
	/// A get request without a body, so the empty GetStatusMonitorPeriods wrapper element is all
	/// its body holds.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetStatusMonitorPeriods", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetStatusMonitorPeriodsRequest : SoWcfAuthenticatedRequest {
		public GetStatusMonitorPeriodsRequest() {
		}

		public GetStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
	}

	/// <summary>
	/// Also has no body, so no filter or id can be sent with it, only the base request's headers.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetSaintConfigurations", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetSaintConfigurationsRequest : SoWcfAuthenticatedRequest {
		public GetSaintConfigurationsRequest() {
		}

		public GetSaintConfigurationsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
	}
}
