/*
 * Holds plain public copies of the eight link-row column values, with no behaviour; both DateTime
 * fields start at DateTime.MinValue, so an unset date reads as that minimum value.
 */
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Copy of public fields from SaleTypeGroupLinkRow
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SaleTypeGroupLinkRecordData
    {
        public int SaleTypegrouplinkId;
        public int SaleTypeId;
        public int GroupId;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
