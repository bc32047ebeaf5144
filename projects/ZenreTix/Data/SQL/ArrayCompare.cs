/*
 * Holds a comparison of one left argument against an array of right arguments, keeping the array
 * itself because the base Compare is given null as its right side.
 */
using System;
using ZenreTix.Util;

namespace ZenreTix.Data.SQL {
	/// <summary>
	/// Summary description for ArrayCompare.
	/// </summary>
	public class ArrayCompare : Compare {
		protected Argument[] _right;
		public ArrayCompare(Argument left, params Argument[] right) : base(left, null) {
			if (left == null) {
				throw new System.ArgumentNullException("left");
			}
			if (right == null) {
				throw new System.ArgumentNullException("right");
			}
			// When the left side is a field and the first right value is a Parameter, every right
			// value takes the field's DataType; the loop casts each element, so all of them must
			// then be Parameters.
			if (right.Length > 0 && typeof(FieldInfo).IsAssignableFrom(left.GetType()) &&
				typeof(Parameter).IsAssignableFrom(right[0].GetType())) {
				foreach (Parameter parameter in right) {
					parameter.DataType = ((FieldInfo)left).DataType;
				}
			}
			_right = right;
		}

		public Argument[] Right {
			get {
				return _right;
			}
		}

		protected internal override QueryElement[] GetSubElements() {
			QueryElement[] subElements = new QueryElement[Right.Length + 1];
			subElements[0] = Left;
			for (int i = 0; i < Right.Length; i++) {
				subElements[i + 1] = Right[i];
			}
			return subElements;
		}
		public override object Clone() {
			return new ArrayCompare((Argument)Left.Clone(), CollectionOps.DeepCloneArray(Right));
		}

		public override string ToString() {
			return String.Format("{0} ARRAYCOMPARE {1}", Left, Right);
		}


	}
}
