/*
 * Defines the request message contracts for the project service operations. Each class maps one
 * operation name to a wrapped SOAP body whose child elements are its public fields, in the
 * sequence set by their Order values. Every class derives from SoWcfAuthenticatedRequest and hands
 * its credentials and time-zone headers to that base constructor, so the body fields carry only
 * the operation's own arguments. A caller either uses the full constructor or builds an instance
 * with the header-only or parameterless constructor and then sets the public fields before
 * sending. No class holds shared state or logic; each one only carries data.
 */
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using ZenreTix.Services87.Wcf.WcfProjectService;
using ZenreTix.Services87.Wcf.WcfUserService;

namespace ZenreTix.Services87.Wcf.WcfProjectService
{
    /// <summary>
    /// WrapperName names the element that wraps the body, so it must stay equal to the operation
    /// name the other side expects. Because IsWrapped is true, the fields below appear as children
    /// of that element rather than directly under the SOAP body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveProjectMember", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveProjectMemberRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The member object goes in as the only child, at position 0. Nothing in this class checks
        /// it for null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ProjectMember ProjectMember;

        /// <summary>
        /// The parameterless constructor leaves both the base headers and ProjectMember unset. It
        /// gives the serializer, or a caller that fills the fields afterwards, an empty instance to
        /// work with, so it should be kept even though it does nothing.
        /// </summary>
        public SaveProjectMemberRequest()
        {
        }

