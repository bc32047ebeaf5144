using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using System.Linq;
using ZenreTix.CRM.Archive;
using ZenreTix.ArchiveLists.Lang;
namespace ZenreTix.CRM.ArchiveLists
{

    /// <summary>
    /// Turns the declared restriction list, with its parenthesis counts and and/or links, into one
    /// Restriction tree. The operand and operator stacks are instance fields and are never cleared,
    /// so one instance serves one conversion only.
    /// </summary>
    public class RestrictionParsingHelper
    {
        //Parenthese Safe, modified Shunting-yard algorithm, see: http://en.wikipedia.org/wiki/Shunting_yard_algorithm

        private Stack<Restriction> _operands = new Stack<Restriction>();
        private Stack<ExpressionToken> _operators = new Stack<ExpressionToken>();

        /// <summary>
        /// Expansions keyed by restriction hash that no declared restriction has claimed yet;
        /// whatever is left after parsing gets and-ed onto the result.
        /// </summary>
        private Dictionary<ulong, Restriction> _unProcessedExpansions;
        
        /// <summary>
        /// Three steps in order: tokenize, parse the tokens, then and-on the expansions no declared
        /// restriction matched. Returns null when neither step produced anything.
        /// </summary>
        public Restriction GenerateSqlRestrictionFromExpansions(ArchiveRestrictionInfo[] restrictions, Dictionary<ArchiveRestrictionInfo, Restriction> expansion)
        {
            var tokenList = GenerateTokenList(restrictions, expansion);
            var nodes = ParseTokenList(tokenList);
            return AddLeftoverRestrictions(nodes);
        }
      
        private List<ExpressionToken> GenerateTokenList(ArchiveRestrictionInfo[] restrictions, Dictionary<ArchiveRestrictionInfo, Restriction> expansion)
        {
            //We use a Dictionary for lookups instead of comparing declared and expanded using equals, as the restriction objects are not
            //strongly typed and may contain values added by the providers. This enables one to add values to what we consider a duplicate, as long as you pass it on to the
            //expanders.
            
            var result = new List<ExpressionToken>(restrictions.Length);
            try
            {
                // Duplicate hashes make ToDictionary throw; the catch below logs it and returns
                // whatever tokens were built so far. In that case this field keeps its previous
                // value, or on a fresh instance gets every expansion so they are all and-ed on.
                _unProcessedExpansions = expansion.ToDictionary((KeyValuePair<ArchiveRestrictionInfo, Restriction> e) => ArCompHash(e.Key), e => e.Value);
                var expansionLookup = expansion.ToDictionary((KeyValuePair<ArchiveRestrictionInfo, Restriction> x) => ArCompHash(x.Key), x => x.Key);
                

                foreach (var restriction in restrictions)
                {
                    //We now match againest the hash of the declared restriction, but we use the key object from the expansion.
                    var uniqueHash = ArCompHash(restriction);
                    ArchiveRestrictionInfo expandedRestriction;

                    // A declared restriction with no expansion is dropped together with its
                    // parentheses and operator, which can leave the parentheses unbalanced.
                    if (!expansionLookup.TryGetValue(uniqueHash, out expandedRestriction)) continue;
                    var sqlExpression = expansion[expandedRestriction];

                    // A positive InterParenthesis opens that many groups before the operand, a
                    // negative one closes that many after it. For example, 2 gives "((x", and -1
                    // gives "x)".
                    for (int i = 0; i < restriction.InterParenthesis; i++)
                    {
                        result.Add(new ExpressionToken(ExpressionToken.TokenType.LeftParen, null));
                    }
                    result.Add(new ExpressionToken(ExpressionToken.TokenType.Operand, sqlExpression));
                    //This is the SqlExpression we've generated from the RestrictionInfo, we remove the orignal restriction from the hashtable.
                    _unProcessedExpansions.Remove(uniqueHash);
                    // For a positive or zero count this loop does not run.
                    for (int i = 0; i < -restriction.InterParenthesis; i++)
                    {
                        result.Add(new ExpressionToken(ExpressionToken.TokenType.RightParen, null));
                    }
                    // NoValue and any unknown operator add no token, so the next operand follows
                    // with no operator between them.
                    ExpressionToken.TokenType operatorValue = ExpressionToken.TokenType.UnInitialized;
                    switch (restriction.InterOperator)
                    {
                        case InterRestrictionOperator.And: operatorValue = ExpressionToken.TokenType.And;
                            break;
                        case InterRestrictionOperator.Or: operatorValue = ExpressionToken.TokenType.Or;
                            break;
                        case InterRestrictionOperator.None: break;
                    }
                    if (operatorValue != ExpressionToken.TokenType.UnInitialized)
                    {
                        result.Add(new ExpressionToken(operatorValue,null));
                    }
                }
            }
            catch (Exception e)
            {
                var originalRestrictions = string.Join("; ", restrictions.Select(r => r.ToString()));
                var expandedRestrictions = string.Join("; ", expansion.Keys.Select(r => r.ToString()));
                SoLogger.LogError<RestrictionParsingHelper>(e, "Duplicate identities for archive restrictions: Original {originalRestrictions}, Expanded: {expandedRestrictions}",
                    originalRestrictions,
                    expandedRestrictions);
                if (_unProcessedExpansions == null)
                {
                    _unProcessedExpansions = new Dictionary<ulong, Restriction>();
                    foreach (var value in expansion.Values)
                    {
                        _unProcessedExpansions[(ulong)_unProcessedExpansions.Count] = value;
                    }
                }
            }
            // A trailing And/Or has no right operand; the last restriction usually still carries
            // one, so strip it before parsing.
            while (result.Count > 0 && (result[result.Count - 1].Type == ExpressionToken.TokenType.And || result[result.Count - 1].Type == ExpressionToken.TokenType.Or))
            {
                result.RemoveAt(result.Count - 1);
            }
            return result;
        }

