/*
 * Defines the wrapped DeleteServiceAuth request message, whose body holds a single service-auth
 * id. The constructors forward the credentials and time-zone headers to the base, and only the
 * three-argument form sets the id.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "DeleteServiceAuth", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteServiceAuthRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int ServiceAuthId;

		
		/// <summary>
		/// ServiceAuthId stays at 0 here until the caller assigns it.
		/// </summary>
		public DeleteServiceAuthRequest() : base()
		{

        }

		public DeleteServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public DeleteServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int serviceAuthId) : base(soCredentials, timeZone)
		{
			ServiceAuthId = serviceAuthId;
		}
	}

}
