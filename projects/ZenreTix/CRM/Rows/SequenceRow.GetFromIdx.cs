using System;
using System.Threading.Tasks;
using System.Collections.Concurrent;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Extensions;
using ZenreTix.SmartData;

using ZenreTix.CRM.Data;
using ZenreTix.Tasks;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
#pragma warning disable RS0016
	/// <summary>
	/// A SequenceRow is a generated class that inherits from TableRowBase.
	/// The SequenceRow represents one row in the Sequence table.
	/// </summary>
	public partial class SequenceRow : TableRowBase
	{
		#region Row object methods and instantiation

		/// <summary>
		/// Helper method. Gets a row using an index. Used by the code generated routines in the assembler class.
		/// </summary>
		public static async Task<SequenceRow> GetFromIdxIdAsync(int id, CancellationToken cancellationToken = default)
		{
			// These helpers always return a row; a missing record gives a new row holding the
			// searched value, not null.
			IdxId idx = new IdxId( id);
			return await idx.ToSequenceRowAsync(cancellationToken);
		}

		/// <summary>
		/// Helper method. Gets a row using an index. Used by the code generated routines in the assembler class.
		/// </summary>
		public static async Task<SequenceRow> GetFromIdxTableNameAsync(string tableName, CancellationToken cancellationToken = default)
		{
			IdxTableName idx = new IdxTableName( tableName);
			return await idx.ToSequenceRowAsync(cancellationToken);
		}

		/// <summary>
		/// Helper method. Gets a row using an index. Used by the code generated routines in the assembler class.
		/// </summary>
		public static async Task<SequenceRow> GetFromIdxTableNumberAsync(int tableNumber, CancellationToken cancellationToken = default)
		{
			IdxTableNumber idx = new IdxTableNumber( tableNumber);
			return await idx.ToSequenceRowAsync(cancellationToken);
		}
		#endregion
	#pragma warning restore RS0016
	}
}
