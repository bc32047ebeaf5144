/*
 * Builds the replies of the Saint service as wrapped WCF message contracts for Saint
 * configurations, status monitors and status monitor periods. Each reply holds one Response member
 * next to the time-zone header that is handed to the SoWcfResponse base. The three CreateDefault
 * replies mark their object with XmlElement IsNullable, while the Save and Get replies do not.
 * Under XmlSerializer formatting, a null default is therefore written as an explicit nil element,
 * while a null object that was saved or fetched is left out of the body.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfSaintService
{
    /// <summary>
    /// The wrapper name and namespace fix the XML clients expect for this reply. Every reply in
    /// this file shares the same namespace.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultSaintConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultSaintConfigurationResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable makes a null Response appear as an element marked xsi:nil, so a client can
        /// tell that no default was produced rather than finding the element missing. The attribute
        /// takes effect only when XmlSerializer writes the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public SaintConfiguration Response;

        public CreateDefaultSaintConfigurationResponse()
        {
        }

        /// <summary>
        /// The header goes to the base before the configuration is stored. A null configuration is
        /// kept and serialized as nil.
        /// </summary>
        public CreateDefaultSaintConfigurationResponse(SoTimeZoneHeader timeZone, SaintConfiguration response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveSaintConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveSaintConfigurationResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the create reply, there is no IsNullable here, so under XmlSerializer a null
        /// configuration is omitted instead of being written as nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SaintConfiguration Response;

        public SaveSaintConfigurationResponse()
        {
        }

        public SaveSaintConfigurationResponse(SoTimeZoneHeader timeZone, SaintConfiguration response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateDefaultStatusMonitorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultStatusMonitorResponse : SoWcfResponse
    {
        /// <summary>
        /// This member is nil-marked like the default configuration, so a null status monitor is
        /// written as an explicit xsi:nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public StatusMonitor Response;

        public CreateDefaultStatusMonitorResponse()
        {
        }

        public CreateDefaultStatusMonitorResponse(SoTimeZoneHeader timeZone, StatusMonitor response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveStatusMonitorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveStatusMonitorResponse : SoWcfResponse
    {
        /// <summary>
        /// Without IsNullable, a null saved monitor produces no element inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public StatusMonitor Response;

        public SaveStatusMonitorResponse()
        {
        }

        public SaveStatusMonitorResponse(SoTimeZoneHeader timeZone, StatusMonitor response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateDefaultStatusMonitorPeriodsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultStatusMonitorPeriodsResponse : SoWcfResponse
    {
        /// <summary>
        /// A null periods object is written as nil rather than dropped, which matches the other
        /// CreateDefault replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public StatusMonitorPeriods Response;

        public CreateDefaultStatusMonitorPeriodsResponse()
        {
        }

        public CreateDefaultStatusMonitorPeriodsResponse(SoTimeZoneHeader timeZone, StatusMonitorPeriods response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveStatusMonitorPeriodsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveStatusMonitorPeriodsResponse : SoWcfResponse
    {
        /// <summary>
        /// The saved periods object, stored by reference. Unlike the CreateDefault reply, a null
        /// value here is omitted rather than marked nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public StatusMonitorPeriods Response;

        public SaveStatusMonitorPeriodsResponse()
        {
        }

        public SaveStatusMonitorPeriodsResponse(SoTimeZoneHeader timeZone, StatusMonitorPeriods response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetSaintConfigurationsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSaintConfigurationsResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor stores the array reference it gets, so null and an empty array stay
        /// distinct and reach the client as different XML.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SaintConfiguration[] Response;

        public GetSaintConfigurationsResponse()
        {
        }

        public GetSaintConfigurationsResponse(SoTimeZoneHeader timeZone, SaintConfiguration[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetStatusMonitorsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetStatusMonitorsResponse : SoWcfResponse
    {
        /// <summary>
        /// Same rule as the configuration list: the monitors array is neither copied nor checked
        /// for null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public StatusMonitor[] Response;

        public GetStatusMonitorsResponse()
        {
        }

        public GetStatusMonitorsResponse(SoTimeZoneHeader timeZone, StatusMonitor[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetStatusMonitorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetStatusMonitorResponse : SoWcfResponse
    {
        /// <summary>
        /// A single monitor, with no nil marking. This reply differs from SaveStatusMonitorResponse
        /// only in its wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public StatusMonitor Response;

        /// <summary>
        /// Creates an empty reply whose Response stays null until it is assigned, as happens when a
        /// message is read back.
        /// </summary>
        public GetStatusMonitorResponse()
        {
        }

        public GetStatusMonitorResponse(SoTimeZoneHeader timeZone, StatusMonitor response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
