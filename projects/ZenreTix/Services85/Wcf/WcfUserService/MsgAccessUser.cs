/*
 * Declares wrapped WCF message contracts for user and credential requests, using the same pattern
 * as the role messages. Each has a wrapper element named by WrapperName in one namespace, public
 * fields written as body elements in Order sequence, and a SoWcfAuthenticatedRequest base that
 * receives the credentials and time-zone headers. Each class with body fields has an empty
 * constructor, a header-only constructor that leaves those fields at their defaults, and a full
 * constructor that sets every field.
 */
using System.ServiceModel;

#pragma warning disable 1591


namespace ZenreTix.Services85.Wcf.WcfUserService
{
	/// <summary>
	/// Looks a user up by integer id, while GetUserFromNameRequest below uses a string name. An
	/// unset UserId is sent as 0.
	/// </summary>
	[MessageContract(WrapperName = "GetUser", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetUserRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int UserId;

		public GetUserRequest() { }
		public GetUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userId)
			: base(soCredentials, timeZone)
		{
			UserId = userId;
		}
	}

	[MessageContract(WrapperName = "GetUserFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetUserFromNameRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string UserName;

		public GetUserFromNameRequest() { }
		public GetUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string userName)
			: base(soCredentials, timeZone)
		{
			UserName = userName;
		}
	}

	/// <summary>
	/// UserName comes first (Order 0), then the User object (Order 1). The nested object's own
	/// elements are decided by the User type, not by this contract.
	/// </summary>
	[MessageContract(WrapperName = "SaveUserFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveUserFromNameRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string UserName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public User User;

		public SaveUserFromNameRequest() { }
		public SaveUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public SaveUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string userName, User user)
			: base(soCredentials, timeZone)
		{
			UserName = userName;
			// Assigns the caller's User reference as is. A null argument leaves that body member
			// null.
			this.User = user;
		}
	}

	/// <summary>
	/// Carries only the user name. Under the header-only constructor it stays null.
	/// </summary>
	[MessageContract(WrapperName = "DeleteUserFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteUserFromNameRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string UserName;

		public DeleteUserFromNameRequest() { }
		public DeleteUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public DeleteUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string userName)
			: base(soCredentials, timeZone)
		{
			UserName = userName;
		}
	}

	/// <summary>
	/// Has no body members, so the wrapper element is sent empty and only the headers carry data.
	/// It is therefore the one class in this file without a third constructor.
	/// </summary>
	[MessageContract(WrapperName = "GetCredentialTypes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetCredentialTypesRequest : SoWcfAuthenticatedRequest
	{
		public GetCredentialTypesRequest() { }
		public GetCredentialTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
	}

	/// <summary>
	/// Type is a free string, not an enum, so nothing limits its value when the message is built.
	/// Credentials follows it at Order 1.
	/// </summary>
	[MessageContract(WrapperName = "SaveUntrustedCredentials", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveUntrustedCredentialsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Type;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public UntrustedCredentials Credentials;

		public SaveUntrustedCredentialsRequest() { }
		public SaveUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public SaveUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, UntrustedCredentials credentials)
			: base(soCredentials, timeZone)
		{
			Type = type;
			Credentials = credentials;
		}
	}

	/// <summary>
	/// Shares the Type string element with SaveUntrustedCredentialsRequest but omits Credentials.
	/// </summary>
	[MessageContract(WrapperName = "GetUntrustedCredentials", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetUntrustedCredentialsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Type;

		public GetUntrustedCredentialsRequest() { }
		public GetUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type)
			: base(soCredentials, timeZone)
		{
			Type = type;
		}
	}
}
