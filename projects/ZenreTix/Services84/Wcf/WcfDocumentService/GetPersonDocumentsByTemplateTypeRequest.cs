/*
 * Defines the GetPersonDocumentsByTemplateType message. It shares the person id, include flag,
 * start and end times and count with the other person document requests, and adds a single
 * DocumentTemplateId as the sixth body element. The wrapper is named
 * GetPersonDocumentsByTemplateType, and the headers go through the base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	[MessageContract( WrapperName = "GetPersonDocumentsByTemplateType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class GetPersonDocumentsByTemplateTypeRequest : SoWcfAuthenticatedRequest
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
		/// A single int at Order 5, unlike the array field that the plural TemplateTypes request
		/// uses at the same position.
		/// </summary>
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 5 )]
		public int DocumentTemplateId;

		/// <summary>
		/// Leaves all fields at their C# defaults: 0 for the ints, false for the flag, and
		/// default(DateTime) for both times.
		/// </summary>
		public GetPersonDocumentsByTemplateTypeRequest()
		{
		}

		public GetPersonDocumentsByTemplateTypeRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}

		/// <summary>
		/// Assigns the arguments in Order sequence. personId, count and documentTemplateId share
		/// the int type, so mixing them up is not caught by the compiler.
		/// </summary>
		public GetPersonDocumentsByTemplateTypeRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId ) : base( soCredentials, timeZone )
		{
			this.PersonId = personId;
			this.IncludeProjectDocuments = includeProjectDocuments;
			this.StartTime = startTime;
			this.EndTime = endTime;
			this.Count = count;
			this.DocumentTemplateId = documentTemplateId;
		}
	}
}
