namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="ShowWindowState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum ShowWindowState : short
    {
        [EnumMember]
        Normal = 0,
        [EnumMember]
        Maximized = 1,
        [EnumMember]
        Minimized = 2
    }
}
