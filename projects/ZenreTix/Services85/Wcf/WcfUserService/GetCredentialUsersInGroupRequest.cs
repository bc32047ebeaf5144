/*
 * Defines the wrapped GetCredentialUsersInGroup request message. Its body holds a credential type
 * string followed by a group name. The four-argument constructor forwards the headers to the base
 * and then assigns both strings.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "GetCredentialUsersInGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetCredentialUsersInGroupRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order puts Type first and GroupName second inside the wrapper.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Type;
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string GroupName;
		
		/// <summary>
		/// Type and GroupName stay null until they are set.
		/// </summary>
		public GetCredentialUsersInGroupRequest() : base()
		{

        }

		public GetCredentialUsersInGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetCredentialUsersInGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, string groupName) : base(soCredentials, timeZone)
		{
			Type = type;
			GroupName = groupName;
		}
	}

}
