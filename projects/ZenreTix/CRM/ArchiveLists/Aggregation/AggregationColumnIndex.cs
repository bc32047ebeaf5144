/*
 * Names an array-valued group-by column and the element position chosen when splitting a row
 * across groups.
 */
namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    internal class AggregationColumnIndex
    {
        public string ClientColumnName;
        public int ArrayIndex;

        public override string ToString()
        {
            return string.Format("{0}: index {1}", ClientColumnName, ArrayIndex);
        }
    }
}
