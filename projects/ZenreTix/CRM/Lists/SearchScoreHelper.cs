/*
 * Turns search matches into short ranking scores for contacts, persons, projects, selections and
 * sales. Each scorer lowercases every term and adds weighted field matches from StringScore and
 * StringContainsScore. StringScore rewards prefix, equality and word-start matches, times five;
 * StringContainsScore rewards prefix and substring matches. The contact, project and sale scorers
 * need every term to score, or the total drops to 0. A positive total then gains bonuses for the
 * current associate's ownership, recent registration or update, and exact name matches. Project
 * and sale totals are halved when the record is over five years old. A name-only score is returned
 * through an out parameter.
 */
using System;
using System.Linq;

namespace ZenreTix.CRM.Lists
{
    internal static class SearchScoreHelper
    {
        /// <summary>
        /// Only a leading % or * counts, so a wildcard later in the string does not. Null gives
        /// false.
        /// </summary>
        internal static bool HasWildcard(string searchValue)
        {
            return searchValue != null && (searchValue.StartsWith("%") || searchValue.StartsWith("*"));
        }

        internal static short ScoreContact(string[] searchTerms, string name, string department, string soundex, string number1, string number2, string orgnr, int assocId1, int assocId2, int assocId3, DateTime registered, DateTime updated, int totalReg, int totalRegInPeriod, out int totalNameScore)
        {
            totalNameScore = 0;
            // This overload scores as a non-person with empty name parts, and the call overwrites
            // the preset 0 in totalNameScore.
            return ScoreContact(searchTerms, false, name, department, soundex, number1, number2, orgnr, assocId1, assocId2, assocId3, registered, updated, totalReg, totalRegInPeriod, "", "", "", out totalNameScore);
        }

        internal static short ScoreContact(string[] searchTerms, bool isPerson, string name, string department, string soundex, string number1, string number2, string orgnr, int assocId1, int assocId2, int assocId3, DateTime registered, DateTime updated, int totalReg, int totalRegInPeriod, string persFname, string persLname, string persMname, out int totalNameScore)
        {
            short totalScore = -1;
            totalNameScore = -1;
            short nameWeight = 0;
            DateTime daysLimit = DateTime.Now.AddDays(-30);
            DateTime scoresLimit = DateTime.Now.AddDays(-7);
            foreach (string s in searchTerms)
            {
                short tmpScore = 0;
                short nameScore = 0;
                short personScore = 0;
                // For persons, weight moves from the combined name field to first and last name.
                // The name weight drops from 12 to 4, and first and last name get 4 instead of 0,
                // which scores nothing.
                short multiplier = isPerson ? (short)4 : (short)0;
                string st = s.ToLowerInvariant();
                nameScore += StringScore(name, st, (short)(12 - multiplier * 2));
                nameScore += StringScore(department, st, 3);
                tmpScore += nameScore;
                tmpScore += StringContainsScore(name, st, 8);
                tmpScore += StringContainsScore(department, st, 4);
                tmpScore += StringContainsScore(number1, st, 2);
                tmpScore += StringContainsScore(number2, st, 2);
                tmpScore += StringContainsScore(orgnr, st, 2);
                // Phonetic comparison runs only for terms longer than four characters. An exact
                // metaphone match also adds one to the term's name score.
                if (s.Length > 4)
                {
                    string metaphone = ZenreTix.CRM.Globalization.Metaphone.GetMetaphone(st);
                    tmpScore += StringScore(soundex, metaphone, 1);
                    if (soundex == metaphone)
                        ++nameScore;
                }
                personScore += StringScore(persFname, st, multiplier);
                personScore += StringScore(persLname, st, multiplier);
                personScore += StringScore(persMname, st, 2);
                nameScore += personScore;
                tmpScore += personScore;
                if (isPerson)
                    nameWeight += personScore;
                // The first term sets the total. Each later term adds only while both the running
                // total and that term are positive, so one term scoring 0 pins the total at 0. For
                // example, term scores 30, 0 and 20 give 30, then 0, then 0.
                if (totalScore < 0)
                    totalScore = tmpScore;
                else if (totalScore > 0 && tmpScore > 0)
                    totalScore += tmpScore;
                else
                    totalScore = 0;
                // This check uses the term's full score, not its name score. A term that matches
                // only non-name fields keeps the name total alive but adds nothing to it.
                if (totalNameScore < 0)
                    totalNameScore = nameScore;
                else if (totalNameScore > 0 && tmpScore > 0)
                    totalNameScore = (short)(totalNameScore + nameScore);
                else
                    totalNameScore = 0;
            }
            // A person whose first, last and middle names matched no term scores 0, whatever the
            // other fields scored.
            if (isPerson && nameWeight == 0)
            {
                totalScore = 0;
                totalNameScore = 0;
                return (short)totalScore;
            }
            // The date windows nest: 30 days, 7 days and since midnight today. A record registered
            // today therefore gains 2 + 2 + 2 from registration alone.
            if (totalScore > 0)
            {
                short extraScore = 0;
                extraScore += IntScore(assocId1, ZenreTix.SoContext.CurrentPrincipal.AssociateId, 3);
                extraScore += IntScore(assocId2, ZenreTix.SoContext.CurrentPrincipal.AssociateId, 2);
                extraScore += IntScore(assocId3, ZenreTix.SoContext.CurrentPrincipal.AssociateId, 2);
                extraScore += DateScore(registered, daysLimit, 2);
                extraScore += DateScore(registered, scoresLimit, 2);
                extraScore += DateScore(registered, DateTime.Today, 2);
                extraScore += DateScore(updated, daysLimit, 1);
                extraScore += DateScore(updated, scoresLimit, 1);
                extraScore += DateScore(updated, DateTime.Today, 1);
                extraScore += ExactNameScore(searchTerms, name, persFname, persLname);
                totalScore += extraScore;
                // The name score takes the bonuses only if it is already positive.
                if (totalNameScore > 0)
                    totalNameScore += extraScore;
            }
            return (short)totalScore;
        }

