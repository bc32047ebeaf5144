/*
 * Request for GetConnectionsForAssociate, whose body carries one associate id rather than a
 * connection id, while the headers go to the authenticated base request.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	[MessageContract(WrapperName="GetConnectionsForAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetConnectionsForAssociateRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int AssociateId;

		public GetConnectionsForAssociateRequest()
		{
		}

		public GetConnectionsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// The id is stored as given with no range check, so 0 or a negative value is sent
		/// unchanged.
		/// </summary>
		public GetConnectionsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
				base(soCredentials, timeZone)
		{
			this.AssociateId = associateId;
		}
	}
}
