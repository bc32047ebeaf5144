/*
 * Internal flag telling whether the query is a pure contact query.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    internal interface ICombinedWithPossiblePersonFirst
    {
        bool IsPureContactQuery { get; }
    }
}
