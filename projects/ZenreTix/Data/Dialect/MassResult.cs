using System;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// Summary of one bulk insert/update/delete run, with counts per action and optional per-row
	/// status.
	/// </summary>
	public class MassResult
	{
		public virtual bool Success { get; set; }
		public virtual String Message { get; set; }
		public virtual int Inserts { get; set; }
		public virtual int Updates { get; set; }
		public virtual int Deletes { get; set; }
		public virtual int Unchanged { get; set; }

		/// <remarks>
		/// Empty array if no status info is provided
		/// </remarks>
		public virtual RowStatus[] RowStatus { get; set; } = new RowStatus[0];
	}
}
