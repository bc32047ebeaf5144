/*
 * Plain holder for one DiaryViewRow record's column values, with public fields and no behaviour;
 * both DateTime fields start at DateTime.MinValue, so a timestamp that was never assigned reads as
 * MinValue rather than as a real date.
 */
using System;
using ZenreTix.Data.SQL;
using ZenreTix.DataBase;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Convenient object for holding data read from the DiaryViewRow table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DiaryViewRowRecordData
    {
        public DiaryViewRowRecordData()
        {
        }

        public int DiaryViewRowId;
        public int DiaryViewId;
        public int AssocId;
        public short Rank;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
