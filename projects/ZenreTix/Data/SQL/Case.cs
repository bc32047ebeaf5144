using System;
using System.Collections.Generic;

namespace ZenreTix.Data.SQL {
	/// <summary>
	/// Represents a SQL CASE WHEN ... THEN ... [ELSE ...] END expression.
	///
	/// Use fluent builder: new Case().When(condition, result).Else(elseResult)
	/// </summary>
	public class Case : Argument {
		private Argument? _elseArgument;

		/// <summary>The ordered list of WHEN/THEN condition-result pairs.</summary>
		public IReadOnlyList<(Restriction Condition, Argument Result)> WhenClauses => _whenClauses;

		/// <summary>The ELSE result, or null if no ELSE branch was defined.</summary>
		public Argument? ElseArgument => _elseArgument;

		/// <summary>True if an ELSE branch was defined.</summary>
		public bool HasElse => _elseArgument != null;

		private readonly List<(Restriction Condition, Argument Result)> _whenClauses = new();

		/// <summary>
		/// Type and size stay unknown until the first When sets them from its result.
		/// </summary>
		public Case() : base(FieldDataType.IsUnknown, 0) { }

		/// <summary>
		/// Adds a WHEN condition THEN result clause.
		/// The first WHEN clause sets DataType and Size to the result's values.
		/// Subsequent WHEN clauses validate that their result's DataType matches.
		/// </summary>
		public Case When(Restriction condition, Argument result) {
			if (condition is null) {
				throw new ArgumentNullException(nameof(condition));
			}
			if (result is null) {
				throw new ArgumentNullException(nameof(result));
			}

			// The first result fixes DataType and Size; later results must match the type but
			// their size is not checked.
			if (_whenClauses.Count == 0) {
				DataType = result.DataType;
				Size = result.Size;
			} else {
				ValidateDataType(result, nameof(result));
			}

			_whenClauses.Add((condition, result));
			return this;
		}

		/// <summary>Sets the ELSE result of the CASE expression.</summary>
		public Case Else(Argument elseResult) {
			if (elseResult is null) {
				throw new ArgumentNullException(nameof(elseResult));
			}
			// An Else before any When is accepted unchecked, and the first When then sets the type
			// without checking against it.
			if (_whenClauses.Count > 0) {
				ValidateDataType(elseResult, nameof(elseResult));
			}
			_elseArgument = elseResult;
			return this;
		}

		private void ValidateDataType(Argument arg, string paramName) {
			// If the Case is still open (IsUnknown), no validation needed
			if (DataType != FieldDataType.IsUnknown && arg.DataType != DataType) {
				throw new ArgumentException(
					$"DataType mismatch: CASE branches are {DataType} but {paramName} is {arg.DataType}",
					paramName);
			}
		}

		public override object Clone() {
			var copy = new Case();
			// Replaying When in order keeps branch order and re-derives DataType and Size in the
			// copy.
			foreach (var (condition, result) in _whenClauses) {
				copy.When((Restriction)condition.Clone(), (Argument)result.Clone());
			}
			if (_elseArgument != null) {
				copy.Else((Argument)_elseArgument.Clone());
			}
			// Alias must not be null here, or Clone throws.
			copy.Alias = (Alias)Alias.Clone();
			return copy;
		}

		public override FieldInfo? GetMainField() {
			// The first branch result that yields a field wins, with ELSE checked last.
			foreach (var (_, result) in _whenClauses) {
				var field = result.GetMainField();
				if (field != null) {
					return field;
				}
			}
			return _elseArgument?.GetMainField();
		}
	}
}
