/*
 * Pairs a column Name with an OrderBySortType Direction to give one sort instruction; it is not a
 * Carrier, so its orders start at 0.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Describes ordering directions for a column.  
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveOrderByInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ArchiveOrderByInfo {
        
        [DataMember(Order=0)]
        public string Name {
            get; set;
        }
        
        [DataMember(Order=1)]
        public OrderBySortType Direction {
            get; set;
        }
    }
}