        /// <summary>
        /// Sets only the headers, through the base class. ProjectMember stays null until it is
        /// assigned, so it has to be set before the request is sent.
        /// </summary>
        public SaveProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The full form sets the headers in the base constructor first and then stores the body
        /// field from the argument, so the object is ready to send in one step.
        /// </summary>
        public SaveProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ProjectMember projectMember) : base(soCredentials, timeZone)
        {
            this.ProjectMember = projectMember;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteProjectMember", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteProjectMemberRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only the numeric id travels in the body. If an instance is built with one of the shorter
        /// constructors and the id is never assigned, it keeps the int default of 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectMemberId;

        public DeleteProjectMemberRequest()
        {
        }

        public DeleteProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectMemberId) : base(soCredentials, timeZone)
        {
            this.ProjectMemberId = projectMemberId;
        }
    }

    /// <summary>
    /// Has the same shape as the other single-id requests here: one int at Order 0 under a wrapper
    /// named for the operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProject", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectId;

        public GetProjectRequest()
        {
        }

        public GetProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// The body element here is ProjectEntityId rather than ProjectId, because a body member takes
    /// its element name from the field name. The wire name therefore differs from GetProjectRequest
    /// even though both carry one int, and renaming this field would change the element name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectEntityRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectEntityId;

        public GetProjectEntityRequest()
        {
        }

        public GetProjectEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetProjectEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEntityId) : base(soCredentials, timeZone)
        {
            this.ProjectEntityId = projectEntityId;
        }
    }

    /// <summary>
    /// Carries a target entity id and a batch of members. The two fields must keep Orders 0 and 1
    /// so that the id element comes before the array element in the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddProjectMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddProjectMembersRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectEntityId;

        /// <summary>
        /// This class accepts a null array, an empty array and duplicate entries as given, and does
        /// no count or content check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public ProjectMember[] ProjectMembers;

        public AddProjectMembersRequest()
        {
        }

        public AddProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both body values are stored from the arguments after the base headers are set. The array
        /// reference itself is kept, so any change the caller makes to that array before sending
        /// shows up in the message.
        /// </summary>
        public AddProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEntityId, ProjectMember[] projectMembers) : base(soCredentials, timeZone)
        {
            this.ProjectEntityId = projectEntityId;
            this.ProjectMembers = projectMembers;
        }
    }

    /// <summary>
    /// Mirrors AddProjectMembersRequest, except that the second field is a list of int ids instead
    /// of member objects.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteProjectMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteProjectMembersRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectEntityId;

        /// <summary>
        /// MemberIds is serialized after ProjectEntityId because of its Order of 1. Swapping the
        /// two Order values would swap the element sequence on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int[] MemberIds;

        public DeleteProjectMembersRequest()
        {
        }

        public DeleteProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEntityId, int[] memberIds) : base(soCredentials, timeZone)
        {
            this.ProjectEntityId = projectEntityId;
            this.MemberIds = memberIds;
        }
    }

    /// <summary>
    /// A single-id request like GetProjectRequest, but under its own wrapper name. The two
    /// contracts are told apart on the wire only by WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectImageRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectId;

        public GetProjectImageRequest()
        {
        }

        public GetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// Sends raw image bytes together with the project id. The class does not inspect the bytes, so
    /// it enforces no limit on their format or size.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetProjectImageRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectId;

        /// <summary>
        /// The byte array is placed after the id through Order 1. The full constructor stores the
        /// array reference rather than a copy.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public byte[] Image;

        public SetProjectImageRequest()
        {
        }

        public SetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, byte[] image) : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
            this.Image = image;
        }
    }

    /// <summary>
    /// Carries member ids alone, unlike DeleteProjectMembersRequest, which also sends a
    /// ProjectEntityId. The distinct wrapper name keeps the two operations apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteProjectMemberByIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteProjectMemberByIdsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] ProjectMemberIds;

        public DeleteProjectMemberByIdsRequest()
        {
        }

        public DeleteProjectMemberByIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteProjectMemberByIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectMemberIds) : base(soCredentials, timeZone)
        {
            this.ProjectMemberIds = projectMemberIds;
        }
    }

    /// <summary>
    /// Carries a single string. This class does not reject a null or empty Name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDuplicates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDuplicatesRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Name;

        public GetDuplicatesRequest()
        {
        }

        public GetDuplicatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetDuplicatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }

    /// <summary>
    /// The body holds one DuplicateEntry object in an element named Duplicate, which comes from the
    /// field name rather than the type name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateNewEntry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateNewEntryRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public DuplicateEntry Duplicate;

        public CreateNewEntryRequest()
        {
        }

        public CreateNewEntryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public CreateNewEntryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DuplicateEntry duplicate) : base(soCredentials, timeZone)
        {
            this.Duplicate = duplicate;
        }
    }

    /// <summary>
    /// Sends an array of DuplicateRule objects in a single body element named Rules. The array may
    /// be null or empty as far as this class is concerned.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetDuplicateRulesStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetDuplicateRulesStatusRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public DuplicateRule[] Rules;

        public SetDuplicateRulesStatusRequest()
        {
        }

        public SetDuplicateRulesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SetDuplicateRulesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DuplicateRule[] rules) : base(soCredentials, timeZone)
        {
            this.Rules = rules;
        }
    }

    /// <summary>
    /// This contract has no body members, so its wrapper element is sent empty. The only data the
    /// request carries is what its constructors pass to the base class, which is why it has just
    /// these two constructors.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDuplicateRules", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDuplicateRulesRequest : SoWcfAuthenticatedRequest
    {
        public GetDuplicateRulesRequest()
        {
        }

        public GetDuplicateRulesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Takes two project ids and a flag, placed by Orders 0 to 2. The source id always comes before
    /// the destination id in the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Merge", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class MergeRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SourceProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int DestinationProjectId;

        /// <summary>
        /// When the object is built through a shorter constructor, this flag keeps the bool default
        /// of false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public bool ReplaceEmptyFieldsOnDestination;

        public MergeRequest()
        {
        }

        public MergeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// For example, new MergeRequest(creds, tz, 12, 34, true) stores SourceProjectId 12,
        /// DestinationProjectId 34 and ReplaceEmptyFieldsOnDestination true. Both ids have the same
        /// type, so passing them in the wrong sequence is not caught here.
        /// </summary>
        public MergeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination) : base(soCredentials, timeZone)
        {
            this.SourceProjectId = sourceProjectId;
            this.DestinationProjectId = destinationProjectId;
            this.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
        }
    }

    /// <summary>
    /// Pairs a contact id with a number string. The class does not parse or check the number; it
    /// only carries it as text.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "IsNumberValid", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class IsNumberValidRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ContactId;

        /// <summary>
        /// Number follows ContactId through Order 1. A null string is stored exactly as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Number;

        public IsNumberValidRequest()
        {
        }

        public IsNumberValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public IsNumberValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, string number) : base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.Number = number;
        }
    }

    /// <summary>
    /// Carries one project id at Order 0. An id that is never assigned is sent as the int default
    /// of 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "HasGuide", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class HasGuideRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectId;

        public HasGuideRequest()
        {
        }

        public HasGuideRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public HasGuideRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// Has the same single-id shape as HasGuideRequest. Only WrapperName tells the two operations
    /// apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNextMilestone", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetNextMilestoneRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectId;

        public GetNextMilestoneRequest()
        {
        }

        public GetNextMilestoneRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetNextMilestoneRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// The wrapper name is matched on the wire, so it must stay character for character as written.
    /// The class name simply follows it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "OfferAutoNextStatusOnApppointmentCompleted", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class OfferAutoNextStatusOnApppointmentCompletedRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Keyed by an appointment id rather than a project id, unlike the neighbouring guide and
        /// status requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int AppointmentId;

        public OfferAutoNextStatusOnApppointmentCompletedRequest()
        {
        }

        public OfferAutoNextStatusOnApppointmentCompletedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public OfferAutoNextStatusOnApppointmentCompletedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId) : base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
        }
    }

    /// <summary>
    /// Another one-int project request. Its element name, ProjectId, matches the other
    /// project-keyed contracts in this set.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNextProjectStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetNextProjectStatusRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectId;

        public GetNextProjectStatusRequest()
        {
        }

        public GetNextProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetNextProjectStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// Carries the same body as HasGuideRequest, a single ProjectId, under a different wrapper
    /// name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "HasGuideActivities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class HasGuideActivitiesRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectId;

        public HasGuideActivitiesRequest()
        {
        }

        public HasGuideActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public HasGuideActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// Reads a project event by its own id, ProjectEventId, rather than by a project id. As with
    /// every single-id request here, an id that is never set stays 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectEvent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectEventRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectEventId;

        public GetProjectEventRequest()
        {
        }

        public GetProjectEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The full constructor sets the base headers first and then the id, following the same
        /// pattern as every class above.
        /// </summary>
        public GetProjectEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEventId) : base(soCredentials, timeZone)
        {
            this.ProjectEventId = projectEventId;
        }
    }
}
