/*
 * Defines the wrapped CreateDefaultServiceAuth request message. It adds no body members, so its
 * constructors only forward the credentials and time-zone headers to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "CreateDefaultServiceAuth", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultServiceAuthRequest : SoWcfAuthenticatedRequest
	{

		public CreateDefaultServiceAuthRequest() : base()
		{

        }

		public CreateDefaultServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}

}
