/*
 * Declares the market-related enumerations exchanged through data-contract serialization, all
 * under the same contract namespace as the deployment type. Every member is marked EnumMember, so
 * serialized payloads carry member names, and every member has an explicit integer value. The
 * types share no state and need nothing beyond the System.Runtime.Serialization attributes.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data {
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/7.5.1000.0")]
	public enum MarketInvoiceStatusType : int {
		[EnumMember()] Ok = 0,
		[EnumMember()] InTermination = 1,
		[EnumMember()] Terminated = 2,
		[EnumMember()] Overdue = 3,
	}
}

namespace ZenreTix.Data {
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/7.5.1000.0")]
	public enum MarketLogEntryType : int {
		[EnumMember()] Information = 0,
		[EnumMember()] Warning = 1,
		[EnumMember()] Error = 2,
		[EnumMember()] Milestone = 3,
	}
}

namespace ZenreTix.Data {
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/7.5.1000.0")]
	public enum MarketOrderPermissionType : int {
		/// <summary>
		/// None = 0 is also the value a field of this type holds before it is assigned.
		/// </summary>
		[EnumMember()] None = 0,
		[EnumMember()] CanOrder = 1,
		[EnumMember()] AllowMultiple = 2,
	}
}

namespace ZenreTix.Data {
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/7.5.1000.0")]
	public enum MarketOwnershipModelType : int {
		/// <summary>
		/// Numbering starts at 1, so default(MarketOwnershipModelType) and any unassigned field
		/// equal 0, which matches no named member.
		/// </summary>
		[EnumMember()] Standard = 1,
		[EnumMember()] Leasing = 2,
		[EnumMember()] Online = 3,
		[EnumMember()] Rental = 4,
	}
}

namespace ZenreTix.Data {
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/7.5.1000.0")]
	public enum MarketSaleOperationType : int {
		[EnumMember()] None = 0,
		[EnumMember()] Create = 1,
		[EnumMember()] Update = 2,
	}
}

namespace ZenreTix.Data {
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/7.5.1000.0")]
	public enum MarketSessionInfoType : int {
		[EnumMember()] Standalone = 0,
		[EnumMember()] AdminClient = 1,
	}
}

namespace ZenreTix.Data {
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/7.5.1000.0")]
	public enum MilestoneType : int {
		/// <summary>
		/// Values are listed out of numeric order and include no 0, so the default value names no
		/// member. Because each value is explicit, moving a line changes nothing, but editing a
		/// number changes which member a stored integer maps to.
		/// </summary>
		[EnumMember()] InvalidStateReached = 1024 /* 0x400 */,
		[EnumMember()] LoginFailed = 1025 /* 0x401 */,
		[EnumMember()] LoginSucceeded = 1 /* 0x1 */,
		[EnumMember()] WelcomeScreenPresented = 100,
		[EnumMember()] UpgradeToProfessionalDetailsScreenPresented = 110,
		[EnumMember()] AdditionalLicensesScreenPresented = 101,
		[EnumMember()] ReactivationRequestPresented = 20,
		[EnumMember()] ReactivationDetailsScreenPresented = 21,
		[EnumMember()] UnserviceableRequestScreenPresented = 30,
		[EnumMember()] CustomerContactRequestRegistered = 31,
		[EnumMember()] TransactionConfirmationScreenPresented = 40,
		[EnumMember()] UserProvisioningScreenPresented = 50,
		[EnumMember()] OrderProcessCompleted = 99,
	}
}

namespace ZenreTix.Data {
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/7.5.1000.0")]
	public enum ModuleType : int {
		[EnumMember()] Normal = 0,
		[EnumMember()] InitialServices = 1,
		[EnumMember()] PartnerServices = 2,
	}
}
