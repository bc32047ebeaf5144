/*
 * Forwards rights checks to a wrapped CRM sentry agent held as InnerAgent by AgentBase. Bools and
 * string arrays are returned as they come, and TableRight results are converted.
 */
#region usings

using ZenreTix.Services87;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;
using ISentryAgent = ZenreTix.Services87.ISentryAgent;

#endregion usings

namespace ZenreTix.Services87
{
	public class SentryAgent : AgentBase<ZenreTix.CRM.Services.ISentryAgent>, ISentryAgent
	{
		#region ISentryAgent implementation
    /// <summary>
    /// TableRight results go through CustomConverters.ToServices87 rather than a per-type converter
    /// as in the other agents. The table name and ids pass unchanged.
    /// </summary>
    public TableRight GetNewTableRight( string tableName )
    {
       return CustomConverters.ToServices87( InnerAgent.GetNewTableRight(tableName));
    }

    public TableRight GetTableRightByOwnership( string tableName, int contactGroupId, int contactAssociateId )
    {
       return CustomConverters.ToServices87( InnerAgent.GetTableRightByOwnership(tableName,contactGroupId,contactAssociateId));
    }

    public string[] GetFunctionRights( )
    {
       return InnerAgent.GetFunctionRights();
    }

    public bool HasFunctionRight( string functionRight )
    {
       return InnerAgent.HasFunctionRight(functionRight);
    }

    public bool CanCreateAppointmentInAssociateDiaries( int[] associateIds )
    {
       return InnerAgent.CanCreateAppointmentInAssociateDiaries(associateIds);
    }

    public bool CanCreateAppointmentInAllDiaries( )
    {
       return InnerAgent.CanCreateAppointmentInAllDiaries();
    }

		#endregion ISentryAgent implementation
	}
}
