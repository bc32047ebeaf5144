/*
 * Registers a project dynamic selection provider that reuses the single-criteria-group project
 * dynamic selection but builds it with only the Associate feature. It also declares two column
 * descriptors, one for a selection id and one for a row kind icon.
 */
using System.Resources;

using ZenreTix.CRM.Logic.Channel.Mail;
using ZenreTix.CRM.Logic.Communication;
using ZenreTix.CRM.Logic.QuerySecurity;
using ZenreTix.CRM.QuickFilters;
using ZenreTix.CRM.Search;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Columns;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.SourceNote;
using ZenreTix.CRM.Tables;
using ZenreTix.Data.Access;
using ZenreTix.Extensions;
using ZenreTix.FeatureToggles;

using ZenreTix.Util;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Clauses;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Dictionary.Xml;
using ZenreTix.CRM.Security;
using ZenreTix.CRM;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Options;
using ZenreTix.SqlTypeResolver;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class AssociateProjectSelectionDynamicProviderV2 : ProjectSelectionDynamicProviderSingleCriteriaGroup
    {
        public const string ProviderName = "AssociateProjectDynamicSelectionV2";

        /// <summary>
        /// Integer selection id column. The _colRowKind comments mark the fifth argument as
        /// sortable and the sixth as hidden, so true and false here make this column sortable and
        /// shown.
        /// </summary>
        protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo("selectionId", "[SR_SELECTION_ID]", "[SR_SELECTION_ID_TOOLTIP]", "int", true, false, "8c", "int");
        protected ArchiveColumnInfo _colRowKind = new ArchiveColumnInfo("rowKind", "[SR_SELECTION_ROWKIND]", "[SR_SELECTION_ROWKIND_TOOLTIP]", "icon", false /* can not sort */, true /* should hide */, "3c");

        /// <summary>
        /// The base receives a single Features flag instead of the combined set that the
        /// parameterless constructor of ProjectSelectionStaticProviderV2 builds.
        /// </summary>
        public AssociateProjectSelectionDynamicProviderV2()
            : base(ProjectExtenderBase.Features.Associate)
        {
        }
    }
}
