/*
 * Defines the wrapped ExecuteUserCommand request message. Its body carries a command name, a
 * CommandActionResult and a User, serialized in that order. The full constructor sets all three
 * after the headers are stored.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "ExecuteUserCommand", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ExecuteUserCommandRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string CommandName;
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public CommandActionResult CommandActionResult;
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public User User;

		
		public ExecuteUserCommandRequest() : base()
		{

        }

		public ExecuteUserCommandRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		
		/// <summary>
		/// Chains through the two-argument constructor rather than calling base directly, so
		/// anything added there also runs before the three body fields are set.
		/// </summary>
		public ExecuteUserCommandRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string commandName, CommandActionResult actionResult, User user) : this(soCredentials, timeZone)
		{
			CommandName = commandName;
			CommandActionResult = actionResult;
			User = user;
		}
	}

}
