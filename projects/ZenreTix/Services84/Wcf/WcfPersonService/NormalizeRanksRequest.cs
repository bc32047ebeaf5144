/*
 * Carries a contact id for a NormalizeRanks call in a WCF message derived from
 * SoWcfAuthenticatedRequest, wrapped in a NormalizeRanks element.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfPersonService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="NormalizeRanks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class NormalizeRanksRequest : SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Only body member, sent as 0 if left unset.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int ContactId;

		public NormalizeRanksRequest()
		{
		}

		public NormalizeRanksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Headers pass to the base constructor; contactId is copied unchecked.
		/// </summary>
		public NormalizeRanksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : 
				base(soCredentials, timeZone)
		{
			this.ContactId = contactId;
		}
	}
}
