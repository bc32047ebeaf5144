/*
 * Defines the GetPersonDocumentsByDate message. Its wrapped body carries five members in a fixed
 * order: a person id, an include flag, a start and an end DateTime, and a count. The headers come
 * from the base authenticated request. How the receiving service reads the time range and count is
 * not decided here.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	[MessageContract( WrapperName = "GetPersonDocumentsByDate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class GetPersonDocumentsByDateRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0 )]
		public int PersonId;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1 )]
		public bool IncludeProjectDocuments;

		/// <summary>
		/// The two DateTime members go out as separate elements, and nothing here checks that
		/// StartTime precedes EndTime.
		/// </summary>
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2 )]
		public System.DateTime StartTime;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3 )]
		public System.DateTime EndTime;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 4 )]
		public int Count;

		/// <summary>
		/// Leaves PersonId and Count at 0, the flag false, and both times at default(DateTime), the
		/// smallest DateTime value.
		/// </summary>
		public GetPersonDocumentsByDateRequest()
		{
		}

		public GetPersonDocumentsByDateRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}

		/// <summary>
		/// The parameters follow the same sequence as the Order values 0 to 4, so each argument
		/// lands in the element at the matching position.
		/// </summary>
		public GetPersonDocumentsByDateRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count ) : base( soCredentials, timeZone )
		{
			this.PersonId = personId;
			this.IncludeProjectDocuments = includeProjectDocuments;
			this.StartTime = startTime;
			this.EndTime = endTime;
			this.Count = count;
		}
	}
}
