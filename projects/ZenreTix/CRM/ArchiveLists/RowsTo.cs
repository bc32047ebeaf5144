/*
 * Holds partial-match id lists per table, plus a paging offset helper.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists
{
    public class PartialMatches
    {
        public int OwnerTableNum;
        public List<int> OwnerIds;
        public Dictionary<int, List<int>> OtherTables;

        public PartialMatches(int ownerTableNum, List<int> ownerIds)
        {
            OwnerTableNum = ownerTableNum;
            OwnerIds = ownerIds ?? new List<int>();
            OtherTables = new Dictionary<int, List<int>>();
            // The owner entry is the same list instance as OwnerIds, so a change to either shows
            // in both.
            OtherTables[ownerTableNum] = OwnerIds;
        }

        public override string ToString()
        {
            return String.Format("{0}->[{1}] = [{2}]",
                OwnerTableNum,
                String.Join(",", OwnerIds),
                String.Join(",", OtherTables.Keys));
        }
    }

    public class RowsTo
    {
        /// <summary>
        /// A negative pageNumber is an offset taken as is, e.g. -30 gives 30; otherwise page 2 with
        /// size 25 skips 50.
        /// </summary>
        public static int Skip(int pageNumber, int pageSize)
        {
            if (pageNumber < 0)
            {
                return -pageNumber;
            }
            else
            {
                return pageNumber * pageSize;
            }
        }
    }
}
