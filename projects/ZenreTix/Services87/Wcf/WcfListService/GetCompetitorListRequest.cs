using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Gets a list of <code>Competitor</code> objects referenced by the ID. The ID is passed as an array of integers.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetCompetitorList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetCompetitorListRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order 0 places the id array first in the GetCompetitorList wrapper. Changing the order
		/// value or the namespace alters the message shape that clients send.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public int[] CompetitorIds;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCompetitorListRequest" />
		/// </summary>
		public GetCompetitorListRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCompetitorListRequest" />
		/// </summary>
		public GetCompetitorListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCompetitorListRequest" />
        /// </summary>
        public GetCompetitorListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] competitorIds) : base(soCredentials, timeZone)
        {
            // The array is stored by reference. Edits the caller makes to it before sending are
            // carried into the message. Null and empty arrays are not rejected here.
            this.CompetitorIds = competitorIds;
        }
	}
}