        private ulong ArCompHash(ArchiveRestrictionInfo ari)
        {
            // Matching relies on UniqueHash alone. Two different restrictions with equal hashes
            // count as duplicates, which the catch above logs.
            return (ulong)ari.UniqueHash;
        }

        /// <summary>
        /// Shunting-yard parse that builds the tree directly instead of producing postfix. And
        /// binds tighter than Or, so "a Or b And c" becomes a Or (b And c).
        /// </summary>
        private Restriction ParseTokenList(List<ExpressionToken> tokens)
        {
            if (tokens.Count == 0)
            {
                return null;
            }

            foreach (var token in tokens)
            {
                switch (token.Type)
                {
                    case ExpressionToken.TokenType.LeftParen:
                        _operators.Push(token);
                        continue;
                    case ExpressionToken.TokenType.RightParen:
                        // Throws InvalidOperationException from Peek if there is a right
                        // parenthesis with no matching left one.
                        while (_operators.Peek().Type != ExpressionToken.TokenType.LeftParen)
                        {
                            PopConnectPush();
                        }
                        _operators.Pop();
                        continue;
                    case ExpressionToken.TokenType.And:
                    case ExpressionToken.TokenType.Or:
                        //This reads: (int value)tokenType comparing to the precedence, this ensures the operator on top has equal or greater precedence than the current token
                        if (TopOfStackPrecedence() < TokenPrecedence(token))
                        {
                            //If not, we add the token containing the operator to the stack
                            _operators.Push(token);
                        }
                        else
                        {
                            //If the precedence of the operator at the top is equal or higher, we join the first two operators on the value stack, which we popped from the tokens
                            PopConnectPush();
                            // Only one operator is reduced before pushing, not all with equal or
                            // higher precedence. "a And b And c Or d" still ends left-grouped,
                            // because the final drain reduces the rest.
                            _operators.Push(token);
                        }
                        continue;
                    case ExpressionToken.TokenType.Operand:
                        //Add operands to the stack
                        _operands.Push(token.OperandValue);
                        continue;
                }
            }

            while (_operators.Count > 0)
            {
                PopConnectPush();
            }
            // Throws if no operand was pushed, for example when the tokens are only parentheses.
            return _operands.Pop();
        }

