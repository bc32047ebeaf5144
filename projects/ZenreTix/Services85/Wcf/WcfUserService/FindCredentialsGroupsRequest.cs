/*
 * Defines the wrapped FindCredentialsGroups request message. Its body holds a credential type
 * string and then a search string. The four-argument constructor forwards the headers to the base
 * and then sets both values.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "FindCredentialsGroups", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class FindCredentialsGroupsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order places Type before SearchString inside the wrapper element.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Type;
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string SearchString;
		
		/// <summary>
		/// Both body strings remain null until they are assigned.
		/// </summary>
		public FindCredentialsGroupsRequest() : base()
		{

        }

		public FindCredentialsGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public FindCredentialsGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, string searchString) : base(soCredentials, timeZone)
		{
			Type = type;
			SearchString = searchString;
		}
	}

}
