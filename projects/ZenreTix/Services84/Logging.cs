namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Logging", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class Logging : Carrier
    {
    }
}
