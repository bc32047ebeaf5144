namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [DataContract(Name="Navigation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum Navigation
    {
    }
}
