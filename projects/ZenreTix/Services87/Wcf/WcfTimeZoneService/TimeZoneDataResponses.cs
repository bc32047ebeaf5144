/*
 * Defines the WCF reply messages for the time-zone data operations, each a wrapped message
 * contract in the Services87 namespace built on SoWcfResponse. Five replies carry one Response
 * body member at Order 0, and two carry none. Several results here are value types (int, bool,
 * DateTime), so the parameterless constructor leaves them at 0, false or DateTime.MinValue rather
 * than null.
 */
namespace ZenreTix.Services87.Wcf.WcfTimeZoneService
{
    using System;
    using System.ServiceModel;
    using ZenreTix.Services87.Wcf;

    [MessageContract(WrapperName = "InitializeTimeZoneDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class InitializeTimeZoneDataResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.TimeZoneData[] Response;

        public InitializeTimeZoneDataResponse() { }

        public InitializeTimeZoneDataResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.TimeZoneData[] response) :
                base(timeZone)
        {
            // Stores the array reference as passed, and accepts both null and empty arrays.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetBaseTimeZoneIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetBaseTimeZoneIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Response;

        public GetBaseTimeZoneIdResponse() { }

        public GetBaseTimeZoneIdResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "UpdateTimeZoneDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class UpdateTimeZoneDataResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public UpdateTimeZoneDataResponse() { }

        public UpdateTimeZoneDataResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, bool response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CheckNewTimeZoneDataAvailableResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CheckNewTimeZoneDataAvailableResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public CheckNewTimeZoneDataAvailableResponse() { }

        public CheckNewTimeZoneDataAvailableResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, bool response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Declares no body member of its own, and SetActiveTimeZonesByFilterResponse below has the
    /// same shape. Neither adds anything to the wrapped body beyond the base SoWcfResponse.
    /// </summary>
    [MessageContract(WrapperName = "ToggleActiveTimeZoneRowResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ToggleActiveTimeZoneRowResponse : SoWcfResponse
    {
        public ToggleActiveTimeZoneRowResponse() { }

        public ToggleActiveTimeZoneRowResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {}
    }

    [MessageContract(WrapperName = "SetActiveTimeZonesByFilterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetActiveTimeZonesByFilterResponse : SoWcfResponse
    {
        public SetActiveTimeZonesByFilterResponse() { }

        public SetActiveTimeZonesByFilterResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {}
    }

    [MessageContract(WrapperName = "TimeOfLastTimeZoneUpdateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class TimeOfLastTimeZoneUpdateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public System.DateTime Response;

        public TimeOfLastTimeZoneUpdateResponse() { }

        public TimeOfLastTimeZoneUpdateResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, System.DateTime response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
