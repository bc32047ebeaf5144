/*
 * Holds one public field per search criteria group column with no behaviour of its own; Name
 * starts as an empty string and both DateTime fields start at DateTime.MinValue instead of null.
 */
using System;

namespace ZenreTix.CRM.Rows
{

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SearchCriteriaGroupRecordData
    {
        public int SearchCriteriaGroupId;
        public int SearchCriteriaId;
        public string Name = string.Empty;
        public int TextId;
        public short Direction;
        public short Rank;
        public short Active;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;

    }

}
