/*
 * Defines the wrapped FindCredentialUsers request message. Its body holds a credential type string
 * followed by a search string. The four-argument constructor passes the headers to the base and
 * then sets both strings.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "FindCredentialUsers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class FindCredentialUsersRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order 0 and 1 fix Type as the first body element and SearchString as the second.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Type;
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string SearchString;

		
		/// <summary>
		/// Both strings stay null until they are assigned.
		/// </summary>
		public FindCredentialUsersRequest() : base()
		{

        }

		public FindCredentialUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public FindCredentialUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, string searchString) : base(soCredentials, timeZone)
		{
			Type = type;
			SearchString = searchString;
		}
	}

}
