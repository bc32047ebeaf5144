/*
 * Registers the project dynamic selection provider, combining ArchiveRow, ProjectProjectExtender
 * and ProjectTableInfo in DynamicSelectionProviderBaseV2. The parameterless constructor ORs a
 * fixed set of ProjectExtenderBase.Features flags and forwards it to the feature-taking
 * constructor. That constructor builds the "project" row type and an extender from those flags.
 * Passing a different combination is how one instance turns extender features on or off.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Utilities;
using ZenreTix.DateRanges;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.DateRanges;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Globalization;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Globalization;
using ZenreTix.Exceptions.CRM;
using ZenreTix.ArchiveLists;
using ZenreTix.Security;
using static ZenreTix.CRM.ArchiveLists.ProjectExtenderBase;
using ZenreTix.CRM.Shell;
using ZenreTix.Documents;
using ZenreTix.Contracts;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Registered name must match what the multi-group base derives from
    /// "ProjectDynamicSelectionV2".
    /// </summary>
    [ArchiveProvider("ProjectDynamicSelectionSingleCriteriaGroup")]
    public class ProjectSelectionDynamicProviderSingleCriteriaGroup : DynamicSelectionProviderBaseV2<ArchiveRow, ProjectProjectExtender, ProjectTableInfo>
    {
        /// <summary>
        /// This is the same literal as the attribute argument, and the two must stay equal.
        /// </summary>
        public const string ProviderName = "ProjectDynamicSelectionSingleCriteriaGroup";
        
        /// <summary>
        /// The default enables an explicit feature set including ShadowSelection and split contact
        /// and person email; any feature not listed stays off.
        /// </summary>
        public ProjectSelectionDynamicProviderSingleCriteriaGroup()
            : this(ProjectExtenderBase.Features.Udef | ProjectExtenderBase.Features.Url | ProjectExtenderBase.Features.Associate | ProjectExtenderBase.Features.Publish | 
            ProjectExtenderBase.Features.Saint | ProjectExtenderBase.Features.Contact | ProjectExtenderBase.Features.Person | ProjectExtenderBase.Features.Document | 
            ProjectExtenderBase.Features.Appointment | ProjectExtenderBase.Features.Sale | ProjectExtenderBase.Features.ShadowSelection | ProjectExtenderBase.Features.SplitContactAndPersonEmail)
        {
        }

        /// <summary>
        /// The flags combine bitwise, so callers can pass any union of features. Only the extender
        /// receives them, and the "project" row type info is built the same way whatever is chosen.
        /// </summary>
        public ProjectSelectionDynamicProviderSingleCriteriaGroup(ProjectExtenderBase.Features features)
            : base(new ArchiveRowTypeInfo("project", "[SR_COMMON_PROJECT]", false), new ProjectProjectExtender(features))
        { 
        }
    }
}
