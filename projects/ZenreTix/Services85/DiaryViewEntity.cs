/*
 * Serializable data contract for a diary view: its id, name and tooltip, column and rank settings,
 * an AssocId, a list of selectable items and a TzLocationId.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services85
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [Serializable()]
    public class DiaryViewEntity : Carrier
    {
        [DataMember(Order = 10)]
        public int DiaryViewId { get; set; }
        [DataMember(Order = 11)]
        public string Name { get; set; }
        [DataMember(Order = 12)]
        public string Tooltip { get; set; }
        /// <summary>
        /// VisibleColumns and Rank are 16-bit shorts, so neither can hold a value above 32767.
        /// </summary>
        [DataMember(Order = 13)]
        public short VisibleColumns { get; set; }
        [DataMember(Order = 14)]
        public short Rank { get; set; }
        [DataMember(Order = 15)]
        public int AssocId { get; set; }
        [DataMember(Order = 16)]
        public SelectableMDOListItem[] AssociateList { get; set; }
        [DataMember(Order = 17)]
        public int TzLocationId { get; set; }
    }
}
