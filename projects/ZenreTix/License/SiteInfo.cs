/*
 * A site: an integer id plus one contact's id and name.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class SiteInfo
    {
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Both ids are plain ints, 0 when absent from the message.
        /// </summary>
        [DataMember]
        public int ContactId { get; set; }

        [DataMember]
        public string ContactName { get; set; }
    }
}
