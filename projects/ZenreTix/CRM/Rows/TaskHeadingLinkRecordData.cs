/*
 * Holds the eight column values of one task-heading link as public fields with no behavior of
 * their own. Nothing here checks or links the values, and both DateTime fields start at
 * DateTime.MinValue.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class TaskHeadingLinkRecordData
    {
        /// <exclude/>
        public int TaskheadinglinkId;
        /// <exclude/>
        public int TaskId;
        /// <exclude/>
        public int HeadingId;
        /// <exclude/>
        public System.DateTime Registered = System.DateTime.MinValue;
        /// <exclude/>
        public int RegisteredAssociateId;
        /// <exclude/>
        public System.DateTime Updated = System.DateTime.MinValue;
        /// <exclude/>
        public int UpdatedAssociateId;
        /// <exclude/>
        public short UpdatedCount;
    }
}
