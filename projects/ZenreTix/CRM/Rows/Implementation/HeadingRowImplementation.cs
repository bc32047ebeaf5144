/*
 * Heading row that adds nothing to its base apart from the constructor that takes the index.
 */
using ZenreTix.CRM.Tables;
using ZenreTix.CRM.Tables.Implementation;

namespace ZenreTix.CRM.Rows.Implementation
{
    public class HeadingRowImplementation : HeadingRow
    {
        protected internal HeadingRowImplementation(HeadingRowIdxBase idx) : base(idx)
        {
        }
    }
}
