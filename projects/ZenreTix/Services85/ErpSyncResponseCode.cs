namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="ErpSyncResponseCode", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum ErpSyncResponseCode
    {
        [EnumMember]
        NoError = 0,
        [EnumMember]
        ErrorConnectorHasConnections = 1,
        [EnumMember]
        ErrorNotFound = 2
    }
}
