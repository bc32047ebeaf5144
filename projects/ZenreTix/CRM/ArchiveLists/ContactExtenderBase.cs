namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Column keys for contacts. The favourite contact constants inherit these unchanged.
    /// </summary>
    public class ContactExtenderBaseConstants
    {
        public const string ColContactId = "contactId";
        public const string ColCategory = "category";
    }

	public class FavouriteContactExtenderConstants : ContactExtenderBaseConstants
	{
	}
}

namespace ZenreTix.CRM.ArchiveLists
{
	using System;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;

	/// <summary>
	/// Columns of a contact (company), and (by the features given) the extenders of what hangs on a contact:
	/// its associate, postal address, e-mail, URLs, info text and user-defined fields.
	/// Subclasses join the contact table to their parent in SetJoin.
	/// </summary>
	public abstract class ContactExtenderBase : TableExtenderBase<ContactTableInfo>
	{
		/// <summary>
		/// Flags pick which extenders the constructor adds; Shallow is the minimal set.
		/// </summary>
		[Flags]
		public enum Features
		{
			None = 0,
			Associate = 1 << 0,
			Udef = 1 << 1,
			Email = 1 << 2,
			Url = 1 << 3,
			InfoText = 1 << 4,
			Address = 1 << 5,
			Phones = 1 << 6,
			Person = 1 << 7,
			Sale = 1 << 8,
			Project = 1 << 9,
			Appointment = 1 << 10,
			Document = 1 << 11,
			NoRightJoin = 1 << 12,
			Shallow = Associate | Udef | Email | InfoText | Address,
			All = Shallow | Url | Phones,
			FindOrSelection = All | Person | Sale | Project | Appointment | Document,
		}

		/// <summary>The name-and-department column that contact lists show as the contact's name.</summary>
		public static ArchiveColumnInfo StandardNameDept()
		{
			return new ArchiveColumnInfo("nameDepartment", "[SR_CONTACTSELECTIONARCHIVE_CONTACTNAME]", "[SR_CONTACTSELECTIONARCHIVE_CONTACTNAME_TOOLTIP]", "string", true, true, "30%", "stringorPK", "contact");
		}

		protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo(ContactExtenderBaseConstants.ColContactId, "[SR_ARCHIVE_CONTACTID]", "[SR_ARCHIVE_CONTACTID]", "int", true, true, "8c", "int");
		protected ArchiveColumnInfo _colName = new ArchiveColumnInfo("name", "[SR_CC_NAME]", "[SR_CC_NAME]", "string", true, true, "20%", "string");
		protected ArchiveColumnInfo _colDepartment = new ArchiveColumnInfo("department", "[SR_CC_DEPARTMENT]", "[SR_CC_DEPARTMENT]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colNameAndDepartment = StandardNameDept();
		protected ArchiveColumnInfo _colNumber = new ArchiveColumnInfo("number", "[SR_LABEL_NUMBER]", "[SR_LABEL_NUMBER]", "string", true, true, "8c", "string");
		protected ArchiveColumnInfo _colCode = new ArchiveColumnInfo("code", "[SR_ARCHIVE_CODE]", "[SR_ARCHIVE_CODE]", "string", true, true, "8c", "string");
		protected ArchiveColumnInfo _colOrgNr = new ArchiveColumnInfo("orgnr", "[SR_ARCHIVE_ORGNR]", "[SR_ARCHIVE_ORGNR]", "string", true, true, "10c", "string");
		protected ArchiveColumnInfo _colCategory = new ArchiveColumnInfo(ContactExtenderBaseConstants.ColCategory, "[SR_LABEL_CATEGORY]", "[SR_LABEL_CATEGORY]", "string", true, true, "10%", "listAny", "Category");
		protected ArchiveColumnInfo _colBusiness = new ArchiveColumnInfo("business", "[SR_ARCHIVE_BUSINESS]", "[SR_ARCHIVE_BUSINESS]", "string", true, true, "10%", "listAny", "Business");
		protected ArchiveColumnInfo _colCountry = new ArchiveColumnInfo("country", "[SR_PERSONARCHIVE_COUNTRYNAME]", "[SR_PERSONARCHIVE_COUNTRYNAME]", "string", true, true, "10%", "listAny", "Country");
		protected ArchiveColumnInfo _colAssociateId = new ArchiveColumnInfo("associateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", "associate", true, true, "8c", "associate");
		protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
		protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
		protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
		protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

		protected Features _features;

		protected ContactExtenderBase() : this(Features.All)
		{
		}

		protected ContactExtenderBase(Features features)
		{
			_features = features;
			SetIconHint("Contact");
			SetOrderByMapping(_colNameAndDepartment, _colName, _colDepartment);

			if ((features & Features.InfoText) != 0)
				AddAndInitializeExtensionProvider(new ContactInfoTextExtender());

			if ((features & Features.Associate) != 0)
				AddAndInitializeExtensionProvider(new ContactAssociateExtender(), "contactAssociate", string.Empty);

			if ((features & Features.Address) != 0)
				AddAndInitializeExtensionProvider(new ContactPostalAddressExtender(), "postAddress", string.Empty);

			if ((features & Features.Email) != 0)
				EmailExtender = AddAndInitializeExtensionProvider(new ContactEmailExtender(), "email", string.Empty);

			// The search parts join only when restricted (any phone, any address of the contact).
			if ((features & Features.Phones) != 0)
				SearchPhoneExtender = AddAndInitializeExtensionProvider(new ContactAnyPhoneExtender(), "searchphone", string.Empty);

			if ((features & Features.Address) != 0)
				SearchAddressExtender = AddAndInitializeExtensionProvider(new ContactAnyAddressExtender(), "restrictionAddress", string.Empty);

			if ((features & Features.Url) != 0)
				AddAndInitializeExtensionProvider(new ContactUrlExtender(), "url", string.Empty);

			if ((features & Features.Udef) != 0 && SoContextHelper.IsUdefAvailable)
				AddAndInitializeExtensionProvider(new ContactUdefExtender(), "contactUdef", string.Empty);
		}

		/// <summary>The contact's e-mail part ("email"), when the Email feature is on.</summary>
		public EmailExtenderBase EmailExtender { get; private set; }

		/// <summary>Searches any phone of the contact ("searchphone"), when the Phones feature is on.</summary>
		public PhoneExtenderBase SearchPhoneExtender { get; private set; }

		/// <summary>Searches any address of the contact ("restrictionAddress"), when the Address feature is on.</summary>
		public AddressExtenderBase SearchAddressExtender { get; private set; }

		/// <summary>Leaves stopped contacts out, where the extender joining the contact honours it.</summary>
		public bool DropStoppedContacts { get; set; }

		/// <summary>
		/// The contact's name and department as one value (with a navigation link to the contact).
		/// </summary>
		public ArchiveColumnData GetNameAndDepartment(SoDataReader reader)
		{
			return PersonContactExtenderHelper.GetNameAndDepartment(reader, _ourTable, true);
		}

		protected override void InnerModifyQuery()
		{
			MapIdField(_ourTable.ContactId);
			MapSimpleReturnField(_ourTable.ContactId, _colContactId);
			MapSimpleReturnField(_ourTable.Name, _colName);
			MapSimpleReturnField(_ourTable.Department, _colDepartment);
			MapSimpleReturnField(_ourTable.Number2, _colNumber);
			MapSimpleReturnField(_ourTable.Number1, _colCode);
			MapSimpleReturnField(_ourTable.OrgNr, _colOrgNr);
			MapSimpleReturnField(_ourTable.CategoryIdx, _colCategory);
			MapSimpleReturnField(_ourTable.BusinessIdx, _colBusiness);
			MapSimpleReturnField(_ourTable.CountryId, _colCountry);
			MapSimpleReturnField(_ourTable.AssociateId, _colAssociateId);
			AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
			MapSimpleReturnField(_ourTable.Updated, _colUpdatedDate);
			AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);

			// The name and department are read together for the combined column.
			if (WantColumnForAnything(_colNameAndDepartment))
				RootQuery.Query.ReturnFields.Add(_ourTable.ContactId, _ourTable.Name, _ourTable.Department);
		}

		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			base.InnerPopulateRowFromReader(reader, row);
			// The contact is a parent of the row (as the sale, appointment and document rows name theirs), so a company
			// search shows a person row of its person part as this contact (FindContactProvider.InnerPopulateRow).
			row.AddParent(reader, _ourTable);

			if (WantColumnForOutput(_colNameAndDepartment))
				AddDbInfo(row.AddOverlappingColumn(_colNameAndDepartment.Name, GetNameAndDepartment(reader)), -2);
		}
	}
}
