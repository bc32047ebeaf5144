/*
 * Wraps the name for a GetListIdByListName call in a WCF message contract derived from
 * SoWcfAuthenticatedRequest, whose body is one GetListIdByListName wrapper element in the
 * Services84 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfMDOService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetListIdByListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetListIdByListNameRequest : SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Only body member, serialized as the first child of the wrapper; left unset it stays
		/// null.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Name;

		public GetListIdByListNameRequest()
		{
		}

		public GetListIdByListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		public GetListIdByListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : 
				base(soCredentials, timeZone)
		{
			this.Name = name;
		}
	}
}
