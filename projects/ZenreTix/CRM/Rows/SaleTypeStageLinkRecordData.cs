/*
 * Plain data holder for one link record: ten public fields with the same names and types as the
 * columns of SaleTypeStageLinkRow, with both DateTime fields starting at DateTime.MinValue rather
 * than default.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows

{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SaleTypeStageLinkRecordData
    {
        public int SaleTypeStageLinkId;
        public int SaleTypeId;
        public int StageId;
        public short Rank;
        public short Deleted;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

}
