/*
 * Builds the wrapped request messages that a WCF client and service exchange for project, project
 * event and project member operations. Each class pairs one operation wrapper name with the
 * authenticated base request. Every constructor that takes arguments forwards the credentials and
 * time zone headers to SoWcfAuthenticatedRequest, and any remaining arguments go into public
 * fields that become ordered body elements. The wrapper name, the shared namespace and the Order
 * values together fix the XML shape on the wire, so both ends must agree on them.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfProjectService
{
	/// <summary>
	/// Because IsWrapped is true, the body members are written inside one element named by
	/// WrapperName in WrapperNamespace. Renaming the wrapper or changing its namespace means the
	/// receiving side no longer matches this message.
	/// </summary>
	[MessageContract(WrapperName = "ValidateProjectEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class ValidateProjectEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The parameterless constructor creates an empty message whose headers and body fields are
		/// left at their defaults, to be filled in afterwards.
		/// </summary>
		public ValidateProjectEntityRequest() { }

		/// <summary>
		/// This overload sets only the headers through the base constructor, so ProjectEntity stays
		/// null unless it is assigned before sending.
		/// </summary>
		public ValidateProjectEntityRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
		public ValidateProjectEntityRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, ProjectEntity projectEntity) : base(soCredentials, timeZone)
		{ 
			// The field holds the caller's object reference, so later changes to that entity
			// before the call are what get serialized.
			ProjectEntity = projectEntity;
		}

		/// <summary>
		/// Order 0 makes this the first and only element inside the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ProjectEntity ProjectEntity;
	}

	/// <summary>
	/// Same pattern as the validation request, but the body carries a single integer id instead of
	/// an entity.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectEvent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectEventRequest : SoWcfAuthenticatedRequest
	{
		public GetProjectEventRequest() { }

		/// <summary>
		/// With this overload ProjectEventId keeps the int default of 0, and 0 is what gets sent.
		/// </summary>
		public GetProjectEventRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
		public GetProjectEventRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int projectEventId) : base(soCredentials, timeZone)
		{ 
			ProjectEventId = projectEventId;
		}

		/// <summary>
		/// The element name comes from the field name, so renaming the field changes the XML as
		/// well as the code.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectEventId;
	}	
	
	/// <summary>
	/// This is the only request here with two body members, and their Order values decide their
	/// element sequence.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectEventOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectEventOnPersonRequest : SoWcfAuthenticatedRequest
	{
		public GetProjectEventOnPersonRequest() { }

		public GetProjectEventOnPersonRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
		/// <summary>
		/// The arguments are assigned by position. Passing projectId and personId in swapped order
		/// still compiles, because both are int, but it sends the wrong values.
		/// </summary>
		public GetProjectEventOnPersonRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int projectId, int personId) : base(soCredentials, timeZone)
		{ 
			ProjectId = projectId;
			PersonId = personId;
		}

		/// <summary>
		/// Order 0 puts ProjectId first inside the wrapper, ahead of PersonId.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectId;	

		/// <summary>
		/// Order 1 puts PersonId second. Swapping the two Order values reorders the elements and
		/// breaks a peer that expects the current sequence.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int PersonId;
	}

	/// <summary>
	/// Carries a single entity id under its own wrapper name, which keeps it apart from
	/// GetProjectEvent even though both bodies hold one int.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectEventEntityRequest : SoWcfAuthenticatedRequest
	{
		public GetProjectEventEntityRequest() { }

		public GetProjectEventEntityRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
		/// <summary>
		/// Only the id is copied into the body. The headers come from the base constructor call.
		/// </summary>
		public GetProjectEventEntityRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int projectEventEntityId) : base(soCredentials, timeZone)
		{ 
			ProjectEventEntityId = projectEventEntityId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectEventEntityId;
	}

	/// <summary>
	/// The body shape matches the delete request below. Only the wrapper name tells the two
	/// operations apart on the wire.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectEventEntityFromProjectId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectEventEntityFromProjectIdRequest : SoWcfAuthenticatedRequest
	{
		public GetProjectEventEntityFromProjectIdRequest() { }

		public GetProjectEventEntityFromProjectIdRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
		/// <summary>
		/// The projectId passed here becomes the only body element.
		/// </summary>
		public GetProjectEventEntityFromProjectIdRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
		{ 
			ProjectId = projectId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectId;
	}

	/// <summary>
	/// Shares the field layout of GetProjectEventEntityFromProjectIdRequest. Copying one class to
	/// make the other must also change the wrapper name, or both messages serialize identically.
	/// </summary>
	[MessageContract(WrapperName = "DeleteProjectEventEntityFromProjectId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteProjectEventEntityFromProjectIdRequest : SoWcfAuthenticatedRequest
	{
		public DeleteProjectEventEntityFromProjectIdRequest() { }

		/// <summary>
		/// Built with this overload, the message sends ProjectId as 0.
		/// </summary>
		public DeleteProjectEventEntityFromProjectIdRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
		public DeleteProjectEventEntityFromProjectIdRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
		{ 
			ProjectId = projectId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectId;
	}

	/// <summary>
	/// The body is an int array, so the two-argument overload leaves ProjectEventIds null rather
	/// than empty.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectEventList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectEventListRequest : SoWcfAuthenticatedRequest
	{
		public GetProjectEventListRequest() { }

		public GetProjectEventListRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
		public GetProjectEventListRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int[] projectEventIds) : base(soCredentials, timeZone)
		{ 
			ProjectEventIds = projectEventIds;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int[] ProjectEventIds;
	}	
	
	/// <summary>
	/// This request declares no body members, so the wrapper element is empty and the message
	/// carries only what the base class adds.
	/// </summary>
	[MessageContract(WrapperName = "GetMyProjectEvents", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetMyProjectEventsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// A parameterless constructor and a header-only overload are all this message needs, since
		/// there is no body field to set.
		/// </summary>
		public GetMyProjectEventsRequest() { }

		public GetMyProjectEventsRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
	}

	/// <summary>
	/// Not the same operation as GetProjectEventOnPerson: this wrapper takes only a person id, with
	/// no project id.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectEventsOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectEventsOnPersonRequest : SoWcfAuthenticatedRequest
	{
		public GetProjectEventsOnPersonRequest() { }

		public GetProjectEventsOnPersonRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }

		/// <summary>
		/// personId becomes the only element in the body.
		/// </summary>
		public GetProjectEventsOnPersonRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int personId) : base(soCredentials, timeZone)
		{ 
			PersonId = personId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int PersonId;
    }

	/// <summary>
	/// Like the event list request, the body is an id array that stays null unless the
	/// three-argument overload or a direct assignment sets it.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectListRequest : SoWcfAuthenticatedRequest
	{
		public GetProjectListRequest() { }

		public GetProjectListRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
		public GetProjectListRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int[] projectIds) : base(soCredentials, timeZone)
		{ 
			ProjectIds = projectIds;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int[] ProjectIds;
	}	
	
	/// <summary>
	/// The only request here with a bool body member.
	/// </summary>
	[MessageContract(WrapperName = "GetMyProjects", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetMyProjectsRequest : SoWcfAuthenticatedRequest
	{
		public GetMyProjectsRequest() { }

		public GetMyProjectsRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }

		/// <summary>
		/// When the two-argument overload is used, IncludeMemberProjects defaults to false and
		/// false is serialized.
		/// </summary>
		public GetMyProjectsRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, bool includeMemberProjects) : base(soCredentials, timeZone)
		{ 
			IncludeMemberProjects = includeMemberProjects;
		}

		/// <summary>
		/// A single bool element at Order 0 inside the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public bool IncludeMemberProjects;
	}

	/// <summary>
	/// This request has no body members, so it differs from GetMyProjectsRequest only by wrapper
	/// name and the missing flag.
	/// </summary>
	[MessageContract(WrapperName = "GetMyMemberProjects", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetMyMemberProjectsRequest : SoWcfAuthenticatedRequest
	{
		public GetMyMemberProjectsRequest() { }

		public GetMyMemberProjectsRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
	}

	/// <summary>
	/// The person id is the only body value. The two-argument constructor leaves it at 0.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectsFromPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectsFromPersonRequest : SoWcfAuthenticatedRequest
	{
		public GetProjectsFromPersonRequest() { }

		public GetProjectsFromPersonRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }

		public GetProjectsFromPersonRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int personId) : base(soCredentials, timeZone)
		{ 
			PersonId = personId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int PersonId;
	}

	/// <summary>
	/// Same layout as the person variant, but the single int element is named ContactId. The field
	/// name and the wrapper name are what set the two apart.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectsFromContact", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectsFromContactRequest : SoWcfAuthenticatedRequest
	{
		public GetProjectsFromContactRequest() { }

		public GetProjectsFromContactRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }

		public GetProjectsFromContactRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int contactId) : base(soCredentials, timeZone)
		{ 
			ContactId = contactId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ContactId;
    }

	/// <summary>
	/// Holds one project id. Compare GetPublishedProjectsRequest, which sends an array instead.
	/// </summary>
	[MessageContract(WrapperName = "GetPublishedProject", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPublishedProjectRequest : SoWcfAuthenticatedRequest
	{
		public GetPublishedProjectRequest() { }

		public GetPublishedProjectRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }

		/// <summary>
		/// projectId is stored directly as the only body field.
		/// </summary>
		public GetPublishedProjectRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
		{ 
			ProjectId = projectId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectId;
    }

	/// <summary>
	/// The array field is null by default, and the three-argument overload stores the caller's
	/// array reference as is.
	/// </summary>
	[MessageContract(WrapperName = "GetPublishedProjects", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPublishedProjectsRequest : SoWcfAuthenticatedRequest
	{
		public GetPublishedProjectsRequest() { }

		public GetPublishedProjectsRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }

		public GetPublishedProjectsRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int[] projectIds) : base(soCredentials, timeZone)
		{ 
			ProjectIds = projectIds;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int[] ProjectIds;
    }

	/// <summary>
	/// No body members. The element inside the wrapper is empty, as with the other "My" requests in
	/// this file.
	/// </summary>
	[MessageContract(WrapperName = "GetMyPublishedProjects", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetMyPublishedProjectsRequest : SoWcfAuthenticatedRequest
	{
		public GetMyPublishedProjectsRequest() { }

		public GetMyPublishedProjectsRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
	}

	/// <summary>
	/// Holds a single person id under a wrapper name distinct from GetProjectsFromPerson.
	/// </summary>
	[MessageContract(WrapperName = "GetPublishedProjectsOnPersonId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPublishedProjectsOnPersonIdRequest : SoWcfAuthenticatedRequest
	{
		public GetPublishedProjectsOnPersonIdRequest() { }

		public GetPublishedProjectsOnPersonIdRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }

		/// <summary>
		/// personId is the only body value. The headers go to the base constructor.
		/// </summary>
		public GetPublishedProjectsOnPersonIdRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int personId) : base(soCredentials, timeZone)
		{ 
			PersonId = personId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int PersonId;
    }

	/// <summary>
	/// Sends one member id. GetProjectMembersRequest below sends a project id with the same int
	/// layout.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectMember", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectMemberRequest : SoWcfAuthenticatedRequest
	{
		public GetProjectMemberRequest() { }

		public GetProjectMemberRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
		public GetProjectMemberRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int projectMemberId) : base(soCredentials, timeZone)
		{ 
			ProjectMemberId = projectMemberId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectMemberId;
	}

	/// <summary>
	/// Same single int at Order 0 as several other requests here. Only WrapperName and the field
	/// name identify the operation.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectMembersRequest : SoWcfAuthenticatedRequest
	{
		public GetProjectMembersRequest() { }

		public GetProjectMembersRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
		public GetProjectMembersRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
		{ 
			ProjectId = projectId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectId;
	}

	/// <summary>
	/// The body carries a whole ProjectMember object rather than an id. The two-argument overload
	/// leaves it null.
	/// </summary>
	[MessageContract(WrapperName = "UpdateProjectMember", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class UpdateProjectMemberRequest : SoWcfAuthenticatedRequest
	{
		public UpdateProjectMemberRequest() { }

		public UpdateProjectMemberRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{ }
		/// <summary>
		/// The member object is stored by reference, so its state when the message is serialized is
		/// what the service receives.
		/// </summary>
		public UpdateProjectMemberRequest(SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone, ProjectMember projectMember) : base(soCredentials, timeZone)
		{ 
			ProjectMember = projectMember;
		}

		/// <summary>
		/// Order 0 with a single member. Adding fields later needs new Order values that both ends
		/// agree on.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ProjectMember ProjectMember;
	}
}
