/*
 * Turns the string arguments of the list-style service methods into restriction, column and
 * order-by objects. ParseRestrictions first runs Tokenize over the whole text, then walks the
 * tokens one restriction at a time. It uses Token.Is and IsJoin so that quoted text is never taken
 * for a symbol or a join word. ParseColumns and ParseOrderBy split on commas directly and use no
 * tokens. All three give an empty array for empty or white text, and only ParseRestrictions
 * returns null, for text it can't read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Reads the string forms the "...2" service methods take instead of typed arrays:
    /// restrictions as "name begins 'Sup' and (business = 2 or category oneOf(3, 4))", columns as
    /// "name,department", ordering as "name asc, registered desc".
    /// </summary>
    public static class Parsers
    {
        /// <summary>
        /// One restriction per "name operator values", joined by "and"/"or" (the join is kept as
        /// InterOperator of the restriction before it; parentheses as InterParenthesis, +1 per
        /// "(" before and -1 per ")" after it). Values are words or quoted strings, separated by
        /// commas, optionally in parentheses. Empty text gives no restrictions; unreadable text null.
        /// </summary>
        public static ArchiveRestrictionInfo[] ParseRestrictions(string restrictions)
        {
            if (string.IsNullOrWhiteSpace(restrictions))
            {
                return new ArchiveRestrictionInfo[0];
            }
            // A null from Tokenize means an unclosed quote and is passed on as null.
            List<Token> tokens = Tokenize(restrictions);
            if (tokens == null)
            {
                return null;
            }
            var result = new List<ArchiveRestrictionInfo>();
            int pos = 0;
            while (pos < tokens.Count)
            {
                // Traced on the summary's example: "name begins 'Sup'" gives values [Sup], And,
                // InterParenthesis 0. "(business = 2" gives [2], Or, +1. "category oneOf(3, 4))"
                // gives [3, 4]; its first ")" closes the list and the second counts as -1.
                int parenthesis = 0;
                while (pos < tokens.Count && tokens[pos].Is("("))
                {
                    parenthesis++;
                    pos++;
                }
                // A restriction needs at least a name and an operator, and the name may not be
                // quoted, so both "'name' = 1" and a lone "name" give null.
                if (pos + 1 >= tokens.Count || tokens[pos].Quoted)
                {
                    return null;
                }
                string name = tokens[pos++].Text;
                // The operator is whatever token follows the name and is passed on unchecked, such
                // as "begins" or "oneOf".
                string oper = tokens[pos++].Text;
                var values = new List<string>();
                // A "(" right after the operator opens a value list, not a group.
                bool inList = pos < tokens.Count && tokens[pos].Is("(");
                if (inList)
                {
                    pos++;
                }
                // Values run until an unquoted and/or or a ")". Commas are dropped, so "3, 4" and
                // "3 4" both give [3, 4], and a value that is the word and or or must be quoted.
                while (pos < tokens.Count && !IsJoin(tokens[pos]) && !tokens[pos].Is(")"))
                {
                    if (!tokens[pos].Is(","))
                    {
                        values.Add(tokens[pos].Text);
                    }
                    pos++;
                }
                if (inList)
                {
                    // A value list opened with "(" but never closed gives null.
                    if (pos >= tokens.Count)
                    {
                        return null;
                    }
                    pos++;
                }
                // Any further ")" closes a group, each one lowering InterParenthesis by one.
                while (pos < tokens.Count && tokens[pos].Is(")"))
                {
                    parenthesis--;
                    pos++;
                }
                var restriction = new ArchiveRestrictionInfo(name, oper, values.ToArray());
                restriction.InterParenthesis = parenthesis;
                if (pos < tokens.Count)
                {
                    // Only a join may follow a restriction, so "a = (1) 2" gives null here.
                    if (!IsJoin(tokens[pos]))
                    {
                        return null;
                    }
                    // Any join word other than or, in any letter case, counts as And.
                    restriction.InterOperator = tokens[pos].Text.Equals("or", StringComparison.OrdinalIgnoreCase)
                        ? InterRestrictionOperator.Or : InterRestrictionOperator.And;
                    pos++;
                    // A trailing join with nothing after it, as in "a = 1 and", gives null.
                    if (pos >= tokens.Count)
                    {
                        return null;
                    }
                }
                result.Add(restriction);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Column names separated by commas; blanks are dropped.
        /// </summary>
        public static string[] ParseColumns(string columns)
        {
            if (string.IsNullOrWhiteSpace(columns))
            {
                return new string[0];
            }
            // Example: " name, ,department " gives [name, department].
            return columns.Split(',').Select(c => c.Trim()).Where(c => c.Length > 0).ToArray();
        }

        /// <summary>
        /// "name [asc|desc]" entries separated by commas; ascending when no direction is given.
        /// </summary>
        public static ArchiveOrderByInfo[] ParseOrderBy(string orderBy)
        {
            if (string.IsNullOrWhiteSpace(orderBy))
            {
                return new ArchiveOrderByInfo[0];
            }
            var result = new List<ArchiveOrderByInfo>();
            foreach (string entry in orderBy.Split(','))
            {
                // Splitting on spaces and tabs lets "registered   desc" work. Words after the
                // direction are ignored.
                string[] parts = entry.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                {
                    continue;
                }
                // Only "desc", in any letter case, sorts descending, so "name down" sorts
                // ascending. An empty entry, as in "name,,x", is skipped above.
                OrderBySortType direction = parts.Length > 1 && parts[1].Equals("desc", StringComparison.OrdinalIgnoreCase)
                    ? OrderBySortType.DESC : OrderBySortType.ASC;
                result.Add(new ArchiveOrderByInfo(parts[0], direction));
            }
            return result.ToArray();
        }

        private static bool IsJoin(Token token)
        {
            // A quoted 'and' is a value, not a join.
            return !token.Quoted && (token.Text.Equals("and", StringComparison.OrdinalIgnoreCase)
                || token.Text.Equals("or", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Quoted is set for text read between quotes, so a quoted "(" or "," is data and never
        /// matches a symbol.
        /// </summary>
        private sealed class Token
        {
            public string Text;
            public bool Quoted;

            public bool Is(string symbol)
            {
                return !Quoted && Text == symbol;
            }
        }

        /// <summary>
        /// Splits into words, quoted strings ('..' or "..", a doubled quote stands for one),
        /// the symbols ( ) , and the operators = &lt;&gt; != &lt; &lt;= &gt; &gt;=. Null for an unclosed quote.
        /// </summary>
        private static List<Token> Tokenize(string text)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '\'' || c == '"')
                {
                    // Inside quotes the other quote character is ordinary text, so "it's" reads as
                    // it's.
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= text.Length)
                        {
                            return null;
                        }
                        if (text[i] == c)
                        {
                            // A doubled quote stands for one quote character, so 'it''s' gives
                            // it's.
                            if (i + 1 < text.Length && text[i + 1] == c)
                            {
                                sb.Append(c);
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        sb.Append(text[i++]);
                    }
                    tokens.Add(new Token { Text = sb.ToString(), Quoted = true });
                }
                else if (c == '(' || c == ')' || c == ',')
                {
                    tokens.Add(new Token { Text = c.ToString() });
                    i++;
                }
                else if (c == '=' || c == '<' || c == '>' || c == '!')
                {
                    int start = i++;
                    // Any of = < > ! followed by =, or < followed by >, makes one token, so "<=",
                    // "!=" and "<>" stay whole. "=<" gives "=" and then "<".
                    if (i < text.Length && (text[i] == '=' || (c == '<' && text[i] == '>')))
                    {
                        i++;
                    }
                    tokens.Add(new Token { Text = text.Substring(start, i - start) });
                }
                else
                {
                    int start = i;
                    // A word stops at white space, quotes, brackets, commas or operator
                    // characters, so "a=1" splits into a, =, 1. Every character that reaches this
                    // branch is outside that set, so at least one is taken and the loop always
                    // moves on.
                    while (i < text.Length && !char.IsWhiteSpace(text[i]) && "()',\"=<>!".IndexOf(text[i]) < 0)
                    {
                        i++;
                    }
                    tokens.Add(new Token { Text = text.Substring(start, i - start) });
                }
            }
            return tokens;
        }
    }
}
