namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="ColorIndex", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum ColorIndex
    {
        [EnumMember]
        LightBlue = 0,
        [EnumMember]
        DarkBlue = 1,
        [EnumMember]
        LightGray = 2,
        [EnumMember]
        DarkGray = 3,
        [EnumMember]
        LightGreen = 4,
        [EnumMember]
        DarkGreen = 5,
        [EnumMember]
        LightYellow = 6,
        [EnumMember]
        DarkYellow = 7,
        [EnumMember]
        LightRed = 8,
        [EnumMember]
        DarkRed = 9,
        [EnumMember]
        BlueAlt1 = 10,
        [EnumMember]
        BlueAlt2 = 11,
        [EnumMember]
        BlueAlt3 = 12,
        [EnumMember]
        GrayAlt1 = 13,
        [EnumMember]
        GrayAlt2 = 14,
        [EnumMember]
        GrayAlt3 = 15,
        [EnumMember]
        GreenAlt1 = 16,
        [EnumMember]
        GreenAlt2 = 17,
        [EnumMember]
        GreenAlt3 = 18,
        [EnumMember]
        YellowAlt1 = 19,
        [EnumMember]
        YellowAlt2 = 20,
        [EnumMember]
        YellowAlt3 = 21,
        [EnumMember]
        RedAlt1 = 22,
        [EnumMember]
        RedAlt2 = 23,
        [EnumMember]
        RedAlt3 = 24
    }
}
