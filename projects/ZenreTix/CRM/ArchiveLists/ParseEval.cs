/*
 * Turns a parsed filter-expression tree into a flat array of ArchiveRestrictionInfo. EvalStart
 * creates one shared list and passes it down through the filter, bracket and field expressions.
 * Each field expression appends exactly one restriction. AND/OR tokens set the link operator on
 * the restriction added just before them, and parentheses become +1/-1 counters on the first and
 * last entries of a bracketed group. The sub-expression, term, field and join evaluators fill in
 * each restriction's name, operator and values as strings, mapping the OData-style operator and
 * function names onto archive names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists
{
	internal class ParseEval : ParseTree
	{
		/// <summary>
		/// Child nodes are also ParseEval, so each of them dispatches to the overrides below.
		/// </summary>
		public override ParseNode CreateNode(Token token, string text)
		{
			return new ParseEval { Token = token, text = text, Parent = this };
		}

		/// <summary>
		/// Every child writes into this one list, so the array's order is the order restrictions
		/// appear in the expression.
		/// </summary>
		protected override object EvalStart(ParseTree tree, params object[] paramlist)
		{
			var arcinfo = new List<ArchiveRestrictionInfo>();
			foreach (ParseNode n in Nodes)
			{
				n.Eval(tree, arcinfo);
			}
			
			return arcinfo.ToArray();
		}

		protected override object EvalFilterExpr(ParseTree tree, params object[] paramlist)
		{
			var arcinfo = paramlist[0] as List<ArchiveRestrictionInfo>;
			foreach (ParseNode n in Nodes)
			{
				if (n.Token.Type == TokenType.BracketExpr)
				{
					n.Eval(tree, arcinfo);
				}

				// The operator is attached to the restriction added just before it, so it links
				// that entry to the next one. Any text other than "or" (case-insensitive) counts
				// as And.
				if (n.Token.Type == TokenType.ANDOR)
				{
					if (n.Token.Text.ToLowerInvariant() == "or")
						arcinfo.Last().InterOperator = InterRestrictionOperator.Or;
					else
						arcinfo.Last().InterOperator = InterRestrictionOperator.And;
				}
			}
			return arcinfo;
		}

		protected override object EvalBracketExpr(ParseTree tree, params object[] paramlist)
		{
			var arcinfo = paramlist[0] as List<ArchiveRestrictionInfo>;
			
			ParseNode first = Nodes.First();
			if (first.Token.Type == TokenType.FieldExpr)
			{
				first.Eval(tree, arcinfo);
			}
			else
			{
				// Nodes[1] holds what sits between the brackets. It is evaluated into its own list
				// so the group's first and last entries can be marked before merging.
				ParseNode second = Nodes[1];
				var inner_arcinfo = new List<ArchiveRestrictionInfo>();
				second.Eval(tree, inner_arcinfo);
				// For "(a eq 1 or b eq 2)" the first entry gets +1 and the last -1. When the group
				// holds a single restriction, both updates hit the same entry and cancel to 0.
				// Nested brackets add up on the same entries.
				inner_arcinfo.First().InterParenthesis++;
				inner_arcinfo.Last().InterParenthesis--;
				arcinfo.AddRange(inner_arcinfo);
			}
			return arcinfo;
		}

		protected override object EvalFieldExpr(ParseTree tree, params object[] paramlist)
		{
			var arcinfo = paramlist[0] as List<ArchiveRestrictionInfo>;
			ArchiveRestrictionInfo rinfo = new ArchiveRestrictionInfo();

			ParseNode field = this.Nodes[0];
			ParseNode subexpr = this.Nodes[1];

			rinfo.IsActive = true;
			// Name must be set before the sub-expression runs, because EvalSubExpr reads it for
			// the operand swap and as the function name.
			rinfo.Name = field.Eval(tree, arcinfo) as string;

			// The field node is passed along so EvalSubExpr can tell whether the left operand was
			// a field name or a literal value.
			subexpr.Eval(tree, rinfo, field);

			arcinfo.Add(rinfo);
			return arcinfo;
		}

		protected override object EvalSubExpr(ParseTree tree, params object[] paramlist)
		{
			var rinfo = paramlist[0] as ArchiveRestrictionInfo;
			var withfield = paramlist[1] as ParseNode;

			ParseNode first = this.Nodes.First();
			switch (first.Token.Type)
			{
				case TokenType.UNARYOPERATOR:
					{
						string unaryOperator = first.Eval(tree, rinfo) as string;
						rinfo.Operator = ConvertOp(unaryOperator);
						// A unary operator takes no operand, so Values is an empty array rather
						// than null.
						rinfo.Values = new string[0]; // no values
					}
					break;
				case TokenType.BINARYOPERATOR:
					{
						ParseNode right = this.Nodes[1];
						string binaryOperator = first.Eval(tree, rinfo) as string;
						rinfo.Operator = ConvertOp(binaryOperator);
						rinfo.Values = right.Eval(tree, rinfo) as string[];

						// Example: for 'abc' eq name, Name starts as "abc" and Values as ["name"].
						// After the swap, Name is "name" and Values is ["abc"].
						if (withfield.Nodes.First().Token.Type != TokenType.Field)
						{
							// left side is a value (and not a field name): swap with the right side
							string fieldname = rinfo.Name;
							rinfo.Name = rinfo.Values.First();
							rinfo.Values = new string[1] { fieldname };
						}

						// This is case-sensitive: ConvertOp returns "intArray..." for the integer
						// array operators, so this branch matches the names it produces.
						if (rinfo.Operator.StartsWith("intArray", StringComparison.Ordinal))
						{
							// integer arrays ("in" syntax)
							var intvals = rinfo.Values.Select((s) =>
								{
									int value;
									// A value that does not parse becomes 0, so ["3","x","7"] is
									// encoded as the ints 3, 0, 7.
									int.TryParse(s, out value);
									return value;
								});
							// The whole integer list is collapsed into one encoded string, so
							// Values always ends up with exactly one element here.
							rinfo.Values = new string[1] { CultureDataFormatter.EncodeIntArr(intvals.ToArray()) };
						}
						break;
					}
				// Function-call syntax: the field evaluation stored the function name in Name, so
				// Name is cleared and refilled from the arguments.
				case TokenType.BROPEN:
					string rfunc = rinfo.Name.ToLowerInvariant();
					rinfo.Name = null;

					rinfo.Operator = ConvertFunc(rfunc);
					var list = new List<string>();

					// i counts only Term children; brackets and separators are skipped without
					// advancing it.
					int i = 1;
					string period = "";
					foreach (ParseNode n in Nodes.Skip(1))
					{  // skip the opening bracket
						switch (n.Token.Type)
						{
							case TokenType.Term:
								string argument = n.Eval(tree, rinfo) as string;
								// substringof takes the value first and the field second, so its
								// second term becomes Name. Both it and endswith map to
								// "contains".
								if (rfunc == "substringof")
								{  // reversed field, value args
									if (i == 2)
									{
										rinfo.Name = argument;
									}
									else
									{
										list.Add(argument);
									}
								}
								else
								{
									if (rinfo.Name == null)
									{
										rinfo.Name = argument;
									}
									else
									{
										// handle This/Next/previous functions
										if (IsDateFunction(rinfo.Operator))
										{
											// An argument that was converted is remembered in
											// period. A numeric argument such as "2" comes back
											// unchanged and leaves period empty.
											string newargument = ConvertPeriodNameToIndex(argument);
											if (newargument != argument)
											{
												period = newargument;
												argument = newargument;
											}
										}
										list.Add(argument);
									}
								}
								i++;
								break;

							default:
								break;
						}
					}
					// more complex functions that are followed by a period name should have a 0 as the first value (means "this period")
					if (IsDateFunctionWith2Args(rinfo.Operator))
					{
						// Example: next(date, week) gives Name "date", list ["2"] and period "2",
						// so the values become ["0","2"]. next(date, 2) stays ["2"].
						if ((list.Count() == 1) && !StringExtensions.IsNullOrEmpty(period))
						{
							list.Insert(0, "0");
						}
					}

					rinfo.Values = list.ToArray();
					break;
				default:
					break;
			}
			return rinfo;
		}

		/// <summary>
		/// Matching is case-insensitive. Unknown text is returned unchanged, which is how the
		/// caller detects that no conversion happened.
		/// </summary>
		string ConvertPeriodNameToIndex(string name)
		{
			switch (name.ToLowerInvariant())
			{
				case "day":
				case "days":
					return "1";

				case "week":
				case "weeks":
				case "wk":
				case "wks":
					return "2";

				case "month":
				case "months":
				case "mos":
				case "mon":
					return "3";

				case "quarter":
				case "quarters":
				case "qtr":
				case "qtrs":
					return "4";

				case "year":
				case "years":
				case "yr":
				case "yrs":
					return "5";
				default:
					return name;
			}
		}

		bool IsDateFunction(string op)
		{
			return (op == "thisperiod" ||
				op == "thisandnext" ||
				op == "nextperiod" ||
				op == "thisandprevious" ||
				op == "previousperiod" ||
				op == "thispreviousandnext");
		}

		// "defaults" to the current period first
		bool IsDateFunctionWith2Args(string op)
		{
			return (op == "thisandnext" ||
				op == "nextperiod" ||
				op == "thisandprevious" ||
				op == "previousperiod"
			);
		}

		/// <summary>
		/// The token text is expected to include both delimiters; the first and last characters are
		/// stripped without being checked.
		/// </summary>
		private string EvalString(Token token)
		{
			// string should be escaped in the strings text representation
			if (token.Type == TokenType.QUOTESTRING)
			{
				// Any backslash-escaped character becomes the character itself: \' gives ', and \\
				// gives \.
				return Regex.Replace(
					token.Text.Substring(1, token.Text.Length - 2), // remove quotes
					@"\\(.)", "$1"); // remove escape character
			}
			return null;
		}

		/// <summary>
		/// The result becomes the restriction's Values in the binary-operator case.
		/// </summary>
		protected override object EvalTerms(ParseTree tree, params object[] paramlist)
		{
			var rinfo = paramlist[0] as ArchiveRestrictionInfo;
			var list = new List<string>();

			ParseNode first = this.Nodes.First();
			if (first.Token.Type == TokenType.Term)
			{
				string termval = first.Eval(tree, rinfo) as string;
				list.Add(termval);
			}
			else
			{ // more than one term
				// Non-Term children such as separators between terms are ignored.
				foreach (ParseNode n in this.Nodes)
				{
					if (n.Token.Type == TokenType.Term)
					{
						string termval = n.Eval(tree, rinfo) as string;
						list.Add(termval);
					}
				}
			}
			return list.ToArray();

		}

		protected override object EvalTerm(ParseTree tree, params object[] paramlist)
		{
			ParseNode first = this.Nodes.First();
			if (first.Token.Type == TokenType.QUOTESTRING)
			{
				return this.EvalString(first.Token);
			}
			else if (first.Token.Type == TokenType.Field)
			{
				// A Field term yields the joined field text; anything else yields the token text
				// as written.
				return first.Eval(tree, paramlist);
			}
			else
				return first.Token.Text;
		}

		/// <summary>
		/// StringBuilder.Append with a null string appends nothing, so children returning null
		/// simply drop out of the joined name.
		/// </summary>
		protected override object EvalField(ParseTree tree, params object[] paramlist)
		{
			StringBuilder buff = new StringBuilder();
			foreach (ParseNode n in this.Nodes)
			{
				string str = n.Eval(tree, paramlist) as string;
				buff.Append(str);
			}
			return buff.ToString();
		}

		protected override object EvalJoins(ParseTree tree, params object[] paramlist)
		{
			// datetime'5/2/2008 3:41:42 PM' -> datetime joins special case where single quote must be allowed as a joins subnode
			if (this.Nodes.Count == 2 &&
			   this.Nodes[0].Token.Type == TokenType.IDENTIFIER)
			{
				// For the datetime'…' form, only the unescaped text inside the quotes is returned
				// and the "datetime" prefix is dropped.
				if (string.Equals(this.Nodes[0].Token.Text, "datetime", StringComparison.OrdinalIgnoreCase) &&
				   this.Nodes[1].Token.Type == TokenType.Joins &&
				   this.Nodes[1].Nodes.Count == 1 &&
				   this.Nodes[1].Nodes[0].Token.Type == TokenType.QUOTESTRING) 
				{
					return this.EvalString(this.Nodes[1].Nodes[0].Token);
				}
			}

			StringBuilder buff = new StringBuilder();
			foreach (ParseNode n in this.Nodes)
			{
				string str = n.Eval(tree, paramlist) as string;
				buff.Append(str);
			}
			return buff.ToString();
		}

		protected override object EvalSubJoin(ParseTree tree, params object[] paramlist)
		{
			StringBuilder buff = new StringBuilder();

			// A lone quoted string is unescaped instead of being concatenated with its quotes.
			if(this.Nodes.Count == 1 && this.Nodes[0].Token.Type == TokenType.QUOTESTRING)
			{
				return this.EvalString(this.Nodes[0].Token);
			}

			foreach (ParseNode n in this.Nodes)
			{
				string str = n.Eval(tree, paramlist) as string;
				buff.Append(str);
			}
			return buff.ToString();
		}
		protected override object EvalFkField(ParseTree tree, params object[] paramlist)
		{
			StringBuilder buff = new StringBuilder();
			foreach (ParseNode n in this.Nodes)
			{
				string str = n.Eval(tree, paramlist) as string;
				buff.Append(str);
			}
			return buff.ToString();
		}

		/// <summary>
		/// Returns the raw operator text; ConvertOp trims and lowercases it.
		/// </summary>
		protected override object EvalBINARYOPERATOR(ParseTree tree, params object[] paramlist)
		{
			return this.Nodes.First().Eval(tree, paramlist) as string;
		}

		//
		// convert odata comparison/unary operators into a similar archive operator
		private static string ConvertOp(string odataOp)
		{
			// Because of lowercasing, "oneOf" and "ONEOF" both match "oneof". Unknown operators
			// pass through lowercased.
			odataOp = odataOp.Trim().ToLowerInvariant();
			switch (odataOp)
			{
				case "=":
				case "eq":
					return "equals";
				case "!=":
				case "ne":
					return "unequals";
				case "<":
				case "lt":
					return "less";
				case ">":
				case "gt":
					return "greater";
				case "<=":
				case "le":
					return "<=";
				case ">=":
				case "ge":
					return ">=";
				// "in" keeps the values as plain strings, while the four operators below get the
				// "intArray" prefix that triggers integer encoding.
				case "in":
					return "oneOf";
				case "oneof":
					return "intArrayOneOf";
				case "notanyof":
					return "intArrayNotAnyOf";
				case "allof":
					return "intArrayAllOf";
				case "notallof":
					return "intArrayNotAllOf";
				default:
					return odataOp;
			}
		}

		//
		// convert odata functions into similar archive functions
		private string ConvertFunc(string odataFunc)
		{
			// Several spellings collapse onto one archive name. Unknown functions pass through
			// trimmed and lowercased.
			odataFunc = odataFunc.Trim().ToLowerInvariant();
			switch (odataFunc)
			{
				case "startswith":
					return "begins";
				case "endswith":
				case "substringof":
					return "contains";
				case "this":
					return "thisperiod";
				case "thisandnextperiod":
				case "thisandnext":
					return "thisandnext";
				case "next":
					return "nextperiod";
				case "thisandpreviousperiod":
				case "thisandprevious":
					return "thisandprevious";
				case "prev":
				case "previous":
					return "previousperiod";
				case "thispreviousandnext":
				case "thispreviousandnextperiod":
				case "thisnextandprevious":
				case "thisnextandpreviousperiod":
					return "thispreviousandnext";
				default:
					return odataFunc;
			}
		}

	}
}
