/*
 * Carries the arguments of a GetList call as a wrapped WCF message derived from
 * SoWcfAuthenticatedRequest: a list name, a flat-list flag, additional info text and a
 * history-only flag, serialized as GetList children in the sequence their Order values give.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfMDOService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetListRequest : SoWcfAuthenticatedRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Name;

		/// <summary>
		/// Bools left unset serialize as false.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public bool ForceFlatList;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public string AdditionalInfo;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
		public bool OnlyHistory;

		public GetListRequest()
		{
		}

		public GetListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Credentials and time zone go to the base constructor; each remaining argument is copied
		/// into the body field of the same name.
		/// </summary>
		public GetListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, bool forceFlatList, string additionalInfo, bool onlyHistory) : 
				base(soCredentials, timeZone)
		{
			this.Name = name;
			this.ForceFlatList = forceFlatList;
			this.AdditionalInfo = additionalInfo;
			this.OnlyHistory = onlyHistory;
		}
	}
}
