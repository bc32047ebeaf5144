using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace ZenreTix.ErpSync
{
    /// <summary>
    /// Clients bind by this contract namespace and configuration name, so changing either breaks
    /// existing endpoints and client configurations.
    /// </summary>
    [ServiceContract(Namespace = EisConnectorWSVersion.Namespace, ConfigurationName = "EisConnector")]
    public interface IErpConnectorWS
    {
        /// <summary>
        /// Takes no request because it describes the configuration fields, which come before any
        /// connection exists.
        /// </summary>
        [OperationContract]
        FieldMetadataInfoArrayPluginResponseWS WSGetConfigData();

        [OperationContract]
        ConnectorResultBaseWS WSTestConfigData(TestConfigDataRequestWS request);

        [OperationContract]
        ConnectorResultBaseWS WSSaveConnection(SaveConnectionRequestWS request);

        [OperationContract]
        ConnectorResultBaseWS WSTestConnection(RequestBaseWS request);

        [OperationContract]
        ConnectorResultBaseWS WSDeleteConnection(RequestBaseWS request);

        [OperationContract]
        StringArrayPluginResponseWS WSGetSupportedActorTypes(RequestBaseWS request);

        [OperationContract]
        FieldMetadataInfoArrayPluginResponseWS WSGetSupportedActorTypeFields(GetSupportedActorTypeFieldsRequestWS request);

        [OperationContract]
        ActorArrayPluginResponseWS WSGetActors(GetActorsRequestWS request);

        [OperationContract]
        StringArrayPluginResponseWS WSGetSearchableFields(GetSearchableFieldsRequestWS request);

        [OperationContract]
        ActorArrayPluginResponseWS WSSearchActorsAdvanced(SearchActorsAdvancedRequestWS request);

        [OperationContract]
        ActorArrayPluginResponseWS WSSearchActors(SearchActorsRequestWS request);

        [OperationContract]
        ActorArrayPluginResponseWS WSSearchActorByParent(SearchActorByParentRequestWS request);

        [OperationContract]
        ActorPluginResponseWS WSCreateActor(CreateActorRequestWS request);

        [OperationContract]
        ActorArrayPluginResponseWS WSSaveActors(SaveActorsRequestWS request);

        [OperationContract]
        ListItemArrayPluginResponseWS WSGetList(GetListRequestWS request);

        [OperationContract]
        ListItemArrayPluginResponseWS WSGetListItems(GetListItemsRequestWS request);

        [OperationContract]
        ActorArrayPluginResponseWS WSGetActorsByTimestamp(GetActorsByTimestampRequestWS request);
    }

    /// <summary>
    /// Each enum below is serialized by member name in the contract namespace, so renaming or
    /// removing a member breaks existing clients.
    /// </summary>
    [DataContract(Namespace = EisConnectorWSVersion.Namespace)]
    public enum FieldAccessInfoWS
    {
        [EnumMember]
        Normal = 0,
        [EnumMember]
        Mandatory = 1,
        [EnumMember]
        ReadOnly = 2
    }

    [DataContract(Namespace = EisConnectorWSVersion.Namespace)]
    public enum FieldMetadataTypeInfoWS
    {
        [EnumMember]
        Checkbox = 0,
        [EnumMember]
        Text = 1,
        [EnumMember]
        Password = 2,
        [EnumMember]
        Integer = 3,
        [EnumMember]
        Double = 4,
        [EnumMember]
        List = 5,
        [EnumMember]
        Datetime = 6,
        /// <summary>
        /// Label sits apart at 99, so new input types can take the free values after 6 without
        /// touching it.
        /// </summary>
        [EnumMember]
        Label = 99
    }

    /// <summary>
    /// The states are ordered by severity, from Ok at 0 to Error at 3.
    /// </summary>
    [DataContract(Namespace = EisConnectorWSVersion.Namespace)]
    public enum ResponseStateWS
    {
        [EnumMember]
        Ok = 0,
        [EnumMember]
        OkWithInfo = 1,
        [EnumMember]
        Warning = 2,
        [EnumMember]
        Error = 3
    }

    /// <summary>
    /// This class contains the searchkeys to be used with a GetActor or GetActors or SearchActor or SearchActors
    /// call using the New Customers connector interface. Using these keys, you can return actors based on any criteria.
    /// </summary>
    public static class SpecialSearchKeys
    {
        /// <summary>
        /// used with GetActorsBySearchValue and <see cref="ActorType.CreateEstablishments"/>.
        /// The value of this searchkey has to contain the ERPKey of the Parent that is used when
        /// all establishments of a parent needs to be returned.
        /// </summary>
        public const string PARENT_ERPKEY = "ParentErpKey";
        /// <summary>
        /// This property can be used this in to combination with the PARENT_ERPKEY, if all establishments
        /// should be returned independent of he parentType ('Company', 'Person', 'Project', 'Group')
        /// Supply alwasy the parentType for the establishment  and the erpkey of the parentObject.
        /// </summary>
        public const string PARENT_ACTORTYPE = "ParentActorType";
    }
}
