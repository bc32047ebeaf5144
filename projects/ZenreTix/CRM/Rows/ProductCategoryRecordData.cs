/*
 * Holds one product category record's values as public fields; strings start empty and dates start
 * at DateTime.MinValue, so no field starts null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{

    /// <summary>
    /// Kept out of code coverage results, since the class has no logic to test.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProductCategoryRecordData
    {
        public int ProductCategoryId;
        public string Name = String.Empty;
        public short Rank;
        public string Tooltip = String.Empty;
        public short Deleted;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
