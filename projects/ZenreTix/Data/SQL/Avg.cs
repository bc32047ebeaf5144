/*
 * Builds an AVG aggregation over a single non-null field; Clone throws SoNotImplementedException,
 * so calling Clone on an Avg always fails.
 */
using System;

namespace ZenreTix.Data.SQL {
	/// <summary>
	/// AVG (aggregation)
	/// </summary>
	public sealed class Avg : Aggregation {
		public Avg(FieldInfo field) : base(field) {
			if (field == null) {
				throw new ArgumentNullException("field");
			}
		}

		public override object Clone() {
			throw new ZenreTix.Exceptions.SoNotImplementedException(GetType().FullName + " is not implemented yet!");
		}

		public override string ToString() {
			return string.Format("AVG({0})", _arg.ToString());
		}
	}
}
