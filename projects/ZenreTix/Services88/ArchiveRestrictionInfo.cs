namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Describes a restriction in a result set (filter) that should be applied against
    /// the given column.  It is defined by operator type and then one or more values to
    /// compare against, which are stored as a string array in both the raw value form
    /// (restrictions) and also as a display value (display values).  This sort of
    /// overcomes the problem with scandinavian characters - corresponding display values
    /// can be removed prior to running the query and then reapplied when the results are
    /// fetched.
    /// 
    /// Additionally, arguments exist for sub restrictions, which allow you to create
    /// complex sets of restrictions, as well as parenthesis for these sub restrictions.
    /// 
    /// Some restrictions can span multiple values
    ///  - BETWEEN (2 values)
    ///  - IN      (2 or more values separated by commas, lookups only)
    /// 
    /// Implied or explictly named variants for restriction operators supported:
    ///  - Equals            EQ
    ///  - NotEquals         NE
    ///  - StringContains    SC
    ///  - NotStringContains NSC
    ///  - LessThan          LT
    ///  - LessThanEquals    LE
    ///  - MoreThan          GT
    ///  - MoreThanEquals    GE
    ///  - IsNull            ISNULL
    ///  - IsNotNull         ISNOTNULL
    ///  - Between [a,b]     BETWEEN
    ///  - Is Member of      IN
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveRestrictionInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ArchiveRestrictionInfo {
        
        [DataMember(Order=0)]
        public string Name {
            get; set;
        }
        
        /// <summary>
        /// Operator is a free string. Its value decides how many entries Values must hold: 2 for
        /// BETWEEN, and 2 or more for IN.
        /// </summary>
        [DataMember(Order=1)]
        public string Operator {
            get; set;
        }
        
        /// <summary>
        /// DisplayValues is meant to line up by index with Values, one display entry per raw value.
        /// </summary>
        [DataMember(Order=2)]
        public string[] Values {
            get; set;
        }
        
        [DataMember(Order=3)]
        public string[] DisplayValues {
            get; set;
        }
        
        [DataMember(Order=4)]
        public ArchiveColumnInfo ColumnInfo {
            get; set;
        }
        
        [DataMember(Order=5)]
        public bool IsActive {
            get; set;
        }
        
        /// <summary>
        /// SubRestrictions nests, so this type forms a tree. Code that walks it must recurse and
        /// tolerate a null array.
        /// </summary>
        [DataMember(Order=6)]
        public ArchiveRestrictionInfo[] SubRestrictions {
            get; set;
        }
        
        /// <summary>
        /// InterParenthesis is an int count for grouping sub restrictions.
        /// </summary>
        [DataMember(Order=7)]
        public int InterParenthesis {
            get; set;
        }
        
        [DataMember(Order=8)]
        public InterRestrictionOperator InterOperator {
            get; set;
        }
        
        [DataMember(Order=9)]
        public int UniqueHash {
            get; set;
        }
    }
}
