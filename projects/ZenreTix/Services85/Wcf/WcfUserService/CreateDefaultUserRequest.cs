/*
 * Defines the wrapped CreateDefaultUser request message. It has no body members of its own, and
 * its constructors only forward the credentials and time-zone headers to the base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "CreateDefaultUser", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultUserRequest : SoWcfAuthenticatedRequest
	{

		public CreateDefaultUserRequest() : base()
		{

        }

		public CreateDefaultUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}

}
