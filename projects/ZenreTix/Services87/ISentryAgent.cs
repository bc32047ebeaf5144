namespace ZenreTix.Services87
{
    [Agent("Sentry Agent", "Interface for the Sentry Agent. Data and function right queries")]
    public interface ISentryAgent : IAgent
    {
        ZenreTix.Services87.TableRight GetNewTableRight(string tableName);
        ZenreTix.Services87.TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId);
        string[] GetFunctionRights();
        bool HasFunctionRight(string functionRight);
        bool CanCreateAppointmentInAssociateDiaries(int[] associateIds);
        bool CanCreateAppointmentInAllDiaries();
    }
}
