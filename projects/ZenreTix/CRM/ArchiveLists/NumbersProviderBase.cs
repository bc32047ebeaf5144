/*
 * Provides the "Numbers" archive with one "number" row type over the numbers extender;
 * SetDesiredEntities only passes the entities on to the base.
 */
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider("Numbers")]
    public class NumbersProviderBase : TypedQueryProviderBase<ArchiveRow, NumbersNumbersExtender>
    {
        public const string ProviderName = "Numbers";
        public const string RowTypeNumberName = "number";

        protected NumbersProviderBase() : base(new ArchiveRowTypeInfo(RowTypeNumberName, "number", false)) { }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);
        }
    }
}
