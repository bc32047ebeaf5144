/*
 * Defines the wrapped SaveCredential request message. Its body holds a user id and then a
 * Credential object, in that order. The four-argument constructor passes the headers to the base
 * and then stores both values.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "SaveCredential", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveCredentialRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int UserId;

		/// <summary>
		/// Order 1 writes the Credential after UserId inside the wrapper.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public Credential Credential;

		/// <summary>
		/// UserId stays 0 and Credential null until they are set.
		/// </summary>
		public SaveCredentialRequest() : base()
		{

        }

		public SaveCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public SaveCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userId, Credential credential) : base(soCredentials, timeZone)
		{
			UserId = userId;
			Credential = credential;
		}
	}

}
