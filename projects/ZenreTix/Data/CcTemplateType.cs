using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// specifies parameter choose by user to cover all CC template scenario
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum CcTemplateType : short
    {
        /// <summary>
        /// user have optioned that CC template should come from local disk
        /// </summary>
        [EnumMember]
        FromDisk = 0,

        /// <summary>
        /// user have optioned that CC template should come from chatTopic reply template
        /// </summary>
        [EnumMember]
        FromReplyTemplate = 1
    }
}
