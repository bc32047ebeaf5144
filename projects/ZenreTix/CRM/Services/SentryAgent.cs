
/*
 * Answers security questions by forwarding each call unchanged to the InnerAgent from
 * AgentBase<ISentryAgent> and returning its result: table rights by table name, function rights
 * and whether appointments may be made in diaries. No rights are computed or cached here.
 */
namespace ZenreTix.CRM.Services;

[ZenreTix.CRM.Services.AgentImplementation(typeof(ISentryAgent), null, "Sentry")]
public class SentryAgent : AgentBase<ISentryAgent>, ISentryAgent, IAgent
{
	public ZenreTix.CRM.Security.TableRight GetNewTableRight(string tableName)
    {
        return InnerAgent.GetNewTableRight(tableName);
    }
	/// <summary>
	/// Both ids are forwarded unchanged, so their order matters: group id first, then associate id.
	/// </summary>
	public ZenreTix.CRM.Security.TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId)
    {
        return InnerAgent.GetTableRightByOwnership(tableName, contactGroupId, contactAssociateId);
    }
	public string[] GetFunctionRights()
    {
        return InnerAgent.GetFunctionRights();
    }
	public bool HasFunctionRight(string functionRight)
    {
        return InnerAgent.HasFunctionRight(functionRight);
    }
	/// <summary>
	/// The associate id array is passed as is; a null or empty array is not checked here.
	/// </summary>
	public bool CanCreateAppointmentInAssociateDiaries(int[] associateIds)
    {
        return InnerAgent.CanCreateAppointmentInAssociateDiaries(associateIds);
    }
	public bool CanCreateAppointmentInAllDiaries()
    {
        return InnerAgent.CanCreateAppointmentInAllDiaries();
    }
	public ZenreTix.CRM.Security.TableRight GetTableRightByContactOwnership(string tableName, int contactId)
    {
        return InnerAgent.GetTableRightByContactOwnership(tableName, contactId);
    }
}
