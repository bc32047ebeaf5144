namespace ZenreTix.CRM.ArchiveLists {
	using System.Linq;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Utilities;
	using ZenreTix.CRM.Cache;
	using ZenreTix.CRM.Localization;

	/// <summary>
	/// Extender for the relation tables, for extending contacts that are sources of a relation
	/// e.g. contact -- customer of --> contact
	/// </summary>
	public class ContactSourceRelationExtender : RelationContactExtenderBase {
		protected RelationsTableInfo _relationsTable;

		protected ArchiveColumnInfo _colRelation = new ArchiveColumnInfo("csRelation", "[SR_CRITERIONTYPE_RELATION]", "[SR_RELATION_RAWNAME_TOOLTIP]", "string", true, true, "20%", "listAny", "RelationsSearchListProvidercontactcontactActive");

		/// <summary>
		/// Default Contructor
		/// </summary>
		/// <param name="features"></param>
		public ContactSourceRelationExtender(ContactExtenderBase.Features features) : base(features) {
			// Relation rows are not forced to exist. SetLeftOuterOrInnerJoin can keep contacts
			// that have no relation.
			ForceRestriction = false;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ContactSourceRelationExtender() : this(Features.All) {
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override ContactTableInfo SetJoin() {
			_relationsTable = TablesInfo.GetRelationsTableInfo();

			ContactTableInfo parentContact = (ContactTableInfo)Parent.TableToExtend;

			// A second contact table stands for the destination side of the relation. The parent
			// contact is the source.
			var destinationContact2Table = TablesInfo.GetContactTableInfo();

			// Only contact-to-contact relations count. Both the source table number and the
			// destination table number must equal the contact table's number.
			var rest = _relationsTable.SourceTable.Equal(S.Parameter(parentContact.Definition.TableNumber)).And(
					_relationsTable.DestinationTable.Equal(S.Parameter(parentContact.Definition.TableNumber)));

			// The parent contact is matched on SourceRecord, so this lists relations where the
			// contact is the source.
			SetLeftOuterOrInnerJoin(parentContact.ContactId.Equal(_relationsTable.SourceRecord), rest);
			// The second join links the relation's destination record to the second contact table.
			SetLeftOuterOrInnerJoin(_relationsTable.DestinationRecord.Equal(destinationContact2Table.ContactId));
			// Contact columns from this extender describe the destination contact, not the parent.
			_contactTable = destinationContact2Table;

			return destinationContact2Table;
		}

		/// <summary>
		/// The base mapping runs first, then the relation definition column is added. It uses the
		/// active-side list provider, which must match the provider named in _colRelation.
		/// </summary>
		protected override void InnerModifyQuery() {
			base.InnerModifyQuery();
			MapSimpleListReturnField(
				_relationsTable.ReldefId, "RelationsSearchListProvidercontactcontactActive", _colRelation);

		}
	}
}
