using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// An extender for one table that the dot syntax joins in at run time (<see cref="DynamicExtenderAttribute"/>):
    /// it is told its parent's table and field to join on.
    /// </summary>
    public interface IArchiveDynamicExtender : IArchiveExtender
    {
        /// <summary>
        /// The table name defining this extender
        /// </summary>
        string JoinTableName { get; }

        /// <summary>
        /// The joining field name to the parent extender
        /// </summary>
        string JoinFieldName { get; }

        ArchiveJoinType JoinType { get; }

        /// <summary>
        /// Joins this extender to the parent table's field, or makes it the root with <see cref="ArchiveJoinType.NoJoin"/>.
        /// </summary>
        void SetDynamicJoin(string tableName, string fieldName, ArchiveJoinType joinType);
    }
}
