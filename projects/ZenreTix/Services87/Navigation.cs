namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="Navigation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum Navigation
    {
    }
}
