/*
 * Defines the wrapped CreateDefaultUntrustedCredentials request message. The class declares no
 * body members of its own, so its constructors just forward the credentials and time-zone headers
 * to the base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "CreateDefaultUntrustedCredentials", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultUntrustedCredentialsRequest : SoWcfAuthenticatedRequest
	{

		public CreateDefaultUntrustedCredentialsRequest() : base()
		{

        }

		public CreateDefaultUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}

}
