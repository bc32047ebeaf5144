/*
 * Carries the arguments of a GetSelectableListWithRestriction call as a WCF message derived from
 * SoWcfAuthenticatedRequest; its name, additional info and search value members mirror
 * GetListWithRestrictionRequest, and only the wrapper element name differs.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfMDOService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableListWithRestriction", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetSelectableListWithRestrictionRequest : SoWcfAuthenticatedRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Name;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public string AdditionalInfo;

		/// <summary>
		/// Third and last child of the wrapper; a new member would need Order=3 or higher to keep
		/// the existing sequence.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public string SearchValue;

		public GetSelectableListWithRestrictionRequest()
		{
		}

		public GetSelectableListWithRestrictionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Copies the three strings unchanged after the base constructor takes the headers.
		/// </summary>
		public GetSelectableListWithRestrictionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string additionalInfo, string searchValue) : 
				base(soCredentials, timeZone)
		{
			this.Name = name;
			this.AdditionalInfo = additionalInfo;
			this.SearchValue = searchValue;
		}
	}
}
