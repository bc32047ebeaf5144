using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Columns of a phone number of a contact or person. Subclasses join the phone table to their parent in
	/// SetJoin (or return null when no phone is to be joined) and name the parent's country field.
	/// </summary>
	public abstract class PhoneExtenderBase : TableExtenderBase<PhoneTableInfo>
	{
		/// <summary>The formatted phone number column, under the given name.</summary>
		public static ArchiveColumnInfo StandardFormattedNumber(string name)
		{
			return new ArchiveColumnInfo(name, "[SR_CC_PHONE]", "[SR_CC_PHONE]", "string", true, true, "12c", "string");
		}

		protected ArchiveColumnInfo _colFormattedNumber = StandardFormattedNumber("formattedNumber");
		protected ArchiveColumnInfo _colDescription = new ArchiveColumnInfo("description", "[SR_ARCHIVE_DESCRIPTION]", "[SR_ARCHIVE_DESCRIPTION]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colSearchNumber = new ArchiveColumnInfo("searchNumber", "[SR_CC_PHONE]", "[SR_CC_PHONE]", "string", false, false, "12c", "string");

		/// <summary>The country field of the phone's owner, which the number's format follows (null if none).</summary>
		protected abstract FieldInfo ParentCountryId { get; }

		protected override void InnerModifyQuery()
		{
			// SetJoin may decline to join (no phone wanted in this query).
			if (_ourTable == null)
				return;

			MapSimpleReturnField(_ourTable.Phone, _colFormattedNumber);
			MapSimpleReturnField(_ourTable.Description, _colDescription);
			MapSimpleReturnField(_ourTable.SearchPhoneNumber, _colSearchNumber);
			if (ParentCountryId != null && WantColumnForOutput(_colFormattedNumber))
				RootQuery.Query.ReturnFields.Add(ParentCountryId);
		}
	}

	/// <summary>
	/// The first phone number of one type of a person.
	/// </summary>
	public abstract class PersonPhoneExtenderBase : PhoneExtenderBase
	{
		private readonly PhoneType _phoneType;
		private FieldInfo _parentCountryId;

		protected PersonPhoneExtenderBase(PhoneType phoneType)
		{
			_phoneType = phoneType;
			SetIconHint("Person");
		}

		protected override PhoneTableInfo SetJoin()
		{
			PhoneTableInfo phoneInfo = TablesInfo.GetPhoneTableInfo();
			PersonTableInfo personInfo = (PersonTableInfo)Parent.TableToExtend;
			SetLeftOuterOrInnerJoin(personInfo.PersonId.Equal(phoneInfo.OwnerId),
				phoneInfo.PtypeIdx.Equal(S.Parameter((short)_phoneType)).And(GetRankRestriction(phoneInfo.Rank)));
			_parentCountryId = personInfo.CountryId;
			return phoneInfo;
		}

		protected override FieldInfo ParentCountryId => _parentCountryId;
	}

	/// <summary>
	/// The first phone number of one type of a contact.
	/// </summary>
	public abstract class ContactPhoneExtenderBase : PhoneExtenderBase
	{
		private readonly PhoneType _phoneType;
		private FieldInfo _parentCountryId;

		protected ContactPhoneExtenderBase(PhoneType phoneType)
		{
			_phoneType = phoneType;
			SetIconHint("Contact");
		}

		protected override PhoneTableInfo SetJoin()
		{
			PhoneTableInfo phoneInfo = TablesInfo.GetPhoneTableInfo();
			ContactTableInfo contactInfo = (ContactTableInfo)Parent.TableToExtend;
			SetLeftOuterOrInnerJoin(contactInfo.ContactId.Equal(phoneInfo.OwnerId),
				phoneInfo.PtypeIdx.Equal(S.Parameter((short)_phoneType)).And(GetRankRestriction(phoneInfo.Rank)));
			_parentCountryId = contactInfo.CountryId;
			return phoneInfo;
		}

		protected override FieldInfo ParentCountryId => _parentCountryId;
	}
}
