/*
 * Internal plugin that derives return field names from search restrictions.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    internal interface IReturnFieldsCalculator : IPlugin
    {
        string[] CalculateReturnFields(ArchiveRestrictionInfo[] searchFields);
    }
}
