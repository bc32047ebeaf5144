namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Sentry", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class Sentry : Carrier
    {
    }
}
