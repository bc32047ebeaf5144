/*
 * Defines the GetDocumentsByTemplateHeading message. Its wrapped body holds a single integer id,
 * and authentication and time zone come from the base request's headers.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	[MessageContract( WrapperName = "GetDocumentsByTemplateHeading", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class GetDocumentsByTemplateHeadingRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0 )]
		public int TemplateHeadingId;

		/// <summary>
		/// Leaves TemplateHeadingId at 0, the default for int. A message built this way and never
		/// filled in sends 0 as the id.
		/// </summary>
		public GetDocumentsByTemplateHeadingRequest()
		{
		}

		public GetDocumentsByTemplateHeadingRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}

		public GetDocumentsByTemplateHeadingRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int templateHeadingId ) : base( soCredentials, timeZone )
		{
			this.TemplateHeadingId = templateHeadingId;
		}
	}
}
