/*
 * Request for SaveConnectionConfigFields, sending a connection id followed by a StringDictionary
 * of configuration fields as ordered body elements. The credentials and time-zone headers go to
 * the base request.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	[MessageContract(WrapperName="SaveConnectionConfigFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SaveConnectionConfigFieldsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int QuoteConnectionId;

		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
		public StringDictionary ConnectionConfigFields;

		public SaveConnectionConfigFieldsRequest()
		{
		}

		public SaveConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Only this overload sets both members, and a null dictionary is stored as given.
		/// </summary>
		public SaveConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId, StringDictionary connectionConfigFields) : 
				base(soCredentials, timeZone)
		{
			this.QuoteConnectionId = quoteConnectionId;
			this.ConnectionConfigFields = connectionConfigFields;
		}
	}
}
