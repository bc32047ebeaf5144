/*
 * Defines reply messages for rights queries: two return a TableRight, one returns a string array
 * and three return a bool. Every class follows one pattern. The MessageContract wrapper names the
 * reply element, a single Order 0 body member holds the result, and the two-argument constructor
 * passes the time zone header to SoWcfResponse before storing the result. The empty constructors
 * leave Response at its default value.
 */
using System.ServiceModel;
using System.Web.Services;
namespace ZenreTix.Services87.Wcf.WcfSentryService
{

    /// <summary>
    /// Setting IsWrapped to true puts the body members inside one element named
    /// GetNewTableRightResponse in the given namespace, so changing either string changes the XML
    /// that clients read.
    /// </summary>
    [MessageContract(WrapperName = "GetNewTableRightResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetNewTableRightResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places this member first among the body members inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public TableRight Response;

        public GetNewTableRightResponse()
        {
        }

        public GetNewTableRightResponse(SoTimeZoneHeader timeZone, TableRight response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetTableRightByOwnershipResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetTableRightByOwnershipResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public TableRight Response;

        public GetTableRightByOwnershipResponse()
        {
        }

        public GetTableRightByOwnershipResponse(SoTimeZoneHeader timeZone, TableRight response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetFunctionRightsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFunctionRightsResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor stores whatever array it is given without checks, so a null array and an
        /// empty one remain different values for the caller to handle.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string[] Response;

        public GetFunctionRightsResponse()
        {
        }

        public GetFunctionRightsResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "HasFunctionRightResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class HasFunctionRightResponse : SoWcfResponse
    {
        /// <summary>
        /// Response is a bool, so it defaults to false after the empty constructor, and a message
        /// built that way reads as a negative answer.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public HasFunctionRightResponse()
        {
        }

        public HasFunctionRightResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CanCreateAppointmentInAssociateDiariesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CanCreateAppointmentInAssociateDiariesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public CanCreateAppointmentInAssociateDiariesResponse()
        {
        }

        /// <summary>
        /// The result is stored only after the base constructor has run with the time zone header.
        /// </summary>
        public CanCreateAppointmentInAssociateDiariesResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Differs from CanCreateAppointmentInAssociateDiariesResponse only in its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "CanCreateAppointmentInAllDiariesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CanCreateAppointmentInAllDiariesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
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
