/*
 * Defines the wrapped WCF response messages for a group of project-service operations, each a
 * class derived from SoWcfResponse that carries its result, if any, in one public field named
 * Response. Each class pairs a parameterless constructor, which leaves Response at its type's
 * default, with one that takes a SoTimeZoneHeader, hands it to the base constructor and then
 * stores the result. Every contract uses the same wrapper namespace, and each wrapper element name
 * matches its class name, so the reply body is an element named after the response that holds the
 * result element. Three of the classes declare no body member and only pass the header on.
 */
namespace ZenreTix.Services85.Wcf.WcfProjectService
{
	/// <summary>
	/// IsWrapped=true puts the body members inside one element named by WrapperName in
	/// WrapperNamespace, so changing either value changes the XML that clients must match.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="CreateNewEntryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class CreateNewEntryResponse : SoWcfResponse
	{
		/// <summary>
		/// Order=0 fixes this field's position among body members; with a single member it is the
		/// first and only element inside the wrapper, named after the field, Response, in the given
		/// namespace.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public int Response;
		/// <summary>
		/// Implicitly calls the base's parameterless constructor and leaves Response at 0, so an
		/// unfilled reply cannot be told apart from a real result of 0.
		/// </summary>
		public CreateNewEntryResponse()
		{
		}

		/// <summary>
		/// The base part is built with the header before Response is set; for example, new
		/// CreateNewEntryResponse(tz, 42) gives Response 42, with tz handed to SoWcfResponse.
		/// </summary>
		public CreateNewEntryResponse(SoTimeZoneHeader timeZone, int response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// No body member is declared, so the reply body holds only the empty wrapper plus whatever
	/// SoWcfResponse contributes.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="SetDuplicateRulesStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SetDuplicateRulesStatusResponse : SoWcfResponse
	{
		public SetDuplicateRulesStatusResponse()
		{
		}

		/// <summary>
		/// Exists only to pass the time zone header to the base, since there is no result to store.
		/// </summary>
		public SetDuplicateRulesStatusResponse(SoTimeZoneHeader timeZone) :
				base(timeZone)
		{
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="GetDuplicateRulesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetDuplicateRulesResponse : SoWcfResponse
	{
		/// <summary>
		/// Response stays null when the parameterless constructor is used, so code reading it
		/// should not assume an array is present, empty or not.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public DuplicateRule[] Response;
		public GetDuplicateRulesResponse()
		{
		}

		public GetDuplicateRulesResponse(SoTimeZoneHeader timeZone, DuplicateRule[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// Like the duplicate-rules status reply, this carries no result field and its constructors
	/// only build the base part.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="MergeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class MergeResponse : SoWcfResponse
	{
		public MergeResponse()
		{
		}

		public MergeResponse(SoTimeZoneHeader timeZone) :
				base(timeZone)
		{
		}
	}

	[System.ServiceModel.MessageContract(WrapperName="IsNumberValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class IsNumberValidResponse : SoWcfResponse
	{
		/// <summary>
		/// A bool result defaults to false, so a reply built with the parameterless constructor
		/// reads the same as a negative answer.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public bool Response;
		public IsNumberValidResponse()
		{
		}

		public IsNumberValidResponse(SoTimeZoneHeader timeZone, bool response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="HasGuideResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class HasGuideResponse : SoWcfResponse
	{
		/// <summary>
		/// Same shape as the number check reply; only the wrapper name tells the two messages apart
		/// on the wire.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public bool Response;
		public HasGuideResponse()
		{
		}

		public HasGuideResponse(SoTimeZoneHeader timeZone, bool response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="GetNextMilestoneResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetNextMilestoneResponse : SoWcfResponse
	{
		/// <summary>
		/// A single Appointment reference; it is null unless the second constructor or a later
		/// assignment sets it.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public Appointment Response;
		public GetNextMilestoneResponse()
		{
		}

		public GetNextMilestoneResponse(SoTimeZoneHeader timeZone, Appointment response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="OfferAutoNextStatusOnApppointmentCompletedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class OfferAutoNextStatusOnApppointmentCompletedResponse : SoWcfResponse
	{
		/// <summary>
		/// The operation name is used exactly as spelled in the wrapper name, so renaming the class
		/// alone does not change the wire element.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public bool Response;
		public OfferAutoNextStatusOnApppointmentCompletedResponse()
		{
		}

		public OfferAutoNextStatusOnApppointmentCompletedResponse(SoTimeZoneHeader timeZone, bool response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="GetNextProjectStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetNextProjectStatusResponse : SoWcfResponse
	{
		/// <summary>
		/// An int result whose default of 0 is indistinguishable from a real status value of 0 when
		/// the parameterless constructor is used.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public int Response;
		public GetNextProjectStatusResponse()
		{
		}

		public GetNextProjectStatusResponse(SoTimeZoneHeader timeZone, int response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="HasGuideActivitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class HasGuideActivitiesResponse : SoWcfResponse
	{
		/// <summary>
		/// Another bool reply that defaults to false, matching the guide check reply in shape but
		/// not in wrapper name.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public bool Response;
		public HasGuideActivitiesResponse()
		{
		}

		public HasGuideActivitiesResponse(SoTimeZoneHeader timeZone, bool response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="GetProjectEventResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetProjectEventResponse : SoWcfResponse
	{
		/// <summary>
		/// Holds one ProjectEvent, null by default.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public ProjectEvent Response;
		public GetProjectEventResponse()
		{
		}

		public GetProjectEventResponse(SoTimeZoneHeader timeZone, ProjectEvent response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="GetProjectEventOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetProjectEventOnPersonResponse : SoWcfResponse
	{
		/// <summary>
		/// Same field type as the project event reply; the separate wrapper name keeps the two
		/// operations' replies distinct.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public ProjectEvent Response;
		public GetProjectEventOnPersonResponse()
		{
		}

		public GetProjectEventOnPersonResponse(SoTimeZoneHeader timeZone, ProjectEvent response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="GetProjectEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetProjectEventEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Carries a ProjectEventEntity rather than a ProjectEvent, so code that reads this reply
		/// gets a different type from the event lookups above.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public ProjectEventEntity Response;
		public GetProjectEventEntityResponse()
		{
		}

		public GetProjectEventEntityResponse(SoTimeZoneHeader timeZone, ProjectEventEntity response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="GetProjectEventEntityFromProjectIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetProjectEventEntityFromProjectIdResponse : SoWcfResponse
	{
		/// <summary>
		/// Identical in shape to the entity reply, differing only in its wrapper name.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public ProjectEventEntity Response;
		public GetProjectEventEntityFromProjectIdResponse()
		{
		}

		public GetProjectEventEntityFromProjectIdResponse(SoTimeZoneHeader timeZone, ProjectEventEntity response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="DeleteProjectEventEntityFromProjectIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class DeleteProjectEventEntityFromProjectIdResponse : SoWcfResponse
	{
		/// <summary>
		/// The third reply with no body member; like the merge reply, it only passes the header to
		/// the base.
		/// </summary>
		public DeleteProjectEventEntityFromProjectIdResponse()
		{
		}

		public DeleteProjectEventEntityFromProjectIdResponse(SoTimeZoneHeader timeZone) :
				base(timeZone)
		{
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="GetProjectEventListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetProjectEventListResponse : SoWcfResponse
	{
		/// <summary>
		/// Array of ProjectEvent that is null unless assigned; the next two classes share this
		/// exact shape.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public ProjectEvent[] Response;
		public GetProjectEventListResponse()
		{
		}

		public GetProjectEventListResponse(SoTimeZoneHeader timeZone, ProjectEvent[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="GetMyProjectEventsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetMyProjectEventsResponse : SoWcfResponse
	{
		/// <summary>
		/// Same array type as the event list reply, kept apart only by its wrapper name.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public ProjectEvent[] Response;
		public GetMyProjectEventsResponse()
		{
		}

		public GetMyProjectEventsResponse(SoTimeZoneHeader timeZone, ProjectEvent[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="GetProjectEventsOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetProjectEventsOnPersonResponse : SoWcfResponse
	{
		/// <summary>
		/// Again a ProjectEvent array, distinguished on the wire solely by its wrapper element.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public ProjectEvent[] Response;
		public GetProjectEventsOnPersonResponse()
		{
		}

		public GetProjectEventsOnPersonResponse(SoTimeZoneHeader timeZone, ProjectEvent[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="GetProjectListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetProjectListResponse : SoWcfResponse
	{
		/// <summary>
		/// Array of Project, null until set; the two replies after this one use the same field type
		/// and differ only in wrapper name.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public Project[] Response;
		public GetProjectListResponse()
		{
		}

		public GetProjectListResponse(SoTimeZoneHeader timeZone, Project[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="GetMyProjectsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetMyProjectsResponse : SoWcfResponse
	{
		/// <summary>
		/// Same layout as the project list reply, with its own wrapper name.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public Project[] Response;
		public GetMyProjectsResponse()
		{
		}

		public GetMyProjectsResponse(SoTimeZoneHeader timeZone, Project[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	[System.ServiceModel.MessageContract(WrapperName="GetMyMemberProjectsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetMyMemberProjectsResponse : SoWcfResponse
	{
		/// <summary>
		/// The last Project array reply; moving its Response field or changing its Order alters the
		/// element order clients expect.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public Project[] Response;
		public GetMyMemberProjectsResponse()
		{
		}

		/// <summary>
		/// Like every two-argument constructor here, it stores the array reference as given, so a
		/// caller that later changes the array changes the reply.
		/// </summary>
		public GetMyMemberProjectsResponse(SoTimeZoneHeader timeZone, Project[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
}
