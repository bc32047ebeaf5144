/*
 * Same layout as the email variant, OurContact 0 and OurServiceContact 1, with
 * SpecificPhoneNumbers 2; default(WorkflowNotifySMSType) is OurContact.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowNotifySMSType : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OurContact = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OurServiceContact = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpecificPhoneNumbers = 2,
    }
}
