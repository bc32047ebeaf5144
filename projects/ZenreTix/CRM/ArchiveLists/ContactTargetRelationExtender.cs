namespace ZenreTix.CRM.ArchiveLists {
	using System.Linq;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Utilities;
	using ZenreTix.CRM.Cache;
	using ZenreTix.CRM.Search;
	using ZenreTix.CRM.Localization;

	/// <summary>
	/// Extender for the relation tables, for extending contacts that are targets of a relation
	/// e.g. contact -- employs --> contact
	/// </summary>
	public class ContactTargetRelationExtender : RelationContactExtenderBase {
		protected RelationsTableInfo _relationsTable;

		protected ArchiveColumnInfo _colRelation = new ArchiveColumnInfo("csRelation", "[SR_CRITERIONTYPE_RELATION]", "[SR_RELATION_RAWNAME_TOOLTIP]", "string", true, true, "20%", "listAny", "RelationsSearchListProvidercontactcontactPassive");

		/// <summary>
		/// default contructor
		/// </summary>
		/// <param name="features"></param>
		public ContactTargetRelationExtender(Features features) : base(features) {
			this.ForceRestriction = false;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ContactTargetRelationExtender() : this(Features.All) {
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override ContactTableInfo SetJoin() {
			// A new relations table info is taken on every SetJoin, and InnerModifyQuery maps
			// columns from it.
			_relationsTable = TablesInfo.GetRelationsTableInfo();

			ContactTableInfo parentContact = (ContactTableInfo)Parent.TableToExtend;

			// A second contact table stands for the source side of the relation. The parent
			// contact is the destination.
			var sourceContact2Table = TablesInfo.GetContactTableInfo();

			// this one weirder, as the DestinationRecord contact has to 
			// relate to the extendee table, and the sourceRecord contact 
			// must also be a contact

			var orRestriction1 = _relationsTable.DestinationTable.Equal(S.Parameter(parentContact.Definition.TableNumber));
			// The first join links the parent contact as DestinationRecord, and the relation's
			// destination table must be the contact table.
			this.SetLeftOuterOrInnerJoin(parentContact.ContactId.Equal(_relationsTable.DestinationRecord), orRestriction1);

			var andRestriction2 = _relationsTable.SourceTable.Equal(S.Parameter(sourceContact2Table.Definition.TableNumber));
			// The second join needs the relation's source to be a contact row. This join depends
			// on the relations table joined just above.
			this.SetLeftOuterOrInnerJoin(_relationsTable.SourceRecord.Equal(sourceContact2Table.ContactId), andRestriction2);
			// Contact columns from this extender describe the source contact, not the parent.
			_contactTable = sourceContact2Table;

			return sourceContact2Table;
		}


		/// <summary>
		/// The relation definition column uses the passive-side list provider, matching
		/// _colRelation.
		/// </summary>
		protected override void InnerModifyQuery() {
			base.InnerModifyQuery();
			MapSimpleListReturnField(
				_relationsTable.ReldefId, "RelationsSearchListProvidercontactcontactPassive", _colRelation);
		}
	}
}
