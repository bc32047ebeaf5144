/*
 * Forwards rights checks from this namespace's ISentryAgent to the inner
 * ZenreTix.CRM.Services.ISentryAgent held in InnerAgent. TableRight results are converted by
 * CustomConverters.ToServices84. Strings, booleans, ids and id arrays pass through unchanged.
 */
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84
{
    public class SentryAgent : AgentBase<ZenreTix.CRM.Services.ISentryAgent>, ISentryAgent
    {
        /// <summary>
        /// The conversion goes through CustomConverters rather than a TableRight-specific converter
        /// class.
        /// </summary>
        public TableRight GetNewTableRight(string tableName) { return CustomConverters.ToServices84(InnerAgent.GetNewTableRight(tableName)); }
        public TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId) { return CustomConverters.ToServices84(InnerAgent.GetTableRightByOwnership(tableName, contactGroupId, contactAssociateId)); }
        public string[] GetFunctionRights() { return InnerAgent.GetFunctionRights(); }
        public bool HasFunctionRight(string functionRight) { return InnerAgent.HasFunctionRight(functionRight); }
        /// <summary>
        /// The associate id array goes to the inner agent unchanged, and its boolean answer is
        /// returned directly.
        /// </summary>
        public bool CanCreateAppointmentInAssociateDiaries(int[] associateIds) { return InnerAgent.CanCreateAppointmentInAssociateDiaries(associateIds); }
        public bool CanCreateAppointmentInAllDiaries() { return InnerAgent.CanCreateAppointmentInAllDiaries(); }
    }
}
