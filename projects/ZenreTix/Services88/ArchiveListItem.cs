namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Contains the linkage between a row of columns and a list of associated entities
    /// (named EntityName)
    /// contains the data blob of columns (ColumnData - a ColumnDataDictionary)
    /// and the StyleHint and LinkHint, which may contain rich text.
    /// 
    /// Note that style hint can contain a combination of blank-separated standard css
    /// styles and ZenreTix specific styles.  ZenreTix-specific styles:
    /// 
    /// Style attribute           CSS style       Comment
    /// ---------------           ---------       -------
    /// strike-through            strikethrough   Only string-types
    /// use-background-color      none            Deprecated
    /// 
    /// In the services the underline styles are still named strike through, however they
    /// are via the SO rich text implementation, underline.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveListItem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ArchiveListItem : Carrier {
        
        /// <summary>
        /// EntityName and PrimaryKey together identify the entity behind this row.
        /// </summary>
        [DataMember(Order=10)]
        public string EntityName {
            get; set;
        }
        
        [DataMember(Order=11)]
        public int PrimaryKey {
            get; set;
        }
        
        /// <summary>
        /// ColumnData may be null. A consumer reading a cell by column name should expect that cell
        /// to be missing.
        /// </summary>
        [DataMember(Order=12)]
        public ColumnDataDictionary ColumnData {
            get; set;
        }
        
        [DataMember(Order=13)]
        public string LinkHint {
            get; set;
        }
        
        /// <summary>
        /// StyleHint is a blank-separated list and may mix standard css styles with the specific
        /// styles in the table above.
        /// </summary>
        [DataMember(Order=14)]
        public string StyleHint {
            get; set;
        }
    }
}
