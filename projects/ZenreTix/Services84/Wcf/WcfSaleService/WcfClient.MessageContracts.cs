/*
 * Defines wrapped WCF request messages for sale operations, all deriving from one authenticated
 * base class. Every constructor except the empty one passes credential and time zone values to
 * that base. The save and delete requests also carry one body value. When such a request is sent,
 * WCF writes its body members inside an element named by WrapperName in the shared namespace. The
 * class with no body members sends only that wrapper element plus whatever the base adds.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
	/// <summary>
	/// Declares no body member of its own, so the wrapper element goes out with no children from
	/// this class.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultSaleEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultSaleEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Leaves the base with its defaults. Use the two-argument constructor when the credential
		/// and time zone values must be set.
		/// </summary>
		public CreateDefaultSaleEntityRequest() { }
		public CreateDefaultSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
	}

	[MessageContract(WrapperName = "SaveSaleEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveSaleEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// No Name is given, so the XML element takes the field name. Renaming the field or
		/// changing this namespace changes what the service receives.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public SaleEntity SaleEntity;

		public SaveSaleEntityRequest() { }
		public SaveSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		/// <summary>
		/// Stores the caller's reference as is, so later edits to that object before sending show
		/// up in the message.
		/// </summary>
		public SaveSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaleEntity saleEntity) : base(soCredentials, timeZone) { this.SaleEntity = saleEntity; }
	}

	[MessageContract(WrapperName = "DeleteSaleEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteSaleEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// An int defaults to 0, so a request built with either shorter constructor sends
		/// SaleEntityId 0 unless the caller assigns it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int SaleEntityId;

		public DeleteSaleEntityRequest() { }
		public DeleteSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		public DeleteSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleEntityId) : base(soCredentials, timeZone) { this.SaleEntityId = saleEntityId; }
	}

	[MessageContract(WrapperName = "CreateDefaultSaleStakeholder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultSaleStakeholderRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultSaleStakeholderRequest() { }
		public CreateDefaultSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
	}

	/// <summary>
	/// Same layout as SaveSaleEntityRequest, with a SaleStakeholder body member in place of the
	/// SaleEntity.
	/// </summary>
	[MessageContract(WrapperName = "SaveSaleStakeholder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveSaleStakeholderRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public SaleStakeholder SaleStakeholder;

		public SaveSaleStakeholderRequest() { }
		public SaveSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		public SaveSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaleStakeholder saleStakeholder) : base(soCredentials, timeZone) { this.SaleStakeholder = saleStakeholder; }
	}
}
