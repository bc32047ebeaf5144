/*
 * Defines the wrapped GetDefaultDesiredColumnsFromRestrictions2 request, whose body is a provider
 * name followed by a restrictions string, sent with the base class's credentials and time-zone
 * headers.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfFindService
{
	[MessageContract(WrapperName = "GetDefaultDesiredColumnsFromRestrictions2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetDefaultDesiredColumnsFromRestrictions2Request : SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Here the provider name comes first at Order = 0, the reverse of
		/// FindFromRestrictionsColumnsOrderBy2Request, where Restrictions leads.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string ProviderName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string Restrictions;

		public GetDefaultDesiredColumnsFromRestrictions2Request()
		{
		}

		public GetDefaultDesiredColumnsFromRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public GetDefaultDesiredColumnsFromRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string restrictions) :
			base(soCredentials, timeZone)
		{
			ProviderName = providerName;
			Restrictions = restrictions;
		}
	}
}
