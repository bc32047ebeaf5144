/*
 * Defines the wrapped GetServiceAuth request message, whose body holds a single service-auth id.
 * The credentials and time-zone headers go to the base, and only the three-argument constructor
 * sets the id.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "GetServiceAuth", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetServiceAuthRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int ServiceAuthId;

		
		/// <summary>
		/// ServiceAuthId stays 0 until the caller assigns a value.
		/// </summary>
		public GetServiceAuthRequest() : base()
		{

        }

		public GetServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int serviceAuthId) : base(soCredentials, timeZone)
		{
			ServiceAuthId = serviceAuthId;
		}
	}

}
