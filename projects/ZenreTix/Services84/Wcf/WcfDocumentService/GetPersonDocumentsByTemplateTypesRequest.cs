/*
 * Defines the GetPersonDocumentsByTemplateTypes message. It matches the single-template request
 * except that Order 5 carries an int array, DocumentTemplateIds, so several template ids can
 * travel in one call. Headers come from the base authenticated request. The class neither
 * validates nor copies the ids it is given.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	[MessageContract( WrapperName = "GetPersonDocumentsByTemplateTypes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class GetPersonDocumentsByTemplateTypesRequest : SoWcfAuthenticatedRequest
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
		/// Null unless it is assigned. The parameterless and header-only constructors leave it
		/// null.
		/// </summary>
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 5 )]
		public int[] DocumentTemplateIds;

		/// <summary>
		/// Leaves the array null, the ints 0, the flag false, and the times at default(DateTime).
		/// </summary>
		public GetPersonDocumentsByTemplateTypesRequest()
		{
		}

		public GetPersonDocumentsByTemplateTypesRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}

		/// <summary>
		/// Stores the documentTemplateIds reference directly, so changes the caller makes to that
		/// array later are visible in this request.
		/// </summary>
		public GetPersonDocumentsByTemplateTypesRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds ) : base( soCredentials, timeZone )
		{
			this.PersonId = personId;
			this.IncludeProjectDocuments = includeProjectDocuments;
			this.StartTime = startTime;
			this.EndTime = endTime;
			this.Count = count;
			this.DocumentTemplateIds = documentTemplateIds;
		}
	}
}
