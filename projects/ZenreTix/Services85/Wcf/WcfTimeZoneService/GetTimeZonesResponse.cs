/*
 * Defines the WCF reply messages for four time-zone operations. Each is a wrapped message contract
 * that derives from SoWcfResponse and passes the SoTimeZoneHeader it receives to the base
 * constructor. Each type carries one body value named Response, so a reply's body is the wrapper
 * element with a single Response child in the shared namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "InitializeTimeZoneDataResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class InitializeTimeZoneDataResponse : SoWcfResponse
    {
        /// <summary>
        /// With no Name set, the body element takes the field name, so new
        /// InitializeTimeZoneDataResponse(header, data) is sent as an
        /// InitializeTimeZoneDataResponse wrapper holding one Response element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public TimeZoneData[] Response;

        /// <summary>
        /// Leaves Response at its default until it is set: null here, and 0 or false in the other
        /// types.
        /// </summary>
        public InitializeTimeZoneDataResponse() { }

        public InitializeTimeZoneDataResponse(SoTimeZoneHeader timeZone, TimeZoneData[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetBaseTimeZoneIdResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetBaseTimeZoneIdResponse : SoWcfResponse
    {
        /// <summary>
        /// This is a plain int, so a reply built with the parameterless constructor carries 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int Response;

        public GetBaseTimeZoneIdResponse() { }

        public GetBaseTimeZoneIdResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "UpdateTimeZoneDataResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class UpdateTimeZoneDataResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public UpdateTimeZoneDataResponse() { }

        public UpdateTimeZoneDataResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "CheckNewTimeZoneDataAvailableResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CheckNewTimeZoneDataAvailableResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public CheckNewTimeZoneDataAvailableResponse() { }

        public CheckNewTimeZoneDataAvailableResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }
}
