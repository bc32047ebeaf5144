namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [DataContract(Name="MailboxType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum MailboxType : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Pop = 1,
        [EnumMember]
        Imap = 2,
        [EnumMember]
        Mapi = 3,
        [EnumMember]
        Facebook = 4,
        [EnumMember]
        Pops = 5,
        [EnumMember]
        Imaps = 6,
        [EnumMember]
        SmsPlugin = 7,
        [EnumMember]
        Mailgun = 8,
        [EnumMember]
        ImapOAuth = 9
    }
}
