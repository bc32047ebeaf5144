namespace ZenreTix.Services84
{
    [Agent("Sentry Agent", "Interface for the Sentry Agent. Data and function right queries")]
    public interface ISentryAgent : IAgent
    {
        ZenreTix.Services84.TableRight GetNewTableRight(string tableName);
        ZenreTix.Services84.TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId);
        string[] GetFunctionRights();
        bool HasFunctionRight(string functionRight);
        bool CanCreateAppointmentInAssociateDiaries(int[] associateIds);
        bool CanCreateAppointmentInAllDiaries();
    }
}
