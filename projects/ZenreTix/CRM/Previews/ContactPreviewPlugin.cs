/*
 * Builds the large preview card for one company contact, found by the contact_id hint.
 * InnerGetPreview selects the contact with left joins to its rank 1 contact phone, its street and
 * postal addresses chosen by address type, and its rank 1 URL. It reads the first row and passes
 * the rows to the public static FormatLargePreview, which works only on the rows it is given.
 * Street and postal addresses come from two calls to GetAddressTableInfo held in separate fields,
 * one for each join of the address table. With no hint or no match, the input is returned as it
 * came.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.Previews
{
	[PreviewPlugin("ZenreTix:ContactPreview", ContactHint)]
	public class ContactPreviewPlugin : PreviewPluginBase
	{
		/// <summary>
		/// Hint key shared by the PreviewPlugin attribute and TryGetIntHint.
		/// </summary>
		public const string ContactHint = "contact_id";
		private ContactTableInfo _contactTableInfo;
		private PhoneTableInfo _phoneTableInfo;
		private AddressTableInfo _addressTableInfo;
		/// <summary>
		/// Second descriptor for the address table, used only for the postal address join and for
		/// reading that row.
		/// </summary>
		private AddressTableInfo _postalAddressTableInfo;
		private URLTableInfo _URLTable;

		protected override PreviewData InnerGetPreview(PreviewData previewData)
		{
			int id;
			if (TryGetIntHint(ContactHint, out id))
			{
				Select sql = S.NewSelect();
				sql.ReturnFields.Add(_contactTableInfo.All);
				sql.ReturnFields.Add(_phoneTableInfo.All);
				sql.ReturnFields.Add(_addressTableInfo.All);
				sql.ReturnFields.Add(_postalAddressTableInfo.All);
				sql.ReturnFields.Add(_URLTable.All);

				//URL
				sql.JoinRestriction.LeftOuterJoin(_contactTableInfo.ContactId.Equal(_URLTable.ContactId), _URLTable.Rank.Equal(S.Parameter(1)));            // LeftOuterJoin main url

				//Add phone
				sql.JoinRestriction.LeftOuterJoin(_contactTableInfo.ContactId.Equal(_phoneTableInfo.OwnerId),
					_phoneTableInfo.PtypeIdx.Equal(S.Parameter(PhoneType.ContactPhone)).And(_phoneTableInfo.Rank.Equal(S.Parameter(1))));
				//Add Address for contact
				sql.JoinRestriction.LeftOuterJoin(_contactTableInfo.ContactId.Equal(_addressTableInfo.OwnerId), _addressTableInfo.AtypeIdx.Equal(S.Parameter(AddressType.ContactStreetAddress)));

				// Each filtered join can match more than one row of its type, which multiplies
				// result rows; only the first is read below.
				sql.JoinRestriction.LeftOuterJoin(_contactTableInfo.ContactId.Equal(_postalAddressTableInfo.OwnerId), _postalAddressTableInfo.AtypeIdx.Equal(S.Parameter(AddressType.ContactPostalAddress)));
				//Where
				sql.Restriction = _contactTableInfo.ContactId.Equal(S.Parameter(id));

				using (SoConnection connection = ConnectionFactory.GetConnection())
				{
					connection.Open();
					SoCommand command = connection.CreateCommand();
					command.SqlCommand = sql;

					using (SoDataReader reader = command.ExecuteReader())
					{
						// Only the first row is used; with no row, the unchanged input is
						// returned.
						if (reader.Read())
						{
							ContactRow contactRow = ContactRow.GetFromReader(reader, _contactTableInfo);
							PhoneRow phoneRow = PhoneRow.GetFromReader(reader, _phoneTableInfo);
							AddressRow addressRow = AddressRow.GetFromReader(reader, _addressTableInfo);
							AddressRow postalAddressRow = AddressRow.GetFromReader(reader, _postalAddressTableInfo);
							URLRow urlRow = URLRow.GetFromReader(reader, _URLTable);
							return FormatLargePreview(previewData, contactRow, phoneRow, addressRow, postalAddressRow, urlRow);
						}
					}
				}
			}

			return previewData;
		}

		/// <summary>
		/// Static and free of instance state: fills pd in place from the given rows and returns the
		/// same object.
		/// </summary>
		public static PreviewData FormatLargePreview(PreviewData pd, ContactRow contactRow, PhoneRow phoneRow, AddressRow addressRow, AddressRow postalAddressRow, URLRow urlRow)
		{
			pd.heading = contactRow.Name;
			// The image value is the lower-cased English name of the contact's country from the
			// country cache, not an image path.
			pd.previewImageUrl = CountryCache.GetCurrent().GetFromId(contactRow.CountryId).EnglishName.ToLower();

			pd.subheading = "";
			pd.AddField("[SR_ARCHIVE_DEPARTEMENT]", contactRow.Department);
			// The our-contact field appears only when an associate is set; the other fields are
			// added even when their values are empty.
			if (contactRow.AssociateId != 0)
			{
				pd.AddField("[SR_CC_OUR_CONTACT]", AssociateCache.GetCurrent().GetAssociateFullName(contactRow.AssociateId));
			}
			pd.AddField("[SR_LABEL_NUMBER]", contactRow.Number2);
			string category = CategoryCache.GetCurrent().GetNameFromId(contactRow.CategoryIdx);
			pd.AddField("[SR_LABEL_CATEGORY]", category);
			ListItemLookupHelper lilh = ListItemLookupHelper.GetCurrent();
			// The business name is looked up in the "Business" list by the contact's BusinessIdx.
			pd.AddField("[SR_LIST_BUSINESS]", lilh.LookupItem("Business", contactRow.BusinessIdx).Name);

			pd.AddField("", "");
			// One new AddressRow is passed as the third argument to both FormatContact calls
			// below.
			AddressRow aRow = AddressRow.CreateNew();
			pd.AddField("[SR_AL_STREET_LABEL]", AddressFormatter.FormatContact(contactRow, addressRow, aRow).ToString());
			pd.AddField("[SR_AL_POSTAL_LABEL]", AddressFormatter.FormatContact(contactRow, postalAddressRow, aRow).ToString());
			// The phone is formatted from the current user's home country and the contact's
			// country together with the raw number.
			pd.AddField("[SR_CC_PHONE]", PhoneFormatter.GetShortDisplayNumber(SoContext.CurrentPrincipal.HomeCountryId, contactRow.CountryId, phoneRow.Phone, true));
			pd.AddField("[SR_COMMON_URL]", urlRow.UrlAddress);

			return pd;
		}

		public ContactPreviewPlugin()
		{
			_contactTableInfo = TablesInfo.GetContactTableInfo();
			_phoneTableInfo = TablesInfo.GetPhoneTableInfo();
			_addressTableInfo = TablesInfo.GetAddressTableInfo();
			_postalAddressTableInfo = TablesInfo.GetAddressTableInfo();
			_URLTable = TablesInfo.GetURLTableInfo();
		}
	}
}
