namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Used by the GetArchiveListData operation to describe a result set.
    /// It has the number of actual results and a range of rows (compare "limits")
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveListResult", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ArchiveListResult : Carrier {
        
        /// <summary>
        /// RowCount is the total number of matching results. It can exceed Rows.Length when only a
        /// range of rows is returned.
        /// </summary>
        [DataMember(Order=10)]
        public int RowCount {
            get; set;
        }
        
        [DataMember(Order=11)]
        public ArchiveListItem[] Rows {
            get; set;
        }
    }
}
