/*
 * Defines the WCF message contracts for the project service's requests, one class per operation
 * name. Each class derives from SoWcfAuthenticatedRequest and hands the credentials and time zone
 * headers to its base constructor. Each one exposes its operation parameters as public fields
 * marked as ordered body members. With IsWrapped = true, every body is wrapped in an element named
 * after the operation, in one shared namespace. A caller either builds an empty message and
 * assigns fields, or uses the longest constructor, which sets every body field. The two-argument
 * constructor sets only the headers.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services;

using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

namespace ZenreTix.Services88.Wcf.WcfProjectService {
	/// <summary>
	/// IsWrapped = true puts the body members inside one DeleteProjectEventEntity element in this
	/// namespace, so renaming the wrapper or namespace changes the XML that the receiving side must
	/// match.
	/// </summary>
	[MessageContract(WrapperName = "DeleteProjectEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteProjectEventEntityRequest: SoWcfAuthenticatedRequest {
	
		/// <summary>
		/// Order = 0 makes this the first element inside the wrapper; it is the only member, so
		/// order only matters once more members are added.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectEventEntityId;
		
		/// <summary>
		/// Parameterless constructor: nothing is set here, so ProjectEventEntityId stays 0 until
		/// the caller assigns the public field.
		/// </summary>
		public DeleteProjectEventEntityRequest() {
		}
		
		/// <summary>
		/// Passes only the headers to the base; without a later assignment the message carries
		/// ProjectEventEntityId 0.
		/// </summary>
		public DeleteProjectEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public DeleteProjectEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEventEntityId) : 
				base(soCredentials, timeZone) {
			// The one body field is copied from the argument, so this constructor yields a
			// complete message.
			this.ProjectEventEntityId = projectEventEntityId;
		}
	}
	
	/// <summary>
	/// Declares no body members, so the wrapper element is empty and the message carries only what
	/// the base class contributes.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultProjectMember", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateDefaultProjectMemberRequest: SoWcfAuthenticatedRequest {
		
		public CreateDefaultProjectMemberRequest() {
		}
		
		public CreateDefaultProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
	}
	
	/// <summary>
	/// The body is a single ProjectMember object, not an id, so the whole member travels in the
	/// message.
	/// </summary>
	[MessageContract(WrapperName = "SaveProjectMember", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveProjectMemberRequest: SoWcfAuthenticatedRequest {
	
		/// <summary>
		/// Holds whatever reference the caller supplies; null is stored as given and is not checked
		/// here.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ProjectMember ProjectMember;
		
		public SaveProjectMemberRequest() {
		}
		
		public SaveProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public SaveProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ProjectMember projectMember) : 
				base(soCredentials, timeZone) {
			// Stores the caller's object reference, not a copy, so changes made to that object
			// before sending show up in the message.
			this.ProjectMember = projectMember;
		}
	}
	
	/// <summary>
	/// Same shape as DeleteProjectEventEntityRequest: one int id and no other body member.
	/// </summary>
	[MessageContract(WrapperName = "DeleteProjectMember", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteProjectMemberRequest: SoWcfAuthenticatedRequest {
	
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectMemberId;
		
		public DeleteProjectMemberRequest() {
		}
		
		public DeleteProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public DeleteProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectMemberId) : 
				base(soCredentials, timeZone) {
			// With the two-argument constructor this stays 0, so a message built that way names id
			// 0.
			this.ProjectMemberId = projectMemberId;
		}
	}
	
	/// <summary>
	/// GetProjectRequest, GetProjectImageRequest, HasGuideRequest, GetNextMilestoneRequest,
	/// GetNextProjectStatusRequest and HasGuideActivitiesRequest each carry only an int ProjectId,
	/// so their XML bodies differ only by wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetProject", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectRequest: SoWcfAuthenticatedRequest {
	
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectId;
		
		public GetProjectRequest() {
		}
		
		public GetProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public GetProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : 
				base(soCredentials, timeZone) {
			this.ProjectId = projectId;
		}
	}
	
	/// <summary>
	/// Takes a ProjectEntityId field rather than ProjectId, so its body element name differs from
	/// GetProjectRequest even though both hold one int.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectEntityRequest: SoWcfAuthenticatedRequest {
	
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectEntityId;
		
		public GetProjectEntityRequest() {
		}
		
		public GetProjectEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public GetProjectEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEntityId) : 
				base(soCredentials, timeZone) {
			this.ProjectEntityId = projectEntityId;
		}
	}
	
	/// <summary>
	/// The only contract here that pairs an entity id with an array of full ProjectMember objects.
	/// </summary>
	[MessageContract(WrapperName = "AddProjectMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class AddProjectMembersRequest: SoWcfAuthenticatedRequest {
	
		/// <summary>
		/// Order 0 serializes ProjectEntityId before the member list; swapping the Order values
		/// reverses the element sequence on the wire.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectEntityId;
		
		/// <summary>
		/// Order 1 places the array after the entity id. Null and an empty array are both accepted
		/// by this class and kept distinct.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public ProjectMember[] ProjectMembers;
		
		public AddProjectMembersRequest() {
		}
		
		public AddProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public AddProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEntityId, ProjectMember[] projectMembers) : 
				base(soCredentials, timeZone) {
			this.ProjectEntityId = projectEntityId;
			// Assigns the array reference itself, so later edits to the caller's array before
			// sending are reflected in the message.
			this.ProjectMembers = projectMembers;
		}
	}
	
	/// <summary>
	/// Mirrors AddProjectMembersRequest but sends ids (int[]) instead of ProjectMember objects.
	/// </summary>
	[MessageContract(WrapperName = "DeleteProjectMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteProjectMembersRequest: SoWcfAuthenticatedRequest {
	
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectEntityId;
		
		/// <summary>
		/// Order 1 follows ProjectEntityId. Duplicate or empty id arrays pass through unchanged
		/// because this class does no checking.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int[] MemberIds;
		
		public DeleteProjectMembersRequest() {
		}
		
		public DeleteProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public DeleteProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEntityId, int[] memberIds) : 
				base(soCredentials, timeZone) {
			this.ProjectEntityId = projectEntityId;
			// Stores the caller's array reference. For example, an input of {4, 4} is sent with
			// both entries.
			this.MemberIds = memberIds;
		}
	}
	
	/// <summary>
	/// Requests an image by project id; the response type is not part of this contract.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProjectImageRequest: SoWcfAuthenticatedRequest {
	
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectId;
		
		public GetProjectImageRequest() {
		}
		
		public GetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public GetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : 
				base(soCredentials, timeZone) {
			this.ProjectId = projectId;
		}
	}
	
	/// <summary>
	/// Carries the image bytes inline in the message body together with the project id.
	/// </summary>
	[MessageContract(WrapperName = "SetProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetProjectImageRequest: SoWcfAuthenticatedRequest {
	
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectId;
		
		/// <summary>
		/// Order 1 places the raw bytes after ProjectId; the whole image must fit in one message
		/// because this contract has no chunking.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public byte[] Image;
		
		public SetProjectImageRequest() {
		}
		
		public SetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public SetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, byte[] image) : 
				base(soCredentials, timeZone) {
			this.ProjectId = projectId;
			// Keeps the caller's byte array reference, so changing its contents before sending
			// changes what is sent.
			this.Image = image;
		}
	}
	
	/// <summary>
	/// Unlike DeleteProjectMembersRequest, this body has no project entity id, only member ids.
	/// </summary>
	[MessageContract(WrapperName = "DeleteProjectMemberByIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteProjectMemberByIdsRequest: SoWcfAuthenticatedRequest {
	
		/// <summary>
		/// The sole body member, so Order 0 is its only position; null and empty arrays are stored
		/// as given.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int[] ProjectMemberIds;
		
		public DeleteProjectMemberByIdsRequest() {
		}
		
		public DeleteProjectMemberByIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public DeleteProjectMemberByIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectMemberIds) : 
				base(soCredentials, timeZone) {
			this.ProjectMemberIds = projectMemberIds;
		}
	}
	
	/// <summary>
	/// The body is a single name string; no other criteria travel in this request.
	/// </summary>
	[MessageContract(WrapperName = "GetDuplicates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDuplicatesRequest: SoWcfAuthenticatedRequest {
	
		/// <summary>
		/// Sent as supplied; null and empty strings are not distinguished or rejected here.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string Name;
		
		public GetDuplicatesRequest() {
		}
		
		public GetDuplicatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public GetDuplicatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : 
				base(soCredentials, timeZone) {
			this.Name = name;
		}
	}
	
	/// <summary>
	/// Sends a DuplicateEntry object as the only body member.
	/// </summary>
	[MessageContract(WrapperName = "CreateNewEntry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateNewEntryRequest: SoWcfAuthenticatedRequest {
	
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public DuplicateEntry Duplicate;
		
		public CreateNewEntryRequest() {
		}
		
		public CreateNewEntryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public CreateNewEntryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DuplicateEntry duplicate) : 
				base(soCredentials, timeZone) {
			// Stores the reference given; the DuplicateEntry is not validated here.
			this.Duplicate = duplicate;
		}
	}
	
	/// <summary>
	/// Sends a whole DuplicateRule array in one message rather than one rule per call.
	/// </summary>
	[MessageContract(WrapperName = "SetDuplicateRulesStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetDuplicateRulesStatusRequest: SoWcfAuthenticatedRequest {
	
		/// <summary>
		/// Order 0, sole member; the array is kept by reference, with null and empty left distinct.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public DuplicateRule[] Rules;
		
		public SetDuplicateRulesStatusRequest() {
		}
		
		public SetDuplicateRulesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public SetDuplicateRulesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DuplicateRule[] rules) : 
				base(soCredentials, timeZone) {
			this.Rules = rules;
		}
	}
	
	/// <summary>
	/// Declares no body members, so the request body is an empty GetDuplicateRules wrapper.
	/// </summary>
	[MessageContract(WrapperName = "GetDuplicateRules", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDuplicateRulesRequest: SoWcfAuthenticatedRequest {
		
		public GetDuplicateRulesRequest() {
		}
		
		public GetDuplicateRulesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
	}
	
	/// <summary>
	/// The three body members are serialized in Order 0, 1, 2: source id, destination id, then the
	/// flag.
	/// </summary>
	[MessageContract(WrapperName = "Merge", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class MergeRequest: SoWcfAuthenticatedRequest {
	
		/// <summary>
		/// Order 0: the source id is written first in the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int SourceProjectId;
		
		/// <summary>
		/// Order 1: the destination id follows the source id.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int DestinationProjectId;
		
		/// <summary>
		/// Order 2: the flag comes last. It defaults to false when the two-argument or
		/// parameterless constructor is used.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public bool ReplaceEmptyFieldsOnDestination;
		
		public MergeRequest() {
		}
		
		public MergeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// The parameter order matches the Order values. Both ids are int, so passing them swapped
		/// still compiles and silently exchanges source and destination.
		/// </summary>
		public MergeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination) : 
				base(soCredentials, timeZone) {
			this.SourceProjectId = sourceProjectId;
			this.DestinationProjectId = destinationProjectId;
			this.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
		}
	}
	
	/// <summary>
	/// Pairs a contact id (Order 0) with a number string (Order 1).
	/// </summary>
	[MessageContract(WrapperName = "IsNumberValid", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class IsNumberValidRequest: SoWcfAuthenticatedRequest {
	
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ContactId;
		
		/// <summary>
		/// The string is sent as given; its format is not checked by this class.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string Number;
		
		public IsNumberValidRequest() {
		}
		
		public IsNumberValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public IsNumberValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, string number) : 
				base(soCredentials, timeZone) {
			this.ContactId = contactId;
			this.Number = number;
		}
	}
	
	/// <summary>
	/// One int ProjectId body, identical in shape to the other project-id-only requests.
	/// </summary>
	[MessageContract(WrapperName = "HasGuide", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class HasGuideRequest: SoWcfAuthenticatedRequest {
	
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectId;
		
		public HasGuideRequest() {
		}
		
		public HasGuideRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public HasGuideRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : 
				base(soCredentials, timeZone) {
			this.ProjectId = projectId;
		}
	}
	
	/// <summary>
	/// The wrapper name is the only difference from GetNextProjectStatusRequest, whose body also
	/// holds just ProjectId.
	/// </summary>
	[MessageContract(WrapperName = "GetNextMilestone", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetNextMilestoneRequest: SoWcfAuthenticatedRequest {
	
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectId;
		
		public GetNextMilestoneRequest() {
		}
		
		public GetNextMilestoneRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public GetNextMilestoneRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : 
				base(soCredentials, timeZone) {
			this.ProjectId = projectId;
		}
	}
	
	/// <summary>
	/// The body holds an appointment id, not a project id, even though the class sits among the
	/// project requests.
	/// </summary>
	[MessageContract(WrapperName = "OfferAutoNextStatusOnApppointmentCompleted", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class OfferAutoNextStatusOnApppointmentCompletedRequest: SoWcfAuthenticatedRequest {
	
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int AppointmentId;
		
		public OfferAutoNextStatusOnApppointmentCompletedRequest() {
		}
		
		public OfferAutoNextStatusOnApppointmentCompletedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public OfferAutoNextStatusOnApppointmentCompletedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId) : 
				base(soCredentials, timeZone) {
			// With the two-argument constructor AppointmentId stays 0 unless it is assigned
			// afterwards.
			this.AppointmentId = appointmentId;
		}
	}
	
	/// <summary>
	/// One int ProjectId body; it defaults to 0 when it is not supplied.
	/// </summary>
	[MessageContract(WrapperName = "GetNextProjectStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetNextProjectStatusRequest: SoWcfAuthenticatedRequest {
	
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectId;
		
		public GetNextProjectStatusRequest() {
		}
		
		public GetNextProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public GetNextProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : 
				base(soCredentials, timeZone) {
			this.ProjectId = projectId;
		}
	}
	
	/// <summary>
	/// The last project-id-only contract; it matches HasGuideRequest except for the wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "HasGuideActivities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class HasGuideActivitiesRequest: SoWcfAuthenticatedRequest {
	
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectId;
		
		public HasGuideActivitiesRequest() {
		}
		
		public HasGuideActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public HasGuideActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : 
				base(soCredentials, timeZone) {
			// Assigns the single body field, which completes the message alongside the base
			// headers.
			this.ProjectId = projectId;
		}
	}
}
