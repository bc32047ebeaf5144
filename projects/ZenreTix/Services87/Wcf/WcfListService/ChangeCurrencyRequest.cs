using System.Linq;
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Converts an amount from one currency to another.</para>
	/// </summary>
	[MessageContract(WrapperName = "ChangeCurrency", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class ChangeCurrencyRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The Order values 0, 1 and 2 fix the element sequence inside the ChangeCurrency wrapper:
		/// Amount, then FromCurrency, then ToCurrency.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public double Amount;

		/// <summary>
		/// The source currency is sent as a plain string. Nothing here checks its value or whether
		/// it is null.
		/// </summary>
		[MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public string FromCurrency;

		/// <summary>
		/// The target currency is sent as a plain string, with no check on its value or whether it
		/// is null.
		/// </summary>
		[MessageBodyMember(Order = 2, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public string ToCurrency;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.ChangeCurrencyRequest" />
		/// </summary>
		public ChangeCurrencyRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.ChangeCurrencyRequest" />
		/// </summary>
		public ChangeCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.ChangeCurrencyRequest" />
		/// </summary>
		public ChangeCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, double amount, string fromCurrency, string toCurrency) : base(soCredentials, timeZone)
		{
            // The shorter constructors leave Amount at 0 and both currency strings null.
            this.Amount = amount;
            this.FromCurrency = fromCurrency;
            this.ToCurrency = toCurrency;
		}
	}
}
