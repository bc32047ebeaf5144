/*
 * Base for boolean connectors joining two restrictions; Left and Right stay settable after
 * construction, and GetSubElements returns them in left, right order with no null check.
 */
using System;

namespace ZenreTix.Data.SQL {
	/// <summary>
	/// Superclass for Boolean connectors
	/// </summary>
	public abstract class Bool : Restriction {
		private Restriction _left;
		private Restriction _right;

		protected Bool(Restriction left, Restriction right) {
			_left = left;
			_right = right;
		}

		public Restriction Left {
			get { return _left; }
			set { _left = value; }
		}

		public Restriction Right {
			get { return _right; }
			set { _right = value; }
		}

		protected internal override QueryElement[] GetSubElements() {
			return new QueryElement[] { Left, Right };
		}
	}
}
