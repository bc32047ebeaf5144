using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Columns of a person, and (by the features given) the extenders of what hangs on a person: the contact
	/// (company) of the person, the person's associate, e-mail, URLs, info text and user-defined fields.
	/// Subclasses join the person table to their parent in SetJoin.
	/// </summary>
	public abstract class PersonExtenderBase : TableExtenderBase<PersonTableInfo>
	{
		/// <summary>
		/// The contact id of the person; a sub extender may take it from its parent contact table instead.
		/// </summary>
		protected virtual FieldInfo ContactIdField => _ourTable.ContactId;

		/// <summary>
		/// Flags pick which extenders the constructor adds; Shallow is the minimal set. NoContact leaves the
		/// person's contact out, ShallowContact gives it only its shallow features.
		/// </summary>
		[Flags]
		public enum Features : long
		{
			None = 0,
			Associate = 1L << 0,
			Udef = 1L << 1,
			Email = 1L << 2,
			Url = 1L << 3,
			InfoText = 1L << 4,
			Address = 1L << 5,
			Phones = 1L << 6,
			Interests = 1L << 7,
			Consent = 1L << 8,
			Saint = 1L << 9,
			NavigationLinks = 1L << 10,
			SearchPhone = 1L << 11,
			SearchAddress = 1L << 12,
			Request = 1L << 13,
			ProjectMember = 1L << 14,
			Appointment = 1L << 15,
			ConsentPerson = 1L << 16,
			SelectionPerson = 1L << 17,
			SelectionStaticPerson = 1L << 18,
			PersonEmailInSelection = 1L << 19,
			InvitedPersons = 1L << 20,
			FromSaust = 1L << 21,
			FromSauskCount = 1L << 22,
			DeepContact = 1L << 23,
			ContactUdef = 1L << 24,
			NoContact = 1L << 25,
			ShallowContact = 1L << 26,
			NoContactPrefix = 1L << 27,
			NoRightJoin = 1L << 28,
			/// <summary>A contact's support person: the contact is the parent, so no contact of its own.</summary>
			SupportPerson = NoContact,
			Shallow = Associate | Udef | Email | InfoText | Address | ShallowContact,
			All = Shallow | Url | Phones | Interests | Consent | NavigationLinks,
			FindOrSelection = All | Appointment | Request | ProjectMember,
			FindActivity = Shallow,
		}

		/// <summary>The full-name column that person lists show as the person's name.</summary>
		public static ArchiveColumnInfo StandardFullName()
		{
			return new ArchiveColumnInfo(PersonExtenderBaseConstants.ColFullName, "[SR_ARCHIVE_ASSOC_FULLNAME]", "[SR_ARCHIVE_ASSOC_FULLNAME]", "string", true, true, "20%", "stringorPK", "person");
		}

		protected ArchiveColumnInfo _colPersonId = new ArchiveColumnInfo("personId", "[SR_ARCHIVE_PERSONID]", "[SR_ARCHIVE_PERSONID]", "int", true, true, "8c", "int");
		protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo("contactId", "[SR_ARCHIVE_CONTACTID]", "[SR_ARCHIVE_CONTACTID]", "int", true, false, "8c", "int");
		protected ArchiveColumnInfo _colFirstName = new ArchiveColumnInfo("firstName", "[SR_CC_FIRSTNAME]", "[SR_CC_FIRSTNAME]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colMiddleName = new ArchiveColumnInfo("middleName", "[SR_CC_MIDDLENAME]", "[SR_CC_MIDDLENAME]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colLastName = new ArchiveColumnInfo("lastName", "[SR_CC_LASTNAME]", "[SR_CC_LASTNAME]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colFullName = StandardFullName();
		protected ArchiveColumnInfo _colFullNameWithContact = new ArchiveColumnInfo("fullNameWithContact", "[SR_ARCHIVE_ASSOC_FULLNAME]", "[SR_ARCHIVE_ASSOC_FULLNAME]", "string", true, true, "30%", "string");
		protected ArchiveColumnInfo _colNameAndDepartment = ContactExtenderBase.StandardNameDept();
		protected ArchiveColumnInfo _colPosition = new ArchiveColumnInfo("position", "[SR_LABEL_POSITION]", "[SR_LABEL_POSITION]", "string", true, true, "10%", "listAny", "Position");
		protected ArchiveColumnInfo _colRank = new ArchiveColumnInfo("rank", "[SR_ARCHIVE_RANK]", "[SR_ARCHIVE_RANK]", "int", true, true, "4c", "int");
		protected ArchiveColumnInfo _colTitle = new ArchiveColumnInfo("title", "[SR_ARCHIVE_TITLE]", "[SR_ARCHIVE_TITLE]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colCategory = new ArchiveColumnInfo(PersonExtenderBaseConstants.ColCategory, "[SR_LABEL_CATEGORY]", "[SR_LABEL_CATEGORY]", "string", true, true, "10%", "listAny", "Category");
		protected ArchiveColumnInfo _colRetired = new ArchiveColumnInfo("retired", "[SR_ARCHIVE_RETIRED]", "[SR_ARCHIVE_RETIRED]", "checkbox", true, true, "4c", "bool");
		protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
		protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
		protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
		protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

		protected Features _features;
		protected PersonContactExtenderHelper _personHelper;
		protected PersonContactExtender _contactExtender;

		protected PersonExtenderBase() : this(Features.All)
		{
		}

		protected PersonExtenderBase(Features features)
		{
			_features = features;
			SetIconHint("Person");
			_personHelper = new PersonContactExtenderHelper(this);
			_personHelper.SetFullNameOrderBy(_colFullName, _colFullNameWithContact, _colFirstName, _colMiddleName, _colLastName, _colPosition, _colRank);

			if ((features & Features.InfoText) != 0)
				AddAndInitializeExtensionProvider(new PersonInfoTextExtender());

			if ((features & Features.Associate) != 0)
				AddAndInitializeExtensionProvider(new PersonAssociateExtender(), "personAssociate", string.Empty);

			if ((features & Features.Email) != 0)
				EmailExtender = AddAndInitializeExtensionProvider(new PersonEmailExtender(), "email", string.Empty);

			// Selection lists show the person's e-mail beside the contact's "email", as "personEmail".
			if ((features & Features.PersonEmailInSelection) != 0)
				AddAndInitializeExtensionProvider(new PersonEmailExtender(), "personEmail", string.Empty);

			// The search parts join only when restricted (any phone, the address of the person).
			if ((features & Features.SearchPhone) != 0)
				SearchPhoneExtender = AddAndInitializeExtensionProvider(new PersonAnyPhoneExtender(), "searchphone", string.Empty);

			if ((features & Features.SearchAddress) != 0)
				SearchAddressExtender = AddAndInitializeExtensionProvider(new PersonAddressExtender(), "restrictionAddress", string.Empty);

			if ((features & Features.Url) != 0)
				AddAndInitializeExtensionProvider(new PersonUrlExtender(), "personUrl", string.Empty);

			if ((features & Features.Udef) != 0 && SoContextHelper.IsUdefAvailable)
				AddAndInitializeExtensionProvider(new PersonUdefExtender(), "personUdef", string.Empty);

			if ((features & Features.NoContact) == 0)
			{
				var contactFeatures = (features & Features.DeepContact) != 0 ? ContactExtenderBase.Features.All : ContactExtenderBase.Features.Shallow;
				_contactExtender = AddAndInitializeExtensionProvider(new PersonContactExtender(contactFeatures),
					(features & Features.NoContactPrefix) != 0 ? string.Empty : "personContact", string.Empty);
			}
		}

		/// <summary>The person's e-mail part ("email"), when the Email feature is on.</summary>
		public EmailExtenderBase EmailExtender { get; private set; }

		/// <summary>Searches any phone of the person ("searchphone"), when the SearchPhone feature is on.</summary>
		public PhoneExtenderBase SearchPhoneExtender { get; private set; }

		/// <summary>Searches the person's address ("restrictionAddress"), when the SearchAddress feature is on.</summary>
		public AddressExtenderBase SearchAddressExtender { get; private set; }

		/// <summary>Leaves retired persons out, where the extender joining the person honours it.</summary>
		public bool DropRetiredPersons { get; set; }

		protected override void InnerModifyQuery()
		{
			_personHelper.SetPersonTableInfo(_ourTable);

			MapIdField(_ourTable.PersonId);
			MapSimpleReturnField(_ourTable.PersonId, _colPersonId);
			MapSimpleReturnField(ContactIdField, _colContactId);
			MapSimpleReturnField(_ourTable.Firstname, _colFirstName);
			MapSimpleReturnField(_ourTable.MiddleName, _colMiddleName);
			MapSimpleReturnField(_ourTable.Lastname, _colLastName);
			MapSimpleReturnField(_ourTable.PositionIdx, _colPosition);
			MapSimpleReturnField(_ourTable.Rank, _colRank);
			MapSimpleReturnField(_ourTable.Title, _colTitle);
			MapSimpleReturnField(_ourTable.CategoryIdx, _colCategory);
			MapSimpleReturnField(_ourTable.Retired, _colRetired);
			AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
			MapSimpleReturnField(_ourTable.Updated, _colUpdatedDate);
			AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);

			// The full name is put together from the name parts (and the person id for its link).
			if (WantColumnForAnything(_colFullName, _colFullNameWithContact))
				RootQuery.Query.ReturnFields.Add(_ourTable.PersonId, _ourTable.Firstname, _ourTable.MiddleName, _ourTable.Lastname);
			InternalRestrictionHelper.SetCustomBinding(_colFullName.Name, _personHelper.ProcessFullNameRestriction);

			// The contact's name and department come from the contact extender's table.
			if (_contactExtender != null && WantColumnForAnything(_colFullNameWithContact, _colNameAndDepartment))
				_contactExtender.SetDesiredColumns(ArchiveColumnInfo.AddPrefixToName("nameDepartment", _contactExtender.NamePrefix));
		}

		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			base.InnerPopulateRowFromReader(reader, row);

			bool wantLinks = (_features & Features.NavigationLinks) != 0;
			if (WantColumnForOutput(_colFullName))
				row.AddOverlappingColumn(_colFullName.Name, _personHelper.GetFullName(reader, row, wantLinks));

			if (_contactExtender != null && _contactExtender.TableToExtend != null)
			{
				if (WantColumnForOutput(_colFullNameWithContact))
					row.AddOverlappingColumn(_colFullNameWithContact.Name, _personHelper.GetFullNameWithContact(reader, row, wantLinks, _contactExtender));
				if (WantColumnForOutput(_colNameAndDepartment))
					row.AddOverlappingColumn(_colNameAndDepartment.Name, _contactExtender.GetNameAndDepartment(reader));
			}
		}
	}
}
