/*
 * Defines the WCF message contracts returned by the selection operations, twelve wrapped replies
 * that all share one namespace and derive from SoWcfResponse. Three replies carry a
 * SelectionEntity, one an int array, two ArchiveListItem arrays and four ArchiveRestrictionInfo
 * arrays, each as a single body member named Response at Order 0. DeleteEntitiesResponse and
 * DeletePersonsResponse declare no body member. Each class has a parameterless constructor and one
 * that passes the time zone to the base and, where a body exists, stores the given value.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "CreateTemporarySelectionFromIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class CreateTemporarySelectionFromIdsResponse : SoWcfResponse
    {
        /// <summary>
        /// Sole body member, serialized inside the CreateTemporarySelectionFromIdsResponse wrapper;
        /// Order = 0 makes it the first child element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SelectionEntity Response;

        /// <summary>
        /// Lets WCF create an empty reply before filling Response from an incoming message.
        /// </summary>
        public CreateTemporarySelectionFromIdsResponse()
        {
        }

        /// <summary>
        /// The time zone goes to the base constructor first, then the body is assigned.
        /// </summary>
        public CreateTemporarySelectionFromIdsResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            // Keeps the reference as passed; null is accepted and stored unchanged.
            Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateSelectionFromSelectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class CreateSelectionFromSelectionResponse : SoWcfResponse
    {
        /// <summary>
        /// Same layout as the temporary-selection reply, but under the
        /// CreateSelectionFromSelectionResponse wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SelectionEntity Response;

        public CreateSelectionFromSelectionResponse()
        {
        }

        /// <summary>
        /// Passes the time zone to the base, then stores the selection without checking it.
        /// </summary>
        public CreateSelectionFromSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateContactSelectionFromShadowSelectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class CreateContactSelectionFromShadowSelectionResponse : SoWcfResponse
    {
        /// <summary>
        /// Body member for the shadow-selection reply; its element sits inside the
        /// CreateContactSelectionFromShadowSelectionResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SelectionEntity Response;

        public CreateContactSelectionFromShadowSelectionResponse()
        {
        }

        public CreateContactSelectionFromShadowSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "DeleteEntitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class DeleteEntitiesResponse : SoWcfResponse
    {
        /// <summary>
        /// Parameterless form for a reply that carries no body member.
        /// </summary>
        public DeleteEntitiesResponse()
        {
        }

        /// <summary>
        /// Only the time zone is forwarded; nothing else is set on this reply.
        /// </summary>
        public DeleteEntitiesResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetParentCombinedSelectionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class GetParentCombinedSelectionsResponse : SoWcfResponse
    {
        /// <summary>
        /// An int array body; Order = 0 makes it the first and only child of the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] Response;

        public GetParentCombinedSelectionsResponse()
        {
        }

        /// <summary>
        /// Stores the array reference itself, so later changes made through the caller's array show
        /// here too.
        /// </summary>
        public GetParentCombinedSelectionsResponse(SoTimeZoneHeader timeZone, int[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetSelectionMembersArchiveRowsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class GetSelectionMembersArchiveRowsResponse : SoWcfResponse
    {
        /// <summary>
        /// Array body listing archive rows, placed first inside the
        /// GetSelectionMembersArchiveRowsResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ArchiveListItem[] Response;

        public GetSelectionMembersArchiveRowsResponse()
        {
        }

        /// <summary>
        /// Forwards the time zone, then keeps the row array as given.
        /// </summary>
        public GetSelectionMembersArchiveRowsResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetSelectionShadowMembersArchiveRowsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class GetSelectionShadowMembersArchiveRowsResponse : SoWcfResponse
    {
        /// <summary>
        /// Same element type as the members reply, but under the shadow-members wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ArchiveListItem[] Response;

        public GetSelectionShadowMembersArchiveRowsResponse()
        {
        }

        public GetSelectionShadowMembersArchiveRowsResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetDynamicSelectionCriteriaResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class GetDynamicSelectionCriteriaResponse : SoWcfResponse
    {
        /// <summary>
        /// Criteria array returned by the Get operation; it has the same shape as the three Set
        /// replies below.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ArchiveRestrictionInfo[] Response;

        public GetDynamicSelectionCriteriaResponse()
        {
        }

        /// <summary>
        /// Time zone to the base, then the criteria array is stored without copying.
        /// </summary>
        public GetDynamicSelectionCriteriaResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SetDynamicSelectionCriteriaResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class SetDynamicSelectionCriteriaResponse : SoWcfResponse
    {
        /// <summary>
        /// Reply body for SetDynamicSelectionCriteria, typed as the same array that the Get reply
        /// returns.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ArchiveRestrictionInfo[] Response;

        public SetDynamicSelectionCriteriaResponse()
        {
        }

        /// <summary>
        /// Stores the given criteria; a null array stays null.
        /// </summary>
        public SetDynamicSelectionCriteriaResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SetDynamicSelectionCriteria2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class SetDynamicSelectionCriteria2Response : SoWcfResponse
    {
        /// <summary>
        /// Same body as SetDynamicSelectionCriteriaResponse; only the wrapper name tells the two
        /// replies apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ArchiveRestrictionInfo[] Response;

        public SetDynamicSelectionCriteria2Response()
        {
        }

        /// <summary>
        /// Forwards the time zone and keeps the array reference.
        /// </summary>
        public SetDynamicSelectionCriteria2Response(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SetDynamicSelectionCriteria3Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class SetDynamicSelectionCriteria3Response : SoWcfResponse
    {
        /// <summary>
        /// Third Set variant, again with a body identical to the earlier ones except for the
        /// wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ArchiveRestrictionInfo[] Response;

        public SetDynamicSelectionCriteria3Response()
        {
        }

        /// <summary>
        /// The base receives the time zone before the criteria array is assigned.
        /// </summary>
        public SetDynamicSelectionCriteria3Response(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "DeletePersonsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class DeletePersonsResponse : SoWcfResponse
    {
        /// <summary>
        /// Parameterless form; like DeleteEntitiesResponse, this reply declares no body member.
        /// </summary>
        public DeletePersonsResponse()
        {
        }

        /// <summary>
        /// Only the time zone is passed on, to the SoWcfResponse constructor.
        /// </summary>
        public DeletePersonsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
