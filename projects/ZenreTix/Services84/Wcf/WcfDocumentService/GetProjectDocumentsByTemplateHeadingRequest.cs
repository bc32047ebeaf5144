/*
 * Defines the GetProjectDocumentsByTemplateHeading message. Its wrapped body carries a project id,
 * a start and an end DateTime, a count and a template heading id, in Order 0 to 4. Unlike the
 * person variants it has no include flag, so TemplateHeadingId sits at Order 4 instead of 5.
 * Credentials and time zone come from the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	[MessageContract( WrapperName = "GetProjectDocumentsByTemplateHeading", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class GetProjectDocumentsByTemplateHeadingRequest : SoWcfAuthenticatedRequest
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
		/// Order 4 here versus Order 5 in the person variant, because this message has one member
		/// fewer before it.
		/// </summary>
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 4 )]
		public int TemplateHeadingId;

		public GetProjectDocumentsByTemplateHeadingRequest()
		{
		}

		public GetProjectDocumentsByTemplateHeadingRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}

		/// <summary>
		/// Arguments follow the Order sequence 0 to 4. projectId, count and templateHeadingId are
		/// all int and can be swapped without a compile error.
		/// </summary>
		public GetProjectDocumentsByTemplateHeadingRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId ) : base( soCredentials, timeZone )
		{
			this.ProjectId = projectId;
			this.StartTime = startTime;
			this.EndTime = endTime;
			this.Count = count;
			this.TemplateHeadingId = templateHeadingId;
		}
	}
}
