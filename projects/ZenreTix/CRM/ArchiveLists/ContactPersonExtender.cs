namespace ZenreTix.CRM.ArchiveLists {
	using System.Linq;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Utilities;
	using ZenreTix.CRM.Globalization;
	using ZenreTix.Data.Schema;
	using ZenreTix.Metadata;
	using ZenreTix.Util;
	using ZenreTix.CRM.Cache;
	using ZenreTix.CRM.Search;
	using ZenreTix.Data.Dictionary;
	using ZenreTix.Globalization;

	// ------------------------------------------------------------------------------------
	/// <summary>
	/// combined person extender that keeps track of whether it have been asked to join itself
	/// </summary>
	public abstract class ContactPersonExtender : CombinedPersonExtenderBase {
		protected PersonTableInfo _ourPerson;

		/// <summary>
		/// Default is true, set to false to force usage of a shadow personTable, instead of
		/// the main one.
		/// </summary>
		public bool AllowRightJoin { get; set; } = true;

		/// <summary>
		/// True when restrictions given to the list reached this person part (forced restrictions do
		/// not count); the combined contact-and-person lists then list persons.
		/// </summary>
		public bool HasGenuinePersonRestrictions => RestrictionSetForSubtree;

		// .................................................................
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="features"></param>
		internal ContactPersonExtender(PersonExtenderBase.Features features)
			: base(features) {
		}

		// .................................................................
		/// <summary>
		/// Configure the query
		/// Copy from Join, so we can keep track of whether it was joined or not
		/// </summary>
		/// <returns></returns>
		protected override PersonTableInfo SetJoin() {
			// A fresh person table info is taken on every call and kept in _ourPerson, so derived
			// classes can reach the person table this join actually used.
			_ourPerson = TablesInfo.GetPersonTableInfo();

			ContactTableInfo ourContact = (ContactTableInfo) Parent.TableToExtend;

			// A right outer join keeps persons even when no contact row matches. A pure contact
			// query, or AllowRightJoin set to false, needs every contact row kept instead, so it
			// gets a left join.
			if (!(Parent is ICombinedWithPossiblePersonFirst sourceAsPossiblePerson && sourceAsPossiblePerson.IsPureContactQuery) && AllowRightJoin) {
				RootQuery.Query.JoinRestriction.RightOuterJoin(ourContact.ContactId.Equal(_ourPerson.ContactId));
			} else {
				// Left join: every contact stays, and contacts without persons get null person
				// columns.
				RootQuery.Query.JoinRestriction.LeftOuterJoin(ourContact.ContactId.Equal(_ourPerson.ContactId));
			}

			return _ourPerson;
		}
	}
}
