/*
 * Defines the GetProjectDocuments message: a project id, a start and an end DateTime, and a count,
 * wrapped in a GetProjectDocuments element. The credential and time-zone headers are handled by
 * the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	[MessageContract( WrapperName = "GetProjectDocuments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class GetProjectDocumentsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0 )]
		public int ProjectId;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1 )]
		public System.DateTime StartTime;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2 )]
		public System.DateTime EndTime;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3 )]
		public int Count;

		/// <summary>
		/// Leaves ProjectId and Count at 0 and both times at default(DateTime), the smallest
		/// DateTime value.
		/// </summary>
		public GetProjectDocumentsRequest()
		{
		}

		public GetProjectDocumentsRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}

		/// <summary>
		/// Assigns the arguments in the same sequence as the Order values 0 to 3. No check is made
		/// on the range or on the count.
		/// </summary>
		public GetProjectDocumentsRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, System.DateTime startTime, System.DateTime endTime, int count ) : base( soCredentials, timeZone )
		{
			this.ProjectId = projectId;
			this.StartTime = startTime;
			this.EndTime = endTime;
			this.Count = count;
		}
	}
}
