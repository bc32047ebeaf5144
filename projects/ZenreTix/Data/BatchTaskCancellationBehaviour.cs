using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Describes if/how a BatchTask processing can be cancelled.
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum BatchTaskCancellationBehaviour
    {
        /// <summary>
        /// The task can be cancelled without confirmation and existing jobs stop.
        /// * Not allowed if TaskState.Aquired or TaskState.Started.
        /// * End state now CancelState.CancelWithWarning.
        /// </summary>
        [EnumMember]
        CanCancel = 0,

        /// <summary>
        /// The task soes not start on new job but and existing jobs stop when current job finishes. 
        /// * End state is same as current.
        /// </summary>
        [EnumMember]
        CancelWithWarning = 1,

        /// <summary>
        /// The task can not be cancelled, it goes on as usual.
        /// * End state still CancelState.CannotCancel.
        /// </summary>
        [EnumMember]
        CannotCancel = 2
    }
}
