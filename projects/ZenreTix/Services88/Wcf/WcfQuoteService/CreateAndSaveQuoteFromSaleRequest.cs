/*
 * Holds the two sale ids for a CreateAndSaveQuoteFromSale call. They are sent as wrapped body
 * elements, with the source sale first and the target sale second. The authentication and
 * time-zone headers are passed to the base request.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	[MessageContract(WrapperName="CreateAndSaveQuoteFromSale", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CreateAndSaveQuoteFromSaleRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order 0 and 1 fix the element sequence, so swapping them would change which sale the
		/// service reads as the source.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int CopyFromSaleId;

		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
		public int CopyToSaleId;

		public CreateAndSaveQuoteFromSaleRequest()
		{
		}

		public CreateAndSaveQuoteFromSaleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		public CreateAndSaveQuoteFromSaleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int copyFromSaleId, int copyToSaleId) : 
				base(soCredentials, timeZone)
		{
			this.CopyFromSaleId = copyFromSaleId;
			this.CopyToSaleId = copyToSaleId;
		}
	}
}
