/*
 * Defines the wrapped WCF message bodies for the webhook operations, one class per operation
 * element, each with its arguments as ordered body members under the shared wrapper namespace.
 * Each class inherits from SoWcfAuthenticatedRequest and hands the credentials and time-zone
 * objects to the base constructor. The remaining constructor code only copies arguments into
 * public fields. Nothing here validates ids, filters or payloads; the classes only fix element
 * names, namespace and member order for serialization.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfWebhookService
{
	/// <summary>
	/// Has no body members, so the wrapped element is empty and only the base-class state travels
	/// with it.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultWebhook", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultWebhookRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultWebhookRequest()
		{
		}

		public CreateDefaultWebhookRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}
	}

	[MessageContract(WrapperName = "SaveWebhook", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveWebhookRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// SaveWebhook and TestWebhook both carry a single Webhook at Order 0 and differ only in
		/// wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public Webhook Webhook;

		public SaveWebhookRequest()
		{
		}

		public SaveWebhookRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public SaveWebhookRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			Webhook webhook) :
			base(soCredentials, timeZone)
		{
			// Keeps the caller's Webhook reference rather than a copy, so later changes to that
			// object before sending are included.
			this.Webhook = webhook;
		}
	}

	[MessageContract(WrapperName = "DeleteWebhook", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteWebhookRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The field name becomes the element name. An unset id is sent as 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int WebhookId;

		public DeleteWebhookRequest()
		{
		}

		public DeleteWebhookRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public DeleteWebhookRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int webhookId) :
			base(soCredentials, timeZone)
		{
			this.WebhookId = webhookId;
		}
	}

	[MessageContract(WrapperName = "GetWebhook", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetWebhookRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int WebhookId;

		public GetWebhookRequest()
		{
		}

		public GetWebhookRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public GetWebhookRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int webhookId) :
			base(soCredentials, timeZone)
		{
			this.WebhookId = webhookId;
		}
	}

	[MessageContract(WrapperName = "GetAllWebhooks", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetAllWebhooksRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The three filters are independent members at Order 0 to 2, and that order fixes their
		/// element sequence. The string filters default to null when not set.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string NameFilter;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string EventFilter;

		/// <summary>
		/// An enum member. When not assigned it holds the enum's zero value, and that value is sent
		/// like any other. This contract has no separate way to send no status filter.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public WebhookState StatusFilter;

		public GetAllWebhooksRequest()
		{
		}

		public GetAllWebhooksRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Copies each filter argument into its field as given; null strings are stored as null.
		/// </summary>
		public GetAllWebhooksRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			string nameFilter,
			string eventFilter,
			WebhookState statusFilter) :
			base(soCredentials, timeZone)
		{
			this.NameFilter = nameFilter;
			this.EventFilter = eventFilter;
			this.StatusFilter = statusFilter;
		}
	}

	[MessageContract(WrapperName = "TestWebhook", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class TestWebhookRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public Webhook Webhook;

		public TestWebhookRequest()
		{
		}

		public TestWebhookRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public TestWebhookRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			Webhook webhook) :
			base(soCredentials, timeZone)
		{
			// Stores the passed Webhook reference unchanged.
			this.Webhook = webhook;
		}
	}

	[MessageContract(WrapperName = "SignalEvent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SignalEventRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string EventName;

		/// <summary>
		/// Order 1 places PrimaryKey between EventName and Data; an unset key is sent as 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int PrimaryKey;

		/// <summary>
		/// Typed as StringObjectDictionary, so what can go into it depends on how that type
		/// serializes.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public StringObjectDictionary Data;

		public SignalEventRequest()
		{
		}

		public SignalEventRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Stores the dictionary reference without copying it, so entries added after construction
		/// and before sending are included.
		/// </summary>
		public SignalEventRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			string eventName,
			int primaryKey,
			StringObjectDictionary data) :
			base(soCredentials, timeZone)
		{
			this.EventName = eventName;
			this.PrimaryKey = primaryKey;
			this.Data = data;
		}
	}

	/// <summary>
	/// Takes a single webhook id, like GetWebhook and DeleteWebhook; the three share the same int
	/// member at Order 0 and differ only in wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetLastError", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetLastErrorRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int WebhookId;

		public GetLastErrorRequest()
		{
		}

		public GetLastErrorRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public GetLastErrorRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int webhookId) :
			base(soCredentials, timeZone)
		{
			this.WebhookId = webhookId;
		}
	}

}
