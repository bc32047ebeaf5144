/*
 * Defines the wrapped SOAP request messages for the project operations of a WCF service, one class
 * per operation, each deriving from the authenticated request base type. Each class fixes the
 * wrapper element name and namespace on the wire and lists its parameters as public fields marked
 * as ordered body members. WCF fills these fields when a request arrives and reads them when one
 * is sent, because the classes hold no logic of their own. The duplicate rule, member project and
 * project event queries declare no body members, so the base type is all they carry.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewEntry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateNewEntryRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element name on the wire comes from the field name because no Name is set, so
        /// renaming Duplicate changes the contract callers must match. The Namespace is the same as
        /// the wrapper namespace, so the element is qualified like its wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public DuplicateEntry Duplicate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEventEntityFromProjectId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteProjectEventEntityFromProjectIdRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member, and Order=0 puts it first inside the
        /// DeleteProjectEventEntityFromProjectId wrapper. As an int it always has a value, and zero
        /// or a negative id passes through unchecked here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicateRules", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDuplicateRulesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyMemberProjects", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetMyMemberProjectsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyProjectEvents", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetMyProjectEventsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyProjects", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetMyProjectsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This flag is the only input of GetMyProjects beyond the base type. As a bool it is false
        /// unless the caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool IncludeMemberProjects;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextMilestone", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetNextMilestoneRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The wire element is named ProjectId from the field. Several other requests in this file
        /// use the same name and namespace, but the wrapper name tells the operations apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextProjectStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetNextProjectStatusRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This field has the same shape as the GetNextMilestone member. Only the wrapper name
        /// GetNextProjectStatus separates the two messages on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventEntityFromProjectId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetProjectEventEntityFromProjectIdRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The ProjectId is sent inside the GetProjectEventEntityFromProjectId wrapper. The delete
        /// request above has the identical body, so only the wrapper name keeps a fetch from being
        /// read as a delete.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetProjectEventEntityRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This member takes the entity's own id rather than a project id. The field name is what
        /// puts ProjectEventEntityId on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectEventEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetProjectEventListRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id array can arrive null, empty or with repeated ids. Nothing in this contract
        /// limits its length or checks its contents.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] ProjectEventIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventOnPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetProjectEventOnPersonRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0 fixes ProjectId ahead of PersonId in the body. Both are ints, so swapped values
        /// would still deserialize, and only the element names keep them apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectId;

        /// <summary>
        /// Order=1 places PersonId second. Changing either Order value changes the element sequence
        /// a caller has to send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEvent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetProjectEventRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single event id is sent here. The list variant above takes an array of ids in the same
        /// namespace instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectEventId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventsOnPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetProjectEventsOnPersonRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId is the only body member, so this request asks by person alone.
        /// GetProjectEventOnPerson is the request that pairs a person with a project.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetProjectListRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Like ProjectEventIds, this array may be null, empty or hold duplicate ids. No bound or
        /// check is applied to it here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] ProjectIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideActivities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class HasGuideActivitiesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// HasGuideActivities and HasGuide below carry an identical single ProjectId body. The
        /// wrapper name is the only thing that differs on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuide", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class HasGuideRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The ProjectId is sent under the HasGuide wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class IsNumberValidRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactId is serialized first, ahead of Number, because of Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactId;

        /// <summary>
        /// Number is a string, so it may arrive null or empty. This class does not parse or
        /// validate it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Number;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Merge", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class MergeRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The three Merge members go out in Order 0, 1 and 2: source, then destination, then the
        /// flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SourceProjectId;

        /// <summary>
        /// Both ids are ints, so a caller who swaps source and destination still produces a
        /// well-formed message. Only the element names show which id is which.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int DestinationProjectId;

        /// <summary>
        /// As a bool, this flag defaults to false when a caller never sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public bool ReplaceEmptyFieldsOnDestination;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OfferAutoNextStatusOnApppointmentCompleted", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class OfferAutoNextStatusOnApppointmentCompletedRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The operation name is spelled with three p's, as its WrapperName requires, and the class
        /// name matches it. AppointmentId is the only input, and it is the only appointment id in
        /// this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDuplicateRulesStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetDuplicateRulesStatusRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The array of DuplicateRule values is sent as one ordered body member. It may be null or
        /// empty, and nothing here checks for repeated rules.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public DuplicateRule[] Rules;
    }
}
