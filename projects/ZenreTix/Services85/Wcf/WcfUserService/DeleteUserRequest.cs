/*
 * Defines the wrapped DeleteUser request message, whose body holds one user id. The headers always
 * go to the base constructor, and only the three-argument constructor sets UserId.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "DeleteUser", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteUserRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int UserId;

		/// <summary>
		/// UserId keeps its default of 0 until it is assigned.
		/// </summary>
		public DeleteUserRequest() : base()
		{

        }

		public DeleteUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public DeleteUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userId) : base(soCredentials, timeZone)
		{
			UserId = userId;
		}
	}

}
