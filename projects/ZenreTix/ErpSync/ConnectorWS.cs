/*
 * Defines the WCF wire contracts for requests sent to an ERP connector service, plus the
 * field-metadata data contract used in its responses. Every request is a wrapped message contract
 * in one shared XML namespace. Most derive from RequestBaseWS, so the connection GUID comes first
 * at body order 1 and each request's own members follow from order 10 upward.
 * TestConfigDataRequestWS stands apart and carries only a connection-info dictionary. Field keys,
 * actor types and list names are plain strings whose meaning is set by the receiving connector.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace ZenreTix.ErpSync
{
    /// <summary>
    /// Describes one field of an actor type; all nine properties are DataMembers and travel on the
    /// wire, while ToString is only for local display.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/EIS/Connector/1.0")]
    public class FieldMetadataInfoWS
    {
        [DataMember]
        public string FieldKey { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string DisplayDescription { get; set; }
        [DataMember]
        public FieldMetadataTypeInfoWS FieldType { get; set; }
        [DataMember]
        public string ListName { get; set; }
        [DataMember]
        public string DefaultValue { get; set; }
        [DataMember]
        public int Rank { get; set; }
        [DataMember]
        public int MaxLength { get; set; }
        [DataMember]
        public FieldAccessInfoWS Access { get; set; }

        public override string ToString()
        {
            // Shows only the first character of Access's text form, so Access's string must have
            // at least one character or the indexer throws; for an Access whose text starts with W
            // the result reads "key: type [W] (display name)".
            return string.Format("{0}: {1} [{2}] ({3})", FieldKey, FieldType, Access.ToString()[0], DisplayName);
        }
    }
    /// <summary>
    /// Not derived from RequestBaseWS, so this request carries no ConnectionGuid, only the
    /// key/value connection settings.
    /// </summary>
    [MessageContract(WrapperName = "TestConfigDataRequest", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class TestConfigDataRequestWS
    {
        [MessageBodyMember(Order = 1)]
        public Dictionary<string, string> ConnectionInfo { get; set; }
    }
    /// <summary>
    /// Base for every other request here; its GUID uses Order 1, below the Order 10 and higher used
    /// by derived members, which keeps it ahead of them in the body.
    /// </summary>
    [MessageContract(WrapperName = "RequestBase", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class RequestBaseWS
    {
        [MessageBodyMember(Order = 1)]
        public string ConnectionGuid { get; set; }
    }
    /// <summary>
    /// Carries both the inherited connection GUID and the settings dictionary, unlike
    /// TestConfigDataRequestWS, which has only the dictionary.
    /// </summary>
    [MessageContract(WrapperName = "SaveConnectionRequest", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class SaveConnectionRequestWS : RequestBaseWS
    {
        [MessageBodyMember(Order = 10)]
        public Dictionary<string, string> ConnectionInfo { get; set; }
    }
    [MessageContract(WrapperName = "GetSupportedActorTypeFieldsRequest", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class GetSupportedActorTypeFieldsRequestWS : RequestBaseWS
    {
        [MessageBodyMember(Order = 10)]
        public string ActorType { get; set; }
    }
    [MessageContract(WrapperName = "GetActorsRequest", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class GetActorsRequestWS : RequestBaseWS
    {
        /// <summary>
        /// Own members continue at Orders 10, 11 and 12 after the inherited GUID; the two string
        /// arrays are passed through unchanged for the connector to interpret.
        /// </summary>
        [MessageBodyMember(Order = 10)]
        public string ActorType { get; set; }
        [MessageBodyMember(Order = 11)]
        public string[] ErpKeys { get; set; }
        [MessageBodyMember(Order = 12)]
        public string[] FieldKeys { get; set; }
    }
    [MessageContract(WrapperName = "GetSearchableFieldsRequest", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class GetSearchableFieldsRequestWS : RequestBaseWS
    {
        [MessageBodyMember(Order = 10)]
        public string ActorType { get; set; }
    }
    /// <summary>
    /// Each restriction is a SearchRestrictionInfoWS holding a field key, an operator string and
    /// its values; this contract only carries them, and no matching is done here.
    /// </summary>
    [MessageContract(WrapperName = "SearchActorsAdvancedRequest", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class SearchActorsAdvancedRequestWS : RequestBaseWS
    {
        [MessageBodyMember(Order = 10)]
        public string ActorType { get; set; }
        [MessageBodyMember(Order = 11)]
        public SearchRestrictionInfoWS[] Restrictions { get; set; }
        [MessageBodyMember(Order = 12)]
        public string[] FieldKeys { get; set; }

    }
    [MessageContract(WrapperName = "SearchActorsRequest", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class SearchActorsRequestWS : RequestBaseWS
    {
        [MessageBodyMember(Order = 10)]
        public string ActorType { get; set; }
        [MessageBodyMember(Order = 11)]
        public string SearchText { get; set; }
        [MessageBodyMember(Order = 12)]
        public string[] FieldKeys { get; set; }
    }
    [MessageContract(WrapperName = "SearchActorByParentRequest", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class SearchActorByParentRequestWS : RequestBaseWS
    {
        /// <summary>
        /// Adds the parent's actor type and ERP key at Orders 12 and 13, between SearchText and
        /// FieldKeys, so FieldKeys moves to Order 14 here.
        /// </summary>
        [MessageBodyMember(Order = 10)]
        public string ActorType { get; set; }
        [MessageBodyMember(Order = 11)]
        public string SearchText { get; set; }
        [MessageBodyMember(Order = 12)]
        public string ParentActorType { get; set; }
        [MessageBodyMember(Order = 13)]
        public string ParentActorErpKey { get; set; }
        [MessageBodyMember(Order = 14)]
        public string[] FieldKeys { get; set; }
    }
    [MessageContract(WrapperName = "CreateActorRequest", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class CreateActorRequestWS : RequestBaseWS
    {
        /// <summary>
        /// Carries a single actor, while SaveActorsRequestWS below carries an array of them.
        /// </summary>
        [MessageBodyMember(Order = 10)]
        public ErpActorWS Actor { get; set; }
    }
    [MessageContract(WrapperName = "SaveActorsRequest", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class SaveActorsRequestWS : RequestBaseWS
    {
        [MessageBodyMember(Order = 10)]
        public ErpActorWS[] Actors { get; set; }
    }
    [MessageContract(WrapperName = "GetListRequest", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class GetListRequestWS : RequestBaseWS
    {
        [MessageBodyMember(Order = 10)]
        public string ListName { get; set; }
    }
    [MessageContract(WrapperName = "GetListItemsRequest", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class GetListItemsRequestWS : RequestBaseWS
    {
        [MessageBodyMember(Order = 10)]
        public string ListName { get; set; }
        /// <summary>
        /// ListItemKeys follows ListName at Order 11.
        /// </summary>
        [MessageBodyMember(Order = 11)]
        public string[] ListItemKeys { get; set; }
    }
    [MessageContract(WrapperName = "GetActorsByTimestampRequest", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class GetActorsByTimestampRequestWS : RequestBaseWS
    {
        /// <summary>
        /// The timestamp travels as a string rather than a DateTime, so its format is whatever
        /// sender and receiver agree on; this contract does not check it.
        /// </summary>
        [MessageBodyMember(Order = 10)]
        public string UpdatedOnOrAfter { get; set; }
        [MessageBodyMember(Order = 11)]
        public string ActorType { get; set; }
        [MessageBodyMember(Order = 12)]
        public string[] FieldKeys { get; set; }
    }
}
