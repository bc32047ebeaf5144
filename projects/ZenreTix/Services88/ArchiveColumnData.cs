namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// This structure describes the content and format of a cell.  It is used by the
    /// GetArchiveListRowData operation
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveColumnData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ArchiveColumnData {
        
        /// <summary>
        /// All three cell members are strings and may be null. DisplayValue is the text shown for
        /// the cell.
        /// </summary>
        [DataMember(Order=0)]
        public string DisplayValue {
            get; set;
        }
        
        [DataMember(Order=1)]
        public string TooltipHint {
            get; set;
        }
        
        [DataMember(Order=2)]
        public string LinkHint {
            get; set;
        }
    }
}
