/*
 * Carries an event name, a primary key and a StringObjectDictionary of data to SignalEvent inside
 * a wrapped SignalEvent element, serialized in that order. The base request type holds the
 * credential and time-zone headers.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
	/// <summary>
	/// WebhookService::SignalEvent()
	/// </summary>
	[MessageContract(WrapperName = "SignalEvent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SignalEventRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public string EventName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public int PrimaryKey;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
		public StringObjectDictionary Data;

		/// <summary>
		/// Leaves EventName and Data null and PrimaryKey zero.
		/// </summary>
		public SignalEventRequest() {}

		public SignalEventRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		/// <summary>
		/// Sets all three body members; for example, primaryKey 15 gives PrimaryKey 15.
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

}
