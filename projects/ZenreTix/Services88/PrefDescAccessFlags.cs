namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [DataContract(Name="PrefDescAccessFlags", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.Flags]
    public enum PrefDescAccessFlags : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        WizardMode = 1,
        [EnumMember]
        Level0 = 2,
        [EnumMember]
        adminGUI = 4,
        [EnumMember]
        CRMGUI = 8
    }
}
