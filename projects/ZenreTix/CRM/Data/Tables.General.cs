/*
 * Names the columns of the target group table, one FieldInfo per column. The row code uses these
 * descriptors to read columns from a data reader, to key SQL parameters and to look up per-field
 * rights.
 */
namespace ZenreTix.CRM.Data {
    using ZenreTix.Data.SQL;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TargetGroupTableInfo : TableInfo {
        
        /// <summary>
        /// The primary key column. Rows treat the value 0 as not yet saved.
        /// </summary>
        public FieldInfo TargetGroupId;
        
        public FieldInfo Year;
        
        public FieldInfo EntityType;
        
        public FieldInfo PeriodType;
        
        public FieldInfo Registered;
        
        public FieldInfo RegisteredAssociateId;
        
        public FieldInfo Updated;
        
        public FieldInfo UpdatedAssociateId;
        
        public FieldInfo UpdatedCount;
        
        public FieldInfo TargetDimensionId;
    }
}
