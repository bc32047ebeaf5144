/*
 * Reduces text to a short phonetic key, so that similarly spoken names match in search. Everything
 * but A–Z is dropped after upper-casing, so accented letters and punctuation vanish: "O'Brien" is
 * read as OBRIEN. A few starting letter pairs are handled first. One pass then maps each letter by
 * its neighbours and appends at most one or two code letters, stopping as soon as the key reaches
 * the length limit.
 */
using System.Text;

namespace ZenreTix.CRM.Globalization
{
    /// <summary>
    /// The sound key stored in the soundEx columns and searched with: the Metaphone code of the
    /// text (letters only, upper case), so names that sound alike get the same key.
    /// </summary>
    public static class Metaphone
    {
        public static string GetMetaphone(string word)
        {
            // No practical limit, so the key is never cut.
            return GetMetaphone(word, int.MaxValue);
        }

        /// <summary>
        /// The Metaphone code of <paramref name="word"/>, cut to <paramref name="maxLength"/>
        /// characters (the length of the column it is stored in).
        /// </summary>
        public static string GetMetaphone(string word, int maxLength)
        {
            // Empty or null text, or a limit of zero or less, yields an empty key, as does text
            // with no A–Z letters.
            if (string.IsNullOrEmpty(word) || maxLength <= 0)
                return string.Empty;

            var letters = new StringBuilder(word.Length);
            foreach (char c in word.ToUpperInvariant())
            {
                if (c >= 'A' && c <= 'Z')
                    letters.Append(c);
            }
            string w = letters.ToString();
            if (w.Length == 0)
                return string.Empty;

            var code = new StringBuilder();
            int start = 0;

            // Initial letter exceptions.
            if (w.StartsWith("AE") || w.StartsWith("GN") || w.StartsWith("KN") || w.StartsWith("PN") || w.StartsWith("WR"))
            {
                // The first letter of AE, GN, KN, PN and WR is silent: "Knight" starts at N.
                start = 1;
            }
            else if (w[0] == 'X')
            {
                code.Append('S');
                start = 1;
            }
            else if (w.StartsWith("WH"))
            {
                code.Append('W');
                start = 2;
            }

            // Vowels are kept only at index start, so "Anne" gives AN; the loop ends once the key
            // is full.
            for (int i = start; i < w.Length && code.Length < maxLength; i++)
            {
                char c = w[i];
                char prev = i > 0 ? w[i - 1] : '\0';
                char next = i + 1 < w.Length ? w[i + 1] : '\0';
                char next2 = i + 2 < w.Length ? w[i + 2] : '\0';

                // Doubled letters count once, except C.
                if (c == prev && c != 'C' && i > start)
                    continue;

                switch (c)
                {
                    case 'A':
                    case 'E':
                    case 'I':
                    case 'O':
                    case 'U':
                        if (i == start)
                            code.Append(c);
                        break;
                    case 'B':
                        // Silent in a final MB.
                        if (!(prev == 'M' && next == '\0'))
                            code.Append('B');
                        break;
                    case 'C':
                        if (next == 'I' && next2 == 'A')
                            code.Append('X');
                        else if (next == 'H')
                        {
                            // In SCH the C sounds as K. The i++ skips the H so that it is not
                            // looked at again.
                            code.Append(prev == 'S' ? 'K' : 'X');
                            i++;
                        }
                        else if (next == 'I' || next == 'E' || next == 'Y')
                        {
                            // A soft C after S is silent, so the S of "SCE" carries the sound
                            // alone.
                            if (prev != 'S')
                                code.Append('S');
                        }
                        else
                            code.Append('K');
                        break;
                    case 'D':
                        // "EDGE" traces as E, then J for DGE with the G skipped, then the final E
                        // dropped, giving EJ.
                        if (next == 'G' && (next2 == 'E' || next2 == 'Y' || next2 == 'I'))
                        {
                            code.Append('J');
                            i++;
                        }
                        else
                            code.Append('T');
                        break;
                    case 'G':
                        // A G before H is silent unless the GH ends the word or a vowel follows
                        // it; in "Knight" the G and H add nothing, giving NT.
                        if (next == 'H' && !(i + 2 >= w.Length || IsVowel(next2)))
                            break;
                        // A G is silent in a final GN or GNED, so "SIGN" gives SN.
                        if (next == 'N' && (i + 2 >= w.Length || (next2 == 'E' && i + 3 < w.Length && w[i + 3] == 'D' && i + 4 >= w.Length)))
                            break;
                        if ((next == 'I' || next == 'E' || next == 'Y') && prev != 'G')
                            code.Append('J');
                        else
                            code.Append('K');
                        break;
                    case 'H':
                        // H sounds only before a vowel and not after C, S, P, T or G, whose pairs
                        // are coded at those letters.
                        if (IsVowel(next) && !(prev == 'C' || prev == 'S' || prev == 'P' || prev == 'T' || prev == 'G'))
                            code.Append('H');
                        break;
                    case 'K':
                        if (prev != 'C')
                            code.Append('K');
                        break;
                    case 'P':
                        // For PH the H that follows adds nothing, because P is in its exclusion
                        // list.
                        code.Append(next == 'H' ? 'F' : 'P');
                        break;
                    case 'Q':
                        code.Append('K');
                        break;
                    case 'S':
                        if (next == 'H')
                        {
                            code.Append('X');
                            i++;
                        }
                        else if (next == 'I' && (next2 == 'O' || next2 == 'A'))
                            code.Append('X');
                        else
                            code.Append('S');
                        break;
                    case 'T':
                        if (next == 'I' && (next2 == 'O' || next2 == 'A'))
                            code.Append('X');
                        else if (next == 'H')
                        {
                            // TH is coded as the digit 0 and its H is skipped, so "Thomas" gives
                            // 0MS.
                            code.Append('0');
                            i++;
                        }
                        else if (!(next == 'C' && next2 == 'H'))
                            code.Append('T');
                        break;
                    case 'V':
                        code.Append('F');
                        break;
                    case 'W':
                    case 'Y':
                        if (IsVowel(next))
                            code.Append(c);
                        break;
                    case 'X':
                        code.Append('K');
                        // The S is added only if room is left, so X never pushes the key past
                        // maxLength.
                        if (code.Length < maxLength)
                            code.Append('S');
                        break;
                    case 'Z':
                        code.Append('S');
                        break;
                    default:
                        // F, J, L, M, N and R stand for themselves.
                        code.Append(c);
                        break;
                }
            }

            // The key is at most maxLength characters long.
            return code.Length > maxLength ? code.ToString(0, maxLength) : code.ToString();
        }

        private static bool IsVowel(char c)
        {
            return c == 'A' || c == 'E' || c == 'I' || c == 'O' || c == 'U';
        }
    }
}
