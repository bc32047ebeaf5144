/*
 * Defines the wrapped SaveServiceAuth request message, whose body carries a single ServiceAuth
 * object. The constructors forward the credentials and time-zone headers to the base, and only the
 * three-argument form stores the object.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "SaveServiceAuth", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveServiceAuthRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ServiceAuth ServiceAuth;

		
		/// <summary>
		/// ServiceAuth remains null until it is set.
		/// </summary>
		public SaveServiceAuthRequest() : base()
		{

        }

		public SaveServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public SaveServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ServiceAuth serviceAuth) : base(soCredentials, timeZone)
		{
			ServiceAuth = serviceAuth;
		}
	}

}
