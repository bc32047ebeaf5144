/*
 * Registers a static project selection provider whose PrSmProjectExtender gets only the Associate
 * feature, instead of the eleven features that the parameterless base constructor combines.
 */
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;

using ZenreTix;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	[ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class AssociateProjectSelectionStaticProviderV2 : ProjectSelectionStaticProviderV2
	{
        public new const string ProviderName = "AssociateProjectStaticSelectionV2";

		public AssociateProjectSelectionStaticProviderV2()
            : base(ProjectExtenderBase.Features.Associate)
		{
		}
	}
}
