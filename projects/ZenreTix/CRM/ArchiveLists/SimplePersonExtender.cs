using ZenreTix.CRM.Data;
using ZenreTix.Data;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Simplified person extender.
	/// </summary>
	public class SimplePersonExtender : PersonExtenderBase
	{
        PersonTableInfo _personInfo;

        /// <summary>
		/// Overrides the constructor to specify features we need.
		/// </summary>
		public SimplePersonExtender() : base(Features.All)
		{
            // The table info is kept so SetJoin returns the same instance on every call.
            this._personInfo = TablesInfo.GetPersonTableInfo();
        }
        
        /// <summary>
        /// Overrides the base method to set the join in the query.
        /// </summary>
        /// <returns>PersonTableInfo object</returns>
        protected override PersonTableInfo SetJoin()
        {
            // Distinct stops joined feature tables from returning the same person several times.
            this.RootQuery.Query.IsDistinct = true;
            return _personInfo;
        }
	}
}
