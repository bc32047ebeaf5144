using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Database;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
	// Only used in archive providers. Holds the query together with its restriction expansions and options;
	// this avoids having to change the signature of the to-be-overridden ProviderExtender methods.
	public class ArchiveSelect
	{
		/// <summary>
		/// Fields are public so extenders can replace the query or options directly.
		/// </summary>
		public Select Query;
		public RestrictionExpansionHolder ExpansionHolder;
		public string Options;
		public bool DoNotConvertOuterJoinsToInnerJoins;

        /// <summary>
        /// Set by extenders that join the contact or person table, so later extenders can reuse the
        /// same table alias instead of joining again.
        /// </summary>
        public ContactTableInfo ShadowContactTableInfo { get; set; }
        public PersonTableInfo  ShadowPersonTableInfo { get; set; }

        public void AddExpansion(ArchiveRestrictionInfo restriction, Restriction expansion)
        {
            this.ExpansionHolder.AddExpansion(restriction, expansion);
        }

        public ArchiveSelect(string origin)
        {
            // A null origin is passed on to S.NewSelect by the parameterless constructor.
            this.Query = S.NewSelect(origin);
            this.ExpansionHolder = new RestrictionExpansionHolder();
        }

        public ArchiveSelect() : this(null)
        {}
	}
}
