/*
 * Builds a person preview. When the "person_id" hint parses as an integer, one query joins the
 * person to their company, their first-ranked direct phone, first-ranked mobile, private address,
 * first-ranked email and position. The first row is mapped into typed rows. FormatLargePreview
 * fills the heading with salutation and full name and the subheading with the title. It also sets
 * a portrait image hint and adds labelled fields for company, owner, category, business, contact
 * details and position. The phone table is joined twice, so the constructor requests a phone
 * descriptor separately for each join.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Previews
{
  /// <summary>
  /// Preview plugin for persons.
  /// </summary>
  [PreviewPlugin("ZenreTix:PersonPreview", new string[] { PersonKey })]
  public class PersonPreviewPlugin : PreviewPluginBase
  {
    /// <summary>
    /// The person_id hint key.
    /// </summary>
    public const string PersonKey = "person_id";

    // Descriptors set in the constructor. The two phone fields let the same table join once for
    // direct phones and once for mobiles.
    private PersonTableInfo _personTable;
    private PhoneTableInfo _phoneTable;
    private PhoneTableInfo _mobilePhoneTable;
    private EmailTableInfo _emailTable;
    private ContactTableInfo _contactTable;
    private AddressTableInfo _addressTable;
    private PersPosTableInfo _persPosTable;

    /// <summary>
    /// Returns a preview as a text
    /// </summary>
    /// <param name="previewData"></param>
    /// <returns></returns>
    protected override PreviewData InnerGetPreview(PreviewData previewData)
    {
      if (TryGetIntHint(PersonKey, out int personId))
      {
        Select select = S.NewSelect();

        // Select all columns for easier mapping into a row
        select.ReturnFields.Add(_personTable.All);
        // Every column of each table is selected so that each GetFromReader call below can fill a
        // whole row.
        select.ReturnFields.Add(_phoneTable.All);
        select.ReturnFields.Add(_mobilePhoneTable.All);
        select.ReturnFields.Add(_emailTable.All);
        select.ReturnFields.Add(_contactTable.All);
        select.ReturnFields.Add(_addressTable.All);
        select.ReturnFields.Add(_persPosTable.All);

        // All joins are left outer, so the person is still returned when a company, phone,
        // address, email or position is missing.
        select.JoinRestriction.LeftOuterJoin(_personTable.ContactId.Equal(_contactTable.ContactId));
        // The join condition keeps only phones of type PersonDirectPhone with rank 1, so at most
        // the top direct number is joined. The next line does the same for mobiles.
        select.JoinRestriction.LeftOuterJoin(_personTable.PersonId.Equal(_phoneTable.OwnerId), _phoneTable.PtypeIdx.Equal(S.Parameter(PhoneType.PersonDirectPhone)).And(_phoneTable.Rank.Equal(S.Parameter(1))));
        select.JoinRestriction.LeftOuterJoin(_personTable.PersonId.Equal(_mobilePhoneTable.OwnerId), _mobilePhoneTable.PtypeIdx.Equal(S.Parameter(PhoneType.PersonMobile)).And(_mobilePhoneTable.Rank.Equal(S.Parameter(1))));        
        // The address join is limited to the private address type, with no rank filter.
        select.JoinRestriction.LeftOuterJoin(_personTable.PersonId.Equal(_addressTable.OwnerId), _addressTable.AtypeIdx.Equal(S.Parameter(AddressType.PersonPrivateAddress)));
        // Only the email with rank 1 is joined.
        select.JoinRestriction.LeftOuterJoin(_personTable.PersonId.Equal(_emailTable.PersonId), _emailTable.Rank.Equal(S.Parameter(1)));
        // The position is matched through the person's PositionIdx.
        select.JoinRestriction.LeftOuterJoin(_personTable.PositionIdx.Equal(_persPosTable.PersPosId));

        // The person id is passed as a query parameter.
        select.Restriction = _personTable.PersonId.Equal(S.Parameter(personId));

        // QueryExecutionHelper runs the select and exposes its reader. The using block disposes it
        // even on an early return.
        using (QueryExecutionHelper q = new QueryExecutionHelper(select))
        {
          // Only the first row is used. With no row, previewData is returned unchanged.
          if (q.Reader.Read())
          {
            PersonRow personRow = PersonRow.GetFromReader(q.Reader, _personTable);
            PhoneRow phoneRow = PhoneRow.GetFromReader(q.Reader, _phoneTable);
            PhoneRow mobilePhoneRow = PhoneRow.GetFromReader(q.Reader, _mobilePhoneTable);
            EmailRow emailRow = EmailRow.GetFromReader(q.Reader, _emailTable);
            ContactRow contactRow = ContactRow.GetFromReader(q.Reader, _contactTable);
            AddressRow addressRow = AddressRow.GetFromReader(q.Reader, _addressTable);
            PersPosRow persPosRow = PersPosRow.GetFromReader(q.Reader, _persPosTable);
            return FormatLargePreview(previewData, personRow, phoneRow, mobilePhoneRow, addressRow, contactRow, emailRow, persPosRow);
          }
        }
      }
      return previewData;
    }

    private PreviewData FormatLargePreview(PreviewData pd, PersonRow personRow, PhoneRow phoneRow, PhoneRow mobilePhoneRow, AddressRow addressRow, ContactRow contactRow, EmailRow emailRow, PersPosRow persPosRow)
    {
      string fullName = PersonNameFormatter.GetFullName(personRow);
      // The salutation and full name are joined with a space. For example, Mrmrs "Ms" and full
      // name "Ann Lee" give "Ms Ann Lee".
      pd.heading = personRow.Mrmrs + " " + fullName;
      pd.subheading = personRow.Title;

      BinaryObjectLinkRow.CustomSearch customSearch = new BinaryObjectLinkRow.CustomSearch();
      BinaryObjectTableInfo binaryObjectTableInfo = TablesInfo.GetBinaryObjectTableInfo();
      customSearch.Restriction = customSearch.TableInfo.OwnerTable.Equal(S.Parameter(personRow.PersonTableInfo.DictionaryTableNumber)).And(customSearch.TableInfo.OwnerRecord.Equal(S.Parameter(personRow.PersonId))).And(binaryObjectTableInfo.ConceptualType.Like(S.Parameter("personimage")));
      customSearch.JoinRestriction.InnerJoin(customSearch.TableInfo.BinaryObjectId.Equal(binaryObjectTableInfo.BinaryObjectId));

      BinaryObjectLinkRow bolink = BinaryObjectLinkRow.GetFromCustomSearch(customSearch);

      pd.entityId = personRow.PersonId;
      // The image hint has the form "[IMG:personid=<id>]", built by PreviewProvider.MakeImageHint.
      pd.previewImageUrl = MakeImageHint("personid", personRow.PersonId);

      // Company fields are added only when the person belongs to a company. The department is
      // added only when it is non-empty.
      if (personRow.ContactId != 0)
      {
        pd.AddField("[SR_COMMON_CONTACT]", contactRow.Name);
        if (!contactRow.Department.IsNullOrEmpty())
        {
          pd.AddField("[SR_CC_DEPARTMENT]", contactRow.Department);
        }
      }

      // The associate, category and business names are looked up from their caches by id.
      pd.AddField("[SR_CC_OUR_CONTACT]", AssociateCache.GetCurrent().GetAssociateFullName(personRow.AssociateId));
      string category = CategoryCache.GetCurrent().GetNameFromId(personRow.CategoryIdx);
      pd.AddField("[SR_LABEL_CATEGORY]", category);
      ZenreTix.CRM.ArchiveLists.ListItemLookupHelper lookupHeper = ZenreTix.CRM.ArchiveLists.ListItemLookupHelper.GetCurrent();
      pd.AddField("[SR_LIST_BUSINESS]", lookupHeper.LookupItem("Business", personRow.BusinessIdx).Name);
      // An empty label/value pair acts as a spacer between the classification fields and the
      // contact details.
      pd.AddField("", "");
      pd.AddField("[SR_CC_EMAIL]", emailRow.EmailAddress);
      // Numbers are formatted from the current user's home country and the person's country, so
      // the same number can display differently for different users.
      pd.AddField("[SR_CC_PHONE]", PhoneFormatter.GetShortDisplayNumber(SoContext.CurrentPrincipal.HomeCountryId, personRow.CountryId, phoneRow.Phone, true));
      pd.AddField("[SR_PERSON_MOBILE_PHONE_NUMBER]", PhoneFormatter.GetShortDisplayNumber(SoContext.CurrentPrincipal.HomeCountryId, personRow.CountryId, mobilePhoneRow.Phone, true));

      pd.AddField("[SR_LABEL_POSITION]", persPosRow.Name);
      // The hidden style hint is passed to the client unchanged, which keeps the full name in the
      // data without showing it as a labelled field.
      pd.AddField("FullName", fullName, "hidden");
      return pd;
    }

    /// <summary>
    /// Plugin constructor.
    /// </summary>
    public PersonPreviewPlugin()
      : base()
    {
      // Fetches the descriptors once per plugin instance. Because the instance is shared, the
      // per-call state lives in the thread-static hints, not in these fields.
      _personTable = TablesInfo.GetPersonTableInfo();
      _emailTable = TablesInfo.GetEmailTableInfo();
      _phoneTable = TablesInfo.GetPhoneTableInfo();
      _mobilePhoneTable = TablesInfo.GetPhoneTableInfo();
      _contactTable = TablesInfo.GetContactTableInfo();
      _addressTable = TablesInfo.GetAddressTableInfo();
      _persPosTable = TablesInfo.GetPersPosTableInfo();
    }
  }
}
