using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Operates as a container for data of a 'Semantic level' related to
    /// plugins. 
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ProbRecordData
    {
        /// <summary><see cref="ZenreTix.CRM.Data.ProbTableInfo.ProbId" /> </summary>
        public int ProbId;
        /// <summary><see cref="ZenreTix.CRM.Data.ProbTableInfo.Name" /> </summary>
        public string Name = string.Empty;
        /// <summary><see cref="ZenreTix.CRM.Data.ProbTableInfo.Rank" /> </summary>
        public short Rank;
        /// <summary><see cref="ZenreTix.CRM.Data.ProbTableInfo.Tooltip" /> </summary>
        public string Tooltip = string.Empty;
        /// <summary><see cref="ZenreTix.CRM.Data.ProbTableInfo.Deleted" /> </summary>
        public short Deleted;
        /// <summary><see cref="ZenreTix.CRM.Data.ProbTableInfo.Probability" /> </summary>
        public short Probability;
        /// <summary><see cref="ZenreTix.CRM.Data.ProbTableInfo.Registered" /> </summary>
        public DateTime Registered = DateTime.MinValue;
        /// <summary><see cref="ZenreTix.CRM.Data.ProbTableInfo.RegisteredAssociateId" /> </summary>
        public int RegisteredAssociateId;
        /// <summary><see cref="ZenreTix.CRM.Data.ProbTableInfo.Updated" /> </summary>
        public DateTime Updated = DateTime.MinValue;
        /// <summary><see cref="ZenreTix.CRM.Data.ProbTableInfo.UpdatedAssociateId" /> </summary>
        public int UpdatedAssociateId;
        /// <summary><see cref="ZenreTix.CRM.Data.ProbTableInfo.UpdatedCount" /> </summary>
        public short UpdatedCount;
    }
}
