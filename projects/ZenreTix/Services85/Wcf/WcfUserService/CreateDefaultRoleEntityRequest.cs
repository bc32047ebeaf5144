/*
 * Defines the wrapped CreateDefaultRoleEntity request message. It declares no body members of its
 * own, so both constructors only pass the credentials and time-zone headers to the base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "CreateDefaultRoleEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultRoleEntityRequest : SoWcfAuthenticatedRequest
	{

		public CreateDefaultRoleEntityRequest() : base()
		{

        }

		public CreateDefaultRoleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}

}
