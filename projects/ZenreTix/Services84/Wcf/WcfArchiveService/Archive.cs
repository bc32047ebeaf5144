/*
 * Defines the SOAP reply messages for archive operations, one class per operation, each wrapped in
 * an element named after the class inside the shared service namespace. Every class inherits
 * SoWcfResponse and passes the time zone header to the base constructor, so header handling lives
 * in the base and these classes add at most one body field named Response. Replies to setter
 * operations declare no body field, so their wrapper carries only what the base contributes. The
 * constructor taking a time zone fills a reply in one step, and the empty one lets the serializer
 * create an instance before filling its fields.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    /// <summary>
    /// IsWrapped puts the body inside one element named CreateDefaultArchiveListResultResponse in
    /// the given namespace, so changing WrapperName or the namespace changes the message that
    /// clients must match.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultArchiveListResultResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultArchiveListResultResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places Response first in the wrapper, and it is the only body member. IsNullable
        /// makes a null result travel under the XmlSerializer as an element marked nil instead of
        /// being left out, which no other class here requests.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services84.ArchiveListResult Response;
        /// <summary>
        /// Lets the serializer create an instance before setting Response, which stays null until
        /// then.
        /// </summary>
        public CreateDefaultArchiveListResultResponse() : base() {}
        /// <summary>
        /// The time zone goes to the base class and the result is stored as the same reference,
        /// with no null check.
        /// </summary>
        public CreateDefaultArchiveListResultResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.ArchiveListResult response) : base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetActivityFilterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetActivityFilterResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.ActivityFilter Response;
        public GetActivityFilterResponse() : base() {}
        public GetActivityFilterResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.ActivityFilter response) : base(timeZone) {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SetActivityFilterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetActivityFilterResponse : SoWcfResponse
    {
        /// <summary>
        /// No body member is declared, so this reply's wrapper is empty apart from anything the
        /// base type adds.
        /// </summary>
        public SetActivityFilterResponse() : base() {}
        public SetActivityFilterResponse(SoTimeZoneHeader timeZone) : base(timeZone) {}
    }

    [MessageContract(WrapperName = "GetGroupAssociateIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetGroupAssociateIdsResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor stores the id array as given, null or empty included.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] Response;
        public GetGroupAssociateIdsResponse() : base() {}
        public GetGroupAssociateIdsResponse(SoTimeZoneHeader timeZone, int[] response) : base(timeZone) {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetArchiveConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetArchiveConfigurationResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.ArchiveConfiguration Response;
        public GetArchiveConfigurationResponse() : base() {}
        public GetArchiveConfigurationResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.ArchiveConfiguration response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same body shape as GetArchiveConfigurationResponse, so only the wrapper name tells the two
    /// replies apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveConfigurationWithContextResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetArchiveConfigurationWithContextResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.ArchiveConfiguration Response;
        public GetArchiveConfigurationWithContextResponse() : base() {}
        public GetArchiveConfigurationWithContextResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.ArchiveConfiguration response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// This and the next two classes declare no body member of their own.
    /// </summary>
    [MessageContract(WrapperName = "SetColumnWidthsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetColumnWidthsResponse : SoWcfResponse
    {
        public SetColumnWidthsResponse() : base() {}
        public SetColumnWidthsResponse(SoTimeZoneHeader timeZone) : base(timeZone) {}
    }

    [MessageContract(WrapperName = "SetChosenEntitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetChosenEntitiesResponse : SoWcfResponse
    {
        public SetChosenEntitiesResponse() : base() {}
        public SetChosenEntitiesResponse(SoTimeZoneHeader timeZone) : base(timeZone) {}
    }

    [MessageContract(WrapperName = "SetChosenColumnsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetChosenColumnsResponse : SoWcfResponse
    {
        public SetChosenColumnsResponse() : base() {}
        public SetChosenColumnsResponse(SoTimeZoneHeader timeZone) : base(timeZone) {}
    }

    [MessageContract(WrapperName = "GetArchiveListByColumnsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetArchiveListByColumnsResponse : SoWcfResponse
    {
        /// <summary>
        /// Archive rows are serialized as a sequence in the same order as the array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.ArchiveListItem[] Response;
        public GetArchiveListByColumnsResponse() : base() {}
        public GetArchiveListByColumnsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.ArchiveListItem[] response) : base(timeZone) {
            this.Response = response;
        }
    }

}
