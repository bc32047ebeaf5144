using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Gets the <code>CurrencyEntity</code> referenced by the ID.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetCurrencyEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetCurrencyEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This is the only body element in the GetCurrencyEntity wrapper. Changing its order or
		/// namespace changes the message that clients must send.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public int CurrencyEntityId;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCurrencyEntityRequest" />
		/// </summary>
		public GetCurrencyEntityRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCurrencyEntityRequest" />
		/// </summary>
		public GetCurrencyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCurrencyEntityRequest" />
		/// </summary>
		public GetCurrencyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int currencyEntityId) : base(soCredentials, timeZone)
		{
            // The other constructors leave CurrencyEntityId at the int default of 0. Nothing here
            // validates the id.
            this.CurrencyEntityId = currencyEntityId;
		}
	}
}
