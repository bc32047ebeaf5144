using System;
using System.Linq;

namespace ZenreTix.Data.Dialect
{
	public class RowStatus
	{
		public virtual int PrimaryKey { get; set; }

		public virtual UpsertRowActionStatus Action { get; set; }
		/// <summary>
		/// Business key values for all business keys in the Table specification.
		/// </summary>
		public virtual string[] RowKeys { get; set; }

		public override string ToString()
		{
			// Renders as "key: action (k1|k2)", or "<no keys>" when RowKeys is null.
			return $"{this.PrimaryKey}: {this.Action} ({(this.RowKeys == null ? "<no keys>" : string.Join("|", this.RowKeys))})";
		}
	}
}
