/*
 * Static project selection provider that pairs a "project" row type with a PrSmProjectExtender
 * whose feature flags decide what the extender offers. The parameterless constructor turns on
 * eleven features, ShadowSelection among them. Derived and associate variants pass a narrower set
 * through the second constructor.
 */
using ZenreTix.CRM;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Serializers;
using ZenreTix.CRM.Services.Columns;
using ZenreTix.CRM.Rows;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Projects;
using ZenreTix.Data.Schema.Selection;

using ZenreTix.Data.Dictionary.Xml;
using ZenreTix.Util;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Static selection provider for projects.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class ProjectSelectionStaticProviderV2 : StaticSelectionProviderBase<ArchiveRow, PrSmProjectExtender>
    {
        public const string ProviderName = "ProjectStaticSelectionV2";

        /// <summary>
        /// The flags are joined with bitwise OR into one Features value. Adding a feature here
        /// widens every provider built through this constructor, including
        /// ProjectShadowSelectionStaticProviderV2, which calls it through base().
        /// </summary>
        public ProjectSelectionStaticProviderV2()
            : this(ProjectExtenderBase.Features.Udef | ProjectExtenderBase.Features.Url | ProjectExtenderBase.Features.Associate
                  | ProjectExtenderBase.Features.Publish | ProjectExtenderBase.Features.Saint | ProjectExtenderBase.Features.Contact | ProjectExtenderBase.Features.Person
                | ProjectExtenderBase.Features.Document | ProjectExtenderBase.Features.Appointment | ProjectExtenderBase.Features.Sale | ProjectExtenderBase.Features.ShadowSelection)
        {
        }

        public ProjectSelectionStaticProviderV2(ProjectExtenderBase.Features features)
            : base(new ArchiveRowTypeInfo("project", "[SR_COMMON_PROJECT]",false), new PrSmProjectExtender(features))
        {
        }
	}
}
