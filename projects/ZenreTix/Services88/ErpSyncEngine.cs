namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpSyncEngine", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ErpSyncEngine : Carrier
    {
    }
}
