namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpSyncEngine", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class ErpSyncEngine : Carrier
    {
    }
}
