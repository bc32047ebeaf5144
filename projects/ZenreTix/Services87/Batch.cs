namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Batch", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class Batch : Carrier
    {
    }
}
