/*
 * Defines the wrapped SOAP reply messages that WCF sends back for the archive service's list,
 * filter, associate-id, configuration and column or entity setting operations. Each class names
 * its own wrapper element in one shared namespace and derives from SoWcfResponse. Its constructor
 * passes the time-zone header to that base, so the header travels with every reply alongside the
 * body. Operations that return data expose a single body member called Response, while the setter
 * replies declare none and only acknowledge completion. Each type has a parameterless constructor
 * for the serializer and a second one that service code calls with the header and the result.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Util;


namespace ZenreTix.Services87.Wcf.WcfArchiveService
{
    /// <summary>
    /// Clients match on the qualified XML element formed by the wrapper name and namespace, so
    /// renaming either changes the wire contract even though the C# class name stays the same.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultArchiveListResultResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultArchiveListResultResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable on the XmlElement attribute takes effect under XmlSerializer formatting: a
        /// null result is written as an element marked xsi:nil rather than being left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services87.ArchiveListResult Response;

        /// <summary>
        /// The empty constructor lets the serializer create the message before it fills Response
        /// from incoming XML; until then Response stays null.
        /// </summary>
        public CreateDefaultArchiveListResultResponse()
        {
        }

        public CreateDefaultArchiveListResultResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.ArchiveListResult response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetActivityFilterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetActivityFilterResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public global::ZenreTix.Services87.ActivityFilter Response;

        public GetActivityFilterResponse()
        {
        }

        public GetActivityFilterResponse(SoTimeZoneHeader timeZone, global::ZenreTix.Services87.ActivityFilter response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// No body member is declared, so the wrapper element is empty; the message only confirms the
    /// set operation ran and carries whatever SoWcfResponse holds.
    /// </summary>
    [MessageContract(WrapperName = "SetActivityFilterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetActivityFilterResponse : SoWcfResponse
    {

        public SetActivityFilterResponse()
        {
        }

        public SetActivityFilterResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetGroupAssociateIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetGroupAssociateIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] Response;

        public GetGroupAssociateIdsResponse()
        {
        }

        public GetGroupAssociateIdsResponse(SoTimeZoneHeader timeZone, int[] response) :
            base(timeZone)
        {
            // The caller's array reference is stored and not copied, so changes made to that array
            // before serialization show up in the sent message.
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetArchiveConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetArchiveConfigurationResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.ArchiveConfiguration Response;

        public GetArchiveConfigurationResponse()
        {
        }

        public GetArchiveConfigurationResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.ArchiveConfiguration response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same shape as GetArchiveConfigurationResponse; only the wrapper name differs, and that name
    /// is what tells the two replies apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveConfigurationWithContextResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetArchiveConfigurationWithContextResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.ArchiveConfiguration Response;

        public GetArchiveConfigurationWithContextResponse()
        {
        }

        public GetArchiveConfigurationWithContextResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.ArchiveConfiguration response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Like the other setter replies it has no body, so adding a body member here would change what
    /// clients must parse.
    /// </summary>
    [MessageContract(WrapperName = "SetColumnWidthsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetColumnWidthsResponse : SoWcfResponse
    {

        public SetColumnWidthsResponse()
        {
        }

        public SetColumnWidthsResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SetChosenEntitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetChosenEntitiesResponse : SoWcfResponse
    {

        public SetChosenEntitiesResponse()
        {
        }

        public SetChosenEntitiesResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }
}
