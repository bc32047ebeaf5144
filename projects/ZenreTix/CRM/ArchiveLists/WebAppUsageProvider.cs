/*
 * Registers "WebAppUsage" as a typed query provider over WebAppUsageWebAppUsageExtender, with a
 * single non-optional entity "webAppUsage". Its SetDesiredEntities override only calls the base.
 */
using ZenreTix.CDF;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider ("WebAppUsage")]
    public class WebAppUsageProvider : TypedQueryProviderBase<ArchiveRow, WebAppUsageWebAppUsageExtender>
    {
        public const string ProviderName = "WebAppUsage";

        protected WebAppUsageProvider() : base (new ArchiveRowTypeInfo ("webAppUsage", "webAppUsage", false))
        {
        }

        public override void SetDesiredEntities (params string [] entities)
        {
            base.SetDesiredEntities (entities);
        }
    }
}
