using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Reflection;
using ZenreTix.CRM.Globalization.Reflection;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Behavior;
using ZenreTix.Web.Views.Lists;
using ZenreTix.Web.MVP;
using ZenreTix.Web.Extensions;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Used for extending WebAppUsage list with associate for updated by
    /// </summary>
    public class WebAppUsageAssociateExtender : AssociateExtenderBase
    {       
	   public WebAppUsageAssociateExtender()
          : base()
	   {
		  SetIconHint("Associate");
	   }

        /// <summary>
        /// Defines table (and field) used to join webappusage
        /// </summary>
        protected override AssociateTableInfo SetJoin()
        {
            // The cast below only holds for a WebAppUsage parent, so any other parent is rejected
            // with a clear error.
            if (!(Parent is WebAppUsageExtenderBase))
            {
                throw new SoException("WebAppUsageAssociateExtender can only extend a WebAppUsageExtenderBase", true);
            }
            var webAppUsage = (WebAppUsageTableInfo)Parent.TableToExtend;
            var associate = TablesInfo.GetAssociateTableInfo();
            // A left outer join keeps usage rows whose AssocId matches no associate.
            RootQuery.Query.JoinRestriction.LeftOuterJoin(webAppUsage.AssocId.Equal(associate.AssociateId));
            return associate;
        }
    }

    /// <summary>
    /// Used for extending WebAppUsage list with WebAppUsage
    /// </summary>
    public class WebAppUsageWebAppUsageExtender : WebAppUsageExtenderBase
    {
        WebAppUsageTableInfo _primaryTable;

        public WebAppUsageWebAppUsageExtender()
            : base()
        {
            // The table info is created once in the constructor, and TableToExtend returns it.
            _primaryTable = TablesInfo.GetWebAppUsageTableInfo();
        }

        /// <summary>
        /// Defines table (and field) used to join webappusage
        /// </summary>
        protected override WebAppUsageTableInfo SetJoin()
        {
            return (WebAppUsageTableInfo)TableToExtend;
        }

        /// <summary>
        /// Defines the table to extend (WebAppUsage) in terms of primary key used to do the join.
        /// </summary>
        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
