/*
 * Defines the GetPersonDocumentsByTemplateHeading message. It uses the same first five body
 * members as the by-date person request and adds TemplateHeadingId at Order 5, so the heading id
 * is the last element in the wrapper. The credential and time-zone headers are passed to the base
 * request. Nothing in this class checks the time range or the count.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	[MessageContract( WrapperName = "GetPersonDocumentsByTemplateHeading", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class GetPersonDocumentsByTemplateHeadingRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0 )]
		public int PersonId;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1 )]
		public bool IncludeProjectDocuments;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2 )]
		public System.DateTime StartTime;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3 )]
		public System.DateTime EndTime;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 4 )]
		public int Count;

		/// <summary>
		/// Appended after Count with Order 5. Placing it earlier would shift every later element in
		/// the serialized body.
		/// </summary>
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 5 )]
		public int TemplateHeadingId;

		/// <summary>
		/// Leaves every int at 0, the flag false, and both DateTime fields at default(DateTime).
		/// </summary>
		public GetPersonDocumentsByTemplateHeadingRequest()
		{
		}

		public GetPersonDocumentsByTemplateHeadingRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}

		/// <summary>
		/// The argument sequence matches the Order values 0 to 5. Because personId, count and
		/// templateHeadingId are all int, passing them in the wrong places compiles without error.
		/// </summary>
		public GetPersonDocumentsByTemplateHeadingRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId ) : base( soCredentials, timeZone )
		{
			this.PersonId = personId;
			this.IncludeProjectDocuments = includeProjectDocuments;
			this.StartTime = startTime;
			this.EndTime = endTime;
			this.Count = count;
			this.TemplateHeadingId = templateHeadingId;
		}
	}
}
