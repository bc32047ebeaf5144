/*
 * Declares the wrapped reply messages for the sentry service's rights queries, with the same
 * namespace and wrapper naming as the other Services84 replies. Each reply carries one Response
 * body member: a TableRight, a string array or a bool. The two-argument constructor sets that
 * member and hands timeZone to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSentryService
{
    // GetTableRightByOwnership
    [MessageContract(WrapperName = "GetTableRightByOwnershipResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetTableRightByOwnershipResponse : SoWcfResponse
    {
        /// <summary>
        /// The TableRight is a reference-type member with no nullable marker, so a null value is
        /// omitted from the body instead of being written as nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public TableRight Response;

        public GetTableRightByOwnershipResponse()
        {
        }

        public GetTableRightByOwnershipResponse(SoTimeZoneHeader timeZone, TableRight response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // GetFunctionRights
    [MessageContract(WrapperName = "GetFunctionRightsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFunctionRightsResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor keeps the caller's array reference as is, so null and empty arrays pass
        /// through unchanged, and changes made to that array before serialization appear in the
        /// reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string[] Response;

        public GetFunctionRightsResponse()
        {
        }

        public GetFunctionRightsResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // HasFunctionRight
    [MessageContract(WrapperName = "HasFunctionRightResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class HasFunctionRightResponse : SoWcfResponse
    {
        /// <summary>
        /// bool is a value type, so Response is always present in the body. A reply built with the
        /// parameterless constructor reads false, which a client would take as not having the
        /// right.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        public HasFunctionRightResponse()
        {
        }

        public HasFunctionRightResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // CanCreateAppointmentInAssociateDiaries
    [MessageContract(WrapperName = "CanCreateAppointmentInAssociateDiariesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CanCreateAppointmentInAssociateDiariesResponse : SoWcfResponse
    {
        /// <summary>
        /// This flag defaults to false in the same way, so an unset reply reports that the
        /// appointment cannot be created.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        public CanCreateAppointmentInAssociateDiariesResponse()
        {
        }

        public CanCreateAppointmentInAssociateDiariesResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // CanCreateAppointmentInAllDiaries
    [MessageContract(WrapperName = "CanCreateAppointmentInAllDiariesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CanCreateAppointmentInAllDiariesResponse : SoWcfResponse
    {
        /// <summary>
        /// This reply has the same body shape as the associate-diaries reply. The wrapper name
        /// alone tells the two boolean answers apart, so it must stay matched to its operation.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        public CanCreateAppointmentInAllDiariesResponse()
        {
        }

        public CanCreateAppointmentInAllDiariesResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
