/*
 * Defines the WCF reply messages for the free-text settings and stop-word operations. Each class
 * is a wrapped message contract whose wrapper element takes the class's WrapperName in the shared
 * Services87 namespace. Classes with a result expose it as a single Response body member at Order
 * 0, which the two-argument constructor sets. The other classes declare no body member of their
 * own. Each non-default constructor passes its time-zone header unchanged to the SoWcfResponse
 * base constructor.
 */
namespace ZenreTix.Services87.Wcf.WcfFreeTextService
{
    using System.ServiceModel;
    using ZenreTix.Services87.Wcf;

    /// <summary>
    /// WrapperName and WrapperNamespace fix the XML element that encloses the body on the wire, so
    /// renaming either one changes the message shape that existing clients read.
    /// </summary>
    [MessageContract(WrapperName = "GetStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetStatusResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places Response first among the body members. It is the only one, and it is
        /// serialized as an element named Response in the same namespace as the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.FreeText Response;

        /// <summary>
        /// Calls the base parameterless constructor and leaves Response null.
        /// </summary>
        public GetStatusResponse() { }

        public GetStatusResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.FreeText response) :
                base(timeZone)
        {
            // Stores the FreeText reference as given, without copying it. A null argument is not
            // rejected here.
            this.Response = response;
        }
    }

    /// <summary>
    /// Declares no body member, so this class adds nothing to the wrapped body beyond what
    /// SoWcfResponse contributes. SetAutoEnableTravelAreas, SetSingleWordOperator,
    /// SetMultiWordOperator, AddWords and DeleteStopWordsById follow the same shape.
    /// </summary>
    [MessageContract(WrapperName = "SetEnabledResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetEnabledResponse : SoWcfResponse
    {
        public SetEnabledResponse() { }

        public SetEnabledResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {}
    }

    [MessageContract(WrapperName = "SetAutoEnableTravelAreasResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetAutoEnableTravelAreasResponse : SoWcfResponse
    {
        public SetAutoEnableTravelAreasResponse() { }

        public SetAutoEnableTravelAreasResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {}
    }

    [MessageContract(WrapperName = "SetSingleWordOperatorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetSingleWordOperatorResponse : SoWcfResponse
    {
        public SetSingleWordOperatorResponse() { }

        public SetSingleWordOperatorResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {}
    }

    [MessageContract(WrapperName = "SetMultiWordOperatorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetMultiWordOperatorResponse : SoWcfResponse
    {
        public SetMultiWordOperatorResponse() { }

        public SetMultiWordOperatorResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {}
    }

    [MessageContract(WrapperName = "GetStopWordListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetStopWordListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string[] Response;

        public GetStopWordListResponse() { }

        public GetStopWordListResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, string[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "AddWordsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddWordsResponse : SoWcfResponse
    {
        public AddWordsResponse() { }

        public AddWordsResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {}
    }

    [MessageContract(WrapperName = "DeleteStopWordsByIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteStopWordsByIdResponse : SoWcfResponse
    {
        public DeleteStopWordsByIdResponse() { }

        public DeleteStopWordsByIdResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {}
    }

    [MessageContract(WrapperName = "GetSuggestedStopWordsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSuggestedStopWordsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.MDOListItem[] Response;

        public GetSuggestedStopWordsResponse() { }

        public GetSuggestedStopWordsResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.MDOListItem[] response) :
                base(timeZone)
        {
            // Assigns the array reference itself, so any change to that array after construction
            // shows in what is later serialized.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "RegenerateIndexResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RegenerateIndexResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.BatchTaskInfo Response;

        public RegenerateIndexResponse() { }

        public RegenerateIndexResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.BatchTaskInfo response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
