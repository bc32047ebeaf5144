// Stand-in for the COM type library through which the ZenreTix Windows client (a host program
// that is not part of this source) calls its sentry plug-ins. Only the interfaces that the
// DataDirector COM sentry (LorvoNo.DataDirector) implements are declared, with the members it implements; the
// host that calls them does not run here.
namespace SOPLUGINSENTRY2Lib
{
    /// <summary>
    /// A sentry plug-in: told the database connection, it names the tables it guards and answers
    /// row and field security for a record.
    /// </summary>
    public interface ISentryPlugin
    {
        void Initialize(string adoConnectionString, string prefix);

        void GetTableList(ref object[] TableNames);

        void GetRowSecurity(int AssocId, int GroupId, int RecordId, string TableName, ref object[] RecordData,
            ref bool o_IsReadOk, ref bool o_IsWriteOk, ref string o_ToolTip);

        void GetFieldSecurity(int AssocId, int GroupId, int RecordId, string TableName, ref object[] RecordData,
            ref int[] o_CanReadFields, ref int[] o_CanWriteFields, ref string o_ToolTip);
    }

    /// <summary>
    /// The second version: table rights (insert, read, update, delete) and field rights as text
    /// ("table.field=rights,tooltip"), after the provider details.
    /// </summary>
    public interface ISentryPlugin2 : ISentryPlugin
    {
        void GetProviderDetails(string TableName, ref bool SupportFieldLevelSecurity, ref bool NeedFullDataToWork);

        void GetTableRights(int AssocId, int GroupId, int RecordId, string TableName, ref object[] RecordData,
            ref bool o_CanInsertRow, ref bool o_CanReadRow, ref bool o_CanUpdateRow, ref bool o_CanDeleteRow, ref string o_ToolTip);

        void GetFieldRights(int AssocId, int GroupId, int RecordId, string TableName, ref object[] RecordData, ref object[] o_FieldRights);
    }
}
