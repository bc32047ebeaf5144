/*
 * Quote-version actions for the Services88 contract, serialized by member name. The numbering runs
 * from None at 0 to Reject at 5, skips 6, and resumes at 7.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum QuoteVersionButtonAction
    {
        [EnumMember]
        None,
        [EnumMember]
        ValidateVersion,
        [EnumMember]
        Edit,
        [EnumMember]
        Send,
        [EnumMember]
        Approve,
        [EnumMember]
        Reject,
        /// <summary>
        /// This member is explicitly 7, so no member has the value 6. The members after it continue
        /// from here: CloneVersion is 9 and UpdatePrices is 12.
        /// </summary>
        [EnumMember]
        ValidateVersionAndSendIfPossible = 7,
        [EnumMember]
        ValidateVersionAndPlaceOrderIfPossible,
        [EnumMember]
        CloneVersion,
        [EnumMember]
        SendConfirmation,
        [EnumMember]
        GetOrderState,
        [EnumMember]
        UpdatePrices,
    }
}
