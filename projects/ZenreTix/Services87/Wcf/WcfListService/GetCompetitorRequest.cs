using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Gets a single <code>Competitor</code> object referenced by the id.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetCompetitor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetCompetitorRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This is the single body element of the GetCompetitor wrapper, at order 0. Its namespace
		/// must stay equal to the wrapper namespace, or the element no longer matches the contract
		/// clients use.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public int CompetitorId;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCompetitorRequest" />
		/// </summary>
		public GetCompetitorRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCompetitorRequest" />
		/// </summary>
		public GetCompetitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCompetitorRequest" />
		/// </summary>
		public GetCompetitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int competitorId) : base(soCredentials, timeZone)
		{
            // The shorter constructors never assign CompetitorId, so it stays 0 unless this one is
            // used or the field is set directly.
            this.CompetitorId = competitorId;
		}
	}
}
