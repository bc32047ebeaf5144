/*
 * Message contracts for the time zone service, covering three operations. Each request declares no
 * body members, and each response derives from SoWcfResponse and returns a single member named
 * Response. Request wrappers use the bare operation name, while response wrappers append Response,
 * matching the class names.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Wcf.WcfTimeZoneService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBaseTimeZoneId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetBaseTimeZoneIdRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBaseTimeZoneIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetBaseTimeZoneIdResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Int result at Order 0, the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitializeTimeZoneData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class InitializeTimeZoneDataRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitializeTimeZoneDataResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class InitializeTimeZoneDataResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Array of TimeZoneData, a type brought in through the ZenreTix.CRM.Services using
        /// directive.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TimeZoneData[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateTimeZoneData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class UpdateTimeZoneDataRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateTimeZoneDataResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class UpdateTimeZoneDataResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Bool result under the same member name as the other responses, so clients read every
        /// result from Response whatever its type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;
    }
}
