/*
 * Declares the WCF message contracts used as replies by the project service's operations. Each
 * class derives from SoWcfResponse and maps to a wrapper element of its own name in one shared
 * namespace. Each class has at most one body member, always a public field named Response at Order
 * 0. Replies are built through the constructor that takes a SoTimeZoneHeader plus the result,
 * while the parameterless constructor serves the serializer when a message is read back. Classes
 * without a Response field answer operations that return nothing beyond what the base class
 * carries.
 */
using System;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using ZenreTix.Services88.Wcf.WcfProjectService;
namespace ZenreTix.Services88.Wcf.WcfProjectService
{
    #region Response classes
    /// <summary>
    /// IsWrapped = true makes WCF emit an element named by WrapperName in WrapperNamespace and put
    /// all body members inside it; this class declares none, so the wrapper holds only what
    /// SoWcfResponse adds.
    /// </summary>
    [MessageContract(WrapperName = "DeleteProjectEventEntityResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class DeleteProjectEventEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// The parameterless constructor gives the serializer an instance to fill when a reply is
        /// deserialized; it sets nothing itself.
        /// </summary>
        public DeleteProjectEventEntityResponse()
        {
        }
        /// <summary>
        /// Builds a reply for an operation with no result; the header goes to the SoWcfResponse
        /// constructor unchanged.
        /// </summary>
        public DeleteProjectEventEntityResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "CreateDefaultProjectMemberResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateDefaultProjectMemberResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable = true takes effect only when XmlSerializer formats this message: a null
        /// Response is then written as an element marked xsi:nil rather than left out. No other
        /// result field in this file carries this attribute, so the null shape of those replies
        /// cannot be assumed to match.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ProjectMember Response;
        public CreateDefaultProjectMemberResponse()
        {
        }
        /// <summary>
        /// Stores the given member as the body result; a null argument is stored as null and, per
        /// the attribute above, serialized as a nil element under XmlSerializer.
        /// </summary>
        public CreateDefaultProjectMemberResponse(SoTimeZoneHeader timeZone, ProjectMember response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    [MessageContract(WrapperName = "SaveProjectMemberResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SaveProjectMemberResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this member first inside the wrapper; as the only body member it fixes
        /// position only once further members are added beside it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectMember Response;
        public SaveProjectMemberResponse()
        {
        }
        /// <summary>
        /// Hands the header to the base class first, then records the saved member as the result.
        /// </summary>
        public SaveProjectMemberResponse(SoTimeZoneHeader timeZone, ProjectMember response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    /// <summary>
    /// No body member, so the reply is an empty wrapper apart from base content.
    /// </summary>
    [MessageContract(WrapperName = "DeleteProjectMemberResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class DeleteProjectMemberResponse : SoWcfResponse
    {
        public DeleteProjectMemberResponse()
        {
        }
        public DeleteProjectMemberResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "GetProjectResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetProjectResponse : SoWcfResponse
    {
        /// <summary>
        /// Result field for reading one project; left null when the reply comes from the
        /// parameterless constructor and is never assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Project Response;
        public GetProjectResponse()
        {
        }
        public GetProjectResponse(SoTimeZoneHeader timeZone, Project response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    [MessageContract(WrapperName = "GetProjectEntityResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetProjectEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries a ProjectEntity, a separate type from the Project returned by
        /// GetProjectResponse, so the two replies have different body shapes.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectEntity Response;
        public GetProjectEntityResponse()
        {
        }
        public GetProjectEntityResponse(SoTimeZoneHeader timeZone, ProjectEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    /// <summary>
    /// Operations that take many members still answer with an empty wrapper; nothing in the reply
    /// reports how many were affected.
    /// </summary>
    [MessageContract(WrapperName = "AddProjectMembersResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class AddProjectMembersResponse : SoWcfResponse
    {
        public AddProjectMembersResponse()
        {
        }
        public AddProjectMembersResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "DeleteProjectMembersResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class DeleteProjectMembersResponse : SoWcfResponse
    {
        public DeleteProjectMembersResponse()
        {
        }
        public DeleteProjectMembersResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "GetProjectImageResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetProjectImageResponse : SoWcfResponse
    {
        /// <summary>
        /// A byte array travels as base64 text inside the XML body, so the encoded size is about
        /// four thirds of the raw length.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Byte[] Response;
        public GetProjectImageResponse()
        {
        }
        /// <summary>
        /// Assignment keeps the caller's array reference, so changes made to that array before the
        /// reply is serialized appear in the message.
        /// </summary>
        public GetProjectImageResponse(SoTimeZoneHeader timeZone, System.Byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    /// <summary>
    /// Setting the image answers with an empty wrapper, unlike GetProjectImageResponse, which
    /// returns the bytes.
    /// </summary>
    [MessageContract(WrapperName = "SetProjectImageResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SetProjectImageResponse : SoWcfResponse
    {
        public SetProjectImageResponse()
        {
        }
        public SetProjectImageResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "DeleteProjectMemberByIdsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class DeleteProjectMemberByIdsResponse : SoWcfResponse
    {
        public DeleteProjectMemberByIdsResponse()
        {
        }
        public DeleteProjectMemberByIdsResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "GetDuplicatesResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetDuplicatesResponse : SoWcfResponse
    {
        /// <summary>
        /// An empty array and null are distinct values here; the constructor stores whichever the
        /// caller passes without turning one into the other.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DuplicateEntry[] Response;
        public GetDuplicatesResponse()
        {
        }
        public GetDuplicatesResponse(SoTimeZoneHeader timeZone, DuplicateEntry[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    [MessageContract(WrapperName = "CreateNewEntryResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateNewEntryResponse : SoWcfResponse
    {
        /// <summary>
        /// Int32 is a value type, so a reply made with the parameterless constructor carries 0
        /// unless the field is set afterward.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 Response;
        public CreateNewEntryResponse()
        {
        }
        public CreateNewEntryResponse(SoTimeZoneHeader timeZone, System.Int32 response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    /// <summary>
    /// Carries no body member; success of the status change is conveyed only by the reply arriving.
    /// </summary>
    [MessageContract(WrapperName = "SetDuplicateRulesStatusResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SetDuplicateRulesStatusResponse : SoWcfResponse
    {
        public SetDuplicateRulesStatusResponse()
        {
        }
        public SetDuplicateRulesStatusResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "GetDuplicateRulesResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetDuplicateRulesResponse : SoWcfResponse
    {
        /// <summary>
        /// Array of rules returned as the body; element order is kept as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DuplicateRule[] Response;
        public GetDuplicateRulesResponse()
        {
        }
        public GetDuplicateRulesResponse(SoTimeZoneHeader timeZone, DuplicateRule[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    /// <summary>
    /// Empty wrapper reply; the result of the merge is not part of this message.
    /// </summary>
    [MessageContract(WrapperName = "MergeResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class MergeResponse : SoWcfResponse
    {
        public MergeResponse()
        {
        }
        public MergeResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "IsNumberValidResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class IsNumberValidResponse : SoWcfResponse
    {
        /// <summary>
        /// A Boolean defaults to false, so a reply whose field was never set looks the same on the
        /// wire as an explicit false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Boolean Response;
        public IsNumberValidResponse()
        {
        }
        public IsNumberValidResponse(SoTimeZoneHeader timeZone, System.Boolean response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    [MessageContract(WrapperName = "HasGuideResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class HasGuideResponse : SoWcfResponse
    {
        /// <summary>
        /// Same default as above: false is sent unless the constructor with a value or a later
        /// assignment sets true.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Boolean Response;
        public HasGuideResponse()
        {
        }
        public HasGuideResponse(SoTimeZoneHeader timeZone, System.Boolean response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    [MessageContract(WrapperName = "GetNextMilestoneResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetNextMilestoneResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds an Appointment, and may be null when the caller passes null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment Response;
        public GetNextMilestoneResponse()
        {
        }
        public GetNextMilestoneResponse(SoTimeZoneHeader timeZone, Appointment response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    [MessageContract(WrapperName = "OfferAutoNextStatusOnApppointmentCompletedResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class OfferAutoNextStatusOnApppointmentCompletedResponse : SoWcfResponse
    {
        /// <summary>
        /// Boolean result carried at Order 0; as with the other Boolean replies, an unset field is
        /// indistinguishable from false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Boolean Response;
        public OfferAutoNextStatusOnApppointmentCompletedResponse()
        {
        }
        /// <summary>
        /// The wrapper name and class name match exactly, including the tripled letter, so renaming
        /// either one alone would change the element name clients expect.
        /// </summary>
        public OfferAutoNextStatusOnApppointmentCompletedResponse(SoTimeZoneHeader timeZone, System.Boolean response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    [MessageContract(WrapperName = "GetNextProjectStatusResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetNextProjectStatusResponse : SoWcfResponse
    {
        /// <summary>
        /// Integer result; a reply built with the parameterless constructor sends 0, so 0 cannot be
        /// told apart from an unset field.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 Response;
        public GetNextProjectStatusResponse()
        {
        }
        /// <summary>
        /// Passes the header to SoWcfResponse and stores the integer as the single body result.
        /// </summary>
        public GetNextProjectStatusResponse(SoTimeZoneHeader timeZone, System.Int32 response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion
}
