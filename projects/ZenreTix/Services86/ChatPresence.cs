/*
 * Serializable data contract for one user's chat presence: the user id, display name, number of
 * ongoing chats, a presence flag and an array of topic ids.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services86
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    [Serializable()]
    public class ChatPresence : Carrier
    {
        [DataMember(Order = 10)]
        public int UserId { get; set; }
        [DataMember(Order = 11)]
        public string DisplayName { get; set; }
        [DataMember(Order = 12)]
        public int OngoingChats { get; set; }
        [DataMember(Order = 13)]
        public bool Present { get; set; }
        /// <summary>
        /// If ChatTopics is left unset, it is null rather than an empty array.
        /// </summary>
        [DataMember(Order = 14)]
        public int[] ChatTopics { get; set; }
    }
}
