/*
 * Defines the wrapped WCF reply messages for the find service's criteria-information and
 * restriction-group operations. Each class derives from SoWcfResponse. Its constructor hands the
 * timeZone argument to the base constructor before setting its own payload, so the base part is
 * built first. Classes that carry a result expose it as a single Response body member.
 * SaveRestrictionsResponse, SaveRestrictionsWithContextResponse and SaveRestrictionGroupResponse
 * declare no body member and so serialize as an empty wrapper element.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfFindService
{
    /// <summary>
    /// IsWrapped = true puts every body member inside one element named by WrapperName in
    /// WrapperNamespace, so changing either value changes the XML that clients must match.
    /// </summary>
    [MessageContract(
        WrapperName = "GetCriteriaInformationResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class GetCriteriaInformationResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 makes this the first and only child of the wrapper, and giving it the same
        /// namespace as the wrapper qualifies the child element the same way.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CriteriaInformation Response;

        /// <summary>
        /// The parameterless constructor gives WCF a way to create the message when reading it;
        /// Response stays null until the body is read.
        /// </summary>
        public GetCriteriaInformationResponse() { }

        /// <summary>
        /// The base constructor runs before Response is assigned; nothing here checks either
        /// argument for null.
        /// </summary>
        public GetCriteriaInformationResponse(SoTimeZoneHeader timeZone, CriteriaInformation response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same shape and payload type as GetCriteriaInformationResponse; on the wire the two differ
    /// only in the wrapper element name.
    /// </summary>
    [MessageContract(
        WrapperName = "GetCriteriaInformationWithContextResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class GetCriteriaInformationWithContextResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CriteriaInformation Response;

        public GetCriteriaInformationWithContextResponse() { }

        public GetCriteriaInformationWithContextResponse(SoTimeZoneHeader timeZone, CriteriaInformation response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// No body member is declared, so the wrapper element is written with no children beyond
    /// whatever SoWcfResponse contributes from timeZone.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveRestrictionsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class SaveRestrictionsResponse : SoWcfResponse
    {
        public SaveRestrictionsResponse() { }

        public SaveRestrictionsResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(
        WrapperName = "SaveRestrictionsWithContextResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class SaveRestrictionsWithContextResponse : SoWcfResponse
    {
        public SaveRestrictionsWithContextResponse() { }

        public SaveRestrictionsWithContextResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(
        WrapperName = "SaveRestrictionGroupResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class SaveRestrictionGroupResponse : SoWcfResponse
    {
        public SaveRestrictionGroupResponse() { }

        public SaveRestrictionGroupResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(
        WrapperName = "SaveRestrictionGroupsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class SaveRestrictionGroupsResponse : SoWcfResponse
    {
        /// <summary>
        /// For this array payload, a null array and an empty array are different values; the
        /// constructor stores the caller's array reference, so changes to that array before
        /// serialization show up in the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveRestrictionGroup[] Response;

        public SaveRestrictionGroupsResponse() { }

        public SaveRestrictionGroupsResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionGroup[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "GetRestrictionGroupsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class GetRestrictionGroupsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveRestrictionGroup[] Response;

        public GetRestrictionGroupsResponse() { }

        public GetRestrictionGroupsResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionGroup[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Single-group counterpart of GetRestrictionGroupsResponse: the body member is one
    /// ArchiveRestrictionGroup, not an array.
    /// </summary>
    [MessageContract(
        WrapperName = "GetRestrictionGroupResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class GetRestrictionGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveRestrictionGroup Response;

        public GetRestrictionGroupResponse() { }

        public GetRestrictionGroupResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionGroup response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "CreateRestrictionGroupResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class CreateRestrictionGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveRestrictionGroup Response;

        public CreateRestrictionGroupResponse() { }

        /// <summary>
        /// Same order as the other responses: the base part is built from timeZone, then the
        /// created group is stored as Response.
        /// </summary>
        public CreateRestrictionGroupResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionGroup response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
