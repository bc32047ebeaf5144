/*
 * Defines the wrapped GetUserCommands request message, whose body carries one User object. The
 * constructors forward the headers to the base, and only the three-argument form stores the user.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "GetUserCommands", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetUserCommandsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public User User;

		
		/// <summary>
		/// User stays null until it is assigned.
		/// </summary>
		public GetUserCommandsRequest() : base()
		{

        }

		public GetUserCommandsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetUserCommandsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, User user) : base(soCredentials, timeZone)
		{
			User = user;
		}
	}

}
