using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfSaintService
{
    /// <summary>
    /// Response for CreateDefaultStatusMonitor
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultStatusMonitorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultStatusMonitorResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StatusMonitor Response;

        /// <summary>Empty Constructor</summary>
        public CreateDefaultStatusMonitorResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public CreateDefaultStatusMonitorResponse(SoTimeZoneHeader timeZone, StatusMonitor response) : base(timeZone)
        {

            // This field carries XmlElement(IsNullable = true), so when XmlSerializer formats the
            // message, a null monitor is written as an explicit nil element instead of being left
            // out. A null here is therefore visible to clients as a present but empty value.
            this.Response = response;
        }
    }

    /// <summary>
    /// Response for SaveStatusMonitor
    /// </summary>
    [MessageContract(WrapperName = "SaveStatusMonitorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveStatusMonitorResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StatusMonitor Response;

        /// <summary>Empty Constructor</summary>
        public SaveStatusMonitorResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public SaveStatusMonitorResponse(SoTimeZoneHeader timeZone, StatusMonitor response) : base(timeZone)
        {

            // Unlike the create response, this field has no IsNullable setting, so with
            // XmlSerializer a null monitor is simply omitted from the body. The constructor does
            // not check for null.
            this.Response = response;
        }
    }
    /// <summary>
    /// Response for createDefaultStatusMonitorPeriods
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultStatusMonitorPeriodsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultStatusMonitorPeriodsResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [XmlElementAttribute(IsNullable = true)]
        public StatusMonitorPeriods Response;

        /// <summary>Empty Constructor</summary>
        public CreateDefaultStatusMonitorPeriodsResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public CreateDefaultStatusMonitorPeriodsResponse(SoTimeZoneHeader timeZone, StatusMonitorPeriods response) : base(timeZone)
        {

            // This field is marked IsNullable = true like the default monitor response, so a null
            // set of periods is sent as a nil element rather than dropped. The wrapper name starts
            // with a capital letter even though the summary names the operation in lower case.
            this.Response = response;
        }
    }
    /// <summary>
    /// Response for SaveStatusMonitorPeriods
    /// </summary>
    [MessageContract(WrapperName = "SaveStatusMonitorPeriodsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveStatusMonitorPeriodsResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StatusMonitorPeriods Response;

        /// <summary>Empty Constructor</summary>
        public SaveStatusMonitorPeriodsResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public SaveStatusMonitorPeriodsResponse(SoTimeZoneHeader timeZone, StatusMonitorPeriods response) : base(timeZone)
        {

            // The periods are stored as given, with no nullable marking. Under XmlSerializer a
            // null value leaves the element out entirely, unlike the create-periods response.
            this.Response = response;
        }
    }

    /// <summary>
    /// Response for GetStatusMonitors
    /// </summary>
    [MessageContract(WrapperName = "GetStatusMonitorsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetStatusMonitorsResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StatusMonitor[] Response;

        /// <summary>Empty Constructor</summary>
        public GetStatusMonitorsResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public GetStatusMonitorsResponse(SoTimeZoneHeader timeZone, StatusMonitor[] response) : base(timeZone)
        {

            // The array is kept by reference, and an empty array and null are both passed through
            // unchanged.
            this.Response = response;
        }
    }
    /// <summary>
    /// Response for GetStatusMonitor
    /// </summary>
    [MessageContract(WrapperName = "GetStatusMonitorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetStatusMonitorResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StatusMonitor Response;

        /// <summary>Empty Constructor</summary>
        public GetStatusMonitorResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public GetStatusMonitorResponse(SoTimeZoneHeader timeZone, StatusMonitor response) : base(timeZone)
        {

            // A single monitor is stored as passed; the constructor does not check whether it is
            // null.
            this.Response = response;
        }
    }

    /// <summary>
    /// Response for RegenerateStatusMonitors
    /// </summary>
    [MessageContract(WrapperName = "RegenerateStatusMonitorsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RegenerateStatusMonitorsResponse : SoWcfResponse
    {

        /// <summary>Gets or sets the value of the Response</summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public BatchTaskInfo Response;

        /// <summary>Empty Constructor</summary>
        public RegenerateStatusMonitorsResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public RegenerateStatusMonitorsResponse(SoTimeZoneHeader timeZone, BatchTaskInfo response) : base(timeZone)
        {

            // The batch task info is assigned as given. This response carries no monitors, only
            // what the service returns about the batch it started.
            this.Response = response;
        }
    }

    /// <summary>
    /// Response for SetRankOnStatusMonitors
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnStatusMonitorsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetRankOnStatusMonitorsResponse : SoWcfResponse
    {


        /// <summary>Empty Constructor</summary>
        public SetRankOnStatusMonitorsResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public SetRankOnStatusMonitorsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {


        }
    }
    /// <summary>
    /// Response for RegenerateStatusMonitor
    /// </summary>
    [MessageContract(WrapperName = "RegenerateStatusMonitorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RegenerateStatusMonitorResponse : SoWcfResponse
    {


        /// <summary>Empty Constructor</summary>
        public RegenerateStatusMonitorResponse() : base()
        {

        }
        /// <summary>Constructor taking Response Parameter(s)</summary>
        public RegenerateStatusMonitorResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {


        }
    }
}
