/*
 * Defines the wrapped DeleteCredential request message. Its body carries a user id and then a
 * credential type, both in the shared service namespace. The full constructor hands the headers to
 * the base and then fills both fields.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "DeleteCredential", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteCredentialRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order fixes the element sequence inside the wrapper, so UserId is written before
		/// CredentialType.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int UserId;
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string CredentialType;

		
		/// <summary>
		/// Leaves UserId at 0 and CredentialType null until they are assigned.
		/// </summary>
		public DeleteCredentialRequest() : base()
		{

        }

		public DeleteCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public DeleteCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userId, string credentialType) : base(soCredentials, timeZone)
		{
			UserId = userId;
			CredentialType = credentialType;
		}
	}

}
