using System;

namespace ZenreTix.Data.SQL {
	/// <summary>
	/// Summary description for Between.
	/// </summary>
	public sealed class Between : ArrayCompare {
		public Between(Argument left, Argument min, Argument max) : base(left, new Argument[] { min, max }) {
			if (left == null) {
				throw new ArgumentNullException("left");
			}
			if (min == null) {
				throw new ArgumentNullException("min");
			}
			if (max == null) {
				throw new ArgumentNullException("max");
			}

			// Verify that the value representing field or parameter to the left is of the type DateTime - this is
			// by definition a restriction for the between-statement.
			if (min.GetType() == typeof(Parameter) && max.GetType() == typeof(Parameter)) {
				if (Extensions.IsFieldInfo(left.GetType())) {
					// For date-like fields both bounds must be DateTime values.
					if (((FieldInfo)left).DataType == FieldDataType.Date ||
						((FieldInfo)left).DataType == FieldDataType.Datetime ||
						((FieldInfo)left).DataType == FieldDataType.Datetimeoff) {
						if (((Parameter)min).Value.GetType() != typeof(DateTime) || ((Parameter)max).Value.GetType() != typeof(DateTime)) {
							throw new Exceptions.SoInvalidArgumentException("The parameters were of the wrong type!", typeof(DateTime), "", true);
						}
					}
				}
				// Bounds of differing types throw, e.g. int 1 and long 10.
				if (((Parameter)min).Value.GetType() != ((Parameter)max).Value.GetType()) {
					throw new Exceptions.SoIllegalOperationException("The min/max value must be of the same type! Source: " + GetType().FullName, true);
				}
			} else {
				throw new Exceptions.SoIllegalOperationException("The min/max values must be of type Parameter! Source: " + GetType().FullName, true);
			}
		}

		public override object Clone() {
			// Right always holds exactly min then max, as built by the constructor.
			Argument min = Right[0];
			Argument max = Right[1];

			return new Between((Argument)Left.Clone(), (Argument)min.Clone(), (Argument)max.Clone());
		}

		public override string ToString() {
			Argument min = Right[0];
			Argument max = Right[1];

			return string.Format("{0} BETWEEN {1} AND {2}", Left, min, max);
		}
	}
}
