/*
 * Defines the wrapped WCF reply messages for the archive operations, each a message contract whose
 * wrapper element is named after the class and placed in one shared namespace. Five of the classes
 * carry a result in a single public body field, Response, and four declare no body member. Every
 * class derives from SoWcfResponse and offers two constructors: an empty one, and one that
 * forwards a SoTimeZoneHeader to the base and, where the class has a body, stores the result. The
 * time-zone constructor is the one that fills in Response.
 */
namespace ZenreTix.Services85.Wcf.WcfArchiveService
{
    /// <summary>
    /// IsWrapped = true puts the body members inside an element named by WrapperName in
    /// WrapperNamespace, so the wrapper name and namespace must stay in step with what clients
    /// expect on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultArchiveListResultResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultArchiveListResultResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 makes Response the first and only element inside the wrapper. Under
        /// XmlSerializer, IsNullable = true writes a null Response as an element marked
        /// xsi:nil="true" instead of leaving it out, and no other Response field in these files
        /// carries this setting.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ArchiveListResult Response;
        /// <summary>
        /// Leaves Response null and passes nothing to the base, so a reply built this way carries
        /// no result until Response is assigned.
        /// </summary>
        public CreateDefaultArchiveListResultResponse()
        {
        }
        /// <summary>
        /// The header goes to the SoWcfResponse constructor, and the result is stored by reference
        /// without being copied.
        /// </summary>
        public CreateDefaultArchiveListResultResponse(SoTimeZoneHeader timeZone, ArchiveListResult response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetActivityFilterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetActivityFilterResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the archive-list reply above, this Response has no XmlElementAttribute, so the
        /// nil handling set there does not apply here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ActivityFilter Response;
        public GetActivityFilterResponse()
        {
        }
        public GetActivityFilterResponse(SoTimeZoneHeader timeZone, ActivityFilter response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Declares no body member, so the wrapper element holds nothing of its own; only the base type
    /// and the timeZone argument contribute to the reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetActivityFilterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetActivityFilterResponse : SoWcfResponse
    {
        public SetActivityFilterResponse()
        {
        }
        public SetActivityFilterResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetGroupAssociateIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetGroupAssociateIdsResponse : SoWcfResponse
    {
        /// <summary>
        /// The array is kept by reference, so changes the caller makes to it after construction
        /// still show up in the message that is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] Response;
        public GetGroupAssociateIdsResponse()
        {
        }
        public GetGroupAssociateIdsResponse(SoTimeZoneHeader timeZone, int[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArchiveConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetArchiveConfigurationResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ArchiveConfiguration Response;
        public GetArchiveConfigurationResponse()
        {
        }
        public GetArchiveConfigurationResponse(SoTimeZoneHeader timeZone, ArchiveConfiguration response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// The body has the same shape as GetArchiveConfigurationResponse, and only the wrapper element
    /// name tells the two replies apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArchiveConfigurationWithContextResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetArchiveConfigurationWithContextResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ArchiveConfiguration Response;
        public GetArchiveConfigurationWithContextResponse()
        {
        }
        public GetArchiveConfigurationWithContextResponse(SoTimeZoneHeader timeZone, ArchiveConfiguration response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// This reply and the two that follow have no body, the same as SetActivityFilterResponse, and
    /// differ from one another only in their wrapper element names.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetColumnWidthsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetColumnWidthsResponse : SoWcfResponse
    {
        public SetColumnWidthsResponse()
        {
        }
        public SetColumnWidthsResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetChosenEntitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetChosenEntitiesResponse : SoWcfResponse
    {
        public SetChosenEntitiesResponse()
        {
        }
        public SetChosenEntitiesResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetChosenColumnsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetChosenColumnsResponse : SoWcfResponse
    {
        public SetChosenColumnsResponse()
        {
        }
        public SetChosenColumnsResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }
}
