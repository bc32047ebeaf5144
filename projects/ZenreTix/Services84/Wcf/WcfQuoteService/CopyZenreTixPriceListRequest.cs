/*
 * Wrapped SOAP request message that carries the inputs for copying a price list, on top of the
 * credentials and time-zone headers held by SoWcfAuthenticatedRequest. Its six body fields are
 * written in Order sequence inside a CopyZenreTixPriceList wrapper element.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "CopyZenreTixPriceList", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CopyZenreTixPriceListRequest : SoWcfAuthenticatedRequest {

		/// <summary>
		/// Element names come from the field names, so renaming a field or changing its Order
		/// changes the wire format both sides rely on.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int OriginalPriceListId;

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 1)]
		public string NewName;

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 2)]
		public DateTime ValidFrom;

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 3)]
		public DateTime ValidTo;

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 4)]
		public int NewCurrencyId;

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 5)]
		public bool ConvertCurrency;

		/// <summary>
		/// Leaves both ids at 0, NewName null, both dates at DateTime.MinValue and ConvertCurrency
		/// false.
		/// </summary>
		public CopyZenreTixPriceListRequest() { }
		public CopyZenreTixPriceListRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		/// <summary>
		/// Copies each argument unchanged, with no check that validFrom precedes validTo.
		/// </summary>
		public CopyZenreTixPriceListRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int originalPriceListId,
			string newName,
			DateTime validFrom,
			DateTime validTo,
			int newCurrencyId,
			bool convertCurrency
		) : base(soCredentials, timeZone) {
			OriginalPriceListId = originalPriceListId;
			NewName = newName;
			ValidFrom = validFrom;
			ValidTo = validTo;
			NewCurrencyId = newCurrencyId;
			ConvertCurrency = convertCurrency;
		}
	}
}
