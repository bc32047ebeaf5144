/*
 * Plain field container for one StakeholderRoleGroupLink record's values, with no logic of its
 * own.
 */
using System;
namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class StakeholderRoleGroupLinkRecordData
    {
        public int StakeholderRoleGroupLinkId;
        public int StakeholderRoleId;
        public int GroupId;
        /// <summary>
        /// An unset timestamp reads as DateTime.MinValue.
        /// </summary>
        public DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
