/*
 * Cleans and splits personal names taken from mail headers or free-text fields. FilterFullname
 * cuts off an angle-bracketed address and strips surrounding quotes. GetNameComponentsFromFullname
 * turns a full name into first, middle and last parts, and GetInitial takes the first character of
 * a part. The methods share no state, so a caller can filter a header value first and then split
 * the result.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZenreTix.Util
{
    /// <summary>
    /// Class for general name helper methods.
    /// </summary>
    public static class NameHelper
    {
        /// <summary>
        /// Given a senderName as read from a e-mail From: header / first name and last name,
        /// removes quotes, and email addresses etc, and returns a "clean" name.
        /// </summary>
        public static string FilterFullname(string senderName)
        {
            // Null, empty and whitespace-only input comes back unchanged, so null stays null
            // rather than becoming an empty string.
            if (string.IsNullOrWhiteSpace(senderName))
            {
                return senderName;
            }

            // Checks if there's an email address embedded in the name. If there is,
            // trims until '<' and trims any remaining spaces.
            // Examples that are converted using this:
            // - "Firstname Lastname" <first@mail.example> (returns: Firstname Lastname)
            // - <email@mail.example> (returns: null since there is no name part)
            if (senderName.Contains("<") && senderName.Contains(">"))
            {
                int lts = senderName.IndexOf("<");
                // The closing bracket is only looked for after the first '<'. Text such as "a > b
                // <c" has both characters in the wrong order and keeps its full value.
                if (senderName.IndexOf(">", lts) != -1)
                {
                    if (lts == 0)
                        return null;
                    senderName = senderName.Substring(0, lts);
                }
            }
            // Quotes, spaces and tabs are stripped from the ends only. A value cut to "\"Ann Lee\"
            // " ends as Ann Lee, while quotes inside the name are kept.
            return senderName.Trim(new char[] { '\"', ' ', '\t' });
        }

        /// <summary>
        /// Always returns three elements in the order first, middle, last, with empty strings for
        /// missing parts. Null or blank input gives three empty strings.
        /// </summary>
        public static string[] GetNameComponentsFromFullname(string fullName, bool enableMiddleName)
        {
            var newFullName = fullName ?? "";
            // Parenthesized text is removed before splitting, so "Ann (HR) Lee" is read as "Ann
            // Lee", and the doubled space leaves an empty token that is filtered out. "()" is not
            // matched, because the pattern needs at least one character inside.
            var patRemoveParenthesis = new Regex(@"(\([^\)]+\))");
            var tempFullName = patRemoveParenthesis.Replace(newFullName, string.Empty);

            string firstName = "";
            string middleName = "";
            string lastName = "";
            string[] components;
            // The blank and comma tests read the original fullName, while the tokens come from
            // tempFullName with the parentheses already removed.
            if (!string.IsNullOrWhiteSpace(fullName))
                if (fullName.Contains(','))
                {
                    // A comma selects the "Last, First Middle" form, and both commas and spaces
                    // split, so "Lee, Ann Marie" gives [Lee, Ann, Marie].
                    components = tempFullName.Split(',')
                        .SelectMany(i => i.Split(' '))
                        .Select(nc => new { nc, nct = nc.Trim() })
                        .Where(a => !string.IsNullOrEmpty(a.nct))
                        .Select(a => a.nct)
                        .ToArray();
                    switch (components.Count())
                    {
                        case 1:
                            // A single token is taken as the last name here, unlike the space
                            // form, where it becomes the first name.
                            lastName = components.First();
                            break;
                        case 2:
                            lastName = components.First();
                            firstName = components.Last();
                            break;
                        // Zero tokens, as with input ",", also land here and leave all parts
                        // empty.
                        default:
                            if (components.Count() > 2)
                            {
                                lastName = components.First();
                                firstName = components.Skip(1).First();
                                middleName = String.Join(" ", components.Skip(2).ToArray());
                            }
                            break;
                    }
                }
                else
                {
                    // Without a comma the form is "First Middle Last", split on spaces only, so
                    // tabs stay inside tokens.
                    components = tempFullName.Split(' ')
                        .Select(nc => new { nc, nct = nc.Trim() })
                        .Where(a => !string.IsNullOrEmpty(a.nct))
                        .Select(a => a.nct)
                        .ToArray();
                    switch (components.Count())
                    {
                        case 1:
                            firstName = components.First();
                            break;
                        case 2:
                            firstName = components.First();
                            lastName = components.Last();
                            break;
                        default:
                            if (components.Count() > 2)
                            {
                                firstName = components.First();
                                // Tokens between the first and the last become the middle name:
                                // "Ann B. C. Lee" has four tokens, and Skip(1).Take(2) gives "B.
                                // C.".
                                middleName = String.Join(" ", components.Skip(1).Take(components.Count() - 2).ToArray());
                                lastName = components.Last();
                            }
                            break;
                    }
                }

            if (enableMiddleName)
            {
                return new string[] { firstName, middleName, lastName };
            }
            else
            {
                // With middle names disabled, the middle part is joined onto the first name and
                // the second slot is empty. TrimEnd with an empty array trims white space, so "Ann
                // Marie Lee" gives ["Ann Marie", "", "Lee"] and a name without a middle part loses
                // the trailing space.
                return new string[] { (firstName + " " + middleName).TrimEnd(new char[0]), string.Empty, lastName };
            }
        }

        public static string GetInitial(string s)
        {
            // Only blank strings give an empty result, so " Ann" returns a single space.
            if (string.IsNullOrWhiteSpace(s))
            {
                return string.Empty;
            }

            return s.Substring(0, 1);
        }
    }
}
