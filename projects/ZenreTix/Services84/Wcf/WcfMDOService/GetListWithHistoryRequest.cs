/*
 * Carries the arguments of a GetListWithHistory call as a wrapped WCF message derived from
 * SoWcfAuthenticatedRequest. It matches the GetListRequest shape but adds an array of history item
 * ids between AdditionalInfo and OnlyHistory, with Order values 0 to 4 fixing the element
 * sequence.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfMDOService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetListWithHistory", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetListWithHistoryRequest : SoWcfAuthenticatedRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Name;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public bool ForceFlatList;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public string AdditionalInfo;

		/// <summary>
		/// Int array serialized at position 3; the field holds the caller's array reference, so
		/// changes made to that array before sending show up in the message.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
		public int[] HistoryItems;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
		public bool OnlyHistory;

		public GetListWithHistoryRequest()
		{
		}

		public GetListWithHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Argument order here follows the body Order values.
		/// </summary>
		public GetListWithHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory) : 
				base(soCredentials, timeZone)
		{
			this.Name = name;
			this.ForceFlatList = forceFlatList;
			this.AdditionalInfo = additionalInfo;
			this.HistoryItems = historyItems;
			this.OnlyHistory = onlyHistory;
		}
	}
}
