/*
 * Carries results back to WCF callers as wrapped message contracts. In each class the wrapper
 * element takes the class name and sits in the Services88 namespace, and it holds one Response
 * body member: a TableRight, an array of strings or a bool. The two-argument constructor passes
 * the time zone header to SoWcfResponse and then stores the result. The parameterless constructor
 * leaves Response at its default. The classes share no state and need no call order beyond
 * construction.
 */
namespace ZenreTix.Services88.Wcf.WcfSentryService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNewTableRightResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetNewTableRightResponse : SoWcfResponse
    {

        /// <summary>
        /// Order=0 puts Response first inside the wrapper element. Renaming the wrapper or changing
        /// either namespace changes the XML element names on the wire, so callers that expect the
        /// current names would stop matching.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TableRight Response;

        /// <summary>
        /// Leaves Response null, so the serialized wrapper carries no table right unless the field
        /// is set afterwards.
        /// </summary>
        public GetNewTableRightResponse()
        {
        }

        /// <summary>
        /// The header goes to the base constructor before Response is stored, so any setup done by
        /// SoWcfResponse happens first.
        /// </summary>
        public GetNewTableRightResponse(SoTimeZoneHeader timeZone, TableRight response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTableRightByOwnershipResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTableRightByOwnershipResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TableRight Response;

        public GetTableRightByOwnershipResponse()
        {
        }

        public GetTableRightByOwnershipResponse(SoTimeZoneHeader timeZone, TableRight response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFunctionRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetFunctionRightsResponse : SoWcfResponse
    {

        /// <summary>
        /// An array of strings; a null array and an empty one can reach callers differently, so
        /// pass an empty array when there are no results to report.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string[] Response;

        public GetFunctionRightsResponse()
        {
        }

        public GetFunctionRightsResponse(SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasFunctionRightResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class HasFunctionRightResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        /// <summary>
        /// A bool field defaults to false, so a response built this way says the right is missing,
        /// and callers can't tell that apart from a real false answer.
        /// </summary>
        public HasFunctionRightResponse()
        {
        }

        public HasFunctionRightResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CanCreateAppointmentInAssociateDiariesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CanCreateAppointmentInAssociateDiariesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        public CanCreateAppointmentInAssociateDiariesResponse()
        {
        }

        /// <summary>
        /// The answer goes straight into Response. It isn't checked against the time zone or
        /// anything else.
        /// </summary>
        public CanCreateAppointmentInAssociateDiariesResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CanCreateAppointmentInAllDiariesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CanCreateAppointmentInAllDiariesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        public CanCreateAppointmentInAllDiariesResponse()
        {
        }

        public CanCreateAppointmentInAllDiariesResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTableRightByContactOwnershipResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTableRightByContactOwnershipResponse : SoWcfResponse
    {

        /// <summary>
        /// Like the other TableRight results, this one is sent as a single body member, and null is
        /// allowed if the caller passes it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TableRight Response;

        public GetTableRightByContactOwnershipResponse()
        {
        }

        public GetTableRightByContactOwnershipResponse(SoTimeZoneHeader timeZone, TableRight response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
