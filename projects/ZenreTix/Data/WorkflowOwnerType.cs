/*
 * Int owner codes in which OurContact is 2 and None is 0, unlike the notify enums where OurContact
 * is 0, so values cannot be cast across.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowOwnerType : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Specified = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OurContact = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OurSupportContact = 3,
    }
}
