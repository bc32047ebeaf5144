namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Batch", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class Batch : Carrier
    {
    }
}
