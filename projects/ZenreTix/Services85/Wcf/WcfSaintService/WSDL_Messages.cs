/*
 * Declares the WCF reply messages for a group of service operations. Each class derives from
 * SoWcfResponse and wraps its body in an element named after the class, inside one XML namespace
 * that every class here shares. An operation that returns data carries it in a single body member
 * named Response at order 0. An operation with no result adds no member of its own. The service
 * builds a reply with the constructor that takes a time zone header and passes that header to the
 * base class. The parameterless constructor is for serializers that create the object first and
 * fill its members afterwards.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using ZenreTix.Services85.Wcf.WcfBatchService;

namespace ZenreTix.Services85.Wcf.WcfSaintService {
    /// <summary>
    /// IsWrapped=true puts the body members inside an element named by WrapperName. Renaming the
    /// wrapper or changing the namespace string changes the wire format, and clients built against
    /// the old contract will no longer match it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultStatusMonitorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultStatusMonitorResponse : SoWcfResponse {
        
        /// <summary>
        /// Order 0 makes this the first child of the wrapper, and here the only one. With
        /// IsNullable=true, XmlSerializer writes a null monitor as an element marked xsi:nil
        /// instead of leaving it out, so a reader can tell an explicit null from an absent element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StatusMonitor Response;

        /// <summary>
        /// Leaves Response null and passes no header to the base class.
        /// </summary>
        public CreateDefaultStatusMonitorResponse() { }
        /// <summary>
        /// The base constructor receives the time zone header before the body is assigned, so the
        /// base state is set before Response.
        /// </summary>
        public CreateDefaultStatusMonitorResponse(SoTimeZoneHeader timeZone,StatusMonitor response):base(timeZone)
        {
            // The reference is stored as given, so later changes to the object by the caller show
            // in the reply until it is serialized.
            this.Response = response;
        }
    }

    /// <summary>
    /// Unlike the create-default reply, this member has no IsNullable setting, so under
    /// XmlSerializer a null Response is left out of the wrapper instead of being written as nil.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveStatusMonitorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveStatusMonitorResponse : SoWcfResponse {
        
        /// <summary>
        /// The saved monitor is returned in the same single member at order 0 that the
        /// create-default reply uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public StatusMonitor Response;

        public SaveStatusMonitorResponse() { }
        public SaveStatusMonitorResponse(SoTimeZoneHeader timeZone,StatusMonitor response):base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Follows the same pattern as the monitor replies above, with StatusMonitorPeriods as the body
    /// type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultStatusMonitorPeriodsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultStatusMonitorPeriodsResponse : SoWcfResponse {
        
        /// <summary>
        /// Like the other create-default replies, this marks the body nullable so that a null
        /// result is sent explicitly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StatusMonitorPeriods Response;

        public CreateDefaultStatusMonitorPeriodsResponse() { }
        public CreateDefaultStatusMonitorPeriodsResponse(SoTimeZoneHeader timeZone,StatusMonitorPeriods response):base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The save counterpart of the periods reply. Its body has no nullable marking, so a null
    /// result is left out.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveStatusMonitorPeriodsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveStatusMonitorPeriodsResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public StatusMonitorPeriods Response;

        public SaveStatusMonitorPeriodsResponse() { }
        public SaveStatusMonitorPeriodsResponse(SoTimeZoneHeader timeZone,StatusMonitorPeriods response):base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Follows the create and save pattern again, this time for SaintConfiguration.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaintConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultSaintConfigurationResponse : SoWcfResponse {
        
        /// <summary>
        /// A nullable body member, so a null default configuration is written as nil under
        /// XmlSerializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SaintConfiguration Response;

        public CreateDefaultSaintConfigurationResponse() { }
        public CreateDefaultSaintConfigurationResponse(SoTimeZoneHeader timeZone,SaintConfiguration response):base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No IsNullable setting here, which matches the other save replies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaintConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveSaintConfigurationResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SaintConfiguration Response;

        public SaveSaintConfigurationResponse() { }
        public SaveSaintConfigurationResponse(SoTimeZoneHeader timeZone,SaintConfiguration response):base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns the monitors as one array member. Nothing in this class replaces a null array with
    /// an empty one, so readers must handle both.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusMonitorsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetStatusMonitorsResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public StatusMonitor[] Response;

        public GetStatusMonitorsResponse() { }
        public GetStatusMonitorsResponse(SoTimeZoneHeader timeZone,StatusMonitor[] response):base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The single-item form of the list reply above. It carries one StatusMonitor with no nullable
    /// marking.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusMonitorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetStatusMonitorResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public StatusMonitor Response;

        public GetStatusMonitorResponse() { }
        public GetStatusMonitorResponse(SoTimeZoneHeader timeZone,StatusMonitor response):base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The plural regenerate operation returns a BatchTaskInfo. Its singular counterpart,
    /// RegenerateStatusMonitorResponse, returns no body at all.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateStatusMonitorsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class RegenerateStatusMonitorsResponse : SoWcfResponse {
        
        /// <summary>
        /// Holds a BatchTaskInfo describing the batch task that this operation's reply refers to.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public BatchTaskInfo Response;

        public RegenerateStatusMonitorsResponse() { }
        public RegenerateStatusMonitorsResponse(SoTimeZoneHeader timeZone,BatchTaskInfo response):base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no body member, so the reply holds nothing beyond what SoWcfResponse adds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnStatusMonitorsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetRankOnStatusMonitorsResponse : SoWcfResponse {

        public SetRankOnStatusMonitorsResponse() { }
        /// <summary>
        /// Only the header is passed on, because this reply has no body to set.
        /// </summary>
        public SetRankOnStatusMonitorsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        { }
    }

    /// <summary>
    /// The singular regenerate reply has no body, unlike the plural form that returns a
    /// BatchTaskInfo.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateStatusMonitorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class RegenerateStatusMonitorResponse : SoWcfResponse {

        public RegenerateStatusMonitorResponse() { }
        public RegenerateStatusMonitorResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        { }
    }

    /// <summary>
    /// Shaped like RegenerateStatusMonitorsResponse, with a BatchTaskInfo as its only body member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateCountersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class RegenerateCountersResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public BatchTaskInfo Response;

        public RegenerateCountersResponse() { }
        public RegenerateCountersResponse(SoTimeZoneHeader timeZone,BatchTaskInfo response):base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The read counterpart of the periods replies. Its body is not marked nullable.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusMonitorPeriodsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetStatusMonitorPeriodsResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public StatusMonitorPeriods Response;

        public GetStatusMonitorPeriodsResponse() { }
        public GetStatusMonitorPeriodsResponse(SoTimeZoneHeader timeZone,StatusMonitorPeriods response):base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns the configurations as one array. A null value and an empty array are separate cases
    /// for the reader.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaintConfigurationsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetSaintConfigurationsResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SaintConfiguration[] Response;

        public GetSaintConfigurationsResponse() { }
        public GetSaintConfigurationsResponse(SoTimeZoneHeader timeZone,SaintConfiguration[] response):base(timeZone)
        {
            this.Response = response;
        }
    }
}

namespace ZenreTix.Services85.Wcf.WcfResourceService {
    /// <summary>
    /// This is a different C# namespace, but it uses the same wrapper XML namespace and the same
    /// base class. Only the wrapper name tells this message apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetResourceSubstitutionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetResourceSubstitutionResponse : SoWcfResponse {

        /// <summary>
        /// Like the other replies without a body, the two constructors differ only in whether a
        /// header reaches the base.
        /// </summary>
        public SetResourceSubstitutionResponse() { }
        public SetResourceSubstitutionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        { }
    }

    /// <summary>
    /// Has no body member, like the set and activate substitution replies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteResourceSubstitutionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteResourceSubstitutionResponse : SoWcfResponse {

        public DeleteResourceSubstitutionResponse() { }
        public DeleteResourceSubstitutionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        { }
    }

    /// <summary>
    /// Has no body member. The reply holds only the base class content.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateResourceSubstitutionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ActivateResourceSubstitutionResponse : SoWcfResponse {

        public ActivateResourceSubstitutionResponse() { }
        public ActivateResourceSubstitutionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        { }
    }

    /// <summary>
    /// Returns substitutions as an array of ResourceOverride, and nothing here fills in a default
    /// when the array is null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceSubstitutionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetResourceSubstitutionsResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ResourceOverride[] Response;

        public GetResourceSubstitutionsResponse() { }
        public GetResourceSubstitutionsResponse(SoTimeZoneHeader timeZone,ResourceOverride[] response):base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The answer comes back as an array of ResourceOverride, the same body shape as
    /// GetResourceSubstitutionsResponse, and not as a single value.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsResourceSubstitutionActiveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class IsResourceSubstitutionActiveResponse : SoWcfResponse {
        
        /// <summary>
        /// Shares its element name and namespace with the member of the substitutions list reply.
        /// The two messages differ only in their wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ResourceOverride[] Response;

        public IsResourceSubstitutionActiveResponse() { }
        public IsResourceSubstitutionActiveResponse(SoTimeZoneHeader timeZone,ResourceOverride[] response):base(timeZone)
        {
            this.Response = response;
        }
    }
}

namespace ZenreTix.Services85.Wcf.WcfReportService {
    /// <summary>
    /// The report service's reply follows the same create-default pattern as the status monitor and
    /// configuration replies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultReportEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultReportEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// Marked nullable like the other create-default bodies, so a null ReportEntity is sent as
        /// an explicit nil element under XmlSerializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ReportEntity Response;

        public CreateDefaultReportEntityResponse() { }
        public CreateDefaultReportEntityResponse(SoTimeZoneHeader timeZone,ReportEntity response):base(timeZone)
        {
            this.Response = response;
        }
    }
}
