/*
 * Holds one zip-to-city record as five public fields for the id, country id, zip code, city and
 * update count. Both strings start as empty strings rather than null.
 */
namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using System.Diagnostics.CodeAnalysis;
    using Zomp.SyncMethodGenerator;

    [ExcludeFromCodeCoverage]
    public class ZipToCityRecordData
    {
        #pragma warning disable IDE1006 // Naming Styles
        public int ZiptocityId;
        public int CountryId;
        public string Zipcode = string.Empty;
        public string City = string.Empty;
        public short UpdatedCount;
        #pragma warning restore IDE1006 // Naming Styles
    }
}
