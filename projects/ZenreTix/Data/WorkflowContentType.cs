/*
 * Int codes for workflow content: Message 1, Form 2 and Link 3, with None 0 as the default of an
 * unset field.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowContentType : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Message = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Form = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Link = 3,
    }
}
