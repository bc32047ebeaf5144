/*
 * Bundles what an archive offers on top of Carrier: column descriptions, selectable entities and
 * sort options as arrays, plus a single OwnerKeys string. It holds no logic; any array may be null
 * or empty.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Contains available columns, tables and ordering/restriction options for an
    /// archive state.  Used by the GetArchiveConfiguration operation
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveConfiguration", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ArchiveConfiguration : Carrier {
        
        /// <summary>
        /// The property has the same name as its element type ArchiveColumnInfo, which C# allows.
        /// </summary>
        [DataMember(Order=10)]
        public ArchiveColumnInfo[] ArchiveColumnInfo {
            get; set;
        }
        
        [DataMember(Order=11)]
        public SelectableMDOListItem[] ArchiveEntityInfo {
            get; set;
        }
        
        [DataMember(Order=12)]
        public ArchiveOrderByInfo[] ArchiveOrderByInfo {
            get; set;
        }
        
        [DataMember(Order=13)]
        public string OwnerKeys {
            get; set;
        }
    }
}
