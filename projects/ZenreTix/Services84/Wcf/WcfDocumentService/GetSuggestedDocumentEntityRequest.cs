/*
 * Defines the GetSuggestedDocumentEntity message, whose wrapped body holds one integer id
 * alongside the base request's credential and time-zone headers.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	[MessageContract( WrapperName = "GetSuggestedDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class GetSuggestedDocumentEntityRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0 )]
		public int SuggestedDocumentEntityId;

		/// <summary>
		/// Leaves SuggestedDocumentEntityId at 0. A request built this way and never filled in
		/// sends 0 as the id.
		/// </summary>
		public GetSuggestedDocumentEntityRequest()
		{
		}

		public GetSuggestedDocumentEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}

		public GetSuggestedDocumentEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int suggestedDocumentEntityId ) : base( soCredentials, timeZone )
		{
			this.SuggestedDocumentEntityId = suggestedDocumentEntityId;
		}
	}
}
