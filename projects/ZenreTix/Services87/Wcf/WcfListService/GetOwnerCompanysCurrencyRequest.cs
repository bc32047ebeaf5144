using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Returns the current owner company's currency.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetOwnerCompanysCurrency", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetOwnerCompanysCurrencyRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetOwnerCompanysCurrencyRequest" />
		/// </summary>
		public GetOwnerCompanysCurrencyRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetOwnerCompanysCurrencyRequest" />
		/// </summary>
		public GetOwnerCompanysCurrencyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}
}
