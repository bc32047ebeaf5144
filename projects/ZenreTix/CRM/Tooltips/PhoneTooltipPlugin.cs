/*
 * Builds a phone tooltip listing phone numbers related to the owner of one phone row. After
 * loading the phone by id, the 16384 bit of its type picks the query path. When the bit is set,
 * the owner id is joined as a person id: the tooltip gathers the numbers owned by that person's
 * contact (types below 16384), then the person's own numbers (types above 16383). Otherwise only
 * the owning contact's numbers below 16384 are gathered. Each query also returns the contact's or
 * the person's country id, which is stored per phone for formatting. A final pass groups
 * consecutive numbers of the same type onto one line and joins the lines with "<br/>".
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System.Collections.Generic;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:PhoneTooltip", new string[] { "phone_id" })]
    public class PhoneTooltipPlugin : TooltipPluginBase
    {
        public const string PhoneKey = "phone_id";

        protected override string InnerGetTooltip()
        {
            int num;
            // A missing hint or an id of 0 gives an empty tooltip; an id with no phone row (IsNew)
            // does too.
            if (TryGetIntHint(PhoneKey, out num) && num != 0)
            {
                PhoneRow fromIdxPhoneId = PhoneRow.GetFromIdxPhoneId(num);
                if (!fromIdxPhoneId.IsNew)
                {
                    // Maps each phone row read to the country id used to format its number; 10 is
                    // only the initial capacity.
                    Dictionary<PhoneRow, int> dictionary = new Dictionary<PhoneRow, int>(10);
                    ContactTableInfo contactTableInfo = TablesInfo.GetContactTableInfo();
                    PersonTableInfo personTableInfo = TablesInfo.GetPersonTableInfo();

                    if (((int)fromIdxPhoneId.PtypeIdx & 16384) != 0)
                    {
                        PhoneRows.CustomSearch customSearch = new PhoneRows.CustomSearch();
                        // The person row selects the contact: the phones chosen are those owned by
                        // that person's ContactId. For example, a person whose ContactId is 7
                        // gives the phones with OwnerId 7 and a type below 16384. The second join
                        // supplies the contact's CountryId.
                        customSearch.JoinRestriction.InnerJoin(customSearch.TableInfo.OwnerId.Equal(personTableInfo.ContactId), personTableInfo.PersonId.Equal(S.Parameter(fromIdxPhoneId.OwnerId)));
                        customSearch.JoinRestriction.InnerJoin(customSearch.TableInfo.OwnerId.Equal(contactTableInfo.ContactId));
                        customSearch.Restriction = customSearch.TableInfo.PtypeIdx.LessThan(S.Parameter(16384));
                        customSearch.ReturnFields.Add(contactTableInfo.CountryId);
                        // Ordering by type and then by rank keeps numbers of the same type next to
                        // each other, which the grouping loop below relies on.
                        customSearch.OrderBy.Add(customSearch.TableInfo.PtypeIdx);
                        customSearch.OrderBy.Add(customSearch.TableInfo.Rank);
                        using(QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(customSearch))
                        {
                            while (queryExecutionHelper.Reader.Read())
                            {
                                dictionary.Add(PhoneRow.GetFromReader(queryExecutionHelper.Reader, customSearch.TableInfo), queryExecutionHelper.Reader.GetInt32(contactTableInfo.CountryId));
                            }
                        }

                        PhoneRows.CustomSearch customSearch2 = new PhoneRows.CustomSearch();
                        // "Greater than 16383" selects the person's own numbers, and the join
                        // takes the country from the person row.
                        customSearch2.Restriction = customSearch2.TableInfo.PtypeIdx.GreaterThan(S.Parameter(16383)).And(customSearch2.TableInfo.OwnerId.Equal(S.Parameter(fromIdxPhoneId.OwnerId)));
                        customSearch2.JoinRestriction.InnerJoin(customSearch2.TableInfo.OwnerId.Equal(personTableInfo.PersonId));
                        customSearch2.ReturnFields.Add(personTableInfo.CountryId);
                        customSearch2.OrderBy.Add(customSearch2.TableInfo.PtypeIdx);
                        customSearch2.OrderBy.Add(customSearch2.TableInfo.Rank);
                        using(QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(customSearch2))
                        {
                            while (queryExecutionHelper.Reader.Read())
                            {
                                // These rows are added after the contact's numbers.
                                dictionary.Add(PhoneRow.GetFromReader(queryExecutionHelper.Reader, customSearch2.TableInfo), queryExecutionHelper.Reader.GetInt32(personTableInfo.CountryId));
                            }
                        }
                    }
                    else
                    {
                        PhoneRows.CustomSearch customSearch3 = new PhoneRows.CustomSearch();
                        // In this branch the owner id is a contact id, and only types below 16384
                        // are selected.
                        customSearch3.Restriction = customSearch3.TableInfo.PtypeIdx.LessThan(S.Parameter(16384)).And(customSearch3.TableInfo.OwnerId.Equal(S.Parameter(fromIdxPhoneId.OwnerId)));
                        customSearch3.JoinRestriction.InnerJoin(customSearch3.TableInfo.OwnerId.Equal(contactTableInfo.ContactId));
                        customSearch3.ReturnFields.Add(contactTableInfo.CountryId);
                        customSearch3.OrderBy.Add(customSearch3.TableInfo.PtypeIdx);
                        customSearch3.OrderBy.Add(customSearch3.TableInfo.Rank);

                        using (QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(customSearch3))
                        {
                            while (queryExecutionHelper.Reader.Read())
                            {
                                dictionary.Add(PhoneRow.GetFromReader(queryExecutionHelper.Reader, customSearch3.TableInfo), queryExecutionHelper.Reader.GetInt32(contactTableInfo.CountryId));
                            }
                        }
                    }
                    ParameterBuilder parameterBuilder = new ParameterBuilder("<br/>");
                    // s holds the type resource of the current group. It starts empty, so the
                    // first entry opens a group.
                    string s = string.Empty;
                    ParameterBuilder arg = new ParameterBuilder(", ");
                    foreach (var keyValuePair in dictionary)
                    {
                        string phoneTypeResource = keyValuePair.Key.PhoneTypeResource;
                        string entityElementValue = PhoneFormatter.GetEntityElementValue(keyValuePair.Value, keyValuePair.Key.Phone);
                        // A new type flushes the previous group's line and starts a new one. The
                        // new line is headed by the phone's Description plus ": " or, when that is
                        // empty, by the type resource plus a space. For example, numbers n1 and n2
                        // of type A, then n3 of type B, give the lines "A n1, n2" and "B n3". On
                        // the first entry the flushed builder is still empty.
                        if (s != phoneTypeResource)
                        {
                            parameterBuilder.Add(arg.ToString());
                            arg.Clear();
                            s = phoneTypeResource;
                            string str = string.IsNullOrEmpty(keyValuePair.Key.Description) ? phoneTypeResource + " " : keyValuePair.Key.Description + ": ";
                            arg.Add(str + entityElementValue);
                        }
                        else
                        {
                            // When the type matches the previous entry, the number joins the
                            // current line after ", " with no heading.
                            arg.Add(entityElementValue);
                        }
                    }

                    // Flushes the last group, which the loop itself never adds.
                    parameterBuilder.Add(arg.ToString());
                    return parameterBuilder.ToString();
                }
            }

            return string.Empty;
        }
    }
}
