/*
 * Carries the arguments of a GetSelectableListWithHistory call as a WCF message derived from
 * SoWcfAuthenticatedRequest, wrapped in a GetSelectableListWithHistory element. Its five body
 * members and their Order values match GetListWithHistoryRequest field for field, so the wrapper
 * name is the only body-level difference between the two calls.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfMDOService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableListWithHistory", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetSelectableListWithHistoryRequest : SoWcfAuthenticatedRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Name;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public bool ForceFlatList;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public string AdditionalInfo;

		/// <summary>
		/// History ids at position 3; the field holds the caller's array reference rather than a
		/// copy.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
		public int[] HistoryItems;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
		public bool OnlyHistory;

		public GetSelectableListWithHistoryRequest()
		{
		}

		public GetSelectableListWithHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Headers go to the base constructor; the other five arguments are copied into fields in
		/// body order.
		/// </summary>
		public GetSelectableListWithHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory) : 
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
