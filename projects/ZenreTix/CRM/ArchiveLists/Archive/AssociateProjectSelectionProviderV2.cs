/*
 * Registers a non-shadow project selection provider under its own name. It wires itself to the
 * general project static, dynamic and combined providers, not to the associate-only ones.
 */
using ZenreTix.CRM.Security;
using ZenreTix;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	[ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class AssociateProjectSelectionProviderV2 : ProjectSelectionProviderBaseV2
	{
        public new const string ProviderName = "AssociateProjectSelectionV2";

		private AssociateProjectSelectionProviderV2()
            : base(ProjectSelectionStaticProviderV2.ProviderName, "ProjectDynamicSelectionV2", ProjectSelectionCombinedProviderV2.ProviderName, false)
		{
		}
	}
}
