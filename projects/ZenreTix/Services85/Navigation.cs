namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="Navigation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum Navigation
    {
    }
}
