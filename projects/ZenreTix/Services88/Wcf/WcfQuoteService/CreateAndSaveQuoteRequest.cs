/*
 * Packages a CreateAndSaveQuote call. A sale id, a connection id and the name for the first
 * alternative travel as three ordered body elements inside one wrapper element. The base class
 * receives the credentials and time-zone headers.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	[MessageContract(WrapperName="CreateAndSaveQuote", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CreateAndSaveQuoteRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int SaleId;

		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
		public int ConnectionId;

		/// <summary>
		/// Order 2 places this string last in the wrapper, after both ids.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
		public string FirstAlternativeName;

		/// <summary>
		/// Leaves SaleId and ConnectionId at 0 and FirstAlternativeName null until they are set.
		/// </summary>
		public CreateAndSaveQuoteRequest()
		{
		}

		public CreateAndSaveQuoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		public CreateAndSaveQuoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId, int connectionId, string firstAlternativeName) : 
				base(soCredentials, timeZone)
		{
			this.SaleId = saleId;
			this.ConnectionId = connectionId;
			this.FirstAlternativeName = firstAlternativeName;
		}
	}
}
