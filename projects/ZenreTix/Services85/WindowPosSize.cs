/*
 * Serializable data contract storing a window's owner, related ids and extra info, along with its
 * size, position, show state and its own record id.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services85
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [Serializable()]
    public class WindowPosSize : Carrier
    {
        [DataMember(Order = 10)]
        public string OwnerWindow { get; set; }
        [DataMember(Order = 11)]
        public int PersonId { get; set; }
        [DataMember(Order = 12)]
        public int AssociateId { get; set; }
        [DataMember(Order = 13)]
        public int ExtraId { get; set; }
        [DataMember(Order = 14)]
        public string ExtraInfo { get; set; }
        /// <summary>
        /// The geometry members take Orders 15 to 19 in alphabetical order, so Height serializes
        /// before LeftX and State before UpperY. WindowPosSizeId comes last, at 20.
        /// </summary>
        [DataMember(Order = 15)]
        public int Height { get; set; }
        [DataMember(Order = 16)]
        public int LeftX { get; set; }
        [DataMember(Order = 17)]
        public ShowWindowState State { get; set; }
        [DataMember(Order = 18)]
        public int UpperY { get; set; }
        [DataMember(Order = 19)]
        public int Width { get; set; }
        [DataMember(Order = 20)]
        public int WindowPosSizeId { get; set; }
    }
}
