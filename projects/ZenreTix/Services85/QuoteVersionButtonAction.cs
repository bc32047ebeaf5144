namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="QuoteVersionButtonAction", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum QuoteVersionButtonAction
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        ValidateVersion = 1,
        [EnumMember]
        Edit = 2,
        [EnumMember]
        Send = 3,
        [EnumMember]
        Approve = 4,
        [EnumMember]
        Reject = 5,
        [EnumMember]
        ValidateVersionAndSendIfPossible = 7,
        [EnumMember]
        ValidateVersionAndPlaceOrderIfPossible = 8,
        [EnumMember]
        CloneVersion = 9,
        [EnumMember]
        SendConfirmation = 10,
        [EnumMember]
        GetOrderState = 11,
        [EnumMember]
        UpdatePrices = 12
    }
}
