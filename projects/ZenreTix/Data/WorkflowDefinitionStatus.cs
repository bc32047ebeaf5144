/*
 * Short status codes for a workflow definition: None 0 is the default, followed by Stopped 1,
 * Paused 2 and Running 3.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WorkflowDefinitionStatus : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stopped = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paused = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Running = 3,
    }
}