        private Restriction AddLeftoverRestrictions(Restriction previouslyParsed)
        {
            //For all the restrictions we have that has not yet been processed
            if (_unProcessedExpansions.Count == 0)
            {
                //If there's nothing to add we're finished here, return the previously parsed content
                return previouslyParsed;
            }
            //We add all remainding restriction to and-together
            foreach (Restriction remainingRestriction in _unProcessedExpansions.Values)
            {
                // The first leftover becomes the whole restriction when parsing gave null;
                // iteration order over the dictionary decides the nesting of the Ands.
                if (previouslyParsed == null)
                {
                    previouslyParsed = remainingRestriction;
                }
                else
                {
                    previouslyParsed = previouslyParsed.And(remainingRestriction);
                }
            }

            return previouslyParsed;
        }

        /// <summary>
        /// An empty stack counts as precedence 0, so any operator is pushed onto it.
        /// </summary>
        private int TopOfStackPrecedence()
        {
            if (_operators.Count == 0)
            {
                return 0;
            }
            return TokenPrecedence(_operators.Peek());
        }

        private int TokenPrecedence(ExpressionToken token)
        {
            switch (token.Type)
            {
                // Parentheses rank 0 so no operator ever reduces past an open group.
                case ExpressionToken.TokenType.LeftParen: return 0;
                case ExpressionToken.TokenType.RightParen: return 0;
                case ExpressionToken.TokenType.And: return 2;
                case ExpressionToken.TokenType.Or: return 1;
                case ExpressionToken.TokenType.Operand: return 0;
            }
            return 0; 
        }

        /// <summary>
        /// Combines the top two operands with the top operator. A lone operand with a single
        /// pending operator just discards that operator.
        /// </summary>
        private void PopConnectPush()
        {
            if (_operands.Count >= 2)
            {
                var operand2 = _operands.Pop();
                var operand1 = _operands.Pop();
                var op = _operators.Pop();
                var node = NewSqlNode(operand1, operand2, op);
                _operands.Push(node);
                return;
            }
            //There ar only one element, top the operators
            if (_operands.Count == 1 && _operators.Count == 1)
            {
                _operators.Pop();
                return;
            }
            throw new InvalidOperationException("Attempt to Pop empty operator stack.");
        }
        
        /// <summary>
        /// A parenthesis that reaches here came from an unmatched left paren in the final drain.
        /// </summary>
        private Restriction NewSqlNode(Restriction left, Restriction right, ExpressionToken oper)
        {
            Restriction result = null;
            switch (oper.Type)
            {
                case ExpressionToken.TokenType.And: result = new And(left, right);
                    break;
                case ExpressionToken.TokenType.Or: result = new Or(left, right);
                    break;
                case ExpressionToken.TokenType.LeftParen:
                    break;

                case ExpressionToken.TokenType.RightParen:
                    break;

                case ExpressionToken.TokenType.Operand:
                    break;
            }
            if (result == null)
            {
                throw new SoIllegalOperationException("Error in ArchiveRestrictionInfo expression, operator/parenthesis mismatch");
            }

            return result;
        }

        private class ExpressionToken
        {
            internal enum TokenType { UnInitialized, LeftParen, RightParen, And, Or, Operand}

            internal TokenType Type;
            internal Restriction OperandValue;

            internal ExpressionToken(TokenType type, Restriction operandValue)
            {
                Type = type;
                OperandValue = operandValue;
            }

            public override string ToString()
            {
                return Type.ToString() + (OperandValue != null ? " " + OperandValue.ToString() : String.Empty);
            }
        }
    }

}
