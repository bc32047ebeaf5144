/*
 * Defines the wrapped SaveUser request message, whose body holds one User. Headers are always
 * passed to the base, and only the three-argument constructor stores the user.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "SaveUser", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveUserRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public User User;

		/// <summary>
		/// User stays null until it is assigned.
		/// </summary>
		public SaveUserRequest() : base()
		{

        }

		public SaveUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public SaveUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, User user) : base(soCredentials, timeZone)
		{
			User = user;
		}
	}

}
