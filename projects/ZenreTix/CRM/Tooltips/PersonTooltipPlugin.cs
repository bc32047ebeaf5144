/*
 * Builds a person tooltip from a person id hint. InnerGetTooltip reads, in one query, the person
 * together with its contact, its direct phone of rank 1, its private address and its email of rank
 * 1. It then hands these values either to the static FormatTooltip (short form, when WantSimple is
 * set) or to FormatLargeTooltip. The large form adds an image hint, the associate and group, the
 * country and a retired marker. Both forms join their lines with Environment.NewLine and read
 * caches for countries, associates and user groups. FormatTooltip takes plain values rather than
 * rows.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System;
using System.Linq;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:PersonTooltip", new string[] { "person_id", "personWithNoSelection_id" })]
    public class PersonTooltipPlugin : TooltipPluginBase
    {
        public const string PersonKey = "person_id";
        public const string PersonWithNoSelectionHint = "personWithNoSelection_id";

        protected override string InnerGetTooltip()
        {
            int num;
            // PersonKey is tried first; PersonWithNoSelectionHint is read only when PersonKey is
            // absent. Both feed the same lookup.
            if (TryGetIntHint(PersonKey, out num) || TryGetIntHint(PersonWithNoSelectionHint, out num))
            {
                // An id of 0 gives an empty tooltip without running any query.
                if (num == 0)
                {
                    return string.Empty;
                }

                PersonTableInfo personTableInfo = TablesInfo.GetPersonTableInfo();
                EmailTableInfo emailTableInfo = TablesInfo.GetEmailTableInfo();
                PhoneTableInfo phoneTableInfo = TablesInfo.GetPhoneTableInfo();
                ContactTableInfo contactTableInfo = TablesInfo.GetContactTableInfo();
                AddressTableInfo addressTableInfo = TablesInfo.GetAddressTableInfo();
                Select select = S.NewSelect();
                select.ReturnFields.Add(personTableInfo.All);
                select.ReturnFields.Add(phoneTableInfo.All);
                select.ReturnFields.Add(emailTableInfo.All);
                select.ReturnFields.Add(contactTableInfo.All);
                select.ReturnFields.Add(addressTableInfo.All);
                // All four joins are left outer joins, so the person row is still returned when it
                // has no contact, phone, address or email. The extra join conditions pick the
                // direct phone of rank 1, the private address and the email of rank 1.
                select.JoinRestriction.LeftOuterJoin(personTableInfo.ContactId.Equal(contactTableInfo.ContactId));
                select.JoinRestriction.LeftOuterJoin(personTableInfo.PersonId.Equal(phoneTableInfo.OwnerId), phoneTableInfo.PtypeIdx.Equal(S.Parameter(PhoneType.PersonDirectPhone)).And(phoneTableInfo.Rank.Equal(S.Parameter(1))));
                select.JoinRestriction.LeftOuterJoin(personTableInfo.PersonId.Equal(addressTableInfo.OwnerId), addressTableInfo.AtypeIdx.Equal(S.Parameter(AddressType.PersonPrivateAddress)));
                select.JoinRestriction.LeftOuterJoin(personTableInfo.PersonId.Equal(emailTableInfo.PersonId), emailTableInfo.Rank.Equal(S.Parameter(1)));
                // The restriction is set by assignment and is the only filter on the person; the
                // join conditions filter only the joined tables.
                select.Restriction = personTableInfo.PersonId.Equal(S.Parameter(num));
                
                using(QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(select))
                {
                    // Only the first row is read. If the joins match several rows, for example two
                    // private addresses, the rest are ignored. If no person matches, control falls
                    // through to the empty string at the end.
                    if (queryExecutionHelper.Reader.Read())
                    {
                        // Each row object reads its own columns from the same reader row, located
                        // through its table info.
                        PersonRow personFromReader = PersonRow.GetFromReader(queryExecutionHelper.Reader, personTableInfo);
                        PhoneRow phone = PhoneRow.GetFromReader(queryExecutionHelper.Reader, phoneTableInfo);
                        EmailRow emailFromReaderAssumeRank = EmailRow.GetFromReader(queryExecutionHelper.Reader, emailTableInfo);
                        ContactRow contactFromReader = ContactRow.GetFromReader(queryExecutionHelper.Reader, contactTableInfo);
                        AddressRow addressFromReader = AddressRow.GetFromReader(queryExecutionHelper.Reader, addressTableInfo);

                        // In the short form any nonzero Retired value counts as retired. The email
                        // goes through the same display formatter as in the large form.
                        if (WantSimple)
                        {
                            return PersonTooltipPlugin.FormatTooltip(personFromReader.Mrmrs, personFromReader.Title, personFromReader.Firstname, personFromReader.MiddleName, personFromReader.Lastname, personFromReader.CountryId, personFromReader.PersonId, personFromReader.Retired != 0, contactFromReader.Name, contactFromReader.Department, addressFromReader.City, phone.Phone, EmailFormatter.GetDisplayAddress(emailFromReaderAssumeRank));
                        }

                        return this.FormatLargeTooltip(personFromReader, phone, addressFromReader, contactFromReader, emailFromReaderAssumeRank);
                    }
                }
            }

            return string.Empty;
        }

        private string FormatLargeTooltip(PersonRow personRow, PhoneRow phoneRow, AddressRow addressRow, ContactRow contactRow, EmailRow emailRow)
        {
            ParameterBuilder parameterBuilder = new ParameterBuilder(Environment.NewLine);
            BinaryObjectLinkRow.CustomSearch customSearch = new BinaryObjectLinkRow.CustomSearch();
            BinaryObjectTableInfo binaryObjectTableInfo = TablesInfo.GetBinaryObjectTableInfo();
            
            // Finds a binary object link owned by this person record, where the owner table is
            // given by the person table's dictionary number. The linked binary object's conceptual
            // type must match "personimage"; the inner join on the next line brings in that
            // column.
            customSearch.Restriction = customSearch.TableInfo.OwnerTable.Equal(S.Parameter(personRow.PersonTableInfo.DictionaryTableNumber)).And(customSearch.TableInfo.OwnerRecord.Equal(S.Parameter(personRow.PersonId))).And(binaryObjectTableInfo.ConceptualType.Like(S.Parameter("personimage")));
            customSearch.JoinRestriction.InnerJoin(customSearch.TableInfo.BinaryObjectId.Equal(binaryObjectTableInfo.BinaryObjectId));
            
            // A returned link with IsNew set means no image matched, so the name line carries no
            // hint. With a match, the image hint is prefixed to the name on the same line.
            if (!BinaryObjectLinkRow.GetFromCustomSearch(customSearch).IsNew)
            {
                parameterBuilder.Add(MakeImageHint(PersonKey, personRow.PersonId) + PersonNameFormatter.GetFormalName(personRow));
            }
            else
            {
                parameterBuilder.Add(PersonNameFormatter.GetFormalName(personRow));
            }

            // A result of 0 from the cache means the person has no associate, and the associate
            // part is skipped.
            int personAssociateId = AssociateCache.GetCurrent().GetPersonAssociateId(personRow.PersonId);
            // Collects the associate and the retired marker into one bracketed line. For example,
            // associate X in group G who is retired gives "(X - G, [SR_PDLG_RETIRED])". When no
            // user group is found, " - G" is left out.
            ParameterBuilder val = new ParameterBuilder("(", ", ", ")");
            
            if (personAssociateId != 0)
            {
                AssociateRecordData associate = AssociateCache.GetCurrent().GetAssociate(personAssociateId);
                UserGroupRecordData userGroup = UserGroupCache.GetCurrent().GetUserGroup(associate.GroupIdx);
                val.Add(associate.Name + (userGroup != null ? " - " + userGroup.Name : string.Empty));
            }

            if (personRow.Retired != 0)
            {
                val.Add("[SR_PDLG_RETIRED]");
            }

            // The bracketed part is added only when it holds at least one entry.
            if (val.Count > 0)
            {
                parameterBuilder.Add(val.ToString());
            }

            // The country comes from the contact's country id, not the person's. Its name is added
            // after the address only when the cache knows it.
            Country fromId = CountryCache.GetCurrent().GetFromId(contactRow.CountryId);
            parameterBuilder.Add(ContactNameFormatter.GetFullName(contactRow));
            parameterBuilder.Add(RemoveBlankLines(AddressFormatter.FormatPerson(personRow, addressRow).ToString()));
            
            if (fromId != null)
            {
                parameterBuilder.Add(fromId.Name);
            }

            // The number is shortened relative to the current principal's HomeCountryId and the
            // person's CountryId.
            parameterBuilder.Add(PhoneFormatter.GetShortDisplayNumber(SoContext.CurrentPrincipal.HomeCountryId, personRow.CountryId, phoneRow.Phone, true));
            parameterBuilder.Add(EmailFormatter.GetDisplayAddress(emailRow));
            return parameterBuilder.ToString();
        }

        // Short form. Its lines are the formal name, the retired marker, the contact name with
        // department, "city, country" and "phone, email". The country is resolved from the
        // countryId argument.
        public static string FormatTooltip(string mrMrs, string title, string firstName, string middleName, string lastName, int countryId, int personId, bool isRetired, string contactName, string contactDepartment, string city, string phone, string email)
        {
            ParameterBuilder parameterBuilder = new ParameterBuilder(Environment.NewLine);
            parameterBuilder.Add(PersonNameFormatter.GetFormalName(firstName, middleName, lastName, countryId, title, mrMrs));
            
            // Here the retired marker gets its own parentheses, while the large form shares one
            // bracket with the associate.
            if (isRetired)
            {
                parameterBuilder.Add("([SR_PDLG_RETIRED])");
            }

            parameterBuilder.Add(ContactNameFormatter.GetFullName(contactName, contactDepartment));
            // As in the large form, the country is used only when the cache knows it.
            Country country = CountryCache.GetCurrent().GetFromId(countryId);
            string name = country != null ? country.Name : string.Empty;
            // For example, city "Oslo" and country name "Norway" give the line "Oslo, Norway".
            parameterBuilder.Add(ParameterBuilder.Format(", ", new string[] { city, name }));
            // PhoneFormatter is called only for a non-empty phone, and here it uses the
            // principal's CountryId.
            parameterBuilder.Add(ParameterBuilder.Format(", ", new string[]
            {
                string.IsNullOrEmpty(phone)? string.Empty : PhoneFormatter.GetShortDisplayNumber(SoContext.CurrentPrincipal.CountryId, countryId, phone, true),   
                email
            }));
            return parameterBuilder.ToString();
        }
    }
}
