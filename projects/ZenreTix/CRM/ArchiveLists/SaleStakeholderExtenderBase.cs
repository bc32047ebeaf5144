/*
 * Adds sale stakeholder columns to an archive list: stakeholder id, sale id, role comment, role,
 * and a paperclip icon for rows that have a comment. The constructor gates everything on the
 * stakeholder license. Without it, and for users who are not system associates, all columns are
 * removed and no person or contact sub-extenders are created. InnerModifyQuery maps the visible
 * columns and always returns the contact, person, role and comment fields.
 * InnerPopulateRowFromReader relies on that comment field to build the icon column, then registers
 * the stakeholder id as the row's parent.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Text;

namespace ZenreTix.CRM.ArchiveLists
{
	public abstract class SaleStakeholderExtenderBase : TableExtenderBase<SaleStakeholderTableInfo>
	{
		private PersonExtenderBase _personExtender;
		private ContactExtenderBase _contactExtender;

		public bool DropStoppedContacts
		{
			get
			{
				return _contactExtender.DropStoppedContacts;
			}
			set
			{
				// The constructor leaves the contact extender unset when the license check fails,
				// and in that case the value is dropped here.
				if (_contactExtender != null)
					_contactExtender.DropStoppedContacts = value;
			}
		}

		public bool DropRetiredPersons
		{
			get
			{
				return _personExtender.DropRetiredPersons;
			}
			set
			{
				_personExtender.DropRetiredPersons = value;
			}
		}

		#region Columns
		protected ArchiveColumnInfo _colSHId = new ArchiveColumnInfo(saleStakeholderId, "[SR_STAKEHOLDER_ID]", "[SR_STAKEHOLDER_ID_TOOLTIP]", "int", true, true, "8c", "int");
		protected ArchiveColumnInfo _colSaleId = new ArchiveColumnInfo("saleId", "[SR_SALE_ID]", "[SR_SALE_ID_TOOLTIP]", "int", true, false, "8c", "int");
		protected ArchiveColumnInfo _colComment = new ArchiveColumnInfo("comment", "[SR_STAKEHOLDERS_ROLE_COMMENT_TEXT]", "[SR_STAKEHOLDERS_ROLE_COMMENT_TEXT]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colStakeholderRoleId = new ArchiveColumnInfo(salesRoleId, "[SR_STAKEHOLDERS_ROLE]", "[SR_STAKEHOLDERS_ROLE]", "string", true, true, "10%", "listAny", "StakeholderRole");
		protected ArchiveColumnInfo _colHasInfoText = new ArchiveColumnInfo("hasInfoText", "[SR_STAKEHOLDERS_ROLE_COMMENT]", "[SR_STAKEHOLDERS_ROLE_COMMENT]", "icon", true, true, "3c", "bool", string.Empty);
		#endregion Columns

		#region	validInput, consts

		/// <summary>
		/// Used as the column name of _colSHId and _colStakeholderRoleId above; a const can be used
		/// in those field initializers even though it is declared after them.
		/// </summary>
		const string saleStakeholderId = "saleStakeholderId";
		const string salesRoleId = "salesRoleId";

		#endregion validInput, consts

		public SaleStakeholderExtenderBase()
		{
			// Columns are stripped only when both conditions hold: the principal lacks the
			// stakeholder license and is not a system associate. A system associate keeps the
			// columns even without the license.
			if (!ZenreTix.SoContext.CurrentPrincipal.HasLicense("zenretix.stakeholder") && ZenreTix.SoContext.CurrentPrincipal.UserType != ZenreTix.License.UserType.SystemAssociate)
			{
				InternalColumnHelper.RemoveAllAvailableColumns();
				return;
			}

			_colHasInfoText.HeadingIconHint = "paperclip";
			// The person and contact sub-extenders are registered under the names "person" and
			// "contact"; the DropRetiredPersons and DropStoppedContacts properties forward to
			// them.
			_personExtender = AddAndInitializeExtensionProvider<SaleStakeholderPersonExtender>(new SaleStakeholderPersonExtender(PersonExtenderBase.Features.Shallow), "person", string.Empty);
			_contactExtender = AddAndInitializeExtensionProvider<SaleStakeholderContactExtender>(new SaleStakeholderContactExtender(ContactExtenderBase.Features.Shallow), "contact", string.Empty);
			SetIconHint("Sale");
		}

		protected override void InnerModifyQuery()
		{
			MapIdField(_ourTable.SaleStakeholderId);

			MapSimpleReturnField(_ourTable.SaleStakeholderId, _colSHId);
			MapSimpleReturnField(_ourTable.SaleId, _colSaleId);
			MapSimpleReturnField(_ourTable.Comment, _colComment);
			MapSimpleListReturnField(_ourTable.StakeholderRoleId, TablesInfo.GetStakeholderRoleTableInfo().TableName, _colStakeholderRoleId);
			// these fields will be needed to make a proper SelfQuery, but should not be visible in a column.
			RootQuery.Query.ReturnFields.Add(_ourTable.ContactId, _ourTable.PersonId, _ourTable.StakeholderRoleId, _ourTable.Comment);
		}

		#region	finish
		protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
		{
			if (WantColumnForOutput(_colHasInfoText))
			{
				// Comment is always in the return fields (see InnerModifyQuery), so it can be read
				// here even when the comment column is not requested. A non-empty comment yields
				// the "paperclip" icon with the text as the other value, while an empty or null
				// comment gives an empty icon.
				string text = reader.GetString(_ourTable.Comment);
				row.AddOverlappingColumn(_colHasInfoText.Name, !string.IsNullOrEmpty(text) ? "paperclip" : string.Empty, text);
			}
			row.AddParent("saleStakeholder", reader.GetInt32(_ourTable.SaleStakeholderId));
		}
		#endregion finish

	}
}
