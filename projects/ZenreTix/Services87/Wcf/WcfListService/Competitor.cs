using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService 
{
	/// <summary>
	/// Represents response from the endpoint GetCompetitor
	/// </summary>
	[MessageContract(WrapperName="GetCompetitorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCompetitorResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCompetitor
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Competitor Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompetitorResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCompetitorResponse(SoTimeZoneHeader timeZone, Competitor response) :  base(timeZone)
		{
			// The time zone goes to SoWcfResponse first, through base(timeZone). Only the body
			// item is set here, and it may be null.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetCompetitorList
	/// </summary>
	[MessageContract(WrapperName="GetCompetitorListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCompetitorListResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCompetitorList
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Competitor[] Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompetitorListResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCompetitorListResponse(SoTimeZoneHeader timeZone, Competitor[] response) :  base(timeZone)
		{
			// The caller and this reply share one array, so edits made after construction still
			// reach the serialized body.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetCompetitors
	/// </summary>
	[MessageContract(WrapperName="GetCompetitorsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCompetitorsResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCompetitors
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Competitor[] Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCompetitorsResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCompetitorsResponse(SoTimeZoneHeader timeZone, Competitor[] response) :  base(timeZone)
		{
			// The wire shape matches GetCompetitorListResponse except for the wrapper name.
			// Changing WrapperName or the body Namespace changes the message clients expect.
			this.Response = response;
		}
	}
}
