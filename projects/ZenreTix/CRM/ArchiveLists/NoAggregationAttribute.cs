namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// This attribute marks a column we will not aggregate on besides deciding if it holds value to collapse rows.
    /// </summary>
    public class NoAggregationAttribute : System.Attribute
    {
        /// <summary>
        /// Parameterless marker constructor. The attribute carries no data.
        /// </summary>
        public NoAggregationAttribute()
        {
        }
    }
}
