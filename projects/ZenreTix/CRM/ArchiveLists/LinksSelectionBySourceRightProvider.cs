/*
 * Lists selections from the source side of links, with one "Selection" row type and the right-hand
 * source extender.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public class LinksSelectionBySourceRightProvider : LinksBySourceProviderRightBase<LinksSelectionBySourceRightExtender>
    {
        public LinksSelectionBySourceRightProvider() : base(new ArchiveRowTypeInfo("Selection", "[SR_SINGULAR_SELECTION]", false)) { }
    }
}
