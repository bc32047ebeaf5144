/*
 * Forwards rights queries to the inner CRM ISentryAgent held by AgentBase and returns the
 * Services88 form of each answer. TableRight results go through CustomConverters.ToServices88
 * rather than a per-type converter, while function-right names and bool checks come back from the
 * inner agent unconverted.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Services88.Converters;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services88 
{
    public class SentryAgent
        :
            AgentBase<ZenreTix.CRM.Services.ISentryAgent>
        ,
            ISentryAgent
    {
        public TableRight GetNewTableRight(string tableName)
        {
            // The table name is passed on as given; only the returned TableRight is converted.
            return CustomConverters.ToServices88(InnerAgent.GetNewTableRight(tableName));
        }
        
        public TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId)
        {
            return CustomConverters.ToServices88(InnerAgent.GetTableRightByOwnership(tableName, contactGroupId, contactAssociateId));
        }
        
        public string[] GetFunctionRights()
        {
            return InnerAgent.GetFunctionRights();
        }
        
        public bool HasFunctionRight(string functionRight)
        {
            return InnerAgent.HasFunctionRight(functionRight);
        }
        
        public bool CanCreateAppointmentInAssociateDiaries(int[] associateIds)
        {
            // The associate id array is handed on unchanged, and the answer comes entirely from
            // the inner agent.
            return InnerAgent.CanCreateAppointmentInAssociateDiaries(associateIds);
        }
        
        public bool CanCreateAppointmentInAllDiaries()
        {
            return InnerAgent.CanCreateAppointmentInAllDiaries();
        }
        
        public TableRight GetTableRightByContactOwnership(string tableName, int contactId)
        {
            return CustomConverters.ToServices88(InnerAgent.GetTableRightByContactOwnership(tableName, contactId));
        }
    }
}
