/*
 * Registers several associate list providers, one per AssociateMDOProviderType, each differing
 * from the shared base only in the type it passes and in a few overrides. The plugin names are the
 * lowercase ProviderName constants, and only the plain associate provider passes the extra value
 * 100 to its attribute.
 */
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin( ProviderName , 100)]
    public class AssociateMDOProvider : AssociateMDOProviderBase
    {
        public const string ProviderName = "associate";
        internal AssociateMDOProvider()
            : base(AssociateMDOProviderType.Associate )
        {
        }
    }

    [MDOProviderPlugin( ProviderName )]
    public class DiaryOwnerMDOProvider : AssociateMDOProviderBase
    {
        public const string ProviderName = "diaryowner";
        internal DiaryOwnerMDOProvider()
            : base(AssociateMDOProviderType.DiaryOwner )
        {
        }

        /// <summary>
        /// Diary owner lists report grouping as allowed to callers of the virtual method.
        /// </summary>
        protected override bool GetGroupingAllowedForList()
        {
            return true;
        }

        /// <summary>
        /// Calls the base class's own grouping check rather than the override above, and forces a
        /// flat list when the base says no. The flag must be set before base.BuildMdoCollections
        /// runs so that it takes effect.
        /// </summary>
        protected override void BuildMdoCollections()
        {
            if ( !base.GetGroupingAllowedForList() )
                _forceFlatList = true;

            base.BuildMdoCollections();
        }
    }

    [MDOProviderPlugin( ProviderName )]
    public class VisibleForAssociateMDOProvider : AssociateMDOProviderBase
    {
        public const string ProviderName = "visibleforassociate";
        internal VisibleForAssociateMDOProvider()
            : base(AssociateMDOProviderType.VisibleForAssociatesAndGroups )
        {
        }

        /// <summary>
        /// Visible-for lists always allow grouping, without the flat-list fallback that the diary
        /// owner provider applies.
        /// </summary>
        protected override bool GetGroupingAllowedForList()
        {
            return true;
        }

    }

    [MDOProviderPlugin(ProviderName)]
    public class ResourceMDOProvider : AssociateMDOProviderBase
    {
        public const string ProviderName = "resource";
        internal ResourceMDOProvider()
            : base(AssociateMDOProviderType.Resource)
        {
        }
    }

    [MDOProviderPlugin(ProviderName)]
    public class ProjectAssociateMDOProvider : AssociateMDOProviderBase
    {
        public const string ProviderName = "projectassociate";
        internal ProjectAssociateMDOProvider()
            : base(AssociateMDOProviderType.ProjectAssociates)
        {
        }
    }

    [MDOProviderPlugin(ProviderName)]
    public class QuoteApprovalAssociateMDOProvider : AssociateMDOProviderBase
    {
        public const string ProviderName = "quoteapprovalassociate";
        internal QuoteApprovalAssociateMDOProvider()
            : base(AssociateMDOProviderType.QuoteApprovers)
        {
        }
    }

    [MDOProviderPlugin(ProviderName)]
    public class ServiceAssociateMDOProvider : AssociateMDOProviderBase
    {
        public const string ProviderName = "serviceassociate";
        internal ServiceAssociateMDOProvider()
            : base(AssociateMDOProviderType.ServiceAssociates)
        {
        }
    }

}
