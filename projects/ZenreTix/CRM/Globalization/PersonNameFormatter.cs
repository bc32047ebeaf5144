/*
 * Formats person names for display and for sorting according to user preferences, and splits a
 * single full-name string back into its parts. Full names and sort orders take their style from
 * the stored person or associate sorting preference, read through SoPreference. Formal names
 * instead follow the person address format of the country that CountryCache's fallback lookup
 * returns. The PersonRow and Person extension overloads only pull out the name fields and pass
 * them to the string-based methods. Parsing splits at a comma or by words, and the UseMiddleName
 * preference decides whether the given names hold a middle name.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Globalization
{
    public static partial class PersonNameFormatter
    {
        /// <summary>
        /// Stored preference integers are cast straight to this enum, so member order fixes the
        /// values: UsePreferences is 0, FirstNameLastName 1, LastNameFirstName 2 and so on up to
        /// LastNameOnly at 9. Reordering members would change how existing stored settings are
        /// read.
        /// </summary>
        public enum NameFormatStylePreference
        {
            UsePreferences,
            FirstNameLastName,
            LastNameFirstName,
            Position,
            ListOrder,
            Alphabetic,
            Group,
            SortOrder,
            FirstNameOnly,
            LastNameOnly
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<string> GetFullNameAsync(string firstName, string middleName, string lastName, CancellationToken cancellationToken = default)
        {
            // The preference is read again on every call, with no caching here, and the formatting
            // itself is left to the style-taking overload.
            NameFormatStylePreference nameFormatStylePreference = await GetNameFormatStylePreferenceAsync(cancellationToken);
            return GetFullName(firstName, middleName, lastName, nameFormatStylePreference);
        }

        public static string GetFullName(this PersonRow person)
        {
            return GetFullName(person.Firstname, person.MiddleName, person.Lastname);
        }

        public static string GetFullName(this Person person)
        {
            return GetFullName(person.Firstname, person.MiddleName, person.Lastname);
        }

        public static string GetFullName(this PersonRow person, NameFormatStylePreference style)
        {
            return GetFullName(person.Firstname, person.MiddleName, person.Lastname, style);
        }

        public static string GetFullName(this Person person, NameFormatStylePreference style)
        {
            return GetFullName(person.Firstname, person.MiddleName, person.Lastname, style);
        }

        /// <summary>
        /// Null parts count as empty. The result is always trimmed and never has stray separators.
        /// </summary>
        public static string GetFullName(string firstName, string middleName, string lastName, NameFormatStylePreference style)
        {
            firstName = firstName ?? "";
            middleName = middleName ?? "";
            lastName = lastName ?? "";
            // The middle and last parts are joined first and then trimmed, so middle "" with last
            // "Smith" gives "Smith", and both empty gives "".
            string text = middleName + " " + lastName;
            text = text.Trim();
            // This check never fires, because firstName was set to non-null above.
            if (firstName == null)
            {
                return text;
            }
            switch (style)
            {
                case NameFormatStylePreference.FirstNameOnly:
                    text = firstName.Trim();
                    break;
                case NameFormatStylePreference.LastNameOnly:
                    // Keeps the middle and last name; the first name is dropped.
                    break;
                case NameFormatStylePreference.LastNameFirstName:
                    {
                        // Here text2 is the already trimmed middle-and-last part, and text3 is the
                        // untrimmed first name whose trimmed length decides the branch. For
                        // example, first "John" with last "" gives just "John".
                        string text2 = text;
                        string text3 = firstName;
                        if (text2.Length > 0 && text3.Trim().Length > 0)
                        {
                            // The comma is only added when both sides are non-empty, e.g. "Smith,
                            // John"; with only a first name it stands alone.
                            text = text + ", " + firstName.Trim();
                        }
                        else if (firstName.Trim().Length > 0)
                        {
                            text = firstName.Trim();
                        }
                        break;
                    }
                // Every other style, including Position, Alphabetic and Group, is formatted as
                // first, middle, last.
                default:
                    {
                        string text2 = text;
                        // An empty middle-and-last part leaves the trimmed first name alone.
                        // Otherwise the first name is prefixed with a space, so first "" with last
                        // "Smith" yields " Smith" until the final Trim.
                        if (text2.Length > 0)
                        {
                            text = firstName.Trim() + " " + text;
                        }
                        else
                        {
                            text = firstName.Trim();
                        }
                        break;
                    }
            }
            // The final Trim removes the leading space left when the first name is empty, e.g. "
            // Smith" becomes "Smith".
            return text.Trim();
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<NameFormatStylePreference> GetNameFormatStylePreferenceAsync(CancellationToken cancellationToken = default)
        {
            // Reads the stored integer as the enum; the default 1 is FirstNameLastName.
            return (NameFormatStylePreference)await SoPreference.GetIntAsync("Sorting", "SortingPersons", 1, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<NameFormatStylePreference> GetAssociateNameFormatStylePreferenceAsync(CancellationToken cancellationToken = default)
        {
            NameFormatStylePreference personPref = await GetNameFormatStylePreferenceAsync(cancellationToken);
            // The person preference is used as the default for the associate setting.
            NameFormatStylePreference nameFormatStylePreference = (NameFormatStylePreference)await SoPreference.GetIntAsync("Sorting", "SortingAssociates", (int)personPref, cancellationToken);
            // When the associate setting is UsePreferences (0) or SortOrder (7), the person
            // preference is used in its place. For example, associate 7 with person 2 yields
            // LastNameFirstName, while if both are 7 the result stays SortOrder.
            if (nameFormatStylePreference == NameFormatStylePreference.UsePreferences || nameFormatStylePreference == NameFormatStylePreference.SortOrder)
            {
                if (nameFormatStylePreference != personPref)
                {
                    nameFormatStylePreference = await GetNameFormatStylePreferenceAsync(cancellationToken);
                }
            }
            // UsePreferences is never returned; it becomes FirstNameLastName.
            if (nameFormatStylePreference == NameFormatStylePreference.UsePreferences)
            {
                nameFormatStylePreference = NameFormatStylePreference.FirstNameLastName;
            }
            return nameFormatStylePreference;
        }

        /// <summary>
        /// Builds a name from the country's person address format. Without a format it joins first,
        /// middle and last with spaces. Title and Mr/Mrs are prefixed, or the title goes on a new
        /// line when SeparateTitle is set.
        /// </summary>
        public static string GetFormalName(string firstName, string middleName, string lastName, int countryId, string title, string mrMrs)
        {
            firstName = firstName ?? "";
            middleName = middleName ?? "";
            lastName = lastName ?? "";
            title = title ?? "";
            mrMrs = mrMrs ?? "";
            // This throws when GetFromIdWithFallback returns null.
            AddressLayout addressLayout = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CountryCache>().GetFromIdWithFallback(countryId).AddressLayout;
            // A country with no layout, or a layout with no person format, falls back to a plain
            // join of the trimmed parts.
            AddressFormat addressFormat = ((addressLayout != null) ? addressLayout.PersonAddressFormat : null);
            if (addressFormat == null)
            {
                return ParameterBuilder.FormatObjects(" ", firstName.Trim(), middleName.Trim(), lastName.Trim());
            }
            // The middle name is added untrimmed here, but the Trim that follows removes any outer
            // spaces. With UppercaseLastName, middle "" and last "berg" give "BERG".
            string text = middleName + " ";
            if (addressFormat.UppercaseLastName)
            {
                text += lastName.Trim().ToUpper();
            }
            else
            {
                text += lastName.Trim();
            }
            text = text.Trim();
            string text2 = "";
            // With InitialsInsteadOfFirstName, "anna maria" becomes "A. M."; otherwise the trimmed
            // first name is used as it is.
            text2 = (addressFormat.InitialsInsteadOfFirstName ? GetInitials(firstName) : firstName.Trim());
            if (text.Trim().Length > 0)
            {
                // If the first name is empty, the last-name part stays as it is, with no
                // separator.
                if (firstName.Length > 0)
                {
                    // For first "John" and last "Smith", PersonLastNameFirst gives "Smith, John";
                    // otherwise the result is "John Smith".
                    if (addressFormat.PersonLastNameFirst)
                    {
                        text = text + ", " + text2;
                    }
                    else
                    {
                        text = text2 + " " + text;
                    }
                }
            }
            else
            {
                // With no middle or last name, the result is only the first name or its initials.
                text = text2;
            }
            string text3 = "";
            string text4 = "";
            // A title either becomes the prefix, or, with SeparateTitle, goes on its own line
            // after the name. In the second case the Mr/Mrs step below sees an empty prefix and
            // stands alone.
            if (addressFormat.IncludeTitle && title.Trim().Length > 0)
            {
                if (addressFormat.SeparateTitle)
                {
                    text4 = "\n" + title.Trim();
                }
                else
                {
                    text3 = title.Trim();
                }
            }
            // When both are present, TitleBeforeMrMrs decides the order: title "Dr" and mrMrs
            // "Mrs" give "Dr Mrs", or else "Mrs Dr".
            if (addressFormat.IncludeMrMrs && mrMrs.Trim().Length > 0)
            {
                if (text3.Trim().Length > 0)
                {
                    if (addressFormat.TitleBeforeMrMrs)
                    {
                        text3 = text3 + " " + mrMrs.Trim();
                    }
                    else
                    {
                        text3 = mrMrs.Trim() + " " + text3;
                    }
                }
                else
                {
                    // This uses the untrimmed mrMrs, but the final Trim removes only outer spaces.
                    text3 = mrMrs;
                }
            }
            // With no name at all, only the title parts remain, e.g. "Dr\nTitle" styles.
            text = ((text.Length > 0) ? (text3 + " " + text + text4) : (text3 + text4));
            // A worked example: first "anna", last "berg", title "Dr" and mrMrs "Mrs", with
            // initials, upper-case last name, title and Mr/Mrs included, title before Mr/Mrs, and
            // neither separate title nor last name first, gives "Dr Mrs A. BERG".
            text = text.Trim();
            return text;
        }

        public static string GetFormalName(this PersonRow person)
        {
            return GetFormalName(person.Firstname, person.MiddleName, person.Lastname, person.CountryId, person.Title, person.Mrmrs);
        }

        public static string GetFormalName(this Person person)
        {
            return GetFormalName(person.Row);
        }

        /// <summary>
        /// Turns each space-separated word into "X.", e.g. "anna maria" gives "A. M.". A null name
        /// throws.
        /// </summary>
        private static string GetInitials(string name)
        {
            name = name.Trim();
            switch (name.Length)
            {
                case 0:
                    return "";
                case 1:
                    // A single character is simply upper-cased and given a dot, e.g. "a" gives
                    // "A.".
                    return name.ToUpper() + ".";
                default:
                    {
                        // Splitting on single spaces yields empty entries for runs of spaces, and
                        // these are skipped below. Only spaces separate words, so "anne-marie"
                        // gives just "A.".
                        string[] array = name.Split(' ');
                        name = "";
                        string[] array2 = array;
                        foreach (string text in array2)
                        {
                            if (text != null && text.Length > 0)
                            {
                                name = name + text[0].ToString().ToUpper() + ". ";
                            }
                        }
                        // The Trim drops the trailing space left after the last "X. " piece.
                        return name.Trim();
                    }
            }
        }

        /// <summary>
        /// Sorting follows the person preference, unlike GetAssociateOrderByAsync, which uses the
        /// associate preference with its fallback.
        /// </summary>
        public static async Task<FieldInfo[]> GetPersonOrderByAsync(this PersonTableInfo personInfo, CancellationToken cancellationToken = default)
        {
            PersonTableInfo personTableInfo = personInfo;
            NameFormatStylePreference format = await GetNameFormatStylePreferenceAsync(cancellationToken);
            return GetOrderBy(personTableInfo, format);
        }

        /// <summary>
        /// Blocks the calling thread until the preference has been read, and passes no cancellation
        /// token.
        /// </summary>
        public static FieldInfo[] GetPersonOrderBy(this PersonTableInfo personInfo) => GetPersonOrderByAsync(personInfo).GetAwaiter().GetResult();

        public static FieldInfo[] GetAssociateOrderBy(this PersonTableInfo personInfo) => GetAssociateOrderByAsync(personInfo).GetAwaiter().GetResult();

        /// <summary>
        /// An associate setting of UsePreferences never reaches GetOrderBy here, because
        /// GetAssociateNameFormatStylePreferenceAsync turns it into FirstNameLastName first.
        /// </summary>
        public static async Task<FieldInfo[]> GetAssociateOrderByAsync(this PersonTableInfo personInfo, CancellationToken cancellationToken = default)
        {
            PersonTableInfo personTableInfo = personInfo;
            NameFormatStylePreference format = await GetAssociateNameFormatStylePreferenceAsync(cancellationToken);
            return GetOrderBy(personTableInfo, format);
        }

        /// <summary>
        /// Rank and PersonId always end the list, so rows with equal names get a stable order.
        /// Unlisted styles sort by last name and then first name.
        /// </summary>
        public static FieldInfo[] GetOrderBy(PersonTableInfo personInfo, NameFormatStylePreference format)
        {
            // SortOrder and ListOrder ignore the name fields entirely and sort by Rank then
            // PersonId. For example, FirstNameOnly gives Firstname, Rank, PersonId, while
            // Position, Alphabetic, Group and UsePreferences all give Lastname, Firstname, Rank,
            // PersonId.
            return format switch
            {
                NameFormatStylePreference.SortOrder => new FieldInfo[2]
                {
            personInfo.Rank,
            personInfo.PersonId
                },
                NameFormatStylePreference.ListOrder => new FieldInfo[2]
                {
            personInfo.Rank,
            personInfo.PersonId
                },
                NameFormatStylePreference.FirstNameOnly => new FieldInfo[3]
                {
            personInfo.Firstname,
            personInfo.Rank,
            personInfo.PersonId
                },
                NameFormatStylePreference.FirstNameLastName => new FieldInfo[4]
                {
            personInfo.Firstname,
            personInfo.Lastname,
            personInfo.Rank,
            personInfo.PersonId
                },
                NameFormatStylePreference.LastNameOnly => new FieldInfo[3]
                {
            personInfo.Lastname,
            personInfo.Rank,
            personInfo.PersonId
                },
                NameFormatStylePreference.LastNameFirstName => new FieldInfo[4]
                {
            personInfo.Lastname,
            personInfo.Firstname,
            personInfo.Rank,
            personInfo.PersonId
                },
                _ => new FieldInfo[4]
                {
            personInfo.Lastname,
            personInfo.Firstname,
            personInfo.Rank,
            personInfo.PersonId
                },
            };
        }

        /// <summary>
        /// Blocks on the async version with no cancellation token, and unpacks its tuple into the
        /// out parameters.
        /// </summary>
        public static bool TryGetNameParts(string fullName, out string firstName, out string middleName, out string lastName)
        {
            bool success;
            (success, firstName, middleName, lastName) = TryGetNamePartsAsync(fullName).GetAwaiter().GetResult();
            return success;
        }

        /// <summary>
        /// Exceptions are swallowed into (false, null, null, null). "Last, First Middle" splits at
        /// the first comma. Otherwise the last word is the last name and at least two words are
        /// needed.
        /// </summary>
        public static async Task<(bool success, string firstName, string middleName, string lastName)> TryGetNamePartsAsync(string fullName, CancellationToken cancellationToken = default)
        {
            bool success = false;
            string firstName = null;
            string middleName = null;
            string lastName = null;
            // Null or empty input returns (false, null, null, null) right away, before the try
            // block.
            if (string.IsNullOrEmpty(fullName))
            {
                return (success, firstName, middleName, lastName);
            }
            try
            {
                string[] nameParts2;
                if (fullName.Contains(","))
                {
                    // Only the first comma splits. "Smith, John Paul" gives last "Smith" and the
                    // rest " John Paul", which becomes first "John Paul", or first "John" with
                    // middle "Paul" when UseMiddleName is on.
                    nameParts2 = fullName.Split(new[] { ',' }, 2);
                    lastName = nameParts2[0].Trim();
                    if (string.IsNullOrEmpty(lastName))
                    {
                        // A leading comma, as in ", John", fails but still keeps the empty last
                        // name it read.
                        success = false;
                    }
                    else
                    {
                        // A text with nothing after the comma still succeeds, with a null first
                        // name.
                        var (text, text2) = await GetFirstNameMiddleNamePartsAsync(nameParts2[1], cancellationToken);
                        firstName = text;
                        middleName = text2;
                        success = true;
                    }
                }
                else
                {
                    // Words are split on single spaces and empty pieces are dropped, so "John
                    // Smith" with two spaces still gives two words.
                    string[] nameParts = (from namePart in fullName.Split(' ')
                                          select new
                                          {
                                              original = namePart,
                                              trimmed = namePart.Trim()
                                          } into a
                                          where !string.IsNullOrEmpty(a.trimmed)
                                          select a.trimmed).ToArray();
                    // "John Paul Smith" gives last "Smith", with "John" and "Paul" passed on as
                    // given names. A single word such as "Cher" fails, and lastName stays null.
                    if (nameParts.Length >= 2)
                    {
                        lastName = nameParts.Last();
                        var (text3, text4) = await GetFirstNameMiddleNamePartsAsync(nameParts.Take(nameParts.Length - 1).ToArray(), cancellationToken);
                        firstName = text3;
                        middleName = text4;
                        success = true;
                    }
                    else
                    {
                        success = false;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including one from the preference read, resets all three parts so
                // callers never get a partial result.
                success = false;
                firstName = null;
                middleName = null;
                lastName = null;
            }
            return (success, firstName, middleName, lastName);
        }

        private static async Task<(string firstName, string middleName)> GetFirstNameMiddleNamePartsAsync(string firstNameMiddleName, CancellationToken cancellationToken = default)
        {
            string firstName = null;
            string middleName = null;
            // Nothing after the comma, as in "Smith,", gives null for both parts.
            if (string.IsNullOrEmpty(firstNameMiddleName))
            {
                firstName = null;
                middleName = null;
                return (firstName, middleName);
            }
            // The same space splitting and empty-word filtering as the no-comma path is used here,
            // so both paths reach the array overload with only trimmed, non-empty words.
            var strings = (from namePart in firstNameMiddleName.Split(' ')
                           select new
                           {
                               original = namePart,
                               trimmed = namePart.Trim()
                           } into a
                           where !string.IsNullOrEmpty(a.trimmed)
                           select a.trimmed).ToArray();
            return await GetFirstNameMiddleNamePartsAsync(strings, cancellationToken);
        }

        private static async Task<(string firstName, string middleName)> GetFirstNameMiddleNamePartsAsync(string[] firstNameMiddleNameParts, CancellationToken cancellationToken = default)
        {
            string firstName = null;
            string middleName = null;
            if (firstNameMiddleNameParts == null || firstNameMiddleNameParts.Length == 0)
            {
                return (firstName, middleName);
            }
            // The middle name is only split off when the UseMiddleName preference is on; otherwise
            // all words form the first name.
            if (await SoPreference.GetBoolAsync("Functions", "UseMiddleName", false, cancellationToken))
            {
                // With UseMiddleName on, ["John", "Paul", "Lee"] gives first "John" and middle
                // "Paul Lee".
                firstName = firstNameMiddleNameParts.First();
                // A single given name yields an empty string as the middle name here, not null as
                // in the other branch.
                middleName = string.Join(" ", firstNameMiddleNameParts.Skip(1).ToArray());
            }
            else
            {
                // With the preference off, ["John", "Paul"] gives first "John Paul" and a null
                // middle name.
                firstName = string.Join(" ", firstNameMiddleNameParts);
                middleName = null;
            }
            return (firstName, middleName);
        }
    }
}
