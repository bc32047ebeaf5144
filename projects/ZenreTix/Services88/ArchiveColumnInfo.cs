/*
 * Describes one archive column as a data contract with no logic: a display label and tooltip, a
 * Name, and flags and hints for sorting, filtering and showing it. Since it derives from nothing,
 * its member orders start at 0 instead of at 10 as in the Carrier-derived types.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Describes the display capability of a column.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveColumnInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ArchiveColumnInfo {
        
        [DataMember(Order=0)]
        public string DisplayName {
            get; set;
        }
        
        [DataMember(Order=1)]
        public string DisplayTooltip {
            get; set;
        }
        
        [DataMember(Order=2)]
        public string DisplayType {
            get; set;
        }
        
        /// <summary>
        /// CanOrderBy and CanRestrictBy are separate flags, so a column may allow sorting without
        /// filtering or the reverse.
        /// </summary>
        [DataMember(Order=3)]
        public bool CanOrderBy {
            get; set;
        }
        
        [DataMember(Order=4)]
        public string Name {
            get; set;
        }
        
        [DataMember(Order=5)]
        public bool CanRestrictBy {
            get; set;
        }
        
        /// <summary>
        /// RestrictionType and RestrictionListName are plain strings; this type enforces no fixed
        /// set of values for them.
        /// </summary>
        [DataMember(Order=6)]
        public string RestrictionType {
            get; set;
        }
        
        [DataMember(Order=7)]
        public string RestrictionListName {
            get; set;
        }
        
        [DataMember(Order=8)]
        public bool IsVisible {
            get; set;
        }
        
        /// <summary>
        /// Width is a string, not a number, so its unit and format are whatever the producer
        /// writes.
        /// </summary>
        [DataMember(Order=9)]
        public string Width {
            get; set;
        }
        
        [DataMember(Order=10)]
        public string IconHint {
            get; set;
        }
        
        [DataMember(Order=11)]
        public string HeadingIconHint {
            get; set;
        }
        
        [DataMember(Order=12)]
        public string ExtraInfo {
            get; set;
        }
    }
}
