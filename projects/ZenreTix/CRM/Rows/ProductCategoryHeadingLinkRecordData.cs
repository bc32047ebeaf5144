/*
 * Holds one product category heading link record as public fields with no behaviour, each starting
 * at zero or DateTime.MinValue until a caller assigns it.
 */
namespace ZenreTix.CRM.Rows {
    using System;
    using ZenreTix.Columns;
    using ZenreTix.DataBase;
    using ZenreTix.Templating;
    using Conversion = ZenreTix.Conversion;
    using ZenreTix.Services.Columns;
    using ZenreTix.Services.Templating;
    ///<summary>
    ///<para>Represents a product category heading relationship.</para>
    ///<para>Corresponding Data Source Item: ProductCategoryHeadingLinkData</para>
    ///</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProductCategoryHeadingLinkRecordData {
        public int ProductCategoryHeadingLinkId = 0;
        public int ProductCategoryId = 0;
        public int HeadingId = 0;
        /// <summary>
        /// DateTime.MinValue is the unset default here and for Updated.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId = 0;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId = 0;
        /// <summary>
        /// This is Int16, not int like the ids, so it holds at most 32767.
        /// </summary>
        public Int16 UpdatedCount = 0;
    }
}
