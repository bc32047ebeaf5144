using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    /// <summary>
    /// EMail address permutation analysis to find possible e-mail accounts related to the current person
    /// </summary>
    public class EMailPermutations
    {
        string firstName;
        string lastName;
        string[] seperators;

        /// <summary>
        /// The empty separator gives joined forms such as "johnsmith".
        /// </summary>
        static string[] DefaultSeperators = new[] { "", ".", "_", "-" };
        static Regex rxEmailNumbers;

        /// <summary>
        /// Initialize EMailPermutations class
        /// </summary>
        /// <param name="firstName">First name - may contain accented chars and should not be null or empty</param>
        /// <param name="lastName">Last name - should not be null or empty</param>
        public EMailPermutations(string firstName, string lastName)
            : this(firstName, lastName, DefaultSeperators)
        {

        }

        /// <summary>
        /// Initialize EMailPermutations class
        /// </summary>
        /// <param name="firstName">First name - may contain accented chars and should not be null or empty</param>
        /// <param name="lastName">Last name - should not be null or empty</param>
        /// <param name="seperators">Array of punctuations to seperate different sections of a name. 
        /// For example first.last@company.example - '.' is the punctuation seperator. 
        /// DefaultSeperators contains '.' and other common punctuations used. </param>
        public EMailPermutations(string firstName, string lastName, string[] seperators)
        {
            this.firstName = firstName;
            this.lastName = lastName;
            this.seperators = seperators;
        }

        /// <summary>
        /// Return a list of possible permutations where an email address maybe found
        /// </summary>
        /// <returns>Array of e-mail permutations</returns>
        public string[] GetPermutations()
        {
            // Accents are stripped so that accented names can match ASCII mailboxes.
            var fn = StringHelper.Deinternationalize(firstName);
            var ln = StringHelper.Deinternationalize(lastName);
            var fi = NameHelper.GetInitial(fn ?? "");
            var li = NameHelper.GetInitial(ln ?? "");

            List<string> items = new List<string>();
            foreach (var sep in seperators)
            {
                // Example with first "Ann" and last "Lee" and separator ".": ann, lee, ann.lee,
                // a.lee, ann.l, lee.a. The bare names repeat for every separator and are removed
                // by Distinct.
                var permutations = new string[]{
                fn,
                ln,
                fn + sep + ln,
                fi + sep + ln,
                fn + sep + li,
                ln + sep + fi
            };
                items.AddRange(permutations);
            }
            return items.Distinct().ToArray();
        }

        /// <summary>
        /// Identify if an e-mail address relates to the current person (based on the
        /// name permutations), within the set of domains specified.
        /// </summary>
        /// <param name="candidateEmail">e-mail address to check</param>
        /// <param name="emailDomains">Domains to check for matching of name permutations</param>
        /// <returns>True if an e-mail address may relate to the current person</returns>
        public bool IsMatchFor(string candidateEmail, params string[] emailDomains)
        {
            foreach (var permutation in GetPermutations())
            {
                if (IsPermutationMatch(candidateEmail, permutation, emailDomains))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Identify if an email address is a permutation of a person's name and e-mail domains
        /// </summary>
        /// <param name="candidateEmail">e-mail address to check</param>
        /// <param name="permutation">Name permutation</param>
        /// <param name="emailDomains">List of e-mail domains</param>
        /// <returns>True if an email address could be associated with the current person</returns>
        public static bool IsPermutationMatch(string candidateEmail, string permutation, params string[] emailDomains)
        {
            // Digits just before "@" are dropped, so "ann.lee42@x" compares as "ann.lee@x".
            var sanitizedCandidateEmail = RemoveNumbersFromAddressPart(candidateEmail).ToLowerInvariant();

            //Ensure that atleast one of the domains is matched
            foreach (var domain in emailDomains)
            {
                string permutationFullEmail = (permutation + "@" + domain).ToLowerInvariant();

                // A prefix test: the domain "x.co" also matches "x.com" and any longer domain.
                // With no domains given this always returns false.
                if (sanitizedCandidateEmail.StartsWith(permutationFullEmail))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Remove numbers from the address part of the e-mail
        /// </summary>
        /// <param name="email">E-mail address to be sanitized</param>
        /// <returns>A sanitized e-mail where numbers are removed from the address part</returns>
        public static string RemoveNumbersFromAddressPart(string email)
        {
            // The regex is built lazily into a static field, which is shared by every instance.
            rxEmailNumbers = rxEmailNumbers ?? new Regex(@"([0-9]+@)");
            var sanitizedEmail = email ?? "";
            if (rxEmailNumbers.IsMatch(sanitizedEmail))
                sanitizedEmail = rxEmailNumbers.Replace(sanitizedEmail, "@");
            return sanitizedEmail;
        }
    }
}
