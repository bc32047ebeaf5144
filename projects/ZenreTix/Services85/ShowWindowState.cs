namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="ShowWindowState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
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
