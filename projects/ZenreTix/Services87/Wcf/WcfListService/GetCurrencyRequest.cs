using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Gets a <code>Currency</code> object referenced by the specified ID.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetCurrency", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetCurrencyRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This is the sole body element of the GetCurrency wrapper, at order 0. Its namespace must
		/// stay equal to the wrapper namespace.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public int CurrencyId;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCurrencyRequest" />
		/// </summary>
		public GetCurrencyRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCurrencyRequest" />
		/// </summary>
		public GetCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCurrencyRequest" />
		/// </summary>
		public GetCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int currencyId) : base(soCredentials, timeZone)
		{
            // Only this constructor assigns the id; otherwise it keeps the int default of 0.
            this.CurrencyId = currencyId;
		}
	}
}
