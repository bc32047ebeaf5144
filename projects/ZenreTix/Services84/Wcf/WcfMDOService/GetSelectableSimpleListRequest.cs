/*
 * Wraps the list name for a GetSelectableSimpleList call in a WCF message derived from
 * SoWcfAuthenticatedRequest, with a single body member.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfMDOService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableSimpleList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetSelectableSimpleListRequest : SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Only body element; same shape as GetSimpleListRequest, told apart by the wrapper name
		/// alone.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Name;

		public GetSelectableSimpleListRequest()
		{
		}

		public GetSelectableSimpleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// The base constructor receives the headers before Name is set.
		/// </summary>
		public GetSelectableSimpleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : 
				base(soCredentials, timeZone)
		{
			this.Name = name;
		}
	}
}