        internal static short ScorePerson(string[] searchTerms, bool isPerson, string name, string department, string soundex, string number1, string number2, string orgnr, int assocId1, int assocId2, int assocId3, DateTime registered, DateTime updated, int totalReg, int totalRegInPeriod, string persFname, string persLname, string persMname, string persEmail, bool usingContains, out int totalNameScore)
        {
            // Unlike the contact scorer, terms here add up without the all-terms rule. Because the
            // total starts at -1, a record that matches nothing ends at -1.
            short totalScore = -1;
            totalNameScore = -1;
            DateTime daysLimit = DateTime.Now.AddDays(-30);
            DateTime scoresLimit = DateTime.Now.AddDays(-7);
            // This is the text the ordered-term patterns search: the formatted full name, e-mail,
            // name and department, separated by spaces.
            string fullName = ZenreTix.CRM.Globalization.PersonNameFormatter.GetFullName(persFname, persMname, persLname) + " " + persEmail + " " + name + " " + department;
            // Terms joined as "a.*\bb" must appear in the given order, each later one starting at
            // a word boundary; the anchored form below adds 200 more when the first term starts
            // the text.
            // A term that still makes an invalid pattern only loses these bonuses.
            try
            {
                string regSearch = string.Join(".*\\b", searchTerms.Select(t => RegexSafe(t)));
                if (System.Text.RegularExpressions.Regex.IsMatch(fullName, regSearch, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    totalScore += 100;
                regSearch = "^" + regSearch;
                if (System.Text.RegularExpressions.Regex.IsMatch(fullName, regSearch, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    totalScore += 200;
            }
            catch (ArgumentException)
            {
                // Doesn't matter,
            }
            foreach (string s in searchTerms)
            {
                string st = s.ToLowerInvariant();
                st.RemoveDiacritics();
                // Because StringScore multiplies by five, name hits outweigh the contains checks.
                // For example, a first name equal to the term scores (2+2+1+1+1) × 9 × 5 = 315.
                totalScore += StringScore(persFname, st, 9);
                totalScore += StringScore(persLname, st, 9);
                totalScore += StringScore(persMname, st, 7);
                totalScore += StringScore(persEmail, st, 5);
                totalScore += StringContainsScore(persEmail, st, 1);
                totalScore += StringContainsScore(name, st, 4);
                totalScore += StringContainsScore(department, st, 2);
                totalScore += StringContainsScore(number1, st, 1);
                totalScore += StringContainsScore(number2, st, 1);
                totalScore += StringContainsScore(orgnr, st, 1);
            }
            // The metaphone here is taken from the record's own name, not from a search term, so
            // this +3 depends only on the stored soundex and name.
            if (soundex == ZenreTix.CRM.Globalization.Metaphone.GetMetaphone(name))
                totalScore += 3;
            // These bonuses resemble the contact ones but use lower associate weights and add
            // nothing for an update today or an exact name.
            if (totalScore > 0)
            {
                totalScore += IntScore(assocId1, ZenreTix.SoContext.CurrentPrincipal.AssociateId, 2);
                totalScore += IntScore(assocId2, ZenreTix.SoContext.CurrentPrincipal.AssociateId, 1);
                totalScore += IntScore(assocId3, ZenreTix.SoContext.CurrentPrincipal.AssociateId, 1);
                totalScore += DateScore(registered, daysLimit, 2);
                totalScore += DateScore(registered, scoresLimit, 2);
                totalScore += DateScore(registered, DateTime.Today, 2);
                totalScore += DateScore(updated, daysLimit, 1);
                totalScore += DateScore(updated, scoresLimit, 1);
            }
            // For persons, the name score is the whole score.
            totalNameScore = totalScore;
            return (short)totalScore;
        }

        internal static short ScoreSelection(string[] searchTerms, string name, string soundex, string number1, int assocId1, int assocId2, int assocId3, DateTime registered, DateTime updated, int totalReg, int totalRegInPeriod, string text, out int totalNameScore)
        {
            // Selections are scored exactly like projects.
            return ScoreProject(searchTerms, name, soundex, number1, assocId1, assocId2, assocId3, registered, updated, totalReg, totalRegInPeriod, text, out totalNameScore);
        }

        internal static short ScoreProject(string[] searchTerms, string name, string soundex, string number1, int assocId1, int assocId2, int assocId3, DateTime registered, DateTime updated, int totalReg, int totalRegInPeriod, string text, out int totalNameScore)
        {
            short totalScore = -1;
            totalNameScore = -1;
            // The date windows are 90 days, 7 days and today. Records whose latest date is older
            // than five years are penalised below.
            DateTime daysLimit = DateTime.Now.AddDays(-90);
            DateTime scoresLimit = DateTime.Now.AddDays(-7);
            DateTime matchMinLimit = DateTime.Now.AddYears(-5);
            foreach (string s in searchTerms)
            {
                short tmpScore = 0;
                string st = s.ToLowerInvariant();
                tmpScore += StringScore(name, st, 4);
                // The term's name score is only the name StringScore at weight 4. The fields after
                // it count toward the total alone.
                short nameScore = tmpScore;
                tmpScore += StringContainsScore(name, st, 2);
                tmpScore += StringScore(number1, st, 2);
                // Phonetic matching starts at three-character terms here, while contacts need
                // five.
                if (s.Length > 2)
                {
                    string metaphone = ZenreTix.CRM.Globalization.Metaphone.GetMetaphone(st);
                    short factor = StringScore(soundex, metaphone, 1);
                    tmpScore += factor;
                    if (metaphone == soundex)
                        ++nameScore;
                }
                tmpScore += StringScore(text, st, 2);
                if (totalScore < 0)
                    totalScore = tmpScore;
                else if (totalScore > 0 && tmpScore > 0)
                    totalScore += tmpScore;
                else
                    totalScore = 0;
                if (totalNameScore < 0)
                    totalNameScore = nameScore;
                else if (totalNameScore > 0 && tmpScore > 0)
                    totalNameScore = (short)(totalNameScore + nameScore);
                else
                    totalNameScore = 0;
            }
            if (totalScore > 0)
            {
                short extraScore = 0;
                extraScore += IntScore(assocId1, ZenreTix.SoContext.CurrentPrincipal.AssociateId, 3);
                extraScore += IntScore(assocId2, ZenreTix.SoContext.CurrentPrincipal.AssociateId, 2);
                extraScore += IntScore(assocId3, ZenreTix.SoContext.CurrentPrincipal.AssociateId, 1);
                extraScore += DateScore(registered, daysLimit, 2);
                extraScore += DateScore(registered, scoresLimit, 2);
                extraScore += DateScore(registered, DateTime.Today, 2);
                extraScore += DateScore(updated, daysLimit, 1);
                extraScore += DateScore(updated, scoresLimit, 1);
                extraScore += DateScore(updated, DateTime.Today, 1);
                extraScore += ExactNameScore(searchTerms, name);
                // The latest of registration and update decides age. If that date is set but more
                // than five years old, all bonuses are replaced by a penalty of half the total.
                // For example, a total of 81 gives an extraScore of -40 and a final total of 41.
                DateTime recent = registered;
                if (updated > registered)
                    recent = updated;
                // A DateTime.MinValue date counts as unset and escapes the penalty.
                if (recent > DateTime.MinValue && recent < matchMinLimit)
                    extraScore = (short)(-totalScore / 2);

                totalScore += extraScore;

                // This runs after the total was updated, so only the name score is protected. If
                // the adjustment would take the name score to zero or below, it is reset so the
                // name score ends at 1. For example, a name score of 30 with a penalty of -40
                // gives an adjustment of -29 and a name score of 1.
                if (totalNameScore <= -extraScore)
                    extraScore = (short)(1 - totalNameScore);

                if (totalNameScore > 0)
                    totalNameScore += extraScore;
            }
            return (short)totalScore;
        }

        internal static short ScoreSale(string[] searchTerms, string name, string number, int assocId1, int assocId2, int assocId3, DateTime registered, DateTime updated, string first, string last, string contact, string department, string project, out int totalNameScore, out bool showContact)
        {
            // showContact turns false when any term matches the project. It stays true when the
            // project is null or empty.
            showContact = true;
            short totalScore = -1;
            totalNameScore = -1;
            DateTime matchMinLimit = DateTime.Now.AddYears(-5);
            DateTime daysLimit = DateTime.Now.AddDays(-90);
            // Sales use a 10-day window where other records use 7 days, and they give the update
            // bonuses weight 2.
            DateTime scoresLimit = DateTime.Now.AddDays(-10);
            foreach (string s in searchTerms)
            {
                short tmpScore = 0;
                string st = s.ToLowerInvariant();
                tmpScore += StringScore(name, st, 3);
                short nameScore = tmpScore;
                // The number, first and last name fields use StringScore's default factor of 2.
                tmpScore += StringScore(number, st);
                tmpScore += StringContainsScore(name, st, 2);
                tmpScore += StringScore(first, st);
                tmpScore += StringScore(last, st);
                short clientScore = StringScore(contact, st, 3);
                clientScore += StringScore(department, st, 2);
                tmpScore += clientScore;
                short projectScore = StringScore(project, st);
                tmpScore += projectScore;
                if (projectScore > 0)
                    showContact = false;
                if (totalScore < 0)
                    totalScore = tmpScore;
                else if (totalScore > 0 && tmpScore > 0)
                    totalScore += tmpScore;
                else
                    totalScore = 0;
                if (totalNameScore < 0)
                    totalNameScore = nameScore;
                else if (totalNameScore > 0 && tmpScore > 0)
                    totalNameScore = (short)(totalNameScore + nameScore);
                else
                    totalNameScore = 0;
            }
            if (totalScore > 0)
            {
                short extraScore = 0;
                extraScore += IntScore(assocId1, ZenreTix.SoContext.CurrentPrincipal.AssociateId, 3);
                extraScore += DateScore(registered, daysLimit, 2);
                extraScore += DateScore(registered, scoresLimit, 2);
                extraScore += DateScore(registered, DateTime.Today, 2);
                extraScore += DateScore(updated, daysLimit, 1);
                extraScore += DateScore(updated, scoresLimit, 2);
                extraScore += DateScore(updated, DateTime.Today, 2);
                extraScore += ExactNameScore(searchTerms, name);
                DateTime recent = registered;
                if (updated > registered)
                    recent = updated;
                if (recent > DateTime.MinValue && recent < matchMinLimit)
                    extraScore = (short)(-totalScore / 2);
                totalScore += extraScore;

                if (totalNameScore <= -extraScore)
                    extraScore = (short)(1 - totalNameScore);

                if (totalNameScore > 0)
                    totalNameScore += extraScore;
            }

            if (project.IsNullOrEmpty())
                showContact = true;
            return (short)totalScore;
        }

        private static short RegScore(int numReg, int val)
        {
            const short num = 1;
            if (numReg > val)
                return num;
            else
                return 0;
        }

        /// <summary>
        /// Only a date strictly after the limit earns v, so an equal time earns nothing.
        /// </summary>
        private static short DateScore(DateTime registered, DateTime recent, short v)
        {
            if (registered > recent)
                return v;
            else
                return 0;
        }

        private static short IntScore(int associateId, int currentUserId, short v)
        {
            if (associateId == currentUserId)
                return v;
            else
                return 0;
        }

        /// <summary>
        /// Scores one field against one lowercased term. Prefix and equality each count double on
        /// the lowercased value and once more on the diacritic-stripped value. One more factor is
        /// added for the term starting a word or following a space, then the sum is multiplied by
        /// five. A null or empty field gives 0.
        /// </summary>
        private static short StringScore(string value, string term, short factor = 2)
        {
            short score = 0;
            value = (value ?? "").ToLowerInvariant();
            string valueLower = value.RemoveDiacritics();
            if (value.Length == 0)
                return 0;
            if (value.StartsWith(term))
                score += (short)(2 * factor);
            if (value.Equals(term))
                score += (short)(2 * factor);
            if (valueLower.StartsWith(term))
                score += factor;
            if (valueLower.Equals(term))
                score += factor;
            try
            {
                // The space alternative catches terms that begin with a non-word character, where
                // \b before the term cannot match after a space. A pattern that is still invalid
                // only loses this bonus.
                if (System.Text.RegularExpressions.Regex.IsMatch(value, @"\b" + RegexSafe(term), System.Text.RegularExpressions.RegexOptions.IgnoreCase) ||
                    System.Text.RegularExpressions.Regex.IsMatch(value, " " + RegexSafe(term), System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    score += factor;
            }
            catch
            {
                // Doesn't matter,
            }
            return (short)(score * 5);
        }

        /// <summary>
        /// Unlike StringScore, this neither strips diacritics nor multiplies by five. A substring
        /// counts only for terms of three or more characters, and terms over four characters double
        /// the result. For example, the field "oslo kommune" with the term "kommune" and factor 4
        /// gives 4 for containment, doubled to 8.
        /// </summary>
        private static short StringContainsScore(string value, string term, short factor = 2)
        {
            short score = 0;
            value = (value ?? "").ToLowerInvariant();

            if (value.Length == 0)
                return 0;
            if (value.StartsWith(term))
                score += factor;
            if (value.Contains(term) && term.Length > 2)
                score += factor;
            if (term.Length > 4)
                return (short)(score * 2);
            return score;
        }

        /// <summary>
        /// The terms, joined by whitespace, must appear in this order in the name to earn factor
        /// (40). If the whole name is exactly those terms, it earns 320 more when no first or last
        /// name is given, and otherwise 80 more. A null name or an invalid pattern ends in the
        /// catch and gives 0.
        /// </summary>
        private static short ExactNameScore(string[] searchTerms, string name, string fname = "", string lname = "", short factor = 40)
        {
            short score = 0;
            try
            {
                string regSearch = string.Join(@"\s+", searchTerms.Select(t => RegexSafe(t)));
                if (System.Text.RegularExpressions.Regex.IsMatch(name, regSearch, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    score += factor;
                regSearch = "^" + regSearch + "$";
                if (System.Text.RegularExpressions.Regex.IsMatch(name, regSearch, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    if (string.IsNullOrEmpty(fname) && string.IsNullOrEmpty(lname))
                        score += (short)(factor * 8);
                    else
                        score += (short)(factor * 2);
                }
            }
            catch
            {
                // Doesn't matter,
            }
            return score;
        }

        private static string RegexSafe(string t)
        {
            // Backslash is escaped first, so the backslashes added by the later replacements are
            // not doubled. Characters not listed here stay regex syntax, which is why each caller
            // wraps its matching in a try/catch.
            t = t.Replace(@"\", @"\\").Replace("/", @"\/").Replace("+", @"\+")
                .Replace("*", @"\*").Replace(".", @"\.").Replace("?", @"\?").Replace("{", @"\{")
                .Replace("(", @"\(").Replace("[", @"\[");
            return t;
        }
    }
}
