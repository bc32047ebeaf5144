/*
 * Plain record of one SaleTypeQuoteAttachment row's column values as public fields, with both
 * timestamps starting at DateTime.MinValue rather than at any value read from a database.
 */
namespace ZenreTix.CRM.Rows
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
public class SaleTypeQuoteAttachmentRecordData
{
    public System.Int32 SaleTypeQuoteAttachmentId;
    public System.Int32 SaleTypeId;
    public System.Int32 DocumentId;
    public System.Int16 DefaultIncluded;
    public System.DateTime Registered = System.DateTime.MinValue;
    public System.Int32 RegisteredAssociateId;
    public System.DateTime Updated = System.DateTime.MinValue;
    public System.Int32 UpdatedAssociateId;
    public System.Int16 UpdatedCount;
}
}
