namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="Navigation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum Navigation
    {
    }
}
