/*
 * Holds one category record as plain public fields; the string fields start empty rather than
 * null.
 */
namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class CustCategoryRecordData
{
    public int CustCategoryId;
    public string Name = string.Empty;
    public int LanguageId;
    public int CategoryId;
    public int ParentId;
    public string Fullname = string.Empty;
}
